/*
 * Stores three string codes, two int start/end pairs (TGNXQS to TGNXJS and RZNXQS to RZNXJS) and
 * DC, all through plain properties. No member checks that a start stays at or below its end, so a
 * pair such as 5 and 3 is stored as given; any range logic belongs to the code that reads these
 * objects. A new instance has null strings and every int at 0.
 */
using System;

namespace CYVEREL.Model
{
    /// <summary>
    /// 机关工人级别档次年限实体类
    /// </summary>
    [Serializable()]
    public class GZ_BZ_JGGRTG
    {
        public GZ_BZ_JGGRTG()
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

        private int _tgnxqs;
        /// <summary>
        /// 任职起始年限
        /// </summary>
        public int TGNXQS
        {
            get { return _tgnxqs; }
            set { _tgnxqs = value; }
        }

        private int _tgnxjs;
        /// <summary>
        /// 任职结束年限
        /// </summary>
        public int TGNXJS
        {
            get { return _tgnxjs; }
            set { _tgnxjs = value; }
        }

        /// <summary>
        /// RZNXQS and RZNXJS are independent of the TGNX pair; setting one pair never changes the
        /// other.
        /// </summary>
        private int _rznxqs;
        /// <summary>
        /// 任职起始年限
        /// </summary>
        public int RZNXQS
        {
            get { return _rznxqs; }
            set { _rznxqs = value; }
        }

        private int _rznxjs;
        /// <summary>
        /// 任职结束年限
        /// </summary>
        public int RZNXJS
        {
            get { return _rznxjs; }
            set { _rznxjs = value; }
        }

        private int _dc;
        /// <summary>
        /// 档次
        /// </summary>
        public int DC
        {
            get { return _dc; }
            set { _dc = value; }
        }
    }
}
