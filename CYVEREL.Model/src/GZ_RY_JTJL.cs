/*
 * Holds one record of 24 string and 7 decimal values behind plain get/set properties. The
 * constructor gives every string a non-null start: "" for most, and "0" for SPBZ, ZGJSPBZ and
 * FSBZ. JBTJE, BHQJBTJE and BY6 to BY10 are decimals the constructor never touches, so they start
 * at the language default 0. A decimal has no empty state, so an amount that was never set reads
 * the same as one explicitly set to 0.
 */
using System;

namespace CYVEREL.Model
{
    /// <summary>
    /// Serializable makes the runtime serializers write all 31 private fields by name. Changing a
    /// field's name or type, for example turning BY6 back into a string, breaks reading of data
    /// saved in that form.
    /// </summary>
    [Serializable]
    public class GZ_RY_JTJL
    {
        private string _rybm;
        private string _jbtxmbm;
        private string _zxsj;
        private string _sjffsj;
        /// <summary>
        /// JBTJE and BHQJBTJE are the only named decimal fields. They are not nullable, so a stored
        /// 0m cannot be told apart from a value that was never assigned.
        /// </summary>
        private decimal _jbtje;
        private string _bhyybm;
        private decimal _bhqjbtje;
        private string _jbtbzny;
        private string _jbtdybm;
        private string _gzsfbm;
        private string _spbz;
        private string _spsj;
        private string _spry;
        private string _by1;
        private string _by2;
        private string _by3;
        private string _by4;
        private string _by5;
        /// <summary>
        /// BY6 to BY10 are decimal here while BY1 to BY5 are string. In GZ_RY_LLXX, BY6 to BY15 are
        /// strings, so copying BY values between these two classes needs an explicit conversion.
        /// </summary>
        private decimal _by6;
        private decimal _by7;
        private decimal _by8;
        private decimal _by9;
        private decimal _by10;
        private string _zgjspsj;
        private string _zgjspbz;
        private string _zgjspry;
        /// <summary>
        /// FSR, FSSJ, FSBZ, CSR and CSSJ come after the ZGJSP group. The constructor sets them
        /// last, and of the five only FSBZ starts at "0".
        /// </summary>
        private string _fsr;
        private string _fssj;
        private string _fsbz;
        private string _csr;
        private string _cssj;
        /// <summary>
        /// All 24 string fields are assigned here and none of the decimals is. Any decimal default
        /// other than 0 would have to be added in this constructor.
        /// </summary>
        public GZ_RY_JTJL()
        {
            this._rybm = "";
            this._jbtxmbm = "";
            this._zxsj = "";
            this._sjffsj = "";
            this._bhyybm = "";
            this._jbtbzny = "";
            this._jbtdybm = "";
            this._gzsfbm = "";
            // The three fields that start at "0" are SPBZ, ZGJSPBZ and FSBZ. Every other string
            // starts at "", so a test for "0" on a new instance is true only for these three.
            this._spbz = "0";
            this._spsj = "";
            this._spry = "";
            this._by1 = "";
            this._by2 = "";
            this._by3 = "";
            this._by4 = "";
            this._by5 = "";
            this._zgjspsj = "";
            this._zgjspbz = "0";
            this._zgjspry = "";
            this._fsr = "";
            this._fssj = "";
            this._fsbz = "0";
            this._csr = "";
            this._cssj = "";

        }
        public string RYBM
        {
            get { return this._rybm; }
            set { this._rybm = value; }
        }
        public string JBTXMBM
        {
            get { return this._jbtxmbm; }
            set { this._jbtxmbm = value; }
        }
        public string ZXSJ
        {
            get { return this._zxsj; }
            set { this._zxsj = value; }
        }
        public string SJFFSJ
        {
            get { return this._sjffsj; }
            set { this._sjffsj = value; }
        }
        /// <summary>
        /// No rounding, sign check or range check happens here. System.Decimal keeps the scale it
        /// was given, so 12.50m is stored and returned as 12.50, not 12.5.
        /// </summary>
        public decimal JBTJE
        {
            get { return this._jbtje; }
            set { this._jbtje = value; }
        }
        public string BHYYBM
        {
            get { return this._bhyybm; }
            set { this._bhyybm = value; }
        }
        /// <summary>
        /// BHQJBTJE is a separate field from JBTJE. Setting one never updates the other; for
        /// example, setting JBTJE to 300 leaves BHQJBTJE at whatever it held before, 0 on a new
        /// instance.
        /// </summary>
        public decimal BHQJBTJE
        {
            get { return this._bhqjbtje; }
            set { this._bhqjbtje = value; }
        }
        public string JBTBZNY
        {
            get { return this._jbtbzny; }
            set { this._jbtbzny = value; }
        }
        public string JBTDYBM
        {
            get { return this._jbtdybm; }
            set { this._jbtdybm = value; }
        }
        public string GZSFBM
        {
            get { return this._gzsfbm; }
            set { this._gzsfbm = value; }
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
        /// These decimal BY properties share the BY prefix with the string BY1 to BY5. Code that
        /// loops over BY1 to BY10 by name has to handle both types.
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
        /// These properties, like every other one here, store the value unchanged. A null assigned
        /// to FSBZ replaces the constructor's "0" and is then returned as null.
        /// </summary>
        public string FSR
        {
            get { return this._fsr; }
            set { this._fsr = value; }
        }

        public string FSSJ
        {
            get { return this._fssj; }
            set { this._fssj = value; }
        }

        public string FSBZ
        {
            get { return this._fsbz; }
            set { this._fsbz = value; }
        }

        public string CSR
        {
            get { return this._csr; }
            set { this._csr = value; }
        }

        public string CSSJ
        {
            get { return this._cssj; }
            set { this._cssj = value; }
        }

    }
}
