/*
 * Holds a decimal amount JE keyed by three string codes and the int XJ, with setters placed before
 * getters, which changes nothing at run time. There is no behaviour beyond storing values: strings
 * start null, XJ at 0 and JE at 0m, and any value is accepted, including a negative XJ or JE. The
 * class is [Serializable].
 */
using System;

namespace CYVEREL.Model
{
    /// <summary>
    /// 事业人员薪级工资实体类
    /// </summary>
    [Serializable()]
    public class GZ_BZ_SYXJGZ
    {
        public GZ_BZ_SYXJGZ()
        { }

        private string _fbny;
        /// <summary>
        /// 发布年月
        /// </summary>
        public string FBNY
        {
            set { _fbny = value; }
            get { return _fbny; }
        }

        private string _gzlxbm;
        /// <summary>
        /// 工资类型编码
        /// </summary>
        public string GZLXBM
        {
            set { _gzlxbm = value; }
            get { return _gzlxbm; }
        }

        private string _sfbm;
        /// <summary>
        /// 身份编码
        /// </summary>
        public string SFBM
        {
            set { _sfbm = value; }
            get { return _sfbm; }
        }

        private int _xj;
        /// <summary>
        /// 薪级
        /// </summary>
        public int XJ
        {
            set { _xj = value; }
            get { return _xj; }
        }

        private decimal _je;
        /// <summary>
        /// 金额
        /// </summary>
        public decimal JE
        {
            set { _je = value; }
            get { return _je; }
        }
    }
}
