using System;
using System.Reflection;

namespace CYVEREL.DRAVOMEX.Common
{
    /// <summary>
    /// 注册信息
    /// </summary>
    public class RegInfo
    {
        /// <summary>
        /// 区划（注册单位的所属区域）
        /// </summary>
        public static string QH { get; set; } = "";

        /// <summary>
        /// 版本
        /// </summary>
        public static string BB { get; set; } = Assembly.GetExecutingAssembly().GetName().Version.ToString();

        /// <summary>
        /// 统计年度（11月前为上一年）
        /// </summary>
        public static string Year { get; set; } = (DateTime.Now.Month < 11 ? DateTime.Now.AddYears(-1) : DateTime.Now).ToString("yyyy");

        /// <summary>
        /// 机构信息：1 组织部，2 人社部
        /// </summary>
        public static int JGXX { get; set; }
    }
}
