/*
 * Holds one record of 13 string and 7 decimal values behind pass-through properties. Unlike the
 * sibling models, the constructor assigns only SPBZ, setting it to "0". The other twelve strings
 * start out null and the decimals start at 0, so a new instance returns null from RYBM, ND, FFQX,
 * BY1 and the rest until a caller sets them.
 */
using System;

namespace CYVEREL.Model
{
    /// <summary>
    /// Serializable makes the runtime serializers write every private field, nulls included. A
    /// field that was never set is saved as null and read back as null, not as "".
    /// </summary>
    [Serializable]
    public class GZ_RY_JXGZ
    {
        /// <summary>
        /// Any of these string fields other than _spbz can hold null on a new instance. Calling
        /// Length or Trim on such a getter's result before a value is assigned throws
        /// NullReferenceException.
        /// </summary>
        private string _rybm;
        private string _nd;
        private string _ffqx;
        /// <summary>
        /// JCXJXGZ and JLXJXGZ are independent decimals that start at 0m. No code here relates one
        /// to the other.
        /// </summary>
        private decimal _jcxjxgz;
        private decimal _jlxjxgz;
        private string _zwgwbm;
        private string _rzsj;
        private string _spbz;
        private string _spsj;
        private string _spry;
        private string _by1;
        private string _by2;
        private string _by3;
        private string _by4;
        private string _by5;
        private decimal _by6;
        private decimal _by7;
        private decimal _by8;
        private decimal _by9;
        private decimal _by10;
        /// <summary>
        /// Only _spbz is set, so the other string fields keep the language default null. For
        /// example, on a new instance RYBM == "" is false and string.IsNullOrEmpty(RYBM) is true.
        /// </summary>
        public GZ_RY_JXGZ()
        {
            this._spbz = "0";
        }
        public string RYBM
        {
            get { return this._rybm; }
            set { this._rybm = value; }
        }
        public string ND
        {
            get { return this._nd; }
            set { this._nd = value; }
        }
        public string FFQX
        {
            get { return this._ffqx; }
            set { this._ffqx = value; }
        }
        /// <summary>
        /// No rounding or sign check happens here, and the decimal keeps the scale the caller gives
        /// it.
        /// </summary>
        public decimal JCXJXGZ
        {
            get { return this._jcxjxgz; }
            set { this._jcxjxgz = value; }
        }
        public decimal JLXJXGZ
        {
            get { return this._jlxjxgz; }
            set { this._jlxjxgz = value; }
        }
        public string ZWGWBM
        {
            get { return this._zwgwbm; }
            set { this._zwgwbm = value; }
        }
        public string RZSJ
        {
            get { return this._rzsj; }
            set { this._rzsj = value; }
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
        /// <summary>
        /// BY6 to BY10 are decimal in this class, matching GZ_RY_JTJL but not GZ_RY_LLXX, where the
        /// same names are strings.
        /// </summary>
        public decimal BY6
        {
            get { return this._by6; }
            set { this._by6 = value; }
        }
        public decimal BY7
        {
            get { return this._by7; }
            set { this._by7 = value; }
        }
        public decimal BY8
        {
            get { return this._by8; }
            set { this._by8 = value; }
        }
        public decimal BY9
        {
            get { return this._by9; }
            set { this._by9 = value; }
        }
        public decimal BY10
        {
            get { return this._by10; }
            set { this._by10 = value; }
        }

    }
}
