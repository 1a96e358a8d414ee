/*
 * Holds seven string values, JTDYBM, JTDYMC, LDBZ, ZJBM and BY1 to BY3, as a serializable object
 * with plain get-and-set properties and no behaviour of its own.
 */
using System;

namespace CYVEREL.Model
{
    /// <summary>
    /// GZ_ZD_JTDY:实体类(属性说明自动提取数据库字段的描述信息)
    /// </summary>
    [Serializable]
    public class GZ_ZD_JTDY
    {
        #region Model

        /// <summary>
        /// Sets no defaults, unlike GZ_ZD_ZHZDXX, which fills in empty strings, so every property
        /// starts as null.
        /// </summary>
        public GZ_ZD_JTDY()
        {
        }

        private string _jtdybm;
        private string _jtdymc;
        private string _ldbz;
        private string _zjbm;
        private string _by1;
        private string _by2;
        private string _by3;
        public string JTDYBM
        {
            get { return _jtdybm; }
            set { _jtdybm = value; }
        }
        public string JTDYMC
        {
            get { return _jtdymc; }
            set { _jtdymc = value; }
        }
        /// <summary>
        /// LDBZ is a string, so any text is accepted, and this class enforces no set of allowed
        /// values.
        /// </summary>
        public string LDBZ
        {
            get { return _ldbz; }
            set { _ldbz = value; }
        }
        public string ZJBM
        {
            get { return _zjbm; }
            set { _zjbm = value; }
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
