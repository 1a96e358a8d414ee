/*
 * Holds one record as nineteen string values behind get/set properties that pass values straight
 * through. The constructor starts every field non-null. SFMN, TQKHJGBZ, SPBZ and ZGJSPBZ read "0",
 * and the other fifteen read "", QXXFBZ included. No setter checks or converts its input, so these
 * defaults last only until a caller overwrites them.
 */
using System;

namespace CYVEREL.Model
{
    /// <summary>
    /// Serializable makes the runtime serializers write all nineteen private fields by name.
    /// Renaming one of them breaks reading of instances saved in that form.
    /// </summary>
    [Serializable]
    public class GZ_RY_KH
    {
        /// <summary>
        /// Every field is a string, including SFMN and TQKHJGBZ. No bool or numeric type restricts
        /// what they can hold.
        /// </summary>
        private string _khlsh;
        private string _rybm;
        private string _khnd;
        private string _khjgbm;
        private string _sfmn;
        private string _tqkhjgbz;
        private string _sfzdrznx;
        private string _spbz;
        private string _spsj;
        private string _spry;
        private string _by1;
        private string _by2;
        private string _by3;
        private string _by4;
        private string _by5;
        private string _zgjspsj;
        private string _zgjspbz;
        private string _zgjspry;
        private string _qxxfbz;
        /// <summary>
        /// All nineteen fields are assigned, so no getter returns null on a new instance, unlike
        /// GZ_RY_JXGZ, whose constructor leaves most strings null.
        /// </summary>
        public GZ_RY_KH()
        {
            this._khlsh = "";
            this._rybm = "";
            this._khnd = "";
            this._khjgbm = "";
            // Besides the SPBZ and ZGJSPBZ pair shared with the sibling models, SFMN and TQKHJGBZ
            // also start at "0" here.
            this._sfmn = "0";
            this._tqkhjgbz = "0";
            // SFZDRZNX starts at "" rather than "0", even though its neighbours SFMN and TQKHJGBZ
            // start at "0".
            this._sfzdrznx = "";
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
            // QXXFBZ starts at "", not "0". On a new instance a test for "0" is false for this
            // field but true for the four fields set to "0" above.
            this._qxxfbz = "";

        }
        public string KHLSH
        {
            get { return this._khlsh; }
            set { this._khlsh = value; }
        }
        public string RYBM
        {
            get { return this._rybm; }
            set { this._rybm = value; }
        }
        public string KHND
        {
            get { return this._khnd; }
            set { this._khnd = value; }
        }
        public string KHJGBM
        {
            get { return this._khjgbm; }
            set { this._khjgbm = value; }
        }
        /// <summary>
        /// The setter accepts any string, so values such as "0", "1", "" or null are all stored
        /// unchanged.
        /// </summary>
        public string SFMN
        {
            get { return this._sfmn; }
            set { this._sfmn = value; }
        }
        public string TQKHJGBZ
        {
            get { return this._tqkhjgbz; }
            set { this._tqkhjgbz = value; }
        }
        public string SFZDRZNX
        {
            get { return this._sfzdrznx; }
            set { this._sfzdrznx = value; }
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
        /// QXXFBZ is declared last and has no default other than "". Like the other setters, this
        /// one stores null unchanged.
        /// </summary>
        public string QXXFBZ
        {
            get { return this._qxxfbz; }
            set { this._qxxfbz = value; }
        }

    }
}
