/*
 * Holds one position dictionary row as serializable plain properties: a position code and name,
 * GMLBZ, a parent code FJBM, a display flag and three spare strings. The constructor is empty, so
 * every string starts as null. No property checks its value.
 */
using System;

namespace CYVEREL.Model
{
    /// <summary>
    /// 实体类GZ_ZD_GBZW<br />
    /// 功能：组织和获得GZ_ZD_GBZW实体类及属性<br />
    /// </summary>
	[Serializable]
    public class GZ_ZD_GBZW
    {
        #region 构造函数
        public GZ_ZD_GBZW()
        {
        }
        #endregion

        #region 属性 GBZWBM
        private string _gbzwbm;
        /// <summary> 
        /// 国标职务编码 
        /// </summary>  
        public string GBZWBM
        {
            get { return _gbzwbm; }
            set { _gbzwbm = value; }
        }
        #endregion

        #region 属性 GBZWMC
        private string _gbzwmc;
        /// <summary> 
        /// 国标职务名称 
        /// </summary>  
        public string GBZWMC
        {
            get { return _gbzwmc; }
            set { _gbzwmc = value; }
        }
        #endregion

        #region 属性 GMLBZ
        private string _gmlbz;
        public string GMLBZ
        {
            get { return _gmlbz; }
            set { _gmlbz = value; }
        }
        #endregion

        #region 属性 FJBM
        /// <summary>
        /// FJBM holds a parent code as a plain string. Nothing here checks that a row with that
        /// code exists or that following parent codes ever comes to an end.
        /// </summary>
        private string _fjbm;
        /// <summary> 
        /// 父级编码 
        /// </summary>  
        public string FJBM
        {
            get { return _fjbm; }
            set { _fjbm = value; }
        }
        #endregion

        #region 属性 XSBZ
        /// <summary>
        /// XSBZ starts as null here, unlike GZ_XT_CDB and GZ_XT_QXCDB, whose constructors set XSBZ
        /// to Pub.FALSE.
        /// </summary>
        private string _xsbz;
        /// <summary> 
        /// 显示标志
        /// </summary>  
        public string XSBZ
        {
            get { return _xsbz; }
            set { _xsbz = value; }
        }
        #endregion

        #region 属性 BY1
        private string _by1;
        public string BY1
        {
            get { return _by1; }
            set { _by1 = value; }
        }
        #endregion

        #region 属性 BY2
        private string _by2;
        public string BY2
        {
            get { return _by2; }
            set { _by2 = value; }
        }
        #endregion

        #region 属性 BY3
        private string _by3;
        public string BY3
        {
            get { return _by3; }
            set { _by3 = value; }
        }
        #endregion
    }
}
