namespace CYVEREL.Common
{
    /// <summary>
    /// 树类型
    /// </summary>
    public enum ETreeType
    {
        None = 0
    }

    /// <summary>
    /// 是否
    /// </summary>
    public enum ETrueOrFalse
    {
        False = 0
    }

    /// <summary>
    /// 报送状态
    /// </summary>
    public enum EBsjszt
    {
        NotApply = 0
    }

    /// <summary>
    /// 接收状态
    /// </summary>
    public enum EJsjszt
    {
        NotApply = 0
    }

    /// <summary>
    /// 审批状态
    /// </summary>
    public enum ESjspzt
    {
        NotCheck = 0
    }
}
