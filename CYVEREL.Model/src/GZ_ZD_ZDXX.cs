/*
 * Holds ten string values, ZDFLBM, ZDFLMC, ZDBM, ZDMC, ZLBM, DYZHCBM, ZDSM and BY1 to BY3, as a
 * serializable data object. The properties do nothing beyond storing and returning their private
 * fields, so this class does not merge or compare two instances that have the same ZDBM.
 */
using System;

namespace CYVEREL.Model
{
    /// <summary>
    /// GZ_ZD_ZDXX:实体类(属性说明自动提取数据库字段的描述信息)
    /// </summary>
    [Serializable]
    public class GZ_ZD_ZDXX
    {
        #region Model

        /// <summary>
        /// Leaves every field at its default, so all ten properties read as null until they are
        /// set, whereas the GZ_ZD_ZHZDXX constructor fills in empty strings.
        /// </summary>
        public GZ_ZD_ZDXX()
        {
        }

        /// <summary>
        /// Serializers that work on fields record these private field names, so renaming one
        /// changes the serialized form.
        /// </summary>
        private string _zdflbm;
        private string _zdflmc;
        private string _zdbm;
        private string _zdmc;
        private string _zlbm;
        private string _dyzhcbm;
        private string _zdsm;
        private string _by1;
        private string _by2;
        private string _by3;
        public string ZDFLBM
        {
            get { return _zdflbm; }
            set { _zdflbm = value; }
        }
        public string ZDFLMC
        {
            get { return _zdflmc; }
            set { _zdflmc = value; }
        }
        public string ZDBM
        {
            get { return _zdbm; }
            set { _zdbm = value; }
        }
        public string ZDMC
        {
            get { return _zdmc; }
            set { _zdmc = value; }
        }
        public string ZLBM
        {
            get { return _zlbm; }
            set { _zlbm = value; }
        }
        public string DYZHCBM
        {
            get { return _dyzhcbm; }
            set { _dyzhcbm = value; }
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
