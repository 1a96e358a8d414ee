/*
 * Serializable entity that keeps one record's values in plain get/set properties, each backed by a
 * private field. No property validates, converts or trims what it receives, so a setter stores the
 * value exactly as given, null included. Every string field starts as an empty string, PX starts
 * at 1 and ID at 0, so a new instance reads back those values until they are assigned. Nothing is
 * derived: each property is independent of the others.
 */
using System;
namespace CYVEREL.Model
{
    /// <summary>
    /// GZ_DA_RYZDYMLB:实体类(属性说明自动提取数据库字段的描述信息)
    /// </summary>	
    [Serializable]
    public class GZ_DA_RYZDYMLB
    {
        #region Model

        /// <summary>
        /// _id has no initializer, so ID reads 0 until it is assigned.
        /// </summary>
        private long _id;
        private string _ssqy = "";
        private string _dwbm = "";
        private string _rybm = "";
        private string _dalbbm = "";
        private string _dalbmc = "";
        /// <summary>
        /// _px starts at 1 rather than 0, so an instance whose PX is never set still reads 1.
        /// </summary>
        private int _px = 1;
        /// <summary>
        /// No check here ties FDALBBM to DALBBM or to any other value; any string, empty or null,
        /// is accepted.
        /// </summary>
        private string _fdalbbm = "";
        private string _cjr = "";
        /// <summary>
        /// _cjsj and _xgsj are strings rather than dates, so no format is enforced and any text is
        /// stored as given.
        /// </summary>
        private string _cjsj = "";
        private string _xgr = "";
        private string _xgsj = "";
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
        /// 数据库专用
        /// </summary>	
        public long ID
        {
            // The setter accepts any long, including 0 and negative values, with no uniqueness
            // check.
            set { _id = value; }
            get { return _id; }
        }
        public string SSQY
        {
            set { _ssqy = value; }
            get { return _ssqy; }
        }
        /// <summary>
        /// 单位编码
        /// </summary>	
        public string DWBM
        {
            set { _dwbm = value; }
            get { return _dwbm; }
        }
        /// <summary>
        /// 人员编码
        /// </summary>	
        public string RYBM
        {
            set { _rybm = value; }
            get { return _rybm; }
        }
        public string DALBBM
        {
            set { _dalbbm = value; }
            get { return _dalbbm; }
        }
        public string DALBMC
        {
            set { _dalbmc = value; }
            get { return _dalbmc; }
        }
        /// <summary>
        /// 序号
        /// </summary>	
        public int PX
        {
            // Any int is accepted, so zero, negative and duplicate PX values can all exist;
            // nothing here keeps them in order.
            set { _px = value; }
            get { return _px; }
        }
        /// <summary>
        /// 父档案类别编码
        /// </summary>	
        public string FDALBBM
        {
            // The setter stores null as null; only the field initializer gives the empty-string
            // default.
            set { _fdalbbm = value; }
            get { return _fdalbbm; }
        }
        public string CJR
        {
            set { _cjr = value; }
            get { return _cjr; }
        }
        public string CJSJ
        {
            set { _cjsj = value; }
            get { return _cjsj; }
        }
        public string XGR
        {
            set { _xgr = value; }
            get { return _xgr; }
        }
        public string XGSJ
        {
            set { _xgsj = value; }
            get { return _xgsj; }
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
        public string BY6
        {
            set { _by6 = value; }
            get { return _by6; }
        }
        public string BY7
        {
            set { _by7 = value; }
            get { return _by7; }
        }
        public string BY8
        {
            set { _by8 = value; }
            get { return _by8; }
        }
        public string BY9
        {
            set { _by9 = value; }
            get { return _by9; }
        }
        /// <summary>
        /// 备用10
        /// </summary>	
        public string BY10
        {
            set { _by10 = value; }
            get { return _by10; }
        }
        #endregion Model
    }
}
