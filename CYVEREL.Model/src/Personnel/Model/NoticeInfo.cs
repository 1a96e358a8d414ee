/*
 * Holds one notice: title, content, start time, an effective flag and five spare strings, each
 * behind a pass-through property, with a long row id. The constructor sets every string field, so
 * none reads null on a new instance. Because the class is [Serializable], its private field names
 * are part of what .NET runtime serialization stores.
 */
using System;

namespace Personnel.Model
{
    /// <summary>
    /// 提醒信息表
    /// </summary>
    [Serializable]
    public class NoticeInfo
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public NoticeInfo()
        {
            _txbt = "";
            _txnr = "";
            _txkssj = "";
            // IsEffective starts as "0" while every other string starts as "", so a fresh notice
            // carries that flag code from the start.
            _sfyx = "0";
            _by1 = "";
            _by2 = "";
            _by3 = "";
            _by4 = "";
            _by5 = "";
        }

        /// <summary>
        /// ROW_ID
        /// </summary>
        public long ID
        {
            // ID is not set by the constructor and stays 0 until assigned.
            get { return _id; }
            set { _id = value; }
        }
        /// <summary>
        /// 提醒标题
        /// </summary>
        public string Title
        {
            get { return _txbt; }
            set { _txbt = value; }
        }
        /// <summary>
        /// 提醒内容
        /// </summary>
        public string Content
        {
            get { return _txnr; }
            set { _txnr = value; }
        }
        /// <summary>
        /// 提醒开始时间
        /// yyyyMMdd
        /// </summary>
        public string StartTime
        {
            // StartTime holds only an eight-character date, so values of the same width compare in
            // date order under ordinal string comparison; this class keeps no end time.
            get { return _txkssj; }
            set { _txkssj = value; }
        }
        /// <summary>
        /// 是否有效
        /// </summary>
        public string IsEffective
        {
            // IsEffective is text, not a bool, so callers compare it as a string.
            get { return _sfyx; }
            set { _sfyx = value; }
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
        /// <summary>
        /// 保留字段3
        /// </summary>
        public string Reserved3
        {
            get { return _by3; }
            set { _by3 = value; }
        }
        /// <summary>
        /// 保留字段4
        /// </summary>
        public string Reserved4
        {
            get { return _by4; }
            set { _by4 = value; }
        }
        /// <summary>
        /// 保留字段5
        /// </summary>
        public string Reserved5
        {
            get { return _by5; }
            set { _by5 = value; }
        }

        //定义变量
        private long _id;
        private string _txbt;
        private string _txnr;
        private string _txkssj;
        private string _sfyx;
        private string _by1;
        private string _by2;
        private string _by3;
        private string _by4;
        private string _by5;
    }
}
