namespace CYVEREL.DRAVOMEX.Common
{
    /// <summary>
    /// 统计口径
    /// </summary>
    public enum TJKJ_enum
    {
        组织部=1,
        人社部=2
    }
}
