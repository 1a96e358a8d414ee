/*
 * Holds one change-reason dictionary row as serializable plain properties. It covers the reason
 * code and text, an identity code, a change kind code, two string flags, a sort order, a region,
 * three spare strings and REPORTBM. The constructor is empty, so strings start as null and PX
 * starts at 0. GZ_ZD_BHYY_LS derives from this class and inherits every property.
 */
using System;


namespace CYVEREL.Model
{
    [Serializable]
    public class GZ_ZD_BHYY
    {
        #region 构造函数
        /// <summary>
        /// Left empty. GZ_ZD_BHYY_LS runs this constructor before its own, so the fields that class
        /// inherits also start as null.
        /// </summary>
        public GZ_ZD_BHYY()
        {
        }
        #endregion

        #region 属性 BHYYBM 变化原因编码
        private string _bhyybm;
        /// <summary> 
        /// 变化原因编码 
        /// </summary>  
        public string BHYYBM
        {
            get { return _bhyybm; }
            set { _bhyybm = value; }
        }
        #endregion

        #region 属性 BHYY
        private string _bhyy;
        /// <summary> 
        /// 变化原因 
        /// </summary>  
        public string BHYY
        {
            get { return _bhyy; }
            set { _bhyy = value; }
        }
        #endregion

        #region 属性 SFBM
        private string _sfbm;
        /// <summary> 
        /// 身份编码 
        /// </summary>  
        public string SFBM
        {
            get { return _sfbm; }
            set { _sfbm = value; }
        }
        #endregion

        #region 属性 BHZLBM
        private string _bhzlbm;
        /// <summary> 
        /// 变化种类编码 
        /// </summary>  
        public string BHZLBM
        {
            get { return _bhzlbm; }
            set { _bhzlbm = value; }
        }
        #endregion

        #region 属性 DYZXBZ
        /// <summary>
        /// DYZXBZ and TSBDBZ are string flags with no default, so an unset flag is null rather than
        /// Pub.FALSE.
        /// </summary>
        private string _dyzxbz;
        /// <summary> 
        /// 调薪标志
        /// </summary>  
        public string DYZXBZ
        {
            get { return _dyzxbz; }
            set { _dyzxbz = value; }
        }
        #endregion

        #region 属性 PX
        /// <summary>
        /// PX is a plain int, so a row whose order was never set has 0 and sorts together with any
        /// row given 0.
        /// </summary>
        private int _px;
        /// <summary> 
        /// 排序 
        /// </summary>  
        public int PX
        {
            get { return _px; }
            set { _px = value; }
        }
        #endregion

        #region 属性 TSBDBZ
        private string _tsbdbz;
        /// <summary> 
        /// 特殊变动标志
        /// </summary>  
        public string TSBDBZ
        {
            get { return _tsbdbz; }
            set { _tsbdbz = value; }
        }
        #endregion

        #region 属性 SSQY
        private string _ssqy;
        /// <summary> 
        /// 所属区域 
        /// </summary>  
        public string SSQY
        {
            get { return _ssqy; }
            set { _ssqy = value; }
        }
        #endregion

        #region 属性 BY1
        private string _by1;
        /// <summary> 
        /// 备用字段一 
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
        /// 备用字段二 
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
        /// 备用字段三 
        /// </summary>  
        public string BY3
        {
            get { return _by3; }
            set { _by3 = value; }
        }
        #endregion

        #region 属性 REPORTBM
        /// <summary>
        /// REPORTBM starts as null and is stored without any format check.
        /// </summary>
        private string _reportbm;
        public string REPORTBM
        {
            get { return _reportbm; }
            set { _reportbm = value; }
        }
        #endregion
    }
}
