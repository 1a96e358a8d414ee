/*
 * Holds one post-type dictionary row as serializable plain properties with no checks: an identity
 * code SFBM, a post-type code and name, and three spare strings.
 */
using System;

namespace CYVEREL.Model
{
	/// <summary>
	/// GZ_ZD_GWLX：实体类(属性说明自动提取数据库字段的描述信息)
	/// </summary>
	[Serializable]
	public class GZ_ZD_GWLX
	{
        #region 构造函数
        /// <summary>
        /// Empty, so all six strings start as null. SFBM shares its name with GZ_ZD_BHYY.SFBM, but
        /// no link between them is enforced here.
        /// </summary>
        public GZ_ZD_GWLX()
        {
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

        #region 属性 GWLXBM
        private string _gwlxbm;
        /// <summary> 
        /// 岗位类型编码 
        /// </summary>  
        public string GWLXBM
        {
            get { return _gwlxbm; }
            set { _gwlxbm = value; }
        }
        #endregion

        #region 属性 GWLXMC
        private string _gwlxmc;
        /// <summary> 
        /// 岗位类型名称 
        /// </summary>  
        public string GWLXMC
        {
            get { return _gwlxmc; }
            set { _gwlxmc = value; }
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
	}
}
