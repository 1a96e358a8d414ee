/*
 * Holds one decimal amount JE keyed by four string codes, FBNY, GZLXBM, SFBM and XLBM. The
 * properties only store and return values, so nothing trims, formats or validates the codes, and
 * string equality on them is exact, keeping "01" and "1" distinct. New instances carry null codes
 * and JE of 0m, and the [Serializable] mark includes the private fields in binary serialization.
 */
using System;

namespace CYVEREL.Model
{
    /// <summary>
    /// 工资标准——事业人员教龄奖实体类
    /// </summary>
    [Serializable()]
    public class GZ_BZ_SYJXQ
    {
        public GZ_BZ_SYJXQ()
        { }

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

        private decimal _je;
        /// <summary>
        /// 金额
        /// </summary>
        public decimal JE
        {
            get { return _je; }
            set { _je = value; }
        }
    }
}
