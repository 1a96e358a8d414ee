using System;
using CYVEREL.Common;

namespace CYVEREL.Model
{
	/// <summary>
	/// GZ_BZ_YENFJZWDJGZTG:实体类(属性说明自动提取数据库字段的描述信息)
	/// </summary>
	[Serializable]
	public class GZ_BZ_YENFJZWDJGZTG
	{
    public GZ_BZ_YENFJZWDJGZTG()
    {
    }
       
	
		#region 私有字段

        private string _zwdybm;
        private int _dc;
        private int _jb;
        private int _dc_H;
        private string _fbny;
        private decimal _by1;
        private decimal _by2;
        private int _by3;
        private int _by4;
        private string _by5;
        private string _by6;
	
		#endregion

		#region 属性

		/// <summary>
		/// 职务等级编码
		/// </summary>		
		public string ZWDYBM
		{
			get{ return _zwdybm; }
			set{ _zwdybm = value; }
		}

		/// <summary>
		/// 档次
		/// </summary>		
		public int DC
		{
			get{ return _dc; }
			set{ _dc = value; }
		}

		/// <summary>
		/// 级别
		/// </summary>		
		public int JB
		{
			get{ return _jb; }
			set{ _jb = value; }
		}

		/// <summary>
		/// 档次_H
		/// </summary>		
		public int DC_H
		{
			get{ return _dc_H; }
			set{ _dc_H = value; }
		}

		/// <summary>
		/// 发布年月
		/// </summary>		
		public string FBNY
		{
			get{ return _fbny; }
			set{ _fbny = value; }
		}

		/// <summary>
		/// 备用字段1
		/// </summary>		
		public decimal BY1
		{
			get{ return _by1; }
			set{ _by1 = value; }
		}

		/// <summary>
		/// 备用字段2
		/// </summary>		
		public decimal BY2
		{
			get{ return _by2; }
			set{ _by2 = value; }
		}

		/// <summary>
		/// 备用字段3
		/// </summary>		
		public int BY3
		{
			get{ return _by3; }
			set{ _by3 = value; }
		}

		/// <summary>
		/// 备用字段4
		/// </summary>		
		public int BY4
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
		#endregion
	}
}
