using System.Drawing;
using CYVEREL.DRAVOMEX.Properties;

namespace CYVEREL.DRAVOMEX.Common
{
    /// <summary>
    /// 行政区划的系统名称与图标
    /// </summary>
    public class XZQH_Helper
    {
        /// <summary>
        /// 系统名称
        /// </summary>
        public static string XTMC { get; set; } = "年报统计系统";

        /// <summary>
        /// 组织部图标
        /// </summary>
        public static Image ZZB_ico
        {
            get { return Resources.logo1; }
        }

        /// <summary>
        /// 人社局图标
        /// </summary>
        public static Image RSJ_ico
        {
            get { return Resources.logo1; }
        }
    }
}
