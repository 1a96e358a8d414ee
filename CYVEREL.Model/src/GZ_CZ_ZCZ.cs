/*
 * Represents one record of eleven string values as a mutable serializable object, and each
 * property writes or reads its private field without checks. Nothing is preset, so all eleven
 * values are null on a new instance.
 */
using System;
namespace CYVEREL.Model
{
	[Serializable]
	public class GZ_CZ_ZCZ
	{
        public GZ_CZ_ZCZ()
		{}
		#region Model
		private string _ssqy;
		private string _zcbm;
		private string _zcmc;
		/// <summary>
		/// QYSJ and JSSJ are held as plain strings, so no parsing or range check happens here, and
		/// any ordering between them is left to callers.
		/// </summary>
		private string _qysj;
		private string _jssj;
		private string _zclx;
		private string _zcsm;
		private string _zcz;
		private string _by1;
		private string _by2;
		private string _by3;
		public string SSQY
		{
			set{ _ssqy=value;}
			get{return _ssqy;}
		}
		public string ZCBM
		{
			set{ _zcbm=value;}
			get{return _zcbm;}
		}
		public string ZCMC
		{
			set{ _zcmc=value;}
			get{return _zcmc;}
		}
		public string QYSJ
		{
			set{ _qysj=value;}
			get{return _qysj;}
		}
		public string JSSJ
		{
			set{ _jssj=value;}
			get{return _jssj;}
		}
		public string ZCLX
		{
			set{ _zclx=value;}
			get{return _zclx;}
		}
		public string ZCSM
		{
			set{ _zcsm=value;}
			get{return _zcsm;}
		}
		public string ZCZ
		{
			set{ _zcz=value;}
			get{return _zcz;}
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
