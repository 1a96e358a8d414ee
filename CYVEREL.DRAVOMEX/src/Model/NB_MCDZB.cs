/*
 * Holds one serializable record as plain get/set pairs over private fields, with no logic between
 * them. A new instance has ID 0, TJKJ 1, and empty strings for every text property, including the
 * eight BY fields. The string properties and TJKJ accept null and return it as stored.
 */
using System;
namespace CYVEREL.DRAVOMEX.Model
{
	/// <summary>
	/// NB_MCDZB:实体类
	/// </summary>
	[Serializable]
	public class NB_MCDZB
	{
        /// <summary>
        /// The empty body leaves all defaults to the field initializers.
        /// </summary>
        public NB_MCDZB()
		{}
		#region Model
		private long _id;
        private string _tjnd = "";
        /// <summary>
        /// TJKJ is nullable but starts at 1 rather than null, so a missing value shows up only if a
        /// caller clears it.
        /// </summary>
        private int? _tjkj = 1;
        private string _bmlx = "";
        private string _bm = "";
        private string _dzmc = "";
        private string _by1 = "";
        private string _by2 = "";
        private string _by3 = "";
        private string _by4 = "";
        private string _by5 = "";
        private string _by6 = "";
        private string _by7 = "";
        private string _by8 = "";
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
		/// <summary>
		/// 编码类型
		/// </summary>
		public string BMLX
		{
			set{ _bmlx=value;}
			get{return _bmlx;}
		}
		/// <summary>
		/// 编码
		/// </summary>
		public string BM
		{
			set{ _bm=value;}
			get{return _bm;}
		}
		public string DZMC
		{
			set{ _dzmc=value;}
			get{return _dzmc;}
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
		#endregion Model
	}
}
