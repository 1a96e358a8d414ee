/*
 * Holds one row describing a submitted report data file as it moves through generation, review,
 * dispatch, sending, receipt, revision and supervisor reply, with every value kept in a plain
 * field behind a pass-through property. The constructor fills nearly all string fields so a fresh
 * instance reads as empty text rather than null, and it seeds the status and flag fields with "0";
 * numeric fields keep their default of zero. No property checks, converts or links values, so any
 * rule between fields, such as counts adding up or times matching a format, is left to the code
 * that fills the object. Because the class is [Serializable], it can travel through .NET runtime
 * serialization, which records the private field names.
 */
using System;

namespace Personnel.Model
{
    /// <summary>
    /// 申报数据文件表
    /// </summary>
    [Serializable]
    public class ReportDataFile
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public ReportDataFile()
        {
            // Empty strings rather than null let callers concatenate, compare or write these
            // values without null checks.
            _wjbm = "";
            _dwbm = "";
            _scsj = "";
            _scr = "";
            _scwjlj = "";
            _spbm = "";
            // Each status or flag field (review, feedback, send, revision, withdraw, update, data,
            // supervisor receive and reply, permission) starts as "0" instead of empty, so a new
            // instance already carries that initial code; changing any of these defaults changes
            // what unsaved or partly filled records look like to every reader of the object.
            _shzt = "0";
            _shr = "";
            _spsj = "";
            _fpr = "";
            _fpsj = "";
            _sfxyfs = "0";
            _fsr = "";
            _fssj = "";
            _fszt = "0";
            // IsReceived is the one yes/no field left as an empty string rather than "0", so a
            // check against "0" does not match it on a fresh instance.
            _sfjs = "";
            _jssj = "";
            _xzzt = "0";
            _xzlj = "";
            _xzsj = "";
            _bz = "";
            _sbtj = "";
            _cxbz = "0";
            _sfgx = "0";
            _bszcdwbm = "";
            _sbsjzt = "0";
            _rjfbrq = "";
            _yspbm = "";
            _dwmc = "";
            _zgjfhlx = "";
            _zgjjszt = "0";
            _zgjfhzt = "0";
            _zgjfhsj = "";
            _zgjjssj = "";
            _zgjfhyj = "";
            _zgdwbm = "";
            _zgdwmc = "";
            // The reserved slots By3 to By6 are int and decimal and are not assigned here, so they
            // start at 0 rather than as empty text.
            _by1 = "";
            _by2 = "";
            _by7 = "";
            _by8 = "";
            _by9 = "";
            _by10 = "";
            _qxxfbz = "0";
            _by11 = "";
            _by12 = "";
            _by13 = "";
            _by14 = "";
            _by15 = "";
            _by16 = "";
            _by17 = "";
            _by18 = "";
            _by19 = "";
            _by20 = "";
        }

