/*
 * Serializable data holder with a 64-bit ID and six strings: SSQY, ZCDWBM, SJHM, YHM, XM and BY2.
 * Each property simply reads and writes its own private field, with no validation, trimming or
 * normalization, so any format rules for these values must be enforced by callers. A new instance
 * starts with ID 0 and every string null until assigned.
 */
using System;

namespace CYVEREL.Model
{
    /// <summary>
    /// SJHMGL:手机号码管理实体类
    /// </summary>
    [Serializable]
    public class SJHMGL
    {
        #region Model

        public SJHMGL()
        {
        }

        private long _id;
        private string _ssqy;
        private string _zcdwbm;
        private string _sjhm;
        private string _yhm;
        private string _xm;
        private string _by2;
        public long ID
        {
            get { return _id; }
            set { _id = value; }
        }
        public string SSQY
        {
            get { return _ssqy; }
            set { _ssqy = value; }
        }
        public string ZCDWBM
        {
            get { return _zcdwbm; }
            set { _zcdwbm = value; }
        }
        public string SJHM
        {
            get { return _sjhm; }
            set { _sjhm = value; }
        }
        public string YHM
        {
            get { return _yhm; }
            set { _yhm = value; }
        }
        public string XM
        {
            get { return _xm; }
            set { _xm = value; }
        }
        public string BY2
        {
            get { return _by2; }
            set { _by2 = value; }
        }
        #endregion Model
    }
}
