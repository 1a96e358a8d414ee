/*
 * Holds eighteen string values as a serializable object with no logic. Each property simply reads
 * or writes its own field, and no property changes another. Every field has an initializer, so no
 * property returns null on a new instance, although any setter accepts null and keeps it.
 */
using System;

/// <summary>
///GZ_RY_06QKH:实体类
/// </summary>
namespace CYVEREL.Model
{	
	[Serializable]
	public partial class GZ_RY_06QKH
	{
		private string _khlsh="";
        private string _rybm="";
        private string _khnd="";
        private string _khjgbm="";
        /// <summary>
        /// SFMN, TQKHJGBZ and SPBZ start at "0" and SFZDRZNX starts at "N". A new instance
        /// therefore already holds non-empty values for these four, so a test for empty will not
        /// treat them as unset.
        /// </summary>
        private string _sfmn="0";
        private string _tqkhjgbz="0";
        private string _sfzdrznx="N";
        private string _spbz="0";
        private string _spsj="";
        private string _spry="";
        private string _by1="";
        private string _by2="";
        private string _by3="";
        private string _by4="";
        private string _by5="";
        /// <summary>
        /// ZGJSPSJ, ZGJSPBZ and ZGJSPRY repeat the types and defaults of SPSJ, SPBZ and SPRY but
        /// are independent fields.
        /// </summary>
        private string _zgjspsj="";
        private string _zgjspbz="0";
        private string _zgjspry="";
        public GZ_RY_06QKH()
        {}
		#region Model
        public string KHLSH
		{
			set{ _khlsh=value;}
			get{return _khlsh;}
		}
		public string RYBM
		{
			set{ _rybm=value;}
			get{return _rybm;}
		}
		public string KHND
		{
			set{ _khnd=value;}
			get{return _khnd;}
		}
		public string KHJGBM
		{
			set{ _khjgbm=value;}
			get{return _khjgbm;}
		}
		public string SFMN
		{
			set{ _sfmn=value;}
			get{return _sfmn;}
		}
		public string TQKHJGBZ
		{
			set{ _tqkhjgbz=value;}
			get{return _tqkhjgbz;}
		}
		public string SFZDRZNX
		{
			set{ _sfzdrznx=value;}
			get{return _sfzdrznx;}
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
		public string ZGJSPSJ
		{
			set{ _zgjspsj=value;}
			get{return _zgjspsj;}
		}
		public string ZGJSPBZ
		{
			set{ _zgjspbz=value;}
			get{return _zgjspbz;}
		}
		public string ZGJSPRY
		{
			set{ _zgjspry=value;}
			get{return _zgjspry;}
		}
		#endregion Model

	}
}
