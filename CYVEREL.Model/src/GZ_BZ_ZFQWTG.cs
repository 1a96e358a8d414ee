/*
 * Stores three string codes, three int start/end pairs (TGNXQS to TGNXJS, RZNXQS to RZNXJS, KHNXQS
 * to KHNXJS) and two more string codes, TGSFBM and ZFQWZWDYBM, as plain properties. Nothing
 * validates a pair: a start above its end, or a negative value, is stored as given, and a fresh
 * object has every pair at 0 and 0 and every string null. It is marked [Serializable], so its
 * private field names form part of the binary layout.
 */
using System;

namespace CYVEREL.Model
{
    /// <summary>
    /// 执法勤务人员级别档次年限实体类
    /// </summary>
    [Serializable()]
    public class GZ_BZ_ZFQWTG
    {
        public GZ_BZ_ZFQWTG()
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

        private string _zwdybm;
        /// <summary>
        /// 职位对应编码
        /// </summary>
        public string ZWDYBM
        {
            get { return _zwdybm; }
            set { _zwdybm = value; }
        }

        /// <summary>
        /// With defaults 0 and 0, an inclusive check start &lt;= n &amp;&amp; n &lt;= end matches
        /// only n = 0.
        /// </summary>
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

        private int _rznxqs;
        /// <summary>
        /// 任执起始年限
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

        /// <summary>
        /// KHNXQS and KHNXJS add a third independent pair; setting it leaves the TGNX and RZNX
        /// pairs untouched.
        /// </summary>
        private int _khnxqs;
        /// <summary>
        /// 考核起始年限
        /// </summary>
        public int KHNXQS
        {
            get { return _khnxqs; }
            set { _khnxqs = value; }
        }

        private int _khnxjs;
        /// <summary>
        /// 考核结束年限
        /// </summary>
        public int KHNXJS
        {
            get { return _khnxjs; }
            set { _khnxjs = value; }
        }

        /// <summary>
        /// TGSFBM and ZFQWZWDYBM are free strings with no link enforced to ZWDYBM or to each other.
        /// </summary>
        private string _tgsfbm;
        /// <summary>
        /// 行政身份编码
        /// </summary>
        public string TGSFBM
        {
            get { return _tgsfbm; }
            set { _tgsfbm = value; }
        }

        private string _zfqwzwdybm;
        /// <summary>
        /// 警种对应编码(暂时保留)
        /// </summary>
        public string ZFQWZWDYBM
        {
            get { return _zfqwzwdybm; }
            set { _zfqwzwdybm = value; }
        }
    }
}
