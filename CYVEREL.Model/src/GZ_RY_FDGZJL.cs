/*
 * Serializable data holder with an int FDGZLSH and two strings, RYBM and GZSFBM; each property
 * reads and writes its own backing field with no checks, and a new instance starts at 0 and null.
 */
using System;

namespace CYVEREL.Model
{
    /// <summary>
    /// GZ_RY_FDGZJL:浮动工资记录实体类
    /// </summary>
    [Serializable]
    public class GZ_RY_FDGZJL
    {
        #region Model

        public GZ_RY_FDGZJL()
        {
        }

        private int _fdgzlsh;
        private string _rybm;
        private string _gzsfbm;
        public int FDGZLSH
        {
            get { return _fdgzlsh; }
            set { _fdgzlsh = value; }
        }
        public string RYBM
        {
            get { return _rybm; }
            set { _rybm = value; }
        }
        public string GZSFBM
        {
            get { return _gzsfbm; }
            set { _gzsfbm = value; }
        }
        #endregion Model
    }
}
