/*
 * Serializable entity that pairs two string codes with a byte array and ten string properties,
 * each a plain get/set over a private field. RYBM, BFBM and BFNR start as null, and the rest start
 * as empty strings. The by1 to by10 properties are lowercase here, unlike the BY1 style used by
 * the other entities, so code that looks them up by name must use lowercase. No property validates
 * or converts what it receives.
 */
using System;
namespace CYVEREL.Model
{
    /// <summary>
    /// GZ_RY_YSBF:实体类(属性说明自动提取数据库字段的描述信息)
    /// </summary>	
    [Serializable]
    public class GZ_RY_YSBF
    {
        #region Model

        private string _rybm;
        private string _bfbm;
        /// <summary>
        /// _bfnr has no initializer, so BFNR reads null until an array is assigned.
        /// </summary>
        private byte[] _bfnr;

        /// <summary>
        /// These fields back the lowercase by1 to by10 properties below.
        /// </summary>
        private string _by1 = "";
        private string _by2 = "";
        private string _by3 = "";
        private string _by4 = "";
        private string _by5 = "";
        private string _by6 = "";
        private string _by7 = "";
        private string _by8 = "";
        private string _by9 = "";
        private string _by10 = "";
        /// <summary>
        /// 人员编码
        /// </summary>	
        public string RYBM
        {
            set { _rybm = value; }
            get { return _rybm; }
        }
        /// <summary>
        /// 备份编码
        /// </summary>	
        public string BFBM
        {
            set { _bfbm = value; }
            get { return _bfbm; }
        }
        /// <summary>
        /// 备份内容
        /// </summary>	
        public byte[] BFNR
        {
            // The setter keeps the array reference it is given, and the getter returns that same
            // array, so changes made through either reference show up in the other. Any length,
            // including empty, and null are accepted.
            set { _bfnr = value; }
            get { return _bfnr; }
        }

        /// <summary>
        /// 备用1
        /// </summary>	
        public string by1
        {
            // The property name is lowercase, so lookups by name must not use the BY1 form.
            set { _by1 = value; }
            get { return _by1; }
        }
        /// <summary>
        /// 备用2
        /// </summary>	
        public string by2
        {
            set { _by2 = value; }
            get { return _by2; }
        }
        /// <summary>
        /// 备用3
        /// </summary>	
        public string by3
        {
            set { _by3 = value; }
            get { return _by3; }
        }
        /// <summary>
        /// 备用4
        /// </summary>	
        public string by4
        {
            set { _by4 = value; }
            get { return _by4; }
        }
        /// <summary>
        /// 备用5
        /// </summary>	
        public string by5
        {
            set { _by5 = value; }
            get { return _by5; }
        }
        /// <summary>
        /// 备用6
        /// </summary>	
        public string by6
        {
            set { _by6 = value; }
            get { return _by6; }
        }
        /// <summary>
        /// 备用7
        /// </summary>	
        public string by7
        {
            set { _by7 = value; }
            get { return _by7; }
        }
        /// <summary>
        /// 备用8
        /// </summary>	
        public string by8
        {
            set { _by8 = value; }
            get { return _by8; }
        }
        /// <summary>
        /// 备用9
        /// </summary>	
        public string by9
        {
            set { _by9 = value; }
            get { return _by9; }
        }
        /// <summary>
        /// 备用10
        /// </summary>	
        public string by10
        {
            set { _by10 = value; }
            get { return _by10; }
        }
        #endregion Model
    }
}
