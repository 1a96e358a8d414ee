/*
 * Holds ten values of one record in a mutable serializable object with no constructor logic. PXH,
 * BY3 and BY4 are nullable ints. Unlike the plain int fields in sibling classes, they can hold an
 * absent value as null rather than 0.
 */
using System;
namespace CYVEREL.Model
{
	[Serializable]
	public class GZ_DA_DALBGLB
	{
        public GZ_DA_DALBGLB()
		{}
		#region Model
		private string _lbbm;
		private string _lbmc;
		/// <summary>
		/// In C#, a relational comparison with a nullable int that has no value yields false, so
		/// code that sorts or filters on PXH has to treat null as its own case.
		/// </summary>
		private int? _pxh;
		private string _sfsy;
		private string _lb;
		private string _fjbm;
		private string _by1;
		private string _by2;
		private int? _by3;
		private int? _by4;
		public string LBBM
		{
			set{ _lbbm=value;}
			get{return _lbbm;}
		}
		public string LBMC
		{
			set{ _lbmc=value;}
			get{return _lbmc;}
		}
		public int? PXH
		{
			set{ _pxh=value;}
			get{return _pxh;}
		}
		public string SFSY
		{
			set{ _sfsy=value;}
			get{return _sfsy;}
		}
		public string LB
		{
			set{ _lb=value;}
			get{return _lb;}
		}
		public string FJBM
		{
			set{ _fjbm=value;}
			get{return _fjbm;}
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
		public int? BY3
		{
			set{ _by3=value;}
			get{return _by3;}
		}
		public int? BY4
		{
			set{ _by4=value;}
			get{return _by4;}
		}
		#endregion Model

	}
}
