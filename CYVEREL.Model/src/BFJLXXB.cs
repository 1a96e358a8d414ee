/*
 * Holds one record as a plain mutable object: a 64-bit key and five strings, with each property
 * reading and writing its backing field directly and doing no checks or conversions.
 */
using System;

namespace CYVEREL.Model
{
    /// <summary>
    /// The attribute lets runtime formatters serialize the private fields below, so renaming or
    /// retyping one changes the serialized form.
    /// </summary>
    [Serializable]
    public class BFJLXXB
    {
        private long _id;
        private string _bflj;
        private string _rjbbh;
        private string _sjkbbh;
        /// <summary>
        /// The date is kept as a string, so nothing here parses it or checks its format.
        /// </summary>
        private string _bfrq;
        private string _bz;

        public BFJLXXB()
        {
        }

        #region Model

        /// <summary>
        /// 主键ID
        /// </summary>
        public long ID
        {
            set { _id = value; }
            get { return _id; }
        }
        /// <summary>
        /// 备份路径
        /// </summary>
        public string BFLJ
        {
            set { _bflj = value; }
            get { return _bflj; }
        }
        /// <summary>
        /// 软件版本号
        /// </summary>
        public string RJBBH
        {
            set { _rjbbh = value; }
            get { return _rjbbh; }
        }
        /// <summary>
        /// 数据库版本号
        /// </summary>
        public string SJKBBH
        {
            set { _sjkbbh = value; }
            get { return _sjkbbh; }
        }
        /// <summary>
        /// 备份日期
        /// </summary>
        public string BFRQ
        {
            set { _bfrq = value; }
            get { return _bfrq; }
        }
        /// <summary>
        /// 备注
        /// </summary>
        public string BZ
        {
            set { _bz = value; }
            get { return _bz; }
        }
        #endregion Model
    }
}
