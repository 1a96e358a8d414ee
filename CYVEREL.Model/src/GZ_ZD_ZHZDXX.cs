/*
 * Carries nine values, eight strings and the integer ZHZDBM, in a serializable object whose
 * properties pass straight through to private fields. Its constructor fills most strings with
 * empty text, so those properties do not return null on a new instance.
 */
using System;

namespace CYVEREL.Model
{
    /// <summary>
    /// GZ_ZD_ZHZDXX:实体类(属性说明自动提取数据库字段的描述信息)
    /// </summary>
    [Serializable]
    public class GZ_ZD_ZHZDXX
    {
        #region Model

        /// <summary>
        /// ZHZDFLBM is not assigned here and stays null, and ZHZDBM, an int, starts at 0, while the
        /// other seven strings start as empty strings.
        /// </summary>
        public GZ_ZD_ZHZDXX()
        {
            _zhzdflmc = "";
            _zhzdmc = "";
            _zlbm = "";
            _zdsm = "";
            _by1 = "";
            _by2 = "";
            _by3 = "";
        }

        private string _zhzdflbm;
        private string _zhzdflmc;
        /// <summary>
        /// Because ZHZDBM is a non-nullable int, it cannot express an unset value, and 0 is both
        /// its default and a possible stored number.
        /// </summary>
        private int _zhzdbm;
        private string _zhzdmc;
        private string _zlbm;
        private string _zdsm;
        private string _by1;
        private string _by2;
        private string _by3;
        public string ZHZDFLBM
        {
            get { return _zhzdflbm; }
            set { _zhzdflbm = value; }
        }
        public string ZHZDFLMC
        {
            get { return _zhzdflmc; }
            set { _zhzdflmc = value; }
        }
        public int ZHZDBM
        {
            get { return _zhzdbm; }
            set { _zhzdbm = value; }
        }
        public string ZHZDMC
        {
            get { return _zhzdmc; }
            set { _zhzdmc = value; }
        }
        public string ZLBM
        {
            get { return _zlbm; }
            set { _zlbm = value; }
        }
        public string ZDSM
        {
            get { return _zdsm; }
            set { _zdsm = value; }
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
