/*
 * Holds one serializable record whose properties are plain get/set pairs over private fields, with
 * no checks or derived values. Every numeric field starts at zero and every string starts empty,
 * so a new instance reads 0 or "" everywhere. Null appears only where a caller sets it. BY1 and
 * BY2 are strings while BY3 to BY7 are decimal?, so the BY properties cannot be swapped for one
 * another.
 */
using System;
namespace CYVEREL.DRAVOMEX.Model
{
	/// <summary>
	/// NB_JXGZBZ:实体类
	/// </summary>
	[Serializable]
	public class NB_JXGZBZ
	{
        public NB_JXGZBZ()
		{}
		#region Model
		private long _id;
        private string _ssqy = "";
        private string _jtdybm = "";
        /// <summary>
        /// GZSJSX and GZSJXX are independent int? values. Nothing here keeps one above or below the
        /// other, so any required ordering between them must be checked by the code that fills
        /// them.
        /// </summary>
        private int? _gzsjsx = 0;
        private int? _gzsjxx = 0;
        private string _fbny = "";
        private string _xmbm_jt = "";
        /// <summary>
        /// These amounts are decimal?, so arithmetic on them gives null when either operand is
        /// null. For example, JTE1 = 5 and JTE2 = null gives JTE1 + JTE2 = null, not 5.
        /// </summary>
        private decimal? _jte1 = 0M;
        private decimal? _jte2 = 0M;
        private decimal? _jte3 = 0M;
        private decimal? _ywjy = 0M;
        private decimal? _ncywjy1 = 0M;
        private decimal? _ncywjy2 = 0M;
        private decimal? _ncywjy3 = 0M;
        private decimal? _jcyl = 0M;
        private decimal? _ggws = 0M;
        private string _jtzdlx = "";
        private string _by1 = "";
        private string _by2 = "";
        private decimal? _by3 = 0M;
        private decimal? _by4 = 0M;
        private decimal? _by5 = 0M;
        private decimal? _by6 = 0M;
        private decimal? _by7 = 0M;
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
		public string JTDYBM
		{
			set{ _jtdybm=value;}
			get{return _jtdybm;}
		}
		public int? GZSJSX
		{
			set{ _gzsjsx=value;}
			get{return _gzsjsx;}
		}
		public int? GZSJXX
		{
			set{ _gzsjxx=value;}
			get{return _gzsjxx;}
		}
		public string FBNY
		{
			set{ _fbny=value;}
			get{return _fbny;}
		}
		public string XMBM_JT
		{
			set{ _xmbm_jt=value;}
			get{return _xmbm_jt;}
		}
		public decimal? JTE1
		{
			set{ _jte1=value;}
			get{return _jte1;}
		}
		public decimal? JTE2
		{
			set{ _jte2=value;}
			get{return _jte2;}
		}
		public decimal? JTE3
		{
			set{ _jte3=value;}
			get{return _jte3;}
		}
		public decimal? YWJY
		{
			set{ _ywjy=value;}
			get{return _ywjy;}
		}
		public decimal? NCYWJY1
		{
			set{ _ncywjy1=value;}
			get{return _ncywjy1;}
		}
		public decimal? NCYWJY2
		{
			set{ _ncywjy2=value;}
			get{return _ncywjy2;}
		}
		public decimal? NCYWJY3
		{
			set{ _ncywjy3=value;}
			get{return _ncywjy3;}
		}
		public decimal? JCYL
		{
			set{ _jcyl=value;}
			get{return _jcyl;}
		}
		public decimal? GGWS
		{
			set{ _ggws=value;}
			get{return _ggws;}
		}
		public string JTZDLX
		{
			set{ _jtzdlx=value;}
			get{return _jtzdlx;}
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
		public decimal? BY3
		{
			set{ _by3=value;}
			get{return _by3;}
		}
		public decimal? BY4
		{
			set{ _by4=value;}
			get{return _by4;}
		}
		public decimal? BY5
		{
			set{ _by5=value;}
			get{return _by5;}
		}
		public decimal? BY6
		{
			set{ _by6=value;}
			get{return _by6;}
		}
		public decimal? BY7
		{
			set{ _by7=value;}
			get{return _by7;}
		}
		#endregion Model
	}
}
