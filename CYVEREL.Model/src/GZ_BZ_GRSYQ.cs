/*
 * Holds one row of five string codes, an int count SYNX and a decimal amount JE, each exposed
 * through a plain get/set property over a private field with nothing in between. Nothing is
 * computed or checked here; callers fill and read every value. The [Serializable] mark lets the
 * whole object, private fields included, go through .NET binary serialization.
 */
using System;

namespace CYVEREL.Model
{
    /// <summary>
    /// 个人生育驱
    /// </summary>
    [Serializable()]
    public class GZ_BZ_GRSYQ
    {
        /// <summary>
        /// The empty constructor leaves every string null, SYNX at 0 and JE at 0m, so code reading
        /// a fresh instance has to cope with null codes.
        /// </summary>
        public GZ_BZ_GRSYQ()
        { }

        private string _sbm;
        /// <summary>
        /// 申报码
        /// </summary>
        public string SBM
        {
            get { return _sbm; }
            set { _sbm = value; }
        }

        private string _fbny;
        /// <summary>
        /// 发布年月
        /// </summary>
        public string FBNY
        {
            get { return _fbny; }
            set { _fbny = value; }
        }

        private string _gzlxbm;
        /// <summary>
        /// 工资类型编码
        /// </summary>
        public string GZLXBM
        {
            get { return _gzlxbm; }
            set { _gzlxbm = value; }
        }

        private string _sfbm;
        /// <summary>
        /// 身份编码
        /// </summary>
        public string SFBM
        {
            get { return _sfbm; }
            set { _sfbm = value; }
        }

        private string _xlbm;
        /// <summary>
        /// 学历编码
        /// </summary>
        public string XLBM
        {
            get { return _xlbm; }
            set { _xlbm = value; }
        }

        private int _synx;
        /// <summary>
        /// 驱数量
        /// </summary>
        public int SYNX
        {
            get { return _synx; }
            set { _synx = value; }
        }

        private decimal _je;
        /// <summary>
        /// 驱金额
        /// </summary>
        public decimal JE
        {
            get { return _je; }
            set { _je = value; }
        }
    }
}
