/*
 * Holds seventeen values as a serializable object with pass-through properties and no logic.
 * Unlike the other record types in this namespace, almost no field has an initializer, so string
 * properties on a new instance return null rather than empty.
 */
using System;

/// <summary>
///GZ_RY_BFGZ:实体类
/// </summary>
namespace CYVEREL.Model
{	
	[Serializable]
	public partial class GZ_RY_BFGZ
	{
		private string _dwbm;
        private string _rybm;
        private string _ffsj;
        private string _bhyybm;
        private string _gzxmbm;
        private string _bfkssj;
        private string _bfjssj;
        /// <summary>
        /// BFYS is an int and BFJE a decimal, and both start at 0. A default record therefore
        /// reports a zero amount rather than a missing one.
        /// </summary>
        private int _bfys;
        private decimal _bfje;
        /// <summary>
        /// _spbz is the only initialized field, so SPBZ starts at "0" while SPSJ and SPRY start
        /// null.
        /// </summary>
        private string _spbz="0";
        private string _spsj;
        private string _spry;
        private string _by1;
        private string _by2;
        private string _by3;
        /// <summary>
        /// BY4 and BY5 are decimals while BY1 to BY3 are strings, so these two start at 0m instead
        /// of null and cannot hold text.
        /// </summary>
        private decimal _by4;
        private decimal _by5;
        public GZ_RY_BFGZ()
        {}
		#region Model
        public string DWBM
		{
			set{ _dwbm=value;}
			get{return _dwbm;}
		}
		public string RYBM
		{
			set{ _rybm=value;}
			get{return _rybm;}
		}
		public string FFSJ
		{
			set{ _ffsj=value;}
			get{return _ffsj;}
		}
		public string BHYYBM
		{
			set{ _bhyybm=value;}
			get{return _bhyybm;}
		}
		public string GZXMBM
		{
			set{ _gzxmbm=value;}
			get{return _gzxmbm;}
		}
		public string BFKSSJ
		{
			set{ _bfkssj=value;}
			get{return _bfkssj;}
		}
		public string BFJSSJ
		{
			set{ _bfjssj=value;}
			get{return _bfjssj;}
		}
		public int BFYS
		{
			set{ _bfys=value;}
			get{return _bfys;}
		}
		public decimal BFJE
		{
			set{ _bfje=value;}
			get{return _bfje;}
		}
		public string SPBZ
		{
			set{ _spbz=value;}
			get{return _spbz;}
		}
		public string SPSJ
		{
			set{ _spsj=value;}
			get{return _spsj;}
		}
		public string SPRY
		{
			set{ _spry=value;}
			get{return _spry;}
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
		public decimal BY4
		{
			set{ _by4=value;}
			get{return _by4;}
		}
		public decimal BY5
		{
			set{ _by5=value;}
			get{return _by5;}
		}
		#endregion Model

	}
}
