/*
 * Holds one record as sixteen string values behind get/set properties that pass values straight
 * through, with no other logic. The constructor gives every field a non-null start, so a new
 * instance reads "" everywhere except SPBZ and ZGJSPBZ, which read "0". Nothing here checks or
 * converts a value, so any meaning of these strings comes from the code that fills and reads them.
 */
using System;

namespace CYVEREL.Model
{
    /// <summary>
    /// Serializable lets the .NET runtime serializers, such as BinaryFormatter, write the private
    /// fields by name. Renaming or retyping a field therefore breaks reading of any instance
    /// already stored in that form.
    /// </summary>
    [Serializable]
    public class GZ_RY_JDZW
    {
        /// <summary>
        /// Each field backs exactly one property with the same name in upper case, and only that
        /// property reads or writes it.
        /// </summary>
        private string _jdzwlsh;
        private string _rybm;
        private string _jdzwbm;
        private string _rzsj;
        private string _dydfzw;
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
        /// <summary>
        /// Every field is assigned here, so an instance never starts out holding null. A caller can
        /// still store null through any setter, because no setter checks its value.
        /// </summary>
        public GZ_RY_JDZW()
        {
            this._jdzwlsh = "";
            this._rybm = "";
            this._jdzwbm = "";
            this._rzsj = "";
            this._dydfzw = "";
            // SPBZ and ZGJSPBZ are the only fields here that start non-empty. A record built with
            // this constructor carries "0" in both until a caller changes them, while the other
            // fourteen read "".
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

        }
        public string JDZWLSH
        {
            get { return this._jdzwlsh; }
            set { this._jdzwlsh = value; }
        }
        public string RYBM
        {
            get { return this._rybm; }
            set { this._rybm = value; }
        }
        public string JDZWBM
        {
            get { return this._jdzwbm; }
            set { this._jdzwbm = value; }
        }
        public string RZSJ
        {
            get { return this._rzsj; }
            set { this._rzsj = value; }
        }
        public string DYDFZW
        {
            get { return this._dydfzw; }
            set { this._dydfzw = value; }
        }
        /// <summary>
        /// The value is stored as given, with no trimming or checking, so "", "0", " 0" and null
        /// stay distinct values.
        /// </summary>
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

    }
}
