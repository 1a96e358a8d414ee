/*
 * Carries one record made of string properties plus two int properties, each a direct get/set over
 * a private field, and marked [Serializable] so those fields form its serialized shape. The
 * constructor sets every string field to the empty string except SPBZ and ZGJSPBZ, which start at
 * "0", and leaves both ints at 0. No member relates the values to each other or checks them, so
 * callers may fill them in any order.
 */
using System;

namespace CYVEREL.Model
{
    /// <summary>
    /// 人员奖惩数据实体类
    /// </summary>
    [Serializable]
    public class GZ_RY_JC
    {
        #region 属性
        /// <summary>
        /// JCLSH
        /// </summary>		
        private string _jclsh;
        /// <summary>
        /// JCLSH starts empty, and nothing here generates or checks a value for it, so any
        /// uniqueness must come from whoever sets it.
        /// </summary>
        public string JCLSH
        {
            get { return _jclsh; }
            set { _jclsh = value; }
        }
        /// <summary>
        /// RYBM
        /// </summary>		
        private string _rybm;
        /// <summary>
        /// GZ_RY_JBXX has a property with the same name and type, but neither class refers to the
        /// other, so any matching between their values is left to callers.
        /// </summary>
        public string RYBM
        {
            get { return _rybm; }
            set { _rybm = value; }
        }
        /// <summary>
        /// JCKSSJ
        /// </summary>		
        private string _jckssj;
        /// <summary>
        /// JCKSSJ and JCJSSJ are independent strings; either can be empty while the other is set,
        /// and neither is parsed.
        /// </summary>
        public string JCKSSJ
        {
            get { return _jckssj; }
            set { _jckssj = value; }
        }
        /// <summary>
        /// JCJSSJ
        /// </summary>		
        private string _jcjssj;
        public string JCJSSJ
        {
            get { return _jcjssj; }
            set { _jcjssj = value; }
        }
        /// <summary>
        /// JCMCBM
        /// </summary>		
        private string _jcmcbm;
        public string JCMCBM
        {
            get { return _jcmcbm; }
            set { _jcmcbm = value; }
        }
        /// <summary>
        /// BDLX
        /// </summary>		
        private string _bdlx;
        public string BDLX
        {
            get { return _bdlx; }
            set { _bdlx = value; }
        }
        /// <summary>
        /// ZJQK
        /// </summary>		
        private string _zjqk;
        public string ZJQK
        {
            get { return _zjqk; }
            set { _zjqk = value; }
        }
        /// <summary>
        /// BDS
        /// </summary>		
        private int _bds;
        /// <summary>
        /// Unlike its neighbours, this property is named in lower case, so code that looks it up by
        /// exact property name, such as case-sensitive reflection or binding, must use bds.
        /// </summary>
        public int bds
        {
            get { return _bds; }
            set { _bds = value;}
        }

        /// <summary>
        /// JCSM
        /// </summary>		
        private string _jcsm;
        public string JCSM
        {
            get { return _jcsm; }
            set { _jcsm = value; }
        }
        /// <summary>
        /// TSBDBZ
        /// </summary>		
        private string _tsbdbz;
        public string TSBDBZ
        {
            get { return _tsbdbz; }
            set { _tsbdbz = value; }
        }
        /// <summary>
        /// YXKHQK
        /// </summary>		
        private string _yxkhqk;
        public string YXKHQK
        {
            get { return _yxkhqk; }
            set { _yxkhqk = value; }
        }
        /// <summary>
        /// JCJB
        /// </summary>		
        private int _jcjb;
        /// <summary>
        /// JCJB is an int that the constructor does not assign, so it stays 0 until set.
        /// </summary>
        public int JCJB
        {
            get { return _jcjb; }
            set { _jcjb = value; }
        }
        /// <summary>
        /// JCBZ
        /// </summary>		
        private string _jcbz;
        public string JCBZ
        {
            get { return _jcbz; }
            set { _jcbz = value; }
        }
        /// <summary>
        /// SPBZ
        /// </summary>		
        private string _spbz;
        /// <summary>
        /// SPBZ defaults to "0" while SPSJ and SPRY default to the empty string; setting one of
        /// them does not change the others.
        /// </summary>
        public string SPBZ
        {
            get { return _spbz; }
            set { _spbz = value; }
        }
        /// <summary>
        /// SPSJ
        /// </summary>		
        private string _spsj;
        public string SPSJ
        {
            get { return _spsj; }
            set { _spsj = value; }
        }
        /// <summary>
        /// SPRY
        /// </summary>		
        private string _spry;
        public string SPRY
        {
            get { return _spry; }
            set { _spry = value; }
        }
        /// <summary>
        /// BY1
        /// </summary>		
        private string _by1;
        public string BY1
        {
            get { return _by1; }
            set { _by1 = value; }
        }
        /// <summary>
        /// BY2
        /// </summary>		
        private string _by2;
        public string BY2
        {
            get { return _by2; }
            set { _by2 = value; }
        }
        /// <summary>
        /// BY3
        /// </summary>		
        private string _by3;
        public string BY3
        {
            get { return _by3; }
            set { _by3 = value; }
        }
        /// <summary>
        /// BY4
        /// </summary>		
        private string _by4;
        public string BY4
        {
            get { return _by4; }
            set { _by4 = value; }
        }
        /// <summary>
        /// BY5
        /// </summary>		
        private string _by5;
        public string BY5
        {
            get { return _by5; }
            set { _by5 = value; }
        }
        /// <summary>
        /// ZGJSPSJ
        /// </summary>		
        private string _zgjspsj;
        /// <summary>
        /// ZGJSPSJ, ZGJSPBZ and ZGJSPRY are separate from SPSJ, SPBZ and SPRY; writing one group
        /// leaves the other as it was.
        /// </summary>
        public string ZGJSPSJ
        {
            get { return _zgjspsj; }
            set { _zgjspsj = value; }
        }
        /// <summary>
        /// ZGJSPBZ
        /// </summary>		
        private string _zgjspbz;
        public string ZGJSPBZ
        {
            get { return _zgjspbz; }
            set { _zgjspbz = value; }
        }
        /// <summary>
        /// ZGJSPRY
        /// </summary>		
        private string _zgjspry;
        public string ZGJSPRY
        {
            get { return _zgjspry; }
            set { _zgjspry = value; }
        }
        #endregion

        #region 方法
        /// <summary>
        /// 对应数据集（人员奖惩数据集）各字段初始化。
        /// </summary>
        public GZ_RY_JC()
        {
            // Each assignment sets its own field, so their order does not matter; the int fields
            // bds and JCJB are not listed here.
            this._jclsh = "";
            this._rybm = "";
            this._jckssj = "";
            this._jcjssj = "";
            this._jcmcbm = "";
            this._bdlx = "";
            this._zjqk = "";
            this._jcsm = "";
            this._tsbdbz = "";
            this._yxkhqk = "";
            this._jcbz = "";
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
        #endregion
    }
}
