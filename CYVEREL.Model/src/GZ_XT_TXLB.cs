/*
 * Holds one contact entry for a unit as serializable plain properties keyed by a long ID. It
 * covers region, unit code and name, contact person, position, department, mobile and office
 * phone, email, group and three spare strings. The constructor is empty, so every string starts as
 * null and ID starts at 0. No property validates its value.
 */
using System;

namespace CYVEREL.Model
{
    /// <summary>
    /// 实体类GZ_XT_TXLB<br />
    /// 功能：组织和获得GZ_XT_TXLB实体类及属性
    /// </summary>
    [Serializable]
    public class GZ_XT_TXLB
    {
        #region 构造函数
        /// <summary>
        /// Nothing is assigned, so SSQY starts as null here. GZ_XT_CDB, GZ_XT_QXCDB and GZ_XT_YWCLB
        /// instead give their SSQY a Pub default.
        /// </summary>
        public GZ_XT_TXLB()
        {
        }
        #endregion

        #region 属性 ID
        /// <summary>
        /// ID is a long with no generation logic in this class, and 0 is its default.
        /// </summary>
        private long _id;
        public long ID
        {
            get { return _id; }
            set { _id = value; }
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

        #region 属性 DWBM
        private string _dwbm;
        /// <summary> 
        /// 单位编码 
        /// </summary>  
        public string DWBM
        {
            get { return _dwbm; }
            set { _dwbm = value; }
        }
        #endregion

        #region 属性 DWMC
        private string _dwmc;
        /// <summary> 
        /// 单位名称 
        /// </summary>  
        public string DWMC
        {
            get { return _dwmc; }
            set { _dwmc = value; }
        }
        #endregion

        #region 属性 LXR
        private string _lxr;
        /// <summary> 
        /// 联系人 
        /// </summary>  
        public string LXR
        {
            get { return _lxr; }
            set { _lxr = value; }
        }
        #endregion

        #region 属性 ZW
        private string _zw;
        /// <summary> 
        /// 职务 
        /// </summary>  
        public string ZW
        {
            get { return _zw; }
            set { _zw = value; }
        }
        #endregion

        #region 属性 SSBM
        private string _ssbm;
        /// <summary> 
        /// 所属部门 
        /// </summary>  
        public string SSBM
        {
            get { return _ssbm; }
            set { _ssbm = value; }
        }
        #endregion

        #region 属性 SJHM
        /// <summary>
        /// SJHM, DWDH and DZYJ are stored exactly as given, with no format check on digits or
        /// address shape.
        /// </summary>
        private string _sjhm;
        /// <summary> 
        /// 手机号码 
        /// </summary>  
        public string SJHM
        {
            get { return _sjhm; }
            set { _sjhm = value; }
        }
        #endregion

        #region 属性 DWDH
        private string _dwdh;
        /// <summary> 
        /// 单位电话 
        /// </summary>  
        public string DWDH
        {
            get { return _dwdh; }
            set { _dwdh = value; }
        }
        #endregion

        #region 属性 DZYJ
        private string _dzyj;
        /// <summary> 
        /// 电子邮件 
        /// </summary>  
        public string DZYJ
        {
            get { return _dzyj; }
            set { _dzyj = value; }
        }
        #endregion

        #region 属性 FZ
        /// <summary>
        /// FZ is free text. Two entries have the same FZ value only when their strings match under
        /// whatever comparison the caller uses.
        /// </summary>
        private string _fz;
        /// <summary> 
        /// 分组
        /// </summary>  
        public string FZ
        {
            get { return _fz; }
            set { _fz = value; }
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
