/*
 * Carries nine string values, ZWGZDYBM, ZWGZDYMC, DYJGDYBM, LDBZ, ZJFLBM, ZHCBM and BY1 to BY3, as
 * a serializable object. Each property only stores and returns its private field, with no
 * validation or conversion.
 */
using System;

namespace CYVEREL.Model
{
    /// <summary>
    /// GZ_ZD_ZWDY:实体类(属性说明自动提取数据库字段的描述信息)
    /// </summary>
    [Serializable]
    public class GZ_ZD_ZWDY
    {
        #region Model

        /// <summary>
        /// Leaves every field unset, so each of the nine properties reads null until it is
        /// assigned.
        /// </summary>
        public GZ_ZD_ZWDY()
        {
        }

        /// <summary>
        /// Serializers that work on fields record these private field names, so renaming one
        /// changes the serialized form.
        /// </summary>
        private string _zwgzdybm;
        private string _zwgzdymc;
        private string _dyjgdybm;
        private string _ldbz;
        private string _zjflbm;
        private string _zhcbm;
        private string _by1;
        private string _by2;
        private string _by3;
        public string ZWGZDYBM
        {
            get { return _zwgzdybm; }
            set { _zwgzdybm = value; }
        }
        public string ZWGZDYMC
        {
            get { return _zwgzdymc; }
            set { _zwgzdymc = value; }
        }
        public string DYJGDYBM
        {
            get { return _dyjgdybm; }
            set { _dyjgdybm = value; }
        }
        /// <summary>
        /// LDBZ accepts any string, and this class gives it no flag meaning of its own.
        /// </summary>
        public string LDBZ
        {
            get { return _ldbz; }
            set { _ldbz = value; }
        }
        public string ZJFLBM
        {
            get { return _zjflbm; }
            set { _zjflbm = value; }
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
