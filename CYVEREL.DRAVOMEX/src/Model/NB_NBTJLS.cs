/*
 * Holds one serializable record as plain get/set pairs over private fields, with no validation or
 * behaviour. A new instance reads ID 0, TJKJ 1, and empty strings for TJND, NBTJDW, NBTJWJDZ and
 * BY1 to BY4. Any of these except ID may be set to null and is returned as stored.
 */
using System;
namespace CYVEREL.DRAVOMEX.Model
{
	/// <summary>
	/// NB_NBTJLS:实体类
	/// </summary>
	[Serializable]
	public class NB_NBTJLS
	{
        public NB_NBTJLS()
		{}
		#region Model
		private long _id;
        private string _tjnd = "";
        private int? _tjkj = 1;
        private string _nbtjdw = "";
        private string _nbtjwjdz = "";
        private string _by1 = "";
        private string _by2 = "";
        private string _by3 = "";
        private string _by4 = "";
		public long ID
		{
			set{ _id=value;}
			get{return _id;}
		}
		/// <summary>
		/// 统计年度
		/// </summary>
		public string TJND
		{
			set{ _tjnd=value;}
			get{return _tjnd;}
		}
		/// <summary>
		/// 统计口径
		/// </summary>
		public int? TJKJ
		{
			set{ _tjkj=value;}
			get{return _tjkj;}
		}
		public string NBTJDW
		{
			set{ _nbtjdw=value;}
			get{return _nbtjdw;}
		}
		public string NBTJWJDZ
		{
			set{ _nbtjwjdz=value;}
			get{return _nbtjwjdz;}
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
		#endregion Model
	}
}
