/*
 * Carries eighteen values of one record as a mutable serializable object, and each property reads
 * or writes its matching private field. The constructor sets nothing, so every string starts as
 * null. The two int values LK and PX start at 0, which callers cannot tell apart from an explicit
 * 0.
 */
using System;
namespace CYVEREL.Model
{
	/// <summary>
	/// Serializable covers the private fields, so this field list defines the serialized form.
	/// </summary>
	[Serializable]
	public class GZ_CZ_GZXM
	{
        public GZ_CZ_GZXM()
		{}
		#region Model
		private string _ssqy;
		private string _xmbm;
		private string _xmmc;
		private string _xmlx;
		private string _sybz;
		private string _dyzd;
		/// <summary>
		/// LK is a non-nullable int, so an absent source value cannot be held here and reads as 0
		/// unless set.
		/// </summary>
		private int _lk;
		private string _azszbz;
		private string _sjjdjg;
		private string _sjjdsy;
		private string _jsgs;
		/// <summary>
		/// PX is also a plain int that defaults to 0, so unset instances all share the value 0.
		/// </summary>
		private int _px;
		private string _jtlx;
		private string _anxdjsbz;
		private string _gdbzbz;
		private string _yxxgbz;
		private string _tgbz;
		private string _zwxgbz;
		public string SSQY
		{
			set{ _ssqy=value;}
			get{return _ssqy;}
		}
		public string XMBM
		{
			set{ _xmbm=value;}
			get{return _xmbm;}
		}
		public string XMMC
		{
			set{ _xmmc=value;}
			get{return _xmmc;}
		}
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
		public int LK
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
		public string JSGS
		{
			set{ _jsgs=value;}
			get{return _jsgs;}
		}
		public int PX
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
