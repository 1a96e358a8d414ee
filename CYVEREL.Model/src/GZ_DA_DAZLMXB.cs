using System;
namespace CYVEREL.Model
{
	/// <summary>
	/// GZ_DA_DAZLMXB:实体类(属性说明自动提取数据库字段的描述信息)
	/// </summary>
	[Serializable]
	public class GZ_DA_DAZLMXB
	{
		public GZ_DA_DAZLMXB()
		{}
		#region Model
		private long _id;
		private string _ssqy = "";
		private string _rylb = "";
		private string _ywlx = "";
		private string _bhyy = "";
		private string _dalbbm = "";
		private string _dalbmc = "";
		private int _dasl;
		private string _bz = "";
		private string _by1 = "";
		private string _by2 = "";
		private string _by3 = "";
		private string _by4 = "";
		private string _by5 = "";
		public long ID
		{
			set{ _id=value;}
			get{return _id;}
		}
		/// <summary>
		/// 所属区域
		/// </summary>
		public string SSQY
		{
			set{ _ssqy=value;}
			get{return _ssqy;}
		}
		/// <summary>
		/// 人员类别
		/// </summary>
		public string RYLB
		{
			set{ _rylb=value;}
			get{return _rylb;}
		}
		/// <summary>
		/// 业务类型
		/// </summary>
		public string YWLX
		{
			set{ _ywlx=value;}
			get{return _ywlx;}
		}
		/// <summary>
		/// 不合议依据
		/// </summary>
		public string BHYY
		{
			set{ _bhyy=value;}
			get{return _bhyy;}
		}
		/// <summary>
		/// 档案类别编码
		/// </summary>
		public string DALBBM
		{
			set{ _dalbbm=value;}
			get{return _dalbbm;}
		}
		/// <summary>
		/// 档案类别名称
		/// </summary>
		public string DALBMC
		{
			set{ _dalbmc=value;}
			get{return _dalbmc;}
		}
		/// <summary>
		/// 档案数量
		/// </summary>
		public int DASL
		{
			set{ _dasl=value;}
			get{return _dasl;}
		}
		/// <summary>
		/// 备注
		/// </summary>
		public string BZ
		{
			set{ _bz=value;}
			get{return _bz;}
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
		#endregion Model

	}
}
