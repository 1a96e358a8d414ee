/*
 * Stores eleven values of one record in a mutable serializable object with plain get/set
 * properties. The constructor gives YSJKJG and MBSJKJG the same preset string. The other strings
 * start as null and ID starts at 0.
 */
using System;
namespace CYVEREL.Model
{
	[Serializable]
	public class GZ_CZ_SJZHCZ
	{
        public GZ_CZ_SJZHCZ()
		{
			// Both values get one shared preset, so a new instance has matching YSJKJG and MBSJKJG
			// until a caller changes one of them.
			YSJKJG="UNREADABLE_230";
			MBSJKJG="UNREADABLE_230";
		}
		#region Model
		private long _id;
		private string _qhbm;
		private string _ysjkm;
		private string _ysjkjg;
		private string _ybm;
		private string _yzdm;
		private string _mbsjkm;
		private string _mbsjkjg;
		private string _mbbm;
		private string _mbzdm;
		private string _format;
		public long ID
		{
			set{ _id=value;}
			get{return _id;}
		}
		public string QHBM
		{
			set{ _qhbm=value;}
			get{return _qhbm;}
		}
		public string YSJKM
		{
			set{ _ysjkm=value;}
			get{return _ysjkm;}
		}
		public string YSJKJG
		{
			set{ _ysjkjg=value;}
			get{return _ysjkjg;}
		}
		public string YBM
		{
			set{ _ybm=value;}
			get{return _ybm;}
		}
		public string YZDM
		{
			set{ _yzdm=value;}
			get{return _yzdm;}
		}
		public string MBSJKM
		{
			set{ _mbsjkm=value;}
			get{return _mbsjkm;}
		}
		public string MBSJKJG
		{
			set{ _mbsjkjg=value;}
			get{return _mbsjkjg;}
		}
		public string MBBM
		{
			set{ _mbbm=value;}
			get{return _mbbm;}
		}
		public string MBZDM
		{
			set{ _mbzdm=value;}
			get{return _mbzdm;}
		}
		public string Format
		{
			set{ _format=value;}
			get{return _format;}
		}
		#endregion Model

	}
}
