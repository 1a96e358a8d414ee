/*
 * Holds one operation log entry: who acted, on which unit and person, through which menu, what
 * kind of operation and what was done, with notes and spare fields. The fields come first, then a
 * constructor that sets every string field to "", then pass-through properties. The row id sits in
 * the long field _bm and is exposed as Code rather than ID, so code that maps by property name
 * must use Code for this record. Because the class is [Serializable], its private field names are
 * part of what .NET runtime serialization stores.
 */
using System;

namespace Personnel.Model
{
    /// <summary>
    /// 操作日志
    /// </summary>
    [Serializable]
    public class SystemOperationLog
    {
        /// <summary>
        /// _bm is the only field the constructor leaves alone, so Code is 0 on a new entry.
        /// </summary>
        private long _bm;
        private string _ssqy;
        private string _dwbm;
        private string _dwmc;
        /// <summary>
        /// _rybm, _ryxm and _sfzh are kept apart from _czy, so the person recorded and the operator
        /// can differ on one entry.
        /// </summary>
        private string _rybm;
        private string _ryxm;
        private string _sfzh;
        private string _czsj;
        private string _czy;
        private string _czcd;
        private string _czlx;
        private string _cznr;
        private string _bz1;
        private string _bz2;
        private string _by1;
        private string _by2;

        /// <summary>
        /// 构造函数
        /// </summary>
        public SystemOperationLog()
        {
            _ssqy = "";
            _dwbm = "";
            _dwmc = "";
            _rybm = "";
            _ryxm = "";
            _sfzh = "";
            _czsj = "";
            _czy = "";
            _czcd = "";
            _czlx = "";
            _cznr = "";
            _bz1 = "";
            _bz2 = "";
            _by1 = "";
            _by2 = "";
        }
        /// <summary>
        /// ROW_ID
        /// </summary>
        public long Code
        {
            get { return _bm; }
            set { _bm = value; }
        }
        /// <summary>
        /// 所属区域
        /// </summary>
        public string SSQY
        {
            get { return _ssqy; }
            set { _ssqy = value; }
        }
        /// <summary>
        /// 单位编码
        /// </summary>
        public string UnitCode
        {
            get { return _dwbm; }
            set { _dwbm = value; }
        }
        /// <summary>
        /// 单位名称
        /// </summary>
        public string UnitName
        {
            get { return _dwmc; }
            set { _dwmc = value; }
        }
        /// <summary>
        /// 人员编码
        /// </summary>
        public string PersonCode
        {
            get { return _rybm; }
            set { _rybm = value; }
        }
        /// <summary>
        /// 人员姓名
        /// </summary>
        public string PersonName
        {
            get { return _ryxm; }
            set { _ryxm = value; }
        }
        /// <summary>
        /// 身份证号
        /// </summary>
        public string IdCardNumber
        {
            get { return _sfzh; }
            set { _sfzh = value; }
        }
        /// <summary>
        /// 操作时间
        /// yyyyMMddhhmiss年月日时分秒
        /// </summary>
        public string OperationTime
        {
            // OperationTime is text like the other stamped times, so sorting entries by it depends
            // on every writer using the same fixed-width layout.
            get { return _czsj; }
            set { _czsj = value; }
        }
        /// <summary>
        /// 操作员
        /// </summary>
        public string Operator
        {
            get { return _czy; }
            set { _czy = value; }
        }
        /// <summary>
        /// 操作菜单
        /// </summary>
        public string OperationMenu
        {
            get { return _czcd; }
            set { _czcd = value; }
        }
        /// <summary>
        /// 操作类型
        /// </summary>
        public string OperationType
        {
            // OperationType and OperationMenu are free text here, and no set of allowed values is
            // enforced.
            get { return _czlx; }
            set { _czlx = value; }
        }
        /// <summary>
        /// 操作内容
        /// </summary>
        public string OperationContent
        {
            get { return _cznr; }
            set { _cznr = value; }
        }
        /// <summary>
        /// 备注1
        /// </summary>
        public string Note1
        {
            // Note1 and Note2 are separate from Reserved1 and Reserved2, and all four start as "".
            get {return _bz1 ;}
            set { _bz1 = value; }
        }
        /// <summary>
        /// 备注2
        /// </summary>
        public string Note2
        {
            get { return _bz2; }
            set { _bz2 = value; }
        }
        /// <summary>
        /// 保留字段1
        /// </summary>
        public string Reserved1
        {
            get { return _by1; }
            set { _by1 = value; }
        }
        /// <summary>
        /// 保留字段2
        /// </summary>
        public string Reserved2
        {
            get { return _by2; }
            set { _by2 = value; }
        }
    }
}
