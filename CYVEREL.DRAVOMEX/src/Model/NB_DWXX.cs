/*
 * Holds one serializable record as plain get/set pairs over private fields, with no checks,
 * conversion or change notification. Defaults come only from the field initializers, so a new
 * instance reads empty strings, TJKJ 1, QYZT true, and zero for ID and SSBBTJLC. The string and
 * int? properties accept null and return it exactly as stored. No property reads or changes
 * another, so the order of assignment does not matter.
 */
using System;
namespace CYVEREL.DRAVOMEX.Model
{
	/// <summary>
	/// NB_DWXX:实体类
	/// </summary>
	[Serializable]
	public class NB_DWXX
	{
        /// <summary>
        /// The body is empty. The field initializers below run before it, so a new object already
        /// carries their defaults.
        /// </summary>
        public NB_DWXX()
		{}
		#region Model
		private long _id;
		private string _tjnd = "";
        private int? _tjkj = 1;
        private string _dwbm = "";
        private string _dwmc = "";
        private string _ssqy = "";
        private string _lscc = "";
        /// <summary>
        /// The other strings start empty, but JFXS starts as this fixed comma-separated text. Code
        /// that tests it for emptiness will see a non-empty value until it is overwritten.
        /// </summary>
        private string _jfxs = "10,344";
        private string _sshy = "";
        private string _dwxz = "";
        private bool _qyzt = true;
        private long _ssbbtjlc = (long)0;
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
		/// 单位编码
		/// </summary>
		public string DWBM
		{
			set{ _dwbm=value;}
			get{return _dwbm;}
		}
		/// <summary>
		/// 单位名称
		/// </summary>
		public string DWMC
		{
			set{ _dwmc=value;}
			get{return _dwmc;}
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
		/// 隶属层次
		/// </summary>
		public string LSCC
		{
			set{ _lscc=value;}
			get{return _lscc;}
		}
		public string JFXS
		{
			set{ _jfxs=value;}
			get{return _jfxs;}
		}
		/// <summary>
		/// 所属行业
		/// </summary>
		public string SSHY
		{
			set{ _sshy=value;}
			get{return _sshy;}
		}
		/// <summary>
		/// 单位性质
		/// </summary>
		public string DWXZ
		{
			set{ _dwxz=value;}
			get{return _dwxz;}
		}
		/// <summary>
		/// 启用状态
		/// </summary>
		public bool QYZT
		{
			set{ _qyzt=value;}
			get{return _qyzt;}
		}
		public long SSBBTJLC
		{
			set{ _ssbbtjlc=value;}
			get{return _ssbbtjlc;}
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
