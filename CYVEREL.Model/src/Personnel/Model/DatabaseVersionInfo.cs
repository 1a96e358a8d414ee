/*
 * Holds one database version row: the row id, SSQY, the current version text, the update content
 * and a description, each behind a pass-through property.
 */
using System;

namespace Personnel.Model
{
    #region 数据库版本信息表
    /// <summary>
    /// 数据库版本信息
    /// </summary>
    [Serializable]
    public class DatabaseVersionInfo
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public DatabaseVersionInfo()
        {
            
        }

        /// <summary>
        /// ROW_ID
        /// </summary>
        public long ID
        {
            // The constructor assigns nothing, so on a new instance ID is 0 and every string
            // property, including CurrentDbVersion, is null rather than empty.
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
        /// 当前数据库版本
        /// </summary>
        public string CurrentDbVersion
        {
            // CurrentDbVersion is plain text, so comparing two versions as strings orders them
            // character by character, not numerically.
            get { return _dqsjkbb; }
            set { _dqsjkbb = value; }
        }
        /// <summary>
        /// 数据库升级内容
        /// </summary>
        public string DbUpdateContent
        {
            get { return _sjksjnr; }
            set { _sjksjnr = value; }
        }
        /// <summary>
        /// 升级说明
        /// </summary>
        public string DbDescription
        {
            get { return _sjsm; }
            set { _sjsm = value; }
        }

        //定义变量
        private long _id;
        private string _ssqy;
        private string _dqsjkbb;
        private string _sjksjnr;
        private string _sjsm;
    }
    #endregion
}
