namespace DS.DAL.Library.Models
{
    /// <summary>
    /// 单位注册信息（发往注册服务）
    /// </summary>
    public class DataModel
    {
        /// <summary>区划编码</summary>
        public string QHBM { get; set; }
        /// <summary>单位编码</summary>
        public string DWBM { get; set; }
        /// <summary>单位名称</summary>
        public string DWMC { get; set; }
        /// <summary>联系人</summary>
        public string LXR { get; set; }
        /// <summary>联系电话</summary>
        public string LXDH { get; set; }
        /// <summary>固话</summary>
        public string GH { get; set; }
        /// <summary>邮箱</summary>
        public string YX { get; set; }
        /// <summary>版本</summary>
        public string BB { get; set; }
        /// <summary>年度</summary>
        public string ND { get; set; }
        /// <summary>备用1（版本信息）</summary>
        public string BY1 { get; set; }
    }
}
