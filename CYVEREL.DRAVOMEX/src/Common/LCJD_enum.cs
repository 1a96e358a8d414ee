/*
 * Six stages, numbered one after another from 0 (未开始) to 5 (生成年报).
 */
namespace CYVEREL.DRAVOMEX.Common 
{
    /// <summary>
    /// 单位统计流程进度
    /// </summary>
    public enum LCJD_enum
    {
        未开始 = 0,
        开始 =1,
        选择单位 =2,
        生成人员 =3,
        补录信息 =4,
        生成年报 =5
    }
}
