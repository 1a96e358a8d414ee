/*
 * Holds one menu entry as a serializable set of plain properties. The constructor fills only SSQY
 * and FCDBM from shared Pub constants and sets XSBZ to Pub.FALSE. CDBM, CDMC, CDDM, TBLJ, BZ and
 * BY1 to BY3 start as null, and XSSX and KJBZ start at 0. FCDBM holds a parent code, but nothing
 * here checks that a matching entry exists.
 */
using System;

namespace CYVEREL.Model
{
    [Serializable]
    public class GZ_XT_CDB
    {
        #region 构造函数
        /// <summary>
        /// Only three fields get defaults. Reading CDMC or BZ on a fresh instance gives null rather
        /// than an empty string, unlike entities whose constructors clear every string.
        /// </summary>
        public GZ_XT_CDB()
        {
            _ssqy = Pub.DEF_ID308;
            _fcdbm = Pub.DEF_FID2_14;
            _xsbz = Pub.FALSE;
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

        #region 属性 FCDBM
        private string _fcdbm;
        /// <summary> 
        /// 父菜单编码 
        /// </summary>  
        public string FCDBM
        {
            get { return _fcdbm; }
            set { _fcdbm = value; }
        }
        #endregion

        #region 属性 CDBM
        private string _cdbm;
        /// <summary> 
        /// 菜单编码 
        /// </summary>  
        public string CDBM
        {
            get { return _cdbm; }
            set { _cdbm = value; }
        }
        #endregion

        #region 属性 CDMC
        private string _cdmc;
        /// <summary> 
        /// 菜单名称 
        /// </summary>  
        public string CDMC
        {
            get { return _cdmc; }
            set { _cdmc = value; }
        }
        #endregion

        #region 属性 CDDM
        private string _cddm;
        /// <summary> 
        /// 菜单代码
        /// </summary>  
        public string CDDM
        {
            get { return _cddm; }
            set { _cddm = value; }
        }
        #endregion

        #region 属性 XSSX
        /// <summary>
        /// XSSX is an int that starts at 0. Two entries with equal values are not separated by
        /// anything in this class.
        /// </summary>
        private int _xssx;
        /// <summary> 
        /// 显示顺序 
        /// </summary>  
        public int XSSX
        {
            get { return _xssx; }
            set { _xssx = value; }
        }
        #endregion

        #region 属性 TBLJ
        private string _tblj;
        /// <summary> 
        /// 图表路径 
        /// </summary>  
        public string TBLJ
        {
            get { return _tblj; }
            set { _tblj = value; }
        }
        #endregion

        #region 属性 KJBZ
        /// <summary>
        /// KJBZ is an int while the display flag XSBZ is a string set from Pub.FALSE, so the two
        /// flags share neither a type nor a default.
        /// </summary>
        private int _kjbz;
        /// <summary> 
        /// 快捷标志 
        /// </summary>  
        public int KJBZ
        {
            get { return _kjbz; }
            set { _kjbz = value; }
        }
        #endregion

        #region 属性 XSBZ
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
