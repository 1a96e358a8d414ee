/*
 * Holds one error log entry: row id, SSQY, the unit's code and name, the module and page where the
 * error happened, when it happened, and the error text, all as pass-through properties. The
 * constructor assigns nothing, so every string property reads null, not empty, until set, and ID
 * is 0. Because the class is [Serializable], its private field names are part of what .NET runtime
 * serialization stores.
 */
using System;

namespace Personnel.Model
{
    /// <summary>
    /// 错误日志
    /// </summary>
    [Serializable]
    public class SystemErrorLog
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public SystemErrorLog()
        {
            
        }

        /// <summary>
        /// ROW_ID
        /// </summary>
        public long ID
        {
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
        /// 模块名称
        /// </summary>
        public string ModuleName
        {
            get { return _mkmc; }
            set { _mkmc = value; }
        }
        /// <summary>
        /// 页面编码
        /// </summary>
        public string PageCode
        {
            get { return _ymbm; }
            set { _ymbm = value; }
        }
        /// <summary>
        /// 错误时间
        /// yyyyMMddhhmiss
        /// </summary>
        public string ErrorTime
        {
            // ErrorTime is text, so ordering entries by it as a string holds only while every
            // writer keeps the same fixed-width layout.
            get { return _cwsj; }
            set { _cwsj = value; }
        }
        /// <summary>
        /// 错误内容
        /// </summary>
        public string ErrorContent
        {
            // ErrorContent is stored exactly as given, and this class neither trims it nor checks
            // its length.
            get { return _cwnr; }
            set { _cwnr = value; }
        }

        //定义变量
        private long _id;
        private string _ssqy;
        private string _dwbm;
        private string _dwmc;
        private string _mkmc;
        private string _ymbm;
        private string _cwsj;
        private string _cwnr;
    }
}
