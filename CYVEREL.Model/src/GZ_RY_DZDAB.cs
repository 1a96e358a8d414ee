/*
 * Serializable data holder for one record keyed by a 64-bit ID, read and written through a plain
 * property.
 */
using System;

namespace CYVEREL.Model
{
    /// <summary>
    /// GZ_RY_DZDAB:电子档案实体类
    /// </summary>
    [Serializable]
    public class GZ_RY_DZDAB
    {
        #region Model

        public GZ_RY_DZDAB()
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
