/*
 * Holds one record as a serializable data object whose properties store and return private fields
 * unchanged. Most string fields start empty, but GDXSBZ has no initializer and reads null on a new
 * instance, while PX and ID start at 0.
 */
using System;
namespace CYVEREL.Model
{
	/// <summary>
	/// GZ_CZ_LSZ:实体类(属性说明自动提取数据库字段的描述信息)
	/// </summary>
	[Serializable]
	public class GZ_CZ_LSZ
	{
		public GZ_CZ_LSZ()
		{}
		#region Model
		private long _id;
		private string _ssqy = "";
		private string _yhm = "";
		private string _lbmc = "";
		private string _lbm = "";
		private string _lmc = "";
		/// <summary>
		/// PX is a plain int, so it can never be null, and any int, negative included, is stored as
		/// given.
		/// </summary>
		private int _px;
		/// <summary>
		/// _gdxsbz defaults to null, unlike the other strings here, so readers must check for null.
		/// </summary>
		private string _gdxsbz;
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
		public string SSQY
		{
			set{ _ssqy=value;}
			get{return _ssqy;}
		}
		public string YHM
		{
			set{ _yhm=value;}
			get{return _yhm;}
		}
		public string LBMC
		{
			set{ _lbmc=value;}
			get{return _lbmc;}
		}
		public string LBM
		{
			set{ _lbm=value;}
			get{return _lbm;}
		}
		public string LMC
		{
			set{ _lmc=value;}
			get{return _lmc;}
		}
		public int PX
		{
			set{ _px=value;}
			get{return _px;}
		}
		public string GDXSBZ
		{
			set{ _gdxsbz=value;}
			get{return _gdxsbz;}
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
