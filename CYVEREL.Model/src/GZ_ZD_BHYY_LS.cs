/*
 * Extends GZ_ZD_BHYY with KSSJ and JSSJ strings that its constructor sets to empty text, while the
 * base constructor leaves every inherited string null; nothing checks that KSSJ comes before JSSJ.
 */
using System;

namespace CYVEREL.Model
{
    [Serializable]
    public class GZ_ZD_BHYY_LS:GZ_ZD_BHYY
	{
        #region 构造函数
        public GZ_ZD_BHYY_LS()
        {
            _kssj = "";
            _jssj = "";

        }
        #endregion

        #region 属性 KSSJ
        private string _kssj;
        /// <summary> 
        /// 开始时间 
        /// </summary>  
        public string KSSJ
        {
            get { return _kssj; }
            set { _kssj = value; }
        }
        #endregion

        #region 属性 JSSJ
        private string _jssj;
        /// <summary> 
        /// 结束时间 
        /// </summary>  
        public string JSSJ
        {
            get { return _jssj; }
            set { _jssj = value; }
        }
        #endregion
	}
}
