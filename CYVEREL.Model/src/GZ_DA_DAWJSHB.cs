using System;
namespace CYVEREL.Model
{
	/// <summary>
	/// GZ_DA_DAWJSHB:实体类(属性说明自动提取数据库字段的描述信息)
	/// </summary>
	[Serializable]
	public class GZ_DA_DAWJSHB
	{
		public GZ_DA_DAWJSHB()
		{}
		#region Model
		private long _id;
		private string _wjbm = "";
		private string _ssqy = "";
		private string _ywlx = "";
		private string _bhyy = "";
		private string _dalbbm = "";
		private string _zxsj = "";
		private string _bdsj = "";
		private string _shr = "";
		private string _shzt = "";
		private string _shsj = "";
		private string _scr = "";
		private string _sczt = "";
		private string _scsj = "";
		private string _bz = "";
		private string _by1 = "";
		private string _by2 = "";
		private string _by3 = "";
		private string _by4 = "";
		private string _by5 = "";
		private string _rybm = "";
		public long ID
		{
			set{ _id=value;}
			get{return _id;}
		}
		/// <summary>
		/// 文件编码
		/// </summary>
		public string WJBM
		{
			set{ _wjbm=value;}
			get{return _wjbm;}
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
		/// 执行时间
		/// </summary>
		public string ZXSJ
		{
			set{ _zxsj=value;}
			get{return _zxsj;}
		}
		/// <summary>
		/// 不涉及（1涉及0不涉及）
		/// </summary>
		public string BDSJ
		{
			set{ _bdsj=value;}
			get{return _bdsj;}
		}
		/// <summary>
		/// 审核人
		/// </summary>
		public string SHR
		{
			set{ _shr=value;}
			get{return _shr;}
		}
		/// <summary>
		/// 审核状态
		/// </summary>
		public string SHZT
		{
			set{ _shzt=value;}
			get{return _shzt;}
		}
		/// <summary>
		/// 审核时间
		/// </summary>
		public string SHSJ
		{
			set{ _shsj=value;}
			get{return _shsj;}
		}
		/// <summary>
		/// 上传人
		/// </summary>
		public string SCR
		{
			set{ _scr=value;}
			get{return _scr;}
		}
		/// <summary>
		/// 上传状态
		/// </summary>
		public string SCZT
		{
			set{ _sczt=value;}
			get{return _sczt;}
		}
		/// <summary>
		/// 上传时间
		/// </summary>
		public string SCSJ
		{
			set{ _scsj=value;}
			get{return _scsj;}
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
		/// <summary>
		/// 人员编码，标识审核的流程是哪个人的
		/// </summary>
		public string RYBM
		{
			set{ _rybm=value;}
			get{return _rybm;}
		}
		#endregion Model

	}
}
