/*
 * Holds one event record as serializable plain properties: system code, publish date, event serial
 * number, content, handling flag, sort order and spare slots. The constructor sets every string to
 * an empty string and PX to 0, so a new instance holds no nulls. PX is declared as a nullable int,
 * so it can only become null when a caller assigns null.
 */
using System;

namespace CYVEREL.Model
{
    /// <summary>
    /// 实体类GZ_XT_SJRZ<br />
    /// 功能：组织和获得GZ_XT_SJRZ实体类及属性<br />
    /// </summary>
    [Serializable]
    public class GZ_XT_SJRZ
    {
        #region 构造函数
        /// <summary>
        /// All fourteen string fields, including the five BY slots, are cleared to empty text.
        /// Entities with empty constructors leave theirs null instead.
        /// </summary>
        public GZ_XT_SJRZ()
        {
            _xtbm = "";
            _sjds = "";
            _fbrq = "";
            _sjlsh = "";
            _sjnr = "";
            _nrfl = "";
            _ly = "";
            _czbz = "";
            // Assigning 0 gives PX a value on a fresh instance. Code that reads null as no order
            // given will only see null after an explicit assignment.
            _px = 0;
            _bz = "";
            _by1 = "";
            _by2 = "";
            _by3 = "";
            _by4 = "";
            _by5 = "";
        }
        #endregion

        #region 属性 XTBM
        private string _xtbm;
        /// <summary> 
        /// 系统编码 
        /// </summary>  
        public string XTBM
        {
            get { return _xtbm; }
            set { _xtbm = value; }
        }
        #endregion

        #region 属性 SJDS
        private string _sjds;
        public string SJDS
        {
            get { return _sjds; }
            set { _sjds = value; }
        }
        #endregion

        #region 属性 FBRQ
        /// <summary>
        /// FBRQ holds a date as text with no parsing. Sorting by it only follows date order if
        /// every writer uses the same format.
        /// </summary>
        private string _fbrq;
        /// <summary> 
        /// 发布日期 
        /// </summary>  
        public string FBRQ
        {
            get { return _fbrq; }
            set { _fbrq = value; }
        }
        #endregion

        #region 属性 SJLSH
        /// <summary>
        /// SJLSH is a string, so serial numbers compare as text: under ordinal comparison "10"
        /// sorts before "9".
        /// </summary>
        private string _sjlsh;
        /// <summary> 
        /// 事件流水号 
        /// </summary>  
        public string SJLSH
        {
            get { return _sjlsh; }
            set { _sjlsh = value; }
        }
        #endregion

        #region 属性 SJNR
        private string _sjnr;
        /// <summary> 
        /// 事件内容 
        /// </summary>  
        public string SJNR
        {
            get { return _sjnr; }
            set { _sjnr = value; }
        }
        #endregion

        #region 属性 NRFL
        /// <summary>
        /// NRFL and LY below start as empty strings and take any text. The class gives them no
        /// fixed set of values.
        /// </summary>
        private string _nrfl;
        /// <summary> 
        /// NRFL 
        /// </summary>  
        public string NRFL
        {
            get { return _nrfl; }
            set { _nrfl = value; }
        }
        #endregion

        #region 属性 LY
        private string _ly;
        /// <summary> 
        /// LY 
        /// </summary>  
        public string LY
        {
            get { return _ly; }
            set { _ly = value; }
        }
        #endregion

        #region 属性 CZBZ
        private string _czbz;
        /// <summary> 
        /// 处置标识 
        /// </summary>  
        public string CZBZ
        {
            get { return _czbz; }
            set { _czbz = value; }
        }
        #endregion

        #region 属性 PX
        /// <summary>
        /// Nullable&lt;int&gt; lets PX hold no value at all, unlike the plain int PX in GZ_ZD_BHYY,
        /// where an unset order is 0.
        /// </summary>
        private Nullable<int> _px;
        /// <summary> 
        /// 排序 
        /// </summary>  
        public Nullable<int> PX
        {
            get { return _px; }
            set { _px = value; }
        }
        #endregion

        #region 属性 BZ
        private string _bz;
        /// <summary> 
        /// 备注 
        /// </summary>  
        public string BZ
        {
            get { return _bz; }
            set { _bz = value; }
        }
        #endregion

        #region 属性 BY1
        private string _by1;
        /// <summary> 
        /// 备用1 
        /// </summary>  
        public string BY1
        {
            get { return _by1; }
            set { _by1 = value; }
        }
        #endregion

        #region 属性 BY2
        private string _by2;
        /// <summary> 
        /// 备用2 
        /// </summary>  
        public string BY2
        {
            get { return _by2; }
            set { _by2 = value; }
        }
        #endregion

        #region 属性 BY3
        private string _by3;
        /// <summary> 
        /// 备用3 
        /// </summary>  
        public string BY3
        {
            get { return _by3; }
            set { _by3 = value; }
        }
        #endregion

        #region 属性 BY4
        private string _by4;
        /// <summary> 
        /// 备用4 
        /// </summary>  
        public string BY4
        {
            get { return _by4; }
            set { _by4 = value; }
        }
        #endregion

        #region 属性 BY5
        private string _by5;
        /// <summary> 
        /// 备用5 
        /// </summary>  
        public string BY5
        {
            get { return _by5; }
            set { _by5 = value; }
        }
        #endregion
    }
}
