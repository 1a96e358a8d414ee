/*
 * Holds one record of 38 string, 8 decimal and 3 int values behind pass-through properties. The
 * constructor assigns all 38 strings, giving "" to all but SPBZ and ZGJSPBZ, which get "0". The
 * decimals and ints are left at the language default 0. BY6 to BY15 are strings here, whereas
 * GZ_RY_JTJL and GZ_RY_JXGZ declare BY6 to BY10 as decimal, so same-named BY properties do not
 * share a type across these classes.
 */
using System;

namespace CYVEREL.Model
{
    /// <summary>
    /// Serializable makes the runtime serializers write all 49 private fields by name. Renaming or
    /// retyping a field, such as changing _xj from int, breaks reading of previously saved
    /// instances.
    /// </summary>
    [Serializable]
    public class GZ_RY_LLXX
    {
        /// <summary>
        /// These string fields cover 38 of the 49 values; the constructor gives every one of them a
        /// non-null start.
        /// </summary>
        private string _lllsh;
        private string _rybm;
        private string _kssj;
        private string _jssj;
        private string _xxgzjl;
        private string _zwmc;
        private string _zwgzdybm;
        private string _rzwh;
        private string _gzdw;
        private string _dwxz;
        private string _gzdd;
        private string _gzqksm;
        private string _jsglbz;
        private string _spjgyj;
        private string _bz;
        private string _spbz;
        private string _spsj;
        private string _spry;
        private string _by1;
        private string _by2;
        private string _by3;
        private string _by4;
        private string _by5;
        /// <summary>
        /// _kfjsgznx sits between _by5 and _by6. Field order has no effect on the properties or on
        /// name-based serialization.
        /// </summary>
        private string _kfjsgznx;
        /// <summary>
        /// _by6 to _by15 are strings in this class, so code shared with the sibling models that
        /// treats BY6 as decimal does not apply here.
        /// </summary>
        private string _by6;
        private string _by7;
        private string _by8;
        private string _by9;
        private string _by10;
        private string _by11;
        private string _by12;
        private string _by13;
        private string _by14;
        private string _by15;
        /// <summary>
        /// The numeric fields are independent of one another, and no code here derives one from
        /// another. For example, setting XJ to 3 leaves XJGZ unchanged, at 0m on a new instance.
        /// </summary>
        private decimal _zwgwgz;
        private string _gwmc;
        /// <summary>
        /// _xj, _jb and _jbdc are int, so they hold whole numbers between Int32.MinValue and
        /// Int32.MaxValue. Negative values are accepted, because the setters do no checks.
        /// </summary>
        private int _xj;
        private decimal _xjgz;
        private decimal _tgbfje;
        private int _jb;
        private int _jbdc;
        private decimal _jbjsdjgz;
        private string _zgjspsj;
        private string _zgjspbz;
        private string _zgjspry;
        /// <summary>
        /// The four fields ending in _JDZ are decimals declared after the ZGJSP group. Like every
        /// numeric field here, they start at 0.
        /// </summary>
        private decimal _jxjxgz_jdz;
        private decimal _jlgz_jdz;
        private decimal _jrzyjt_jdz;
        private decimal _qtbt_jdz;
        /// <summary>
        /// Only string fields are assigned here. The eight decimals and three ints keep the
        /// language default 0, so a numeric 0 on a new instance does not show whether it was ever
        /// set.
        /// </summary>
        public GZ_RY_LLXX()
        {
            this._lllsh = "";
            this._rybm = "";
            this._kssj = "";
            this._jssj = "";
            this._xxgzjl = "";
            this._zwmc = "";
            this._zwgzdybm = "";
            this._rzwh = "";
            this._gzdw = "";
            this._dwxz = "";
            this._gzdd = "";
            this._gzqksm = "";
            this._jsglbz = "";
            this._spjgyj = "";
            this._bz = "";
            this._spbz = "0";
            this._spsj = "";
            this._spry = "";
            this._by1 = "";
            this._by2 = "";
            this._by3 = "";
            this._by4 = "";
            this._by5 = "";
            this._kfjsgznx = "";
            this._by6 = "";
            this._by7 = "";
            this._by8 = "";
            this._by9 = "";
            this._by10 = "";
            this._by11 = "";
            this._by12 = "";
            this._by13 = "";
            this._by14 = "";
            this._by15 = "";
            // _gwmc is declared among the numeric fields but is still a string, and it is set
            // here, so it starts at "" like the other strings.
            this._gwmc = "";
            this._zgjspsj = "";
            // ZGJSPBZ and SPBZ are the only fields in this class that start at "0"; every other
            // string starts at "".
            this._zgjspbz = "0";
            this._zgjspry = "";

        }
        public string LLLSH
        {
            get { return this._lllsh; }
            set { this._lllsh = value; }
        }
        public string RYBM
        {
            get { return this._rybm; }
            set { this._rybm = value; }
        }
        public string KSSJ
        {
            get { return this._kssj; }
            set { this._kssj = value; }
        }
        public string JSSJ
        {
            get { return this._jssj; }
            set { this._jssj = value; }
        }
        public string XXGZJL
        {
            get { return this._xxgzjl; }
            set { this._xxgzjl = value; }
        }
        public string ZWMC
        {
            get { return this._zwmc; }
            set { this._zwmc = value; }
        }
        public string ZWGZDYBM
        {
            get { return this._zwgzdybm; }
            set { this._zwgzdybm = value; }
        }
        public string RZWH
        {
            get { return this._rzwh; }
            set { this._rzwh = value; }
        }
        public string GZDW
        {
            get { return this._gzdw; }
            set { this._gzdw = value; }
        }
        public string DWXZ
        {
            get { return this._dwxz; }
            set { this._dwxz = value; }
        }
        public string GZDD
        {
            get { return this._gzdd; }
            set { this._gzdd = value; }
        }
        public string GZQKSM
        {
            get { return this._gzqksm; }
            set { this._gzqksm = value; }
        }
        public string JSGLBZ
        {
            get { return this._jsglbz; }
            set { this._jsglbz = value; }
        }
        public string SPJGYJ
        {
            get { return this._spjgyj; }
            set { this._spjgyj = value; }
        }
        public string BZ
        {
            get { return this._bz; }
            set { this._bz = value; }
        }
        public string SPBZ
        {
            get { return this._spbz; }
            set { this._spbz = value; }
        }
        public string SPSJ
        {
            get { return this._spsj; }
            set { this._spsj = value; }
        }
        public string SPRY
        {
            get { return this._spry; }
            set { this._spry = value; }
        }
        public string BY1
        {
            get { return this._by1; }
            set { this._by1 = value; }
        }
        public string BY2
        {
            get { return this._by2; }
            set { this._by2 = value; }
        }
        public string BY3
        {
            get { return this._by3; }
            set { this._by3 = value; }
        }
        public string BY4
        {
            get { return this._by4; }
            set { this._by4 = value; }
        }
        public string BY5
        {
            get { return this._by5; }
            set { this._by5 = value; }
        }
        public string KFJSGZNX
        {
            get { return this._kfjsgznx; }
            set { this._kfjsgznx = value; }
        }
        public string BY6
        {
            get { return this._by6; }
            set { this._by6 = value; }
        }
        public string BY7
        {
            get { return this._by7; }
            set { this._by7 = value; }
        }
        public string BY8
        {
            get { return this._by8; }
            set { this._by8 = value; }
        }
        public string BY9
        {
            get { return this._by9; }
            set { this._by9 = value; }
        }
        public string BY10
        {
            get { return this._by10; }
            set { this._by10 = value; }
        }
        public string BY11
        {
            get { return this._by11; }
            set { this._by11 = value; }
        }
        public string BY12
        {
            get { return this._by12; }
            set { this._by12 = value; }
        }
        public string BY13
        {
            get { return this._by13; }
            set { this._by13 = value; }
        }
        public string BY14
        {
            get { return this._by14; }
            set { this._by14 = value; }
        }
        public string BY15
        {
            get { return this._by15; }
            set { this._by15 = value; }
        }
        /// <summary>
        /// No rounding or range check happens here. The decimal keeps whatever scale the caller
        /// gives it, so 1500.00m stays 1500.00.
        /// </summary>
        public decimal ZWGWGZ
        {
            get { return this._zwgwgz; }
            set { this._zwgwgz = value; }
        }
        public string GWMC
        {
            get { return this._gwmc; }
            set { this._gwmc = value; }
        }
        /// <summary>
        /// The setter stores any int unchanged, including 0 and negative values.
        /// </summary>
        public int XJ
        {
            get { return this._xj; }
            set { this._xj = value; }
        }
        public decimal XJGZ
        {
            get { return this._xjgz; }
            set { this._xjgz = value; }
        }
        public decimal TGBFJE
        {
            get { return this._tgbfje; }
            set { this._tgbfje = value; }
        }
        public int JB
        {
            get { return this._jb; }
            set { this._jb = value; }
        }
        /// <summary>
        /// JBDC is stored separately from JB, and setting one never changes the other.
        /// </summary>
        public int JBDC
        {
            get { return this._jbdc; }
            set { this._jbdc = value; }
        }
        public decimal JBJSDJGZ
        {
            get { return this._jbjsdjgz; }
            set { this._jbjsdjgz = value; }
        }
        public string ZGJSPSJ
        {
            get { return this._zgjspsj; }
            set { this._zgjspsj = value; }
        }
        public string ZGJSPBZ
        {
            get { return this._zgjspbz; }
            set { this._zgjspbz = value; }
        }
        public string ZGJSPRY
        {
            get { return this._zgjspry; }
            set { this._zgjspry = value; }
        }
        /// <summary>
        /// The four _JDZ properties are plain decimal pass-throughs; nothing in this class computes
        /// their values.
        /// </summary>
        public decimal JXJXGZ_JDZ
        {
            get { return this._jxjxgz_jdz; }
            set { this._jxjxgz_jdz = value; }
        }
        public decimal JLGZ_JDZ
        {
            get { return this._jlgz_jdz; }
            set { this._jlgz_jdz = value; }
        }
        public decimal JRZYJT_JDZ
        {
            get { return this._jrzyjt_jdz; }
            set { this._jrzyjt_jdz = value; }
        }
        public decimal QTBT_JDZ
        {
            get { return this._qtbt_jdz; }
            set { this._qtbt_jdz = value; }
        }

    }
}
