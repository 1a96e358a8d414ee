namespace CYVEREL.DRAVOMEX.Common
{
    /// <summary>
    /// 已购VIP的注册区划（购买门槛）：流程的注册区划 ZZRJZCQH 以它开头时显示VIP按钮。
    /// 购买的区划不在程序中，这里没有登记任何区划：区划编码和名称都不以该值开头，按钮保持隐藏。
    /// </summary>
    public static class LikeRJZCQH
    {
        public const string YRJZCQH = "未登记VIP区划";
    }
}
