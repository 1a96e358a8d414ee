/*
 * Serializable entity of string properties, each a plain get/set over a private field, with no
 * validation or conversion. BM and RYBM start as null, and every other field starts as an empty
 * string, so an unset value can read as either null or "" depending on the field.
 */
using System;
namespace CYVEREL.Model
{
    /// <summary>
    /// GZ_RY_SYJL:实体类(属性说明自动提取数据库字段的描述信息)
    /// </summary>	
    [Serializable]
    public class GZ_RY_SYJL
    {
        #region Model

        /// <summary>
        /// _bm and _rybm have no initializer, so they read null until set, unlike the empty-string
        /// defaults below.
        /// </summary>
        private string _bm;
        private string _rybm;
        private string _tjsj = "";
        private string _syr = "";
        /// <summary>
        /// _syzt starts as an empty string, which matches none of the codes listed on SYZT.
        /// </summary>
        private string _syzt = "";
        /// <summary>
        /// TJSJ and SYSJ are plain strings, so no date format is enforced and no ordering between
        /// the two is checked.
        /// </summary>
        private string _sysj = "";
        private string _bhyy = "";
        private string _by1 = "";
        private string _by2 = "";
        private string _by3 = "";
        private string _by4 = "";
        private string _by5 = "";
        /// <summary>
        /// 编码
        /// </summary>	
        public string BM
        {
            set { _bm = value; }
            get { return _bm; }
        }
        /// <summary>
        /// 人员编码
        /// </summary>	
        public string RYBM
        {
            set { _rybm = value; }
            get { return _rybm; }
        }
        public string TJSJ
        {
            set { _tjsj = value; }
            get { return _tjsj; }
        }
        public string SYR
        {
            set { _syr = value; }
            get { return _syr; }
        }
        /// <summary>
        /// 0未审议1审议通过2不通过
        /// </summary>	
        public string SYZT
        {
            // Any string is stored, including values outside the listed codes.
            set { _syzt = value; }
            get { return _syzt; }
        }
        public string SYSJ
        {
            set { _sysj = value; }
            get { return _sysj; }
        }
        public string BHYY
        {
            set { _bhyy = value; }
            get { return _bhyy; }
        }
        /// <summary>
        /// 备用1
        /// </summary>	
        public string BY1
        {
            set { _by1 = value; }
            get { return _by1; }
        }
        /// <summary>
        /// 备用2
        /// </summary>	
        public string BY2
        {
            set { _by2 = value; }
            get { return _by2; }
        }
        /// <summary>
        /// 备用3
        /// </summary>	
        public string BY3
        {
            set { _by3 = value; }
            get { return _by3; }
        }
        /// <summary>
        /// 备用4
        /// </summary>	
        public string BY4
        {
            set { _by4 = value; }
            get { return _by4; }
        }
        /// <summary>
        /// 备用5
        /// </summary>	
        public string BY5
        {
            set { _by5 = value; }
            get { return _by5; }
        }
        #endregion Model
    }
}
