/*
 * Represents one row of eight string values, JDZWBM, JDZWMC, DYJGDWZW, JDJSZWMC, DYSYDWZW and BY1
 * to BY3, and is marked serializable. Each property only copies a value into or out of its
 * matching private field, so no trimming, length check or null handling happens here.
 */
using System;

namespace CYVEREL.Model
{
    /// <summary>
    /// GZ_ZD_JDZW:实体类(属性说明自动提取数据库字段的描述信息)
    /// </summary>
    [Serializable]
    public class GZ_ZD_JDZW
    {
        #region Model

        /// <summary>
        /// Leaves all fields unset, so each property reads null until a caller assigns it.
        /// </summary>
        public GZ_ZD_JDZW()
        {
        }

        private string _jdzwbm;
        private string _jdzwmc;
        private string _dyjgdwzw;
        private string _jdjszwmc;
        private string _dysydwzw;
        /// <summary>
        /// BY1 to BY3 have no meaning fixed by this class, and whatever string is stored is
        /// returned unchanged.
        /// </summary>
        private string _by1;
        private string _by2;
        private string _by3;
        public string JDZWBM
        {
            get { return _jdzwbm; }
            set { _jdzwbm = value; }
        }
        public string JDZWMC
        {
            get { return _jdzwmc; }
            set { _jdzwmc = value; }
        }
        public string DYJGDWZW
        {
            get { return _dyjgdwzw; }
            set { _dyjgdwzw = value; }
        }
        public string JDJSZWMC
        {
            get { return _jdjszwmc; }
            set { _jdjszwmc = value; }
        }
        public string DYSYDWZW
        {
            get { return _dysydwzw; }
            set { _dysydwzw = value; }
        }
        public string BY1
        {
            get { return _by1; }
            set { _by1 = value; }
        }
        public string BY2
        {
            get { return _by2; }
            set { _by2 = value; }
        }
        public string BY3
        {
            get { return _by3; }
            set { _by3 = value; }
        }
        #endregion Model

    }
}
