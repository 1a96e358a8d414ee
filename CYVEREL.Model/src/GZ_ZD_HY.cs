/*
 * Carries seven string values, HYBM, HYMC, HYBZ, FLHYBM and BY1 to BY3, as a plain serializable
 * object whose properties pass straight through to private fields.
 */
using System;

namespace CYVEREL.Model
{
    /// <summary>
    /// GZ_ZD_HY:实体类(属性说明自动提取数据库字段的描述信息)
    /// </summary>
    [Serializable]
    public class GZ_ZD_HY
    {
        #region Model

        /// <summary>
        /// Assigns nothing, so every property is null on a new instance, and callers that
        /// concatenate or compare these values must allow for null.
        /// </summary>
        public GZ_ZD_HY()
        {
        }

        /// <summary>
        /// Serializers that work on fields record these private field names, so renaming one
        /// changes the serialized form.
        /// </summary>
        private string _hybm;
        private string _hymc;
        private string _hybz;
        private string _flhybm;
        private string _by1;
        private string _by2;
        private string _by3;
        public string HYBM
        {
            get { return _hybm; }
            set { _hybm = value; }
        }
        public string HYMC
        {
            get { return _hymc; }
            set { _hymc = value; }
        }
        public string HYBZ
        {
            get { return _hybz; }
            set { _hybz = value; }
        }
        public string FLHYBM
        {
            get { return _flhybm; }
            set { _flhybm = value; }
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
