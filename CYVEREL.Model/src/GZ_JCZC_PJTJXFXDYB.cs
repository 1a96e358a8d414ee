/*
 * Carries one record as a serializable group of string properties, each a direct wrapper over a
 * private field with no validation, so the value set is the value read back. Only GUID starts as
 * null, and the other fields start as empty strings.
 */
using System;
using System.Data.SqlClient;

namespace CYVEREL.Model
{
    ///<summary>
    ///实体类GZ_JCZC_PJTJXFXDYB 。(属性说明自动提取数据库字段的描述信息)
    ///</summary>
    [Serializable]
    public class GZ_JCZC_PJTJXFXDYB
    {
        public GZ_JCZC_PJTJXFXDYB()
        { }
        #region Model
        /// <summary>
        /// GUID is not generated here. A new instance leaves it null, and whatever string the
        /// caller assigns is kept as it is, duplicates included.
        /// </summary>
        private string _guid;
        private string _bhyybm = "";
        private string _dlbm = "";
        private string _yhm = "";
        private string _by1 = "";
        private string _by2 = "";
        private string _by3 = "";
        private string _by4 = "";
        private string _by5 = "";
        public string GUID
        {
            set { _guid = value; }
            get { return _guid; }
        }
        public string BHYYBM
        {
            set { _bhyybm = value; }
            get { return _bhyybm; }
        }
        public string DLBM
        {
            set { _dlbm = value; }
            get { return _dlbm; }
        }
        public string YHM
        {
            set { _yhm = value; }
            get { return _yhm; }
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
