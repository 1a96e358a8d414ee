/*
 * Holds one record of six string values, SFBM, SFMC, ZHCBM and the three BY values, as a
 * serializable data carrier. Each property reads or writes its own private field with no checks or
 * conversion, so a value passes through unchanged.
 */
using System;

namespace CYVEREL.Model
{
    /// <summary>
    /// GZ_ZD_GZSF:实体类(属性说明自动提取数据库字段的描述信息)
    /// </summary>
    [Serializable]
    public class GZ_ZD_GZSF
    {
        #region Model

        /// <summary>
        /// Leaves every field unset, so all six properties read as null until they are assigned.
        /// </summary>
        public GZ_ZD_GZSF()
        {
        }

        private string _sfbm;
        private string _sfmc;
        private string _zhcbm;
        private string _by1;
        private string _by2;
        private string _by3;
        public string SFBM
        {
            get { return _sfbm; }
            set { _sfbm = value; }
        }
        public string SFMC
        {
            get { return _sfmc; }
            set { _sfmc = value; }
        }
        public string ZHCBM
        {
            get { return _zhcbm; }
            set { _zhcbm = value; }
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
