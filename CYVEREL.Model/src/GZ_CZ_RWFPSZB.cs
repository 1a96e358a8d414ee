using System;
namespace CYVEREL.Model
{
	/// <summary>
	/// GZ_CZ_RWFPSZB:实体类(属性说明自动提取数据库字段的描述信息)
	/// </summary>
	[Serializable]
	public class GZ_CZ_RWFPSZB
	{
		public GZ_CZ_RWFPSZB()
		{}
		#region Model
		private string _ssqy = "";
		private string _dwbm = "";
		private string _yhm = "";
		private string _by1 = "";
		private string _by2 = "";
		private string _by3 = "";
		private string _by4 = "";
		private string _by5 = "";
		private string _by6 = "";
		private string _by7 = "";
		private string _by8 = "";
		private string _by9 = "";
		private string _by10 = "";
		/// <summary>
		/// 所属区域
		/// </summary>
		public string SSQY
		{
			set{ _ssqy=value;}
			get{return _ssqy;}
		}
		/// <summary>
		/// 单位编码
		/// </summary>
		public string DWBM
		{
			set{ _dwbm=value;}
			get{return _dwbm;}
		}
		/// <summary>
		/// 用户名
		/// </summary>
		public string YHM
		{
			set{ _yhm=value;}
			get{return _yhm;}
		}
		/// <summary>
		/// 备用1
		/// </summary>
		public string BY1
		{
			set{ _by1=value;}
			get{return _by1;}
		}
		/// <summary>
		/// 备用2
		/// </summary>
		public string BY2
		{
			set{ _by2=value;}
			get{return _by2;}
		}
		/// <summary>
		/// 备用3
		/// </summary>
		public string BY3
		{
			set{ _by3=value;}
			get{return _by3;}
		}
		/// <summary>
		/// 备用4
		/// </summary>
		public string BY4
		{
			set{ _by4=value;}
			get{return _by4;}
		}
		/// <summary>
		/// 备用5
		/// </summary>
		public string BY5
		{
			set{ _by5=value;}
			get{return _by5;}
		}
		/// <summary>
		/// 备用6
		/// </summary>
		public string BY6
		{
			set{ _by6=value;}
			get{return _by6;}
		}
		/// <summary>
		/// 备用7
		/// </summary>
		public string BY7
		{
			set{ _by7=value;}
			get{return _by7;}
		}
		/// <summary>
		/// 备用8
		/// </summary>
		public string BY8
		{
			set{ _by8=value;}
			get{return _by8;}
		}
		/// <summary>
		/// 备用9
		/// </summary>
		public string BY9
		{
			set{ _by9=value;}
			get{return _by9;}
		}
		/// <summary>
		/// 备用10
		/// </summary>
		public string BY10
		{
			set{ _by10=value;}
			get{return _by10;}
		}
		#endregion Model
	}
}
