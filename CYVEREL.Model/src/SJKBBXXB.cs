/*
 * Serializable data holder carrying only a 64-bit ID, exposed as a plain get/set property over one
 * field.
 */
using System;

namespace CYVEREL.Model
{
    /// <summary>
    /// SJKBBXXB:数据库版本信息实体类
    /// </summary>
    [Serializable]
    public class SJKBBXXB
    {
        #region Model

        public SJKBBXXB()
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
