/*
 * Holds one record as a mutable, serializable set of string properties, each backed by a private
 * field that its setter overwrites with no check or conversion. Callers fill it by setting
 * properties in any order and read the same values back. Nothing is computed, and nothing is
 * shared between instances. BM, DWBM and TJR start as null, while every other field starts as an
 * empty string. Because the class is marked Serializable, formatters that honour that attribute
 * copy the private fields by name, so renaming a field changes the serialized form.
 */
using System;
using System.Data.SqlClient;

namespace CYVEREL.Model
{
    ///<summary>
    ///实体类GZ_DW_SYJL 。(属性说明自动提取数据库字段的描述信息)
    ///</summary>
    [Serializable]
    public class GZ_DW_SYJL
    {
        public GZ_DW_SYJL()
        { }
        #region Model
        /// <summary>
        /// BM, DWBM and TJR have no initializer, so they read as null until set, and code that
        /// calls string methods on them must check for null first.
        /// </summary>
        private string _bm;
        private string _dwbm;
        private string _tjr;
        private string _tjsj = "";
        private string _syr = "";
        private string _syzt = "";
        private string _wcsj = "";
        private string _by1 = "";
        private string _by2 = "";
        private string _by3 = "";
        private string _by4 = "";
        private string _by5 = "";
        public string BM
        {
            set { _bm = value; }
            get { return _bm; }
        }
        public string DWBM
        {
            set { _dwbm = value; }
            get { return _dwbm; }
        }
        public string TJR
        {
            set { _tjr = value; }
            get { return _tjr; }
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
        public string SYZT
        {
            set { _syzt = value; }
            get { return _syzt; }
        }
        public string WCSJ
        {
            set { _wcsj = value; }
            get { return _wcsj; }
        }
        public string BY1
        {
            set { _by1 = value; }
            get { return _by1; }
        }
        public string BY2
        {
            set { _by2 = value; }
            get { return _by2; }
        }
        public string BY3
        {
            set { _by3 = value; }
            get { return _by3; }
        }
        public string BY4
        {
            set { _by4 = value; }
            get { return _by4; }
        }
        public string BY5
        {
            set { _by5 = value; }
            get { return _by5; }
        }
        #endregion Model

    }
}
