/*
 * Serializable record for an NB_BBTJLCXX row whose properties only store and return their backing
 * fields. Every string starts empty, TJKJ starts at 1, LCJD and ZZLCJD start at 0, and the
 * auto-properties CYJSXZ and LCQTSQX start at 0.
 */
using System;
namespace CYVEREL.DRAVOMEX.Model
{
	/// <summary>
	/// NB_BBTJLCXX:实体类
	/// </summary>
	[Serializable]
	public class NB_BBTJLCXX
	{
	
		/// <summary>
		/// _id has no initializer and stays 0 until ID is set.
		/// </summary>
		private long _id;
		private string _tjnd="";
		/// <summary>
		/// TJKJ starts at 1 like NB_RYXX.TJKJ. It becomes null only when a caller sets null.
		/// </summary>
		private int? _tjkj=(int?)1;
		private string _zzrjzcdw="";
		private string _zzrjzcqh="";
		/// <summary>
		/// LCJD and ZZLCJD are nullable but start at 0, so a fresh instance reports 0 rather than
		/// null.
		/// </summary>
		private int? _lcjd=(int?)0;
		private int? _zzlcjd=(int?)0;
		private string _by1="";
		private string _by2="";
		private string _by3="";
		private string _by4="";
		private string _by5="";
		private string _by6="";
		private string _by7="";
		private string _by8="";
		public long ID
		{
			set{ _id=value;}
			get{return _id;}
		}
		public string TJND
		{
			set{ _tjnd=value;}
			get{return _tjnd;}
		}
		public int? TJKJ
		{
			set{ _tjkj=value;}
			get{return _tjkj;}
		}
		public string ZZRJZCDW
		{
			set{ _zzrjzcdw=value;}
			get{return _zzrjzcdw;}
		}
		public string ZZRJZCQH
		{
			set{ _zzrjzcqh=value;}
			get{return _zzrjzcqh;}
		}
		public int? LCJD
		{
			set{ _lcjd=value;}
			get{return _lcjd;}
		}
		public int? ZZLCJD
		{
			set{ _zzlcjd=value;}
			get{return _zzlcjd;}
		}
		public string BY1
		{
			set{ _by1=value;}
			get{return _by1;}
		}
		public string BY2
		{
			set{ _by2=value;}
			get{return _by2;}
		}
		public string BY3
		{
			set{ _by3=value;}
			get{return _by3;}
		}
		public string BY4
		{
			set{ _by4=value;}
			get{return _by4;}
		}
		public string BY5
		{
			set{ _by5=value;}
			get{return _by5;}
		}
		public string BY6
		{
			set{ _by6=value;}
			get{return _by6;}
		}
		public string BY7
		{
			set{ _by7=value;}
			get{return _by7;}
		}
		public string BY8
		{
			set{ _by8=value;}
			get{return _by8;}
		}
		/// <summary>
		/// 生成人员（SCRY_Form）中与 NGSC 比较的下限
		/// </summary>
		public int CYJSXZ { get; set; }
		/// <summary>
		/// 生成人员（SCRY_Form）中与 NGSC 比较的界限
		/// </summary>
		public int LCQTSQX { get; set; }
	}
}
