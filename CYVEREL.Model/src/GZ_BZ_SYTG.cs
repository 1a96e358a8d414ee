/*
 * Stores three string codes, the int GW, two int start/end pairs (TGNXQS to TGNXJS and RZNXQS to
 * RZNXJS) and XJ, through properties that only read and write their fields. No member checks pair
 * order, so TGNXQS 10 with TGNXJS 2 is held unchanged. New instances have null strings and every
 * int at 0.
 */
using System;

namespace CYVEREL.Model
{
    /// <summary>
    /// 工资标准事业人员薪级实体类
    /// </summary>
    [Serializable()]
    public class GZ_BZ_SYTG
    {
        public GZ_BZ_SYTG()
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

        private int _gw;
        /// <summary>
        /// 岗位
        /// </summary>
        public int GW
        {
            set { _gw = value; }
            get { return _gw; }
        }

        /// <summary>
        /// The four TGNX and RZNX properties carry no summary; each wraps only its own field, and
        /// none affects XJ or GW.
        /// </summary>
        private int _tgnxqs;
        public int TGNXQS
        {
            set { _tgnxqs = value; }
            get { return _tgnxqs; }
        }

        private int _tgnxjs;
        public int TGNXJS
        {
            set { _tgnxjs = value; }
            get { return _tgnxjs; }
        }

        private int _rznxqs;
        public int RZNXQS
        {
            set { _rznxqs = value; }
            get { return _rznxqs; }
        }

        private int _rznxjs;
        public int RZNXJS
        {
            set { _rznxjs = value; }
            get { return _rznxjs; }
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
    }
}
