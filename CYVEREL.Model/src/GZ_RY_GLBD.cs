/*
 * Serializable record whose properties each read and write one private field directly, with no
 * checks. String fields default to "", except SPBZ and ZGJSPBZ, which default to "0". BDGLNX is an
 * int that starts at 0, and BY4 and BY5 are decimals that start at 0. Its layout matches the other
 * records here, with an extra BZ string and the date-like fields BHSJ, TSCJGZSJ and TSDJSJ all
 * held as plain strings. Nothing parses or orders those strings.
 */
using System;

namespace CYVEREL.Model
{
    /// <summary>
    /// Binary-style serialization copies the private fields by name, so a change to any field name
    /// or type alters the serialized shape.
    /// </summary>
    [Serializable]
    public class GZ_RY_GLBD
    {
        /// <summary>
        /// The constructor only lets the field initializers below supply the starting values.
        /// </summary>
        public GZ_RY_GLBD() { }

        #region Model
        /// <summary>
        /// All strings start as "", so reading a fresh object gives empty text rather than null. A
        /// setter can still store null.
        /// </summary>
        private string _lsh = "";
        private string _rybm = "";
        /// <summary>
        /// BHSJ is an ordinary string. No format is checked, so comparing two values compares text,
        /// not times.
        /// </summary>
        private string _bhsj = "";
        private string _bhyy = "";
        /// <summary>
        /// BDGLNX gets no initializer and so starts at 0. The setter accepts negatives and any
        /// other int.
        /// </summary>
        private int _bdglnx;
        private string _tscjgzsj = "";
        private string _tsdjsj = "";
        /// <summary>
        /// SPBZ defaults to "0". A caller that checks SPBZ == "0" will also match records whose
        /// flag was never set.
        /// </summary>
        private string _spbz = "0";
        private string _spsj = "";
        private string _spry = "";
        /// <summary>
        /// BZ is a field of its own here, separate from BY1 to BY3, and it also starts as "".
        /// </summary>
        private string _bz = "";
        private string _by1 = "";
        private string _by2 = "";
        private string _by3 = "";
        /// <summary>
        /// The decimal defaults BY4 = 0 and BY5 = 0 are written out, but they equal what C# would
        /// assign anyway.
        /// </summary>
        private decimal _by4 = 0;
        private decimal _by5 = 0;
        private string _zgjspsj = "";
        /// <summary>
        /// ZGJSPBZ is independent of SPBZ: updating either one leaves the other as it was.
        /// </summary>
        private string _zgjspbz = "0";
        private string _zgjspry = "";
        public string LSH
        {
            set { _lsh = value; }
            get { return _lsh; }
        }
        public string RYBM
        {
            set { _rybm = value; }
            get { return _rybm; }
        }
        public string BHSJ
        {
            set { _bhsj = value; }
            get { return _bhsj; }
        }
        public string BHYY
        {
            set { _bhyy = value; }
            get { return _bhyy; }
        }
        /// <summary>
        /// Storing 0 here cannot be told apart from never setting the property, because 0 is also
        /// the default.
        /// </summary>
        public int BDGLNX
        {
            set { _bdglnx = value; }
            get { return _bdglnx; }
        }
        public string TSCJGZSJ
        {
            set { _tscjgzsj = value; }
            get { return _tscjgzsj; }
        }
        public string TSDJSJ
        {
            set { _tsdjsj = value; }
            get { return _tsdjsj; }
        }
        public string SPBZ
        {
            set { _spbz = value; }
            get { return _spbz; }
        }
        public string SPSJ
        {
            set { _spsj = value; }
            get { return _spsj; }
        }
        public string SPRY
        {
            set { _spry = value; }
            get { return _spry; }
        }
        public string BZ
        {
            set { _bz = value; }
            get { return _bz; }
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
        public decimal BY4
        {
            set { _by4 = value; }
            get { return _by4; }
        }
        public decimal BY5
        {
            set { _by5 = value; }
            get { return _by5; }
        }
        public string ZGJSPSJ
        {
            set { _zgjspsj = value; }
            get { return _zgjspsj; }
        }
        public string ZGJSPBZ
        {
            set { _zgjspbz = value; }
            get { return _zgjspbz; }
        }
        public string ZGJSPRY
        {
            set { _zgjspry = value; }
            get { return _zgjspry; }
        }
        #endregion Model
    }
}
