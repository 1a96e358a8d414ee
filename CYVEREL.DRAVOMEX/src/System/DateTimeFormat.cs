namespace System
{
    //日期格式
    public enum DateTimeFormat
    {
        /// <summary>
        /// 格式为:yyyyMMddHHmmss
        /// </summary>
        yyyyMMddHHmmss = 1,
        /// <summary>
        /// 格式为:yyyyMMdd
        /// </summary>
        yyyyMMdd = 2
    }
}
