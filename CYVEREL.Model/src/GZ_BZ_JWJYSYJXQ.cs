/*
 * Holds one row as a serializable, mutable object: a month string, four codes, a decimal amount
 * and eight spare strings. Each property stores its value with no checks.
 */
using System;
using CYVEREL.Common;

namespace CYVEREL.Model
{
	/// <summary>
	/// GZ_BZ_JWJYSYJXQ:实体类(属性说明自动提取数据库字段的描述信息)
	/// </summary>
	[Serializable]
	public class GZ_BZ_JWJYSYJXQ
	{
    /// <summary>
    /// Only GZLXBM and the spare strings get empty defaults; FBNY, SFBM, GWLXBM and XLBM stay null.
    /// This is the reverse of GZ_BZ_JWJYJBGZ, where GWLXBM is set and GZLXBM is not.
    /// </summary>
    public GZ_BZ_JWJYSYJXQ()
    {
        _gzlxbm=""; 
        _by1=""; 
        _by2=""; 
        _by3=""; 
        _by4=""; 
        _by5=""; 
        _by6=""; 
        _by7=""; 
        _by8="";
    }
       
	
		#region 私有字段

        /// <summary>
        /// FBNY is stored as text, with no parsing or format check.
        /// </summary>
        private string _fbny;
        private string _gzlxbm;
        /// <summary>
        /// SFBM, GWLXBM and XLBM are free strings; no lookup against any code list happens here.
        /// </summary>
        private string _sfbm;
        private string _gwlxbm;
        private string _xlbm;
        /// <summary>
        /// JE is a non-nullable decimal that is 0 by default, so a missing amount and a zero amount
        /// look the same.
        /// </summary>
        private decimal _je;
        /// <summary>
        /// The spare fields here are all strings, and each starts empty.
        /// </summary>
        private string _by1;
        private string _by2;
        private string _by3;
        private string _by4;
        private string _by5;
        private string _by6;
        private string _by7;
        private string _by8;
	
		#endregion

		#region 属性

		/// <summary>
		/// 发布年月
		/// </summary>		
		public string FBNY
		{
			get{ return _fbny; }
			set{ _fbny = value; }
		}

		/// <summary>
		/// 工资类型编码
		/// </summary>		
		public string GZLXBM
		{
			get{ return _gzlxbm; }
			set{ _gzlxbm = value; }
		}

		/// <summary>
		/// 身份编码
		/// </summary>		
		public string SFBM
		{
			get{ return _sfbm; }
			set{ _sfbm = value; }
		}

		/// <summary>
		/// 岗位类型编码
		/// </summary>		
		public string GWLXBM
		{
			get{ return _gwlxbm; }
			set{ _gwlxbm = value; }
		}

		/// <summary>
		/// 学历编码
		/// </summary>		
		public string XLBM
		{
			get{ return _xlbm; }
			set{ _xlbm = value; }
		}

		/// <summary>
		/// 金额
		/// </summary>		
		public decimal JE
		{
			get{ return _je; }
			set{ _je = value; }
		}

		/// <summary>
		/// 备用字段1
		/// </summary>		
		public string BY1
		{
			get{ return _by1; }
			set{ _by1 = value; }
		}

		/// <summary>
		/// 备用字段2
		/// </summary>		
		public string BY2
		{
			get{ return _by2; }
			set{ _by2 = value; }
		}

		/// <summary>
		/// 备用字段3
		/// </summary>		
		public string BY3
		{
			get{ return _by3; }
			set{ _by3 = value; }
		}

		/// <summary>
		/// 备用字段4
		/// </summary>		
		public string BY4
		{
			get{ return _by4; }
			set{ _by4 = value; }
		}

		/// <summary>
		/// 备用字段5
		/// </summary>		
		public string BY5
		{
			get{ return _by5; }
			set{ _by5 = value; }
		}

		/// <summary>
		/// 备用字段6
		/// </summary>		
		public string BY6
		{
			get{ return _by6; }
			set{ _by6 = value; }
		}

		/// <summary>
		/// 备用字段7
		/// </summary>		
		public string BY7
		{
			get{ return _by7; }
			set{ _by7 = value; }
		}

		/// <summary>
		/// 备用字段8
		/// </summary>		
		public string BY8
		{
			get{ return _by8; }
			set{ _by8 = value; }
		}
		#endregion
	}
}
