/*
 * Carries twelve string values of one record as a mutable serializable object whose properties
 * only store and return private fields. The constructor sets all twelve: eleven to empty strings
 * and SPBZ to a fixed preset. A new instance therefore returns no null from any property.
 */
using System;
namespace CYVEREL.Model
{
	[Serializable]
	public class GZ_DW_BMXX
	{
        public GZ_DW_BMXX()
		{
			BMBM="" ;
			DWBM="" ;
			BMMC="" ;
			JSJTLX="" ;
			SPSJ="" ;
			// SPBZ is the only value preset to something other than an empty string, so an
			// untouched record shows this preset rather than an empty value.
			SPBZ="UNREADABLE_6";
			SPRY="" ;
			BY1="" ;
			BY2="" ;
			BY3="" ;
			BY4="" ;
			BY5="";
		}
		#region Model
		private string _bmbm;
		private string _dwbm;
		private string _bmmc;
		private string _jsjtlx;
		private string _spsj;
		private string _spbz;
		private string _spry;
		private string _by1;
		private string _by2;
		private string _by3;
		private string _by4;
		private string _by5;
		public string BMBM
		{
			set{ _bmbm=value;}
			get{return _bmbm;}
		}
		public string DWBM
		{
			set{ _dwbm=value;}
			get{return _dwbm;}
		}
		public string BMMC
		{
			set{ _bmmc=value;}
			get{return _bmmc;}
		}
		public string JSJTLX
		{
			set{ _jsjtlx=value;}
			get{return _jsjtlx;}
		}
		public string SPSJ
		{
			set{ _spsj=value;}
			get{return _spsj;}
		}
		public string SPBZ
		{
			set{ _spbz=value;}
			get{return _spbz;}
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
