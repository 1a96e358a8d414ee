/*
 * Carries thirteen string values as a serializable object. Each property passes straight through
 * to its private field, and setting one never affects another.
 */
using System;

/// <summary>
///GZ_DW_JSWMJ:实体类
/// </summary>
namespace CYVEREL.Model
{	
	[Serializable]
	public partial class GZ_DW_JSWMJ
	{
		private string _dwbm="";
        /// <summary>
        /// BMBM starts as "000" and SPBZ as "0". The other eleven strings start empty, so no
        /// property returns null on a new instance, though any setter will accept and keep a null.
        /// </summary>
        private string _bmbm="000";
        private string _kssj="";
        private string _jssj="";
        private string _wmjlx="";
        private string _spbz="0";
        private string _spsj="";
        private string _spry="";
        private string _by1="";
        private string _by2="";
        private string _by3="";
        private string _by4="";
        private string _by5="";
        /// <summary>
        /// The constructor does nothing itself, so changing a default above changes what every new
        /// instance reports.
        /// </summary>
        public GZ_DW_JSWMJ()
        {}
		#region Model
        public string DWBM
		{
			set{ _dwbm=value;}
			get{return _dwbm;}
		}
		public string BMBM
		{
			set{ _bmbm=value;}
			get{return _bmbm;}
		}
		public string KSSJ
		{
			set{ _kssj=value;}
			get{return _kssj;}
		}
		public string JSSJ
		{
			set{ _jssj=value;}
			get{return _jssj;}
		}
		public string WMJLX
		{
			set{ _wmjlx=value;}
			get{return _wmjlx;}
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
		#endregion Model

	}
}
