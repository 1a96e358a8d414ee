/*
 * Carries one serializable record as get/set pairs over private fields, with no logic between
 * them. Its defaults differ from the sibling models. SSQY, TJND and XMBM have no initializer, so
 * they read null on a new instance, while every other string starts empty. TJKJ is a non-nullable
 * int starting at 0, so it cannot hold the missing value that the int? TJKJ elsewhere can. The
 * class also has no ID property.
 */
using System;
namespace CYVEREL.DRAVOMEX.Model
{
	/// <summary>
	/// NB_JTXMB:实体类
	/// </summary>
	[Serializable]
	public class NB_JTXMB
	{
		public NB_JTXMB()
		{}
		#region Model
        /// <summary>
        /// These three fields have no initializer, so they stay null until assigned. Comparisons or
        /// string calls on them need a null check.
        /// </summary>
        private string _ssqy;
        private string _tjnd;
		private int _tjkj;
        private string _xmbm;
        private string _xmmc = "";
        private string _xmlx = "";
        private string _sybz = "";
        private string _dyzd = "";
        /// <summary>
        /// LK and PX are int? values starting at 0, so null appears only if a caller assigns it.
        /// Code ordering records by PX must decide where null values fall.
        /// </summary>
        private int? _lk = 0;
        private string _azszbz = "";
        private string _sjjdjg = "";
        private string _sjjdsy = "";
        private string _jsgs = "";
        private int? _px = 0;
        private string _jtlx = "";
        private string _anxdjsbz = "";
        private string _gdbzbz = "";
        private string _yxxgbz = "";
        private string _tgbz = "";
        private string _zwxgbz = "";
		/// <summary>
		/// 所属区域
		/// </summary>
		public string SSQY
		{
			set{ _ssqy=value;}
			get{return _ssqy;}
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
		public int TJKJ
		{
			set{ _tjkj=value;}
			get{return _tjkj;}
		}
		/// <summary>
		/// 项目编码
		/// </summary>
		public string XMBM
		{
			set{ _xmbm=value;}
			get{return _xmbm;}
		}
		/// <summary>
		/// 项目名称
		/// </summary>
		public string XMMC
		{
			set{ _xmmc=value;}
			get{return _xmmc;}
		}
		/// <summary>
		/// 项目类型
		/// </summary>
		public string XMLX
		{
			set{ _xmlx=value;}
			get{return _xmlx;}
		}
		public string SYBZ
		{
			set{ _sybz=value;}
			get{return _sybz;}
		}
		public string DYZD
		{
			set{ _dyzd=value;}
			get{return _dyzd;}
		}
		public int? LK
		{
			set{ _lk=value;}
			get{return _lk;}
		}
		public string AZSZBZ
		{
			set{ _azszbz=value;}
			get{return _azszbz;}
		}
		public string SJJDJG
		{
			set{ _sjjdjg=value;}
			get{return _sjjdjg;}
		}
		public string SJJDSY
		{
			set{ _sjjdsy=value;}
			get{return _sjjdsy;}
		}
		/// <summary>
		/// 计算公式
		/// </summary>
		public string JSGS
		{
			set{ _jsgs=value;}
			get{return _jsgs;}
		}
		/// <summary>
		/// 排序
		/// </summary>
		public int? PX
		{
			set{ _px=value;}
			get{return _px;}
		}
		public string JTLX
		{
			set{ _jtlx=value;}
			get{return _jtlx;}
		}
		public string ANXDJSBZ
		{
			set{ _anxdjsbz=value;}
			get{return _anxdjsbz;}
		}
		public string GDBZBZ
		{
			set{ _gdbzbz=value;}
			get{return _gdbzbz;}
		}
		public string YXXGBZ
		{
			set{ _yxxgbz=value;}
			get{return _yxxgbz;}
		}
		public string TGBZ
		{
			set{ _tgbz=value;}
			get{return _tgbz;}
		}
		public string ZWXGBZ
		{
			set{ _zwxgbz=value;}
			get{return _zwxgbz;}
		}
		#endregion Model
	}
}
