/*
 * Holds one registered mobile number entry: the unit and user it belongs to, the number itself,
 * whether archive viewing is allowed, and the review, verification and enabling steps with who did
 * each and when, plus five attachment slots and five spare fields. Every value is a string except
 * the long row id, and the properties only pass values to and from their fields. The constructor
 * sets every string field to "" or "0", so no string property reads null on a new instance.
 * Because the class is [Serializable], its private field names are part of what .NET runtime
 * serialization stores.
 */
using System;

namespace Personnel.Model
{
    /// <summary>
    /// 手机号码管理
    /// </summary>
    [Serializable]
    public class MobileNumberRecord
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public MobileNumberRecord()
        {
            // _ssqy is set to empty here, so SSQY starts as "" on this record even though the
            // report file record leaves the same property null.
            _ssqy = "";
            _zcdwbm = "";
            // SoftwareType, IsArchiveEnabled, ReviewStatus and VerifyStatus start as "0", while
            // the matching person and time fields start empty, so a check against "0" matches a
            // fresh instance.
            _rjlx = "0";
            _yhm = "";
            _xm = "";
            _sjhm = "";
            _sfyxckda = "0";
            _shzt = "0";
            _shr = "";
            _shsj = "";
            _shyj = "";
            _jyzt = "0";
            _jyr = "";
            _jysj = "";
            _qyr = "";
            _qysj = "";
            _wj1 = "";
            _wj2 = "";
            _wj3 = "";
            _wj4 = "";
            _wj5 = "";
            _by1 = "";
            _by2 = "";
            _by3 = "";
            _by4 = "";
            // Reserved5 alone among the spare fields starts as "0" instead of "", so code that
            // treats an empty spare as unset will see this one as set.
            _by5 = "0";
        }
      
        /// <summary>
        /// ROW_ID
        /// </summary>
        public long ID
        {
            // ID is not touched by the constructor, so it stays 0 until a caller assigns it.
            get { return _id; }
            set { _id = value; }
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
        /// 注册单位编码
        /// </summary>
        public string RegisterUnitCode
        {
            get { return _zcdwbm; }
            set { _zcdwbm = value; }
        }
        /// <summary>
        /// 软件类型
        /// </summary>
        public string SoftwareType
        {
            get { return _rjlx; }
            set { _rjlx = value; }
        }
        /// <summary>
        /// 用户名
        /// </summary>
        public string UserName
        {
            get { return _yhm; }
            set { _yhm = value; }
        }
        /// <summary>
        /// 姓名
        /// </summary>
        public string FullName
        {
            get { return _xm; }
            set { _xm = value; }
        }
        /// <summary>
        /// 手机号码
        /// </summary>
        public string MobileNumber
        {
            get { return _sjhm; }
            // MobileNumber is stored as given; nothing here trims it, checks its length or strips
            // separators, so two spellings of the same number are different values.
            set { _sjhm = value; }
        }
        /// <summary>
        /// 是否允许查看档案
        /// </summary>
        public string IsArchiveEnabled
        {
            // IsArchiveEnabled is a text flag, not a bool, so callers compare strings rather than
            // test true or false.
            get { return _sfyxckda; }
            set { _sfyxckda = value; }
        }
        /// <summary>
        /// 审核状态
        /// </summary>
        public string ReviewStatus
        {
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
        /// 审核时间
        /// yyyyMMddhhmiss
        /// </summary>
        public string ReviewTime
        {
            // ReviewTime, VerifyTime and EnabledTime are text, so ordering records by them works
            // only if every writer uses the same fixed-width layout.
            get { return _shsj; }
            set { _shsj = value; }
        }
        /// <summary>
        /// 审核意见
        /// </summary>
        public string ReviewOpinion
        {
            get { return _shyj; }
            set { _shyj = value; }
        }
        /// <summary>
        /// 校验状态
        /// </summary>
        public string VerifyStatus
        {
            // The review step and the verify step keep separate status, person and time fields, so
            // updating one leaves the other's values in place.
            get { return _jyzt; }
            set { _jyzt = value; }
        }
        /// <summary>
        /// 校验人
        /// </summary>
        public string Verifier
        {
            get { return _jyr; }
            set { _jyr = value; }
        }
        /// <summary>
        /// 校验时间
        /// yyyyMMddhhmiss
        /// </summary>
        public string VerifyTime
        {
            get { return _jysj; }
            set { _jysj = value; }
        }
        /// <summary>
        /// 启用人
        /// </summary>
        public string EnabledBy
        {
            // EnabledBy and EnabledTime have no status field of their own in this class; only who
            // enabled the number and when are kept.
            get { return _qyr; }
            set { _qyr = value; }
        }
        /// <summary>
        /// 启用时间
        /// yyyyMMddhhmiss
        /// </summary>
        public string EnabledTime
        {
            get { return _qysj; }
            set { _qysj = value; }
        }
        /// <summary>
        /// 文件1
        /// </summary>
        public string Attachment1
        {
            // Attachment1 to Attachment5 are independent strings, and the class keeps no count, so
            // a caller finds the used slots by checking each one for empty text.
            get { return _wj1; }
            set { _wj1 = value; }
        }
        /// <summary>
        /// 文件2
        /// </summary>
        public string Attachment2
        {
            get { return _wj2; }
            set { _wj2 = value; }
        }
        /// <summary>
        /// 文件3
        /// </summary>
        public string Attachment3
        {
            get { return _wj3; }
            set { _wj3 = value; }
        }
        /// <summary>
        /// 文件4
        /// </summary>
        public string Attachment4
        {
            get { return _wj4; }
            set { _wj4 = value; }
        }
        /// <summary>
        /// 文件5
        /// </summary>
        public string Attachment5
        {
            get { return _wj5; }
            set { _wj5 = value; }
        }
        /// <summary>
        /// 备用字段1
        /// </summary>
        public string Reserved1
        {
            get { return _by1; }
            set { _by1 = value; }
        }
        /// <summary>
        /// 备用字段2
        /// </summary>
        public string Reserved2
        {
            get { return _by2; }
            set { _by2 = value; }
        }
        /// <summary>
        /// 备用字段3
        /// </summary>
        public string Reserved3
        {
            get { return _by3; }
            set { _by3 = value; }
        }
        /// <summary>
        /// 备用字段4
        /// </summary>
        public string Reserved4
        {
            get { return _by4; }
            set { _by4 = value; }
        }
        /// <summary>
        /// 备用字段5
        /// </summary>
        public string Reserved5
        {
            get { return _by5; }
            set { _by5 = value; }
        }

        //定义变量
        private long _id;
        private string _ssqy;
        private string _zcdwbm;
        private string _rjlx;
        private string _yhm;
        private string _xm;
        private string _sjhm;
        private string _sfyxckda;
        private string _shzt;
        private string _shr;
        private string _shsj;
        private string _shyj;
        private string _jyzt;
        private string _jyr;
        private string _jysj;
        private string _qyr;
        private string _qysj;
        private string _wj1;
        private string _wj2;
        private string _wj3;
        private string _wj4;
        private string _wj5;
        private string _by1;
        private string _by2;
        private string _by3;
        private string _by4;
        private string _by5;
    }
}
