/*
 * Represents one record of eighteen values as a mutable serializable object whose properties only
 * store and return private fields. The constructor sets all sixteen string properties to empty
 * strings. Only ID, a long, and SJBDX, an int, keep their numeric default of 0. A new instance
 * never returns null from a string property unless a caller assigns null.
 */
using System;
namespace CYVEREL.Model
{
	[Serializable]
	public class GZ_CZ_RJBBKZ
	{
        public GZ_CZ_RJBBKZ()
		{
			XTBM="" ;
			XTMC="" ;
			SSQY="" ;
			RJBBH="" ;
			SJKBB="" ;
			BXSJSJ="" ;
			SJBSJ="" ;
			SJBBB="" ;
			SJBLJ="" ;
			FBR="" ;
			SM="" ;
			BY1="" ;
			BY2="" ;
			BY3="" ;
			BY4="" ;
			BY5="";
		}
		#region Model
		/// <summary>
		/// The constructor does not set ID, so any instance that has not been given one holds 0.
		/// </summary>
		private long _id;
		private string _xtbm;
		private string _xtmc;
		private string _ssqy;
		private string _rjbbh;
		private string _sjkbb;
		private string _bxsjsj;
		private string _sjbsj;
		private string _sjbbb;
		private string _sjblj;
		/// <summary>
		/// SJBDX is an int, so values above int.MaxValue (2,147,483,647) cannot be held here.
		/// </summary>
		private int _sjbdx;
		private string _fbr;
		private string _sm;
		private string _by1;
		private string _by2;
		private string _by3;
		private string _by4;
		private string _by5;
		public long ID
		{
			set{ _id=value;}
			get{return _id;}
		}
		public string XTBM
		{
			set{ _xtbm=value;}
			get{return _xtbm;}
		}
		public string XTMC
		{
			set{ _xtmc=value;}
			get{return _xtmc;}
		}
		public string SSQY
		{
			set{ _ssqy=value;}
			get{return _ssqy;}
		}
		public string RJBBH
		{
			set{ _rjbbh=value;}
			get{return _rjbbh;}
		}
		public string SJKBB
		{
			set{ _sjkbb=value;}
			get{return _sjkbb;}
		}
		public string BXSJSJ
		{
			set{ _bxsjsj=value;}
			get{return _bxsjsj;}
		}
		public string SJBSJ
		{
			set{ _sjbsj=value;}
			get{return _sjbsj;}
		}
		public string SJBBB
		{
			set{ _sjbbb=value;}
			get{return _sjbbb;}
		}
		public string SJBLJ
		{
			set{ _sjblj=value;}
			get{return _sjblj;}
		}
		public int SJBDX
		{
			set{ _sjbdx=value;}
			get{return _sjbdx;}
		}
		public string FBR
		{
			set{ _fbr=value;}
			get{return _fbr;}
		}
		public string SM
		{
			set{ _sm=value;}
			get{return _sm;}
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
		#endregion Model

	}
}
