/*
 * A serializable record holding a long ID and thirteen string fields, each exposed through a plain
 * get/set property that stores and returns the value with no checks.
 */
using System;
namespace CYVEREL.DRAVOMEX.Model
{
	/// <summary>
	/// NB_BBSJJYGZ:实体类
	/// </summary>
	[Serializable]
	public class NB_BBSJJYGZ
	{
	
		/// <summary>
		/// ID starts at 0 and every string field starts as an empty string rather than null, so an
		/// unset record reads as blank; a setter can still store null.
		/// </summary>
		private long _id;
		private string _bbmc="";
		private string _dygwz="";
		private string _yzgs="";
		private string _cwsm="";
		private string _bz="";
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
		public string BBMC
		{
			set{ _bbmc=value;}
			get{return _bbmc;}
		}
		public string DYGWZ
		{
			set{ _dygwz=value;}
			get{return _dygwz;}
		}
		public string YZGS
		{
			set{ _yzgs=value;}
			get{return _yzgs;}
		}
		public string CWSM
		{
			set{ _cwsm=value;}
			get{return _cwsm;}
		}
		public string BZ
		{
			set{ _bz=value;}
			get{return _bz;}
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
	}
}
