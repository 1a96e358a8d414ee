/*
 * Serializable data holder carrying only a 64-bit ID, exposed as a plain get/set property over one
 * field.
 */
using System;

namespace CYVEREL.Model
{
    /// <summary>
    /// SBSJWJB:上报数据文件实体类
    /// </summary>
    [Serializable]
    public class SBSJWJB
    {
        #region Model

        public SBSJWJB()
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