        /// <summary>
        /// row_id
        /// </summary>
        public long ID
        {
            // ID is a long that the constructor never sets, so it reads 0 until a caller assigns
            // the row id.
            get { return _id; }
            set { _id = value; }
        }
        /// <summary>
        /// 所属区域
        /// </summary>
        public string SSQY
        {
            // SSQY is the only string property the constructor does not set, so reading it before
            // assignment returns null, not "".
            get { return _ssqy; }
            set { _ssqy = value; }
        }
        /// <summary>
        /// 文件编码
        /// </summary>
        public string FileCode
        {
            get { return _wjbm; }
            set { _wjbm = value; }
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
        /// 生成时间(格式：yyyyMMddhhmiss)
        /// </summary>
        public string ProduceTime
        {
            // The time is plain text, and the setter stores whatever it is given, so sorting or
            // comparing these strings depends on every writer using the same fixed-width layout.
            get { return _scsj; }
            set { _scsj = value; }
        }
        /// <summary>
        /// 生成人
        /// </summary>
        public string Producer
        {
            get { return _scr; }
            set { _scr = value; }
        }
        /// <summary>
        /// 文件大小
        /// </summary>
        public int FileSize
        {
            // FileSize is an int, so the largest value it can hold is int.MaxValue (2,147,483,647)
            // in whatever unit the caller stores.
            get { return _wjdx; }
            set { _wjdx = value; }
        }
        /// <summary>
        /// 生成文件路径
        /// </summary>
        public string FilePath
        {
            get { return _scwjlj; }
            set { _scwjlj = value; }
        }
        /// <summary>
        /// 总人数
        /// </summary>
        public int TotalPeople
        {
            // TotalPeople, ReviewPassedCount and ReviewFailedCount are separate ints with no link
            // between them, so values such as 10, 7 and 5 are all accepted even though 7 + 5
            // exceeds 10.
            get { return _zrs; }
            set { _zrs = value; }
        }
        /// <summary>
        /// 审核通过人数
        /// </summary>
        public int ReviewPassedCount
        {
            get { return _shtgrs; }
            set { _shtgrs = value; }
        }
        /// <summary>
        /// 审批编码
        /// </summary>
        public string ApprovalCode
        {
            get { return _spbm; }
            set { _spbm = value; }
        }
        /// <summary>
        /// 审核不通过人数
        /// </summary>
        public int ReviewFailedCount
        {
            get { return _shbtgrs; }
            set { _shbtgrs = value; }
        }
        /// <summary>
        /// 审核状态
        /// </summary>
        public string ReviewStatus
        {
            // ReviewStatus starts at "0" from the constructor; which other codes it takes is
            // decided by the code that writes it.
            get { return _shzt; }
            set { _shzt = value; }
        }
        /// <summary>
        /// 审核人
        /// </summary>
        public string Reviewer
        {
            get { return _shr; }
            set { _shr = value; }
        }
        /// <summary>
        /// 审批时间(格式：yyyyMMddhhmiss)
        /// </summary>
        public string ApprovalTime
        {
            get { return _spsj; }
            set { _spsj = value; }
        }
        /// <summary>
        /// 分配人
        /// </summary>
        public string Dispatcher
        {
            get { return _fpr; }
            set { _fpr = value; }
        }
        /// <summary>
        /// 分配时间
        /// </summary>
        public string DispatchTime
        {
            // Unlike ProduceTime, ApprovalTime and the other stamped times, DispatchTime carries
            // no format note, and it is stored exactly as given.
            get { return _fpsj; }
            set { _fpsj = value; }
        }
        /// <summary>
        /// 是否需要反馈
        /// </summary>
        public string NeedsFeedback
        {
            // NeedsFeedback is a string flag, not a bool, so callers compare it as text.
            get { return _sfxyfs; }
            set { _sfxyfs = value; }
        }
        /// <summary>
        /// 发送人
        /// </summary>
        public string Sender
        {
            get { return _fsr; }
            set { _fsr = value; }
        }
        /// <summary>
        /// 发送时间（格式：yyyyMMddhhmiss）
        /// </summary>
        public string SendTime
        {
            get { return _fssj; }
            set { _fssj = value; }
        }
        /// <summary>
        /// 发送状态
        /// </summary>
        public string SendStatus
        {
            // SendStatus and IsReceived are independent fields, so setting one leaves the other
            // unchanged.
            get { return _fszt; }
            set { _fszt = value; }
        }
        /// <summary>
        /// 是否接收
        /// </summary>
        public string IsReceived
        {
            get { return _sfjs; }
            set { _sfjs = value; }
        }
        /// <summary>
        /// 接收时间（格式：yyyyMMddhhmiss）
        /// </summary>
        public string ReceiveTime
        {
            get { return _jssj; }
            set { _jssj = value; }
        }
        /// <summary>
        /// 修正状态
        /// </summary>
        public string RevisionStatus
        {
            get { return _xzzt; }
            set { _xzzt = value; }
        }
        /// <summary>
        /// 修正文件大小
        /// </summary>
        public int RevisionFileSize
        {
            // RevisionFileSize is kept apart from FileSize, so recording the revised file's size
            // does not overwrite the original file's size.
            get { return _xzwjdx; }
            set { _xzwjdx = value; }
        }
        /// <summary>
        /// 修正路径
        /// </summary>
        public string RevisionPath
        {
            get { return _xzlj; }
            set { _xzlj = value; }
        }
        /// <summary>
        /// 修正时间(格式：yyyyMMddhhmiss)
        /// </summary>
        public string RevisionTime
        {
            get { return _xzsj; }
            set { _xzsj = value; }
        }
        /// <summary>
        /// 备注
        /// </summary>
        public string Remark
        {
            get { return _bz; }
            set { _bz = value; }
        }
        /// <summary>
        /// 申报条件
        /// </summary>
        public string SubmitCriteria
        {
            get { return _sbtj; }
            set { _sbtj = value; }
        }
        /// <summary>
        /// 撤销标志
        /// </summary>
        public string WithdrawFlag
        {
            // WithdrawFlag only stores a code; setting it clears or changes no other field on the
            // record.
            get { return _cxbz; }
            set { _cxbz = value; }
        }
        /// <summary>
        /// 是否更新
        /// </summary>
        public string IsUpdated
        {
            get { return _sfgx; }
            set { _sfgx = value; }
        }
        /// <summary>
        /// 报送主管单位编码
        /// </summary>
        public string ProvinceUnitCode
        {
            // ProvinceUnitCode is backed by _bszcdwbm and SupervisorUnitCode by the separate
            // _zgdwbm, so setting one does not update the other.
            get { return _bszcdwbm; }
            set { _bszcdwbm = value; }
        }
        /// <summary>
        /// 申报数据状态
        /// </summary>
        public string DataStatus
        {
            get { return _sbsjzt; }
            set { _sbsjzt = value; }
        }
        /// <summary>
        /// 软件发布日期
        /// 格式：yyyyMMdd
        /// </summary>
        public string ReleaseDate
        {
            // ReleaseDate holds an eight-character text, shorter than the fourteen-character time
            // stamps elsewhere on the record, so the two kinds of value do not compare directly.
            get { return _rjfbrq; }
            set { _rjfbrq = value; }
        }
        /// <summary>
        /// 原审批表编码
        /// </summary>
        public string PreApprovalCode
        {
            // PreApprovalCode and ApprovalCode are separate fields, so a record can carry its
            // current approval code and an earlier one at the same time.
            get { return _yspbm; }
            set { _yspbm = value; }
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
        /// 主管单位回复类型
        /// </summary>
        public string SupervisorReplyType
        {
            // The supervisor fields form their own group: reply type, receive and reply status
            // (both starting at "0"), the two times and the opinion text are set independently of
            // the unit's own review and send fields.
            get { return _zgjfhlx; }
            set { _zgjfhlx = value; }
        }
        /// <summary>
        /// 主管单位接收状态
        /// </summary>
        public string SupervisorReceiveStatus
        {
            get { return _zgjjszt; }
            set { _zgjjszt = value; }
        }
        /// <summary>
        /// 主管单位回复状态
        /// </summary>
        public string SupervisorReplyStatus
        {
            get { return _zgjfhzt; }
            set { _zgjfhzt = value; }
        }
        /// <summary>
        /// 主管单位回复时间
        /// </summary>
        public string SupervisorReplyTime
        {
            get { return _zgjfhsj; }
            set { _zgjfhsj = value; }
        }
        /// <summary>
        /// 主管单位接收时间
        /// </summary>
        public string SupervisorReceiveTime
        {
            get { return _zgjjssj; }
            set { _zgjjssj = value; }
        }
        /// <summary>
        /// 主管单位回复意见
        /// </summary>
        public string SupervisorOpinion
        {
            get { return _zgjfhyj; }
            set { _zgjfhyj = value; }
        }
        /// <summary>
        /// 主管单位编码
        /// </summary>
        public string SupervisorUnitCode
        {
            get { return _zgdwbm; }
            set { _zgdwbm = value; }
        }
        /// <summary>
        /// 主管单位名称
        /// </summary>
        public string SupervisorUnitName
        {
            get { return _zgdwmc; }
            set { _zgdwmc = value; }
        }
        /// <summary>
        /// By1
        /// </summary>
        public string Reserved1
        {
            get { return _by1; }
            set { _by1 = value; }
        }
        /// <summary>
        /// By2
        /// </summary>
        public string Reserved2
        {
            get { return _by2; }
            set { _by2 = value; }
        }
        /// <summary>
        /// By3
        /// </summary>
        public int Reserved3
        {
            // Reserved3 and Reserved4 are int, and Reserved5 and BY6 are decimal, so these slots
            // cannot hold text the way the string reserved slots can.
            get { return _by3; }
            set { _by3 = value; }
        }
        /// <summary>
        /// By4
        /// </summary>
        public int Reserved4
        {
            get { return _by4; }
            set { _by4 = value; }
        }
        /// <summary>
        /// By5
        /// </summary>
        public decimal Reserved5
        {
            get { return _by5; }
            set { _by5 = value; }
        }
        /// <summary>
        /// By6
        /// </summary>
        public decimal BY6
        {
            // This decimal slot is exposed as BY6 rather than Reserved6, so any code that binds or
            // maps by property name must use that exact spelling.
            get { return _by6; }
            set { _by6 = value; }
        }
        /// <summary>
        /// By7
        /// </summary>
        public string Reserved7
        {
            get { return _by7; }
            set { _by7 = value; }
        }
        /// <summary>
        /// By8
        /// </summary>
        public string Reserved8
        {
            get { return _by8; }
            set { _by8 = value; }
        }
        /// <summary>
        /// By9
        /// </summary>
        public string Reserved9
        {
            get { return _by9; }
            set { _by9 = value; }
        }
        /// <summary>
        /// By10
        /// </summary>
        public string Reserved10
        {
            get { return _by10; }
            set { _by10 = value; }
        }
        /// <summary>
        /// 权限下发标志
        /// </summary>
        public string PermissionIssued
        {
            // PermissionIssued is declared between Reserved10 and Reserved11 but is a named flag
            // rather than a spare slot, and it starts as "0".
            get { return _qxxfbz; }
            set { _qxxfbz = value; }
        }
        /// <summary>
        /// By11
        /// </summary>
        public string Reserved11
        {
            get { return _by11; }
            set { _by11 = value; }
        }
        /// <summary>
        /// By12
        /// </summary>
        public string Reserved12
        {
            get { return _by12; }
            set { _by12 = value; }
        }
        /// <summary>
        /// By13
        /// </summary>
        public string Reserved13
        {
            get { return _by13; }
            set { _by13 = value; }
        }
        /// <summary>
        /// By14
        /// </summary>
        public string Reserved14
        {
            get { return _by14; }
            set { _by14 = value; }
        }
        /// <summary>
        /// By15
        /// </summary>
        public string Reserved15
        {
            get { return _by15; }
            set { _by15 = value; }
        }
        /// <summary>
        /// By16
        /// </summary>
        public string Reserved16
        {
            get { return _by16; }
            set { _by16 = value; }
        }
        /// <summary>
        /// By17
        /// </summary>
        public string Reserved17
        {
            get { return _by17; } 
            set { _by17 = value; }
        }
        /// <summary>
        /// By18
        /// </summary>
        public string Reserved18
        {
            get { return _by18; }
            set { _by18 = value; }
        }
        /// <summary>
        /// By19
        /// </summary>
        public string Reserved19
        {
            get { return _by19; }
            set { _by19 = value; }
        }
        /// <summary>
        /// By20
        /// </summary>
        public string Reserved20
        {
            get { return _by20; }
            set { _by20 = value; }
        }

        //定义变量
        private long _id;
        /// <summary>
        /// Private field names are part of the data written by .NET runtime serialization of a
        /// [Serializable] class, so renaming one can stop earlier serialized data from restoring
        /// into this type.
        /// </summary>
        private string _ssqy;
        private string _wjbm;
        private string _dwbm;
        private string _scsj;
        private string _scr;
        /// <summary>
        /// _wjdx, _zrs, _shtgrs, _shbtgrs and _xzwjdx are ints that the constructor leaves alone,
        /// so they start at 0.
        /// </summary>
        private int _wjdx;
        private string _scwjlj;
        private int _zrs;
        private int _shtgrs;
        private string _spbm;
        private int _shbtgrs;
        private string _shzt;
        private string _shr;
        private string _spsj;
        private string _fpr;
        private string _fpsj;
        private string _sfxyfs;
        private string _fsr;
        private string _fssj;
        private string _fszt;
        private string _sfjs;
        private string _jssj;
        private string _xzzt;
        private int _xzwjdx;
        private string _xzlj;
        private string _xzsj;
        private string _bz;
        private string _sbtj;
        private string _cxbz;
        private string _sfgx;
        private string _bszcdwbm;
        private string _sbsjzt;
        private string _rjfbrq;
        private string _yspbm;
        private string _dwmc;
        private string _zgjfhlx;
        private string _zgjjszt;
        private string _zgjfhzt;
        private string _zgjfhsj;
        private string _zgjjssj;
        private string _zgjfhyj;
        private string _zgdwbm;
        private string _zgdwmc;
        private string _by1;
        private string _by2;
        private int _by3;
        private int _by4;
        private decimal _by5;
        private decimal _by6;
        private string _by7;
        private string _by8;
        private string _by9;
        private string _by10;
        private string _qxxfbz;
        private string _by11;
        private string _by12;
        private string _by13;
        private string _by14;
        private string _by15;
        private string _by16;
        private string _by17;
        private string _by18;
        private string _by19;
        private string _by20;
    }
}
