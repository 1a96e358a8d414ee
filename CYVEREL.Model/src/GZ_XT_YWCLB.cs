/*
 * Holds one row that links a pay identity code GZSFBM and a change reason code BHYYBM to a
 * handling object, supporting documents and a processing flag, as serializable plain properties.
 * The constructor sets SSQY from Pub.DEF_ID308, GZSFBM from Pub.DEF_FID2_14 and GZYWCL to
 * Pub.FALSE. The other strings start as null.
 */
using System;

namespace CYVEREL.Model
{
    [Serializable]
    public class GZ_XT_YWCLB
    {
        #region 构造函数
        /// <summary>
        /// GZSFBM takes the same Pub.DEF_FID2_14 constant that the menu classes use for FCDBM. A
        /// change to that constant moves this default and the menu defaults together.
        /// </summary>
        public GZ_XT_YWCLB()
        {
            _ssqy = Pub.DEF_ID308;
            _gzsfbm = Pub.DEF_FID2_14;
            _gzywcl = Pub.FALSE;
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

        #region 属性 GZSFBM
        private string _gzsfbm;
        /// <summary> 
        /// 工资身份编码 
        /// </summary>  
        public string GZSFBM
        {
            get { return _gzsfbm; }
            set { _gzsfbm = value; }
        }
        #endregion

        #region 属性 BHYYBM
        /// <summary>
        /// BHYYBM has the same name and type as GZ_ZD_BHYY.BHYYBM, but no link between the two is
        /// checked here. It starts as null.
        /// </summary>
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

        #region 属性 BLDX
        private string _bldx;
        /// <summary> 
        /// 办理对象 
        /// </summary>  
        public string BLDX
        {
            get { return _bldx; }
            set { _bldx = value; }
        }
        #endregion

        #region 属性 ZMCL
        private string _zmcl;
        /// <summary> 
        /// 证明材料 
        /// </summary>  
        public string ZMCL
        {
            get { return _zmcl; }
            set { _zmcl = value; }
        }
        #endregion

        #region 属性 GZYWCL
        private string _gzywcl;
        /// <summary> 
        /// 工资业务处理
        /// </summary>  
        public string GZYWCL
        {
            get { return _gzywcl; }
            set { _gzywcl = value; }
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
