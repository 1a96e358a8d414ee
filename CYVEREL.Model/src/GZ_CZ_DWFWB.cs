/*
 * Holds one record of fourteen string values as a mutable, serializable object that only stores
 * and returns them. The constructor presets every value except SSQY and DWBM. A new instance
 * therefore has those two as null, DWMC and BY1 to BY10 as empty strings, and SYBZ as "0".
 */
using System;
namespace CYVEREL.Model
{
	/// <summary>
	/// Serializable lets runtime serializers such as BinaryFormatter copy the private backing
	/// fields below, so renaming or retyping a field changes the serialized shape even if the
	/// property names stay the same.
	/// </summary>
	[Serializable]
	public class GZ_CZ_DWFWB
	{
        public GZ_CZ_DWFWB()
		{
			DWMC="" ;
			// SYBZ starts as the text "0", not a number, so any code that tests it must compare
			// strings.
			SYBZ="0" ;
			BY1="" ;
			BY2="" ;
			BY3="" ;
			BY4="" ;
			BY5="" ;
			BY6="" ;
			BY7="" ;
			BY8="" ;
			BY9="" ;
			BY10="";
		}
		#region Model
		/// <summary>
		/// No property checks its input, so any later assignment, null included, replaces these
		/// defaults.
		/// </summary>
		private string _ssqy;
		private string _dwbm;
		private string _dwmc;
		private string _sybz;
		private string _by1;
		private string _by2;
		private string _by3;
		private string _by4;
		private string _by5;
		private string _by6;
		private string _by7;
		private string _by8;
		private string _by9;
		private string _by10;
		public string SSQY
		{
			set{ _ssqy=value;}
			get{return _ssqy;}
		}
		public string DWBM
		{
			set{ _dwbm=value;}
			get{return _dwbm;}
		}
		public string DWMC
		{
			set{ _dwmc=value;}
			get{return _dwmc;}
		}
		public string SYBZ
		{
			set{ _sybz=value;}
			get{return _sybz;}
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
		public string BY6
		{
			set{ _by6=value;}
			get{return _by6;}
		}
		public string BY7
		{
			set{ _by7=value;}
			get{return _by7;}
		}
		public string BY8
		{
			set{ _by8=value;}
			get{return _by8;}
		}
		public string BY9
		{
			set{ _by9=value;}
			get{return _by9;}
		}
		public string BY10
		{
			set{ _by10=value;}
			get{return _by10;}
		}
		#endregion Model

	}
}
