/*
 * Stores one record as a serializable object whose properties each wrap a private field with a
 * plain get and set, with no validation and no derived values. Its single amount, NDJXZL, is a
 * nullable decimal that defaults to 0, as are BY5 to BY7, so unset amounts read as zero instead of
 * null. ND, SSQY, DWBM, BSZT and SPBZ have no initializer and stay null until assigned. The
 * remaining strings begin empty.
 */
using System;
using System.Data.SqlClient;

namespace CYVEREL.Model
{
    ///<summary>
    ///实体类GZ_JX_DWJXZLNB 。(属性说明自动提取数据库字段的描述信息)
    ///</summary>
    [Serializable]
    public class GZ_JX_DWJXZLNB
    {
        public GZ_JX_DWJXZLNB()
        { }
        #region Model
        /// <summary>
        /// ND, SSQY and DWBM default to null, so string operations on an unset instance need a null
        /// check on these three.
        /// </summary>
        private string _nd;
        private string _ssqy;
        private string _dwbm;
        /// <summary>
        /// Initialised to 0M, so a fresh instance reports NDJXZL.HasValue as true with a value of
        /// 0, and summing unset instances adds nothing.
        /// </summary>
        private decimal? _ndjxzl = 0M;
        private string _bssj = "";
        /// <summary>
        /// BSZT has no default, so an unset status reads as null rather than as an empty string.
        /// </summary>
        private string _bszt;
        private string _bsr = "";
        private string _spsj = "";
        /// <summary>
        /// SPBZ likewise stays null until set, while SPSJ and SPR around it start empty.
        /// </summary>
        private string _spbz;
        private string _spr = "";
        private string _cjsj = "";
        private string _cjr = "";
        private string _xgsj = "";
        private string _xgr = "";
        /// <summary>
        /// BY1 to BY4 are strings that start empty, so reading them on a new instance never yields
        /// null.
        /// </summary>
        private string _by1 = "";
        private string _by2 = "";
        private string _by3 = "";
        private string _by4 = "";
        /// <summary>
        /// The three decimal spare fields start at 0M. They are nullable, so null can still be
        /// stored if assigned explicitly.
        /// </summary>
        private decimal? _by5 = 0M;
        private decimal? _by6 = 0M;
        private decimal? _by7 = 0M;
        private string _by8 = "";
        private string _by9 = "";
        private string _by10 = "";
        public string ND
        {
            set { _nd = value; }
            get { return _nd; }
        }
        public string SSQY
        {
            set { _ssqy = value; }
            get { return _ssqy; }
        }
        public string DWBM
        {
            set { _dwbm = value; }
            get { return _dwbm; }
        }
        public decimal? NDJXZL
        {
            set { _ndjxzl = value; }
            get { return _ndjxzl; }
        }
        public string BSSJ
        {
            set { _bssj = value; }
            get { return _bssj; }
        }
        public string BSZT
        {
            set { _bszt = value; }
            get { return _bszt; }
        }
        public string BSR
        {
            set { _bsr = value; }
            get { return _bsr; }
        }
        public string SPSJ
        {
            set { _spsj = value; }
            get { return _spsj; }
        }
        public string SPBZ
        {
            set { _spbz = value; }
            get { return _spbz; }
        }
        public string SPR
        {
            set { _spr = value; }
            get { return _spr; }
        }
        public string CJSJ
        {
            set { _cjsj = value; }
            get { return _cjsj; }
        }
        public string CJR
        {
            set { _cjr = value; }
            get { return _cjr; }
        }
        public string XGSJ
        {
            set { _xgsj = value; }
            get { return _xgsj; }
        }
        public string XGR
        {
            set { _xgr = value; }
            get { return _xgr; }
        }
        public string BY1
        {
            set { _by1 = value; }
            get { return _by1; }
        }
        public string BY2
        {
            set { _by2 = value; }
            get { return _by2; }
        }
        public string BY3
        {
            set { _by3 = value; }
            get { return _by3; }
        }
        public string BY4
        {
            set { _by4 = value; }
            get { return _by4; }
        }
        public decimal? BY5
        {
            set { _by5 = value; }
            get { return _by5; }
        }
        public decimal? BY6
        {
            set { _by6 = value; }
            get { return _by6; }
        }
        public decimal? BY7
        {
            set { _by7 = value; }
            get { return _by7; }
        }
        public string BY8
        {
            set { _by8 = value; }
            get { return _by8; }
        }
        public string BY9
        {
            set { _by9 = value; }
            get { return _by9; }
        }
        public string BY10
        {
            set { _by10 = value; }
            get { return _by10; }
        }
        #endregion Model

    }
}
