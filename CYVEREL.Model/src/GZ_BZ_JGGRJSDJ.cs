/*
 * Holds one decimal amount JE keyed by three string codes, FBNY, GZLXBM and JSDJBM, with no logic
 * beyond storing and returning each value. Strings start null and JE at 0m; the setters accept any
 * value, including null codes and negative amounts, and the class is [Serializable].
 */
using System;

namespace CYVEREL.Model
{
    /// <summary>
    /// 机关工人技术等级实体类
    /// </summary>
    [Serializable()]
    public class GZ_BZ_JGGRJSDJ
    {
        public GZ_BZ_JGGRJSDJ()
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

        private string _jsdjbm;
        /// <summary>
        /// 技术等级编码
        /// </summary>
        public string JSDJBM
        {
            get { return _jsdjbm; }
            set { _jsdjbm = value; }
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
