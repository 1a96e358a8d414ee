/*
 * Stores fourteen string values of one record as a mutable serializable object with pass-through
 * properties. The constructor presets every value except XMBM and GZSFBM, which stay null until a
 * caller assigns them.
 */
using System;
namespace CYVEREL.Model
{
	[Serializable]
	public class GZ_CZ_ZHXMDZ
	{
        public GZ_CZ_ZHXMDZ()
		{
			XMMC="" ;
			DYGHCZD="" ;
			DYGZCZD="" ;
			DYGZCJTBM="" ;
			XMLX="" ;
			// SYBZ, XSBZ and JSGS start as the string "1" rather than empty, so a new instance
			// already carries that value in all three. In GZ_CZ_DWFWB, by contrast, SYBZ starts as
			// "0".
			SYBZ="1" ;
			XSBZ="1" ;
			JSGS="1" ;
			BZ="" ;
			BY1="" ;
			BY2="" ;
			BY3="";
		}
		#region Model
		private string _xmbm;
		private string _xmmc;
		private string _gzsfbm;
		private string _dyghczd;
		private string _dygzczd;
		private string _dygzcjtbm;
		private string _xmlx;
		private string _sybz;
		private string _xsbz;
		private string _jsgs;
		private string _bz;
		private string _by1;
		private string _by2;
		private string _by3;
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
		public string GZSFBM
		{
			set{ _gzsfbm=value;}
			get{return _gzsfbm;}
		}
		public string DYGHCZD
		{
			set{ _dyghczd=value;}
			get{return _dyghczd;}
		}
		public string DYGZCZD
		{
			set{ _dygzczd=value;}
			get{return _dygzczd;}
		}
		public string DYGZCJTBM
		{
			set{ _dygzcjtbm=value;}
			get{return _dygzcjtbm;}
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
		public string XSBZ
		{
			set{ _xsbz=value;}
			get{return _xsbz;}
		}
		public string JSGS
		{
			set{ _jsgs=value;}
			get{return _jsgs;}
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
		#endregion Model

	}
}
