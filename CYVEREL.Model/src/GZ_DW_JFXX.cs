/*
 * Holds one record of twenty-one values as a serializable object with no behavior. Each public
 * property reads and writes only its own private field, with no validation, conversion or link to
 * any other property. Nothing depends on the order in which properties are set, and a new instance
 * carries only the defaults given at the field declarations.
 */
using System;

/// <summary>
///GZ_DW_JFXX:实体类
/// </summary>
namespace CYVEREL.Model
{	
	[Serializable]
	public partial class GZ_DW_JFXX
	{
		/// <summary>
		/// This is the only string field without an initializer, so RJFL returns null on a new
		/// instance while every other string property returns an empty string. Emptiness checks on
		/// this type need to cover both cases.
		/// </summary>
		private string _rjfl;
        private string _ssqy="";
        private string _dwbm="";
        private string _jfnd="";
        private string _dwmc="";
        /// <summary>
        /// As an int, JFJE cannot be null, so an amount that was never set and an explicit 0 look
        /// the same.
        /// </summary>
        private int _jfje;
        private string _jfsj="";
        /// <summary>
        /// Starts as "N" rather than empty, so a new instance already reports a non-empty JFQK.
        /// </summary>
        private string _jfqk="N";
        private string _txrq="";
        private string _gnxzrq="";
        private string _jfjzrq="";
        private string _bz1="";
        private string _bz2="";
        private string _bz3="";
        private string _bz4="";
        private string _bz5="";
        private string _bz6="";
        private string _bz7="";
        private string _bz8="";
        private string _bz9="";
        private string _bz10="";
        /// <summary>
        /// The empty constructor leaves all setup to the field initializers above.
        /// </summary>
        public GZ_DW_JFXX()
        {}
		#region Model
        public string RJFL
        {
            set{ _rjfl=value;}
            get{return _rjfl;}
        }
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
		public string JFND
		{
			set{ _jfnd=value;}
			get{return _jfnd;}
		}
		public string DWMC
		{
			set{ _dwmc=value;}
			get{return _dwmc;}
		}
		public int JFJE
		{
			set{ _jfje=value;}
			get{return _jfje;}
		}
		public string JFSJ
		{
			set{ _jfsj=value;}
			get{return _jfsj;}
		}
		public string JFQK
		{
			set{ _jfqk=value;}
			get{return _jfqk;}
		}
		public string TXRQ
		{
			set{ _txrq=value;}
			get{return _txrq;}
		}
		public string GNXZRQ
		{
			set{ _gnxzrq=value;}
			get{return _gnxzrq;}
		}
		public string JFJZRQ
		{
			set{ _jfjzrq=value;}
			get{return _jfjzrq;}
		}
		public string bz1
		{
			set{ _bz1=value;}
			get{return _bz1;}
		}
		public string bz2
		{
			set{ _bz2=value;}
			get{return _bz2;}
		}
		public string bz3
		{
			set{ _bz3=value;}
			get{return _bz3;}
		}
		public string bz4
		{
			set{ _bz4=value;}
			get{return _bz4;}
		}
		public string bz5
		{
			set{ _bz5=value;}
			get{return _bz5;}
		}
		public string bz6
		{
			set{ _bz6=value;}
			get{return _bz6;}
		}
		public string bz7
		{
			set{ _bz7=value;}
			get{return _bz7;}
		}
		public string bz8
		{
			set{ _bz8=value;}
			get{return _bz8;}
		}
		public string bz9
		{
			set{ _bz9=value;}
			get{return _bz9;}
		}
		public string bz10
		{
			set{ _bz10=value;}
			get{return _bz10;}
		}
		#endregion Model

	}
}
