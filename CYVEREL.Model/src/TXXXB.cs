/*
 * Serializable data holder with a single 64-bit ID property backed by one private field, zero by
 * default.
 */
using System;

namespace CYVEREL.Model
{
    /// <summary>
    /// TXXXB:实体类
    /// </summary>
    [Serializable]
    public class TXXXB
    {
        #region Model

        public TXXXB()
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
