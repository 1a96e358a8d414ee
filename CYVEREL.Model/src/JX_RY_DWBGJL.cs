/*
 * Records a single change from one set of codes to another. Three fields prefixed Y hold the
 * values before the change and three prefixed X hold the values after it, alongside BGRQ, BGLX,
 * JXBGJG, XZR, XZSJ and ten BY fields. It is a serializable holder with no validation, and every
 * value, dates included, is kept as a string.
 */
using System;

namespace CYVEREL.Model
{
    [Serializable]
    public class JX_RY_DWBGJL
    {
        /// <summary>
        /// Initialises every string to empty so a new record never hands out null. ID is not set
        /// here and stays 0.
        /// </summary>
        public JX_RY_DWBGJL()
        { 
            _yssqy = "";
            _ydwbm = "";
            _yrybm = "";
            _xssqy = "";
            _xdwbm = "";
            _xrybm = "";
            _bgrq = "";
            _bglx = "";
            _jxbgjg = "";
            _xzr = "";
            _xzsj = "";
            _by1 = "";
            _by2 = "";
            _by3 = "";
            _by4 = "";
            _by5 = "";
            _by6 = "";
            _by7 = "";
            _by8 = "";
            _by9 = "";
            _by10 = "";
        }

        #region instance properties
        /// <summary>
        /// 变更历史ID
        /// </summary>
        private long _id;
        /// <summary>
        /// Nothing here generates or checks ID. It holds whatever the caller assigns, or 0 when
        /// never set.
        /// </summary>
        public long ID
        {
            get { return _id; }
            set { _id = value; }
        }

        /// <summary>
        /// 原税收区域
        /// </summary>
        private string _yssqy;
        /// <summary>
        /// The Y fields and the X fields are independent. Nothing forces a Y value to differ from
        /// its X partner, so a record whose old and new values match is accepted as is.
        /// </summary>
        public string YSSQY
        {
            get { return _yssqy; }
            set { _yssqy = value; }
        }

        /// <summary>
        /// 原单位编码
        /// </summary>
        private string _ydwbm;
        public string YDWBM
        {
            get { return _ydwbm; }
            set { _ydwbm = value; }
        }

        /// <summary>
        /// 原个人编码
        /// </summary>
        private string _yrybm;
        public string YRYBM
        {
            get { return _yrybm; }
            set { _yrybm = value; }
        }

        /// <summary>
        /// 新税收区域
        /// </summary>
        private string _xssqy;
        public string XSSQY
        {
            get { return _xssqy; }
            set { _xssqy = value; }
        }

        /// <summary>
        /// 新单位编码
        /// </summary>
        private string _xdwbm;
        public string XDWBM
        {
            get { return _xdwbm; }
            set { _xdwbm = value; }
        }

        /// <summary>
        /// 新个人编码
        /// </summary>
        private string _xrybm;
        public string XRYBM
        {
            get { return _xrybm; }
            set { _xrybm = value; }
        }

        /// <summary>
        /// 变更日期
        /// </summary>
        private string _bgrq;
        /// <summary>
        /// BGRQ is a plain string, so no date format is enforced and an empty string is a valid
        /// value. Any parsing or ordering by date must happen in the code that reads it.
        /// </summary>
        public string BGRQ
        {
            get { return _bgrq; }
            set { _bgrq = value; }
        }

        /// <summary>
        /// 变更类型
        /// </summary>
        private string _bglx;
        public string BGLX
        {
            get { return _bglx; }
            set { _bglx = value; }
        }

        /// <summary>
        /// JXBGJG, XZR and XZSJ carry no summary. Like the rest, they default to empty and accept
        /// any string, null included.
        /// </summary>
        private string _jxbgjg;
        public string JXBGJG
        {
            get { return _jxbgjg; }
            set { _jxbgjg = value; }
        }

        private string _xzr;
        public string XZR
        {
            get { return _xzr; }
            set { _xzr = value; }
        }

        private string _xzsj;
        public string XZSJ
        {
            get { return _xzsj; }
            set { _xzsj = value; }
        }

        /// <summary>
        /// 备用1
        /// </summary>
        private string _by1;
        /// <summary>
        /// BY1 to BY10 are unconstrained strings whose meaning, if any, is set by the code that
        /// fills them.
        /// </summary>
        public string BY1
        {
            get { return _by1; }
            set { _by1 = value; }
        }

        /// <summary>
        /// 备用2
        /// </summary>
        private string _by2;
        public string BY2
        {
            get { return _by2; }
            set { _by2 = value; }
        }

        /// <summary>
        /// 备用3
        /// </summary>
        private string _by3;
        public string BY3
        {
            get { return _by3; }
            set { _by3 = value; }
        }

        /// <summary>
        /// 备用4
        /// </summary>
        private string _by4;
        public string BY4
        {
            get { return _by4; }
            set { _by4 = value; }
        }

        /// <summary>
        /// 备用5
        /// </summary>
        private string _by5;
        public string BY5
        {
            get { return _by5; }
            set { _by5 = value; }
        }

        /// <summary>
        /// 备用6
        /// </summary>
        private string _by6;
        public string BY6
        {
            get { return _by6; }
            set { _by6 = value; }
        }

        /// <summary>
        /// 备用7
        /// </summary>
        private string _by7;
        public string BY7
        {
            get { return _by7; }
            set { _by7 = value; }
        }

        /// <summary>
        /// 备用8
        /// </summary>
        private string _by8;
        public string BY8
        {
            get { return _by8; }
            set { _by8 = value; }
        }

        /// <summary>
        /// 备用9
        /// </summary>
        private string _by9;
        public string BY9
        {
            get { return _by9; }
            set { _by9 = value; }
        }

        /// <summary>
        /// 备用10
        /// </summary>
        private string _by10;
        /// <summary>
        /// BY10 ends the list. A new column needs its backing field, its property and an
        /// empty-string line in the constructor to keep the non-null default.
        /// </summary>
        public string BY10
        {
            get { return _by10; }
            set { _by10 = value; }
        }
        #endregion
    }

}
