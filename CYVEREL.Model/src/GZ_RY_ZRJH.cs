/*
 * Serializable entity of string properties, each a plain get/set over a private field that stores
 * its value unchecked. Every field starts as an empty string except _xfbz, which starts null. No
 * property is derived from another.
 */
using System;
namespace CYVEREL.Model
{
    /// <summary>
    /// GZ_RY_ZRJH:实体类(属性说明自动提取数据库字段的描述信息)
    /// </summary>	
    [Serializable]
    public class GZ_RY_ZRJH
    {
        #region Model

        /// <summary>
        /// _zrjhh starts as an empty string, so an unset value compares equal to "" but not to
        /// null.
        /// </summary>
        private string _zrjhh = "";
        private string _dwbm = "";
        private string _xm = "";
        /// <summary>
        /// SFZH is a plain string; no length or format check is applied.
        /// </summary>
        private string _sfzh = "";
        private string _lrry = "";
        /// <summary>
        /// LRSJ is a string rather than a date, so any text is stored.
        /// </summary>
        private string _lrsj = "";
        /// <summary>
        /// _xfbz has no initializer, so code testing XFBZ must handle null as well as any assigned
        /// value.
        /// </summary>
        private string _xfbz;
        private string _by1 = "";
        private string _by2 = "";
        private string _by3 = "";
        private string _by4 = "";
        private string _by5 = "";
        private string _by6 = "";
        private string _by7 = "";
        public string ZRJHH
        {
            set { _zrjhh = value; }
            get { return _zrjhh; }
        }
        /// <summary>
        /// 单位编码
        /// </summary>	
        public string DWBM
        {
            set { _dwbm = value; }
            get { return _dwbm; }
        }
        public string XM
        {
            set { _xm = value; }
            get { return _xm; }
        }
        public string SFZH
        {
            set { _sfzh = value; }
            get { return _sfzh; }
        }
        public string LRRY
        {
            set { _lrry = value; }
            get { return _lrry; }
        }
        public string LRSJ
        {
            set { _lrsj = value; }
            get { return _lrsj; }
        }
        public string XFBZ
        {
            // Any string, including null, replaces the current value.
            set { _xfbz = value; }
            get { return _xfbz; }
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
        /// <summary>
        /// 备用6
        /// </summary>	
        public string BY6
        {
            set { _by6 = value; }
            get { return _by6; }
        }
        /// <summary>
        /// 备用7
        /// </summary>	
        public string BY7
        {
            set { _by7 = value; }
            get { return _by7; }
        }
        #endregion Model

    }
}
