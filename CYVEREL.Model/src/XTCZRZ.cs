/*
 * Serializable data holder with a single 64-bit ID property backed by one private field, zero by
 * default.
 */
using System;

namespace CYVEREL.Model
{
    /// <summary>
    /// XTCZRZ:系统操作日志实体类
    /// </summary>
    [Serializable]
    public class XTCZRZ
    {
        #region Model

        public XTCZRZ()
        {
        }

        private long _id;
        public long ID
        {
            get { return _id; }
            set { _id = value; }
        }
        #endregion Model
    }
}
