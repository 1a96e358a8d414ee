/*
 * Holds six string values of one record in a mutable serializable object with pass-through
 * properties and no validation. The constructor is empty, so all six stay null until assigned.
 */
using System;
namespace CYVEREL.Model
{
	[Serializable]
	public class GZ_CZ_KXBB
	{
        public GZ_CZ_KXBB()
		{}
		#region Model
		private string _ssqy;
		private string _bbbh;
		private string _bbmc;
		private string _by1;
		private string _by2;
		private string _by3;
		public string SSQY
		{
			set{ _ssqy=value;}
			get{return _ssqy;}
		}
		public string BBBH
		{
			set{ _bbbh=value;}
			get{return _bbbh;}
		}
		public string BBMC
		{
			set{ _bbmc=value;}
			get{return _bbmc;}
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
