/*
 * Holds one record of fifty-one values of mixed type (strings, ints and decimals) as a
 * serializable object with no logic. Each property stores and returns its own field only, and
 * nothing is computed from other fields. Any figure that depends on other figures must be worked
 * out by the code that fills the object and then set here explicitly. Formatters that honour
 * [Serializable] write these private fields by name, so renaming a field changes the serialized
 * form.
 */
using System;

/// <summary>
///GZ_RY_06GGXX:实体类
/// </summary>
namespace CYVEREL.Model
{	
	[Serializable]
	public partial class GZ_RY_06GGXX
	{
		private string _rybm="";
        private string _dyxl="";
        private string _tgzgxlbm="";
        private string _zwbm="";
        private int _rznx;
        /// <summary>
        /// _zwbm_q has no initializer and starts null, while ZWBM starts empty. RZNX_Q starts at 0
        /// like RZNX. The two pairs are separate fields, so setting one leaves the other unchanged.
        /// </summary>
        private string _zwbm_q;
        private int _rznx_q;
        /// <summary>
        /// The int fields start at 0 and cannot be null, so 0 cannot be told apart from a value
        /// that was never set. Assigning a decimal to one of them needs an explicit cast, which
        /// drops the fraction: (int)2.7m gives 2.
        /// </summary>
        private int _tggl;
        private int _tgzdnx;
        private int _bjglxlnx;
        private int _jjbl;
        private int _tgbfbl;
        /// <summary>
        /// The decimal fields start at 0m and hold exact base-10 values. For example, 0.1m + 0.2m
        /// is exactly 0.3m, which double arithmetic would not give.
        /// </summary>
        private decimal _jcgz;
        private decimal _glgz;
        private decimal _zwgz;
        private string _zwdc="";
        private decimal _jbgz;
        /// <summary>
        /// _jb is one of only two string fields here without an initializer, the other being
        /// _zwbm_q. JB therefore returns null on a new instance, while ZWDC and the remaining
        /// strings return empty.
        /// </summary>
        private string _jb;
        private decimal _grjj;
        private decimal _tgje;
        private decimal _jbthj;
        private int _khzdnx;
        private decimal _syqgz;
        private decimal _zzbz35;
        private int _yjlzwgzdc;
        private int _ygdgzdc;
        private int _yddgzdc;
        private int _yddjb;
        private int _zgxlxz;
        private decimal _ybljj;
        private int _jhtghgzjs;
        /// <summary>
        /// SPBZ starts at "0", not empty, while SPSJ and SPRY start empty.
        /// </summary>
        private string _spbz="0";
        private string _spsj="";
        private string _spry="";
        private string _yrzwrzsj="";
        private string _xrzwrzsj="";
        private string _zgxllb="";
        private string _dyxllb="";
        private string _ygdyy="";
        private string _yddyy="";
        private decimal _tgbljxgz;
        private decimal _tgbltjjt;
        private string _jrdwfl="";
        private string _by1="";
        private string _by2="";
        private string _by3="";
        private string _by4="";
        private string _by5="";
        /// <summary>
        /// ZGJSPSJ, ZGJSPBZ and ZGJSPRY mirror SPSJ, SPBZ and SPRY in type and defaults (flag "0",
        /// the others empty). They are stored separately, so writing one group never updates the
        /// other.
        /// </summary>
        private string _zgjspsj="";
        private string _zgjspbz="0";
        private string _zgjspry="";
        public GZ_RY_06GGXX()
        {}
		#region Model
        public string RYBM
		{
			set{ _rybm=value;}
			get{return _rybm;}
		}
		public string DYXL
		{
			set{ _dyxl=value;}
			get{return _dyxl;}
		}
		public string TGZGXLBM
		{
			set{ _tgzgxlbm=value;}
			get{return _tgzgxlbm;}
		}
		public string ZWBM
		{
			set{ _zwbm=value;}
			get{return _zwbm;}
		}
		public int RZNX
		{
			set{ _rznx=value;}
			get{return _rznx;}
		}
		public string ZWBM_Q
		{
			set{ _zwbm_q=value;}
			get{return _zwbm_q;}
		}
		public int RZNX_Q
		{
			set{ _rznx_q=value;}
			get{return _rznx_q;}
		}
		public int TGGL
		{
			set{ _tggl=value;}
			get{return _tggl;}
		}
		public int TGZDNX
		{
			set{ _tgzdnx=value;}
			get{return _tgzdnx;}
		}
		public int BJGLXLNX
		{
			set{ _bjglxlnx=value;}
			get{return _bjglxlnx;}
		}
		public int JJBL
		{
			set{ _jjbl=value;}
			get{return _jjbl;}
		}
		public int TGBFBL
		{
			set{ _tgbfbl=value;}
			get{return _tgbfbl;}
		}
		public decimal JCGZ
		{
			set{ _jcgz=value;}
			get{return _jcgz;}
		}
		public decimal GLGZ
		{
			set{ _glgz=value;}
			get{return _glgz;}
		}
		public decimal ZWGZ
		{
			set{ _zwgz=value;}
			get{return _zwgz;}
		}
		public string ZWDC
		{
			set{ _zwdc=value;}
			get{return _zwdc;}
		}
		public decimal JBGZ
		{
			set{ _jbgz=value;}
			get{return _jbgz;}
		}
		public string JB
		{
			set{ _jb=value;}
			get{return _jb;}
		}
		public decimal GRJJ
		{
			set{ _grjj=value;}
			get{return _grjj;}
		}
		public decimal TGJE
		{
			set{ _tgje=value;}
			get{return _tgje;}
		}
		public decimal JBTHJ
		{
			set{ _jbthj=value;}
			get{return _jbthj;}
		}
		public int KHZDNX
		{
			set{ _khzdnx=value;}
			get{return _khzdnx;}
		}
		public decimal SYQGZ
		{
			set{ _syqgz=value;}
			get{return _syqgz;}
		}
		public decimal ZZBZ35
		{
			set{ _zzbz35=value;}
			get{return _zzbz35;}
		}
		public int YJLZWGZDC
		{
			set{ _yjlzwgzdc=value;}
			get{return _yjlzwgzdc;}
		}
		public int YGDGZDC
		{
			set{ _ygdgzdc=value;}
			get{return _ygdgzdc;}
		}
		public int YDDGZDC
		{
			set{ _yddgzdc=value;}
			get{return _yddgzdc;}
		}
		public int YDDJB
		{
			set{ _yddjb=value;}
			get{return _yddjb;}
		}
		public int ZGXLXZ
		{
			set{ _zgxlxz=value;}
			get{return _zgxlxz;}
		}
		public decimal YBLJJ
		{
			set{ _ybljj=value;}
			get{return _ybljj;}
		}
		public int JHTGHGZJS
		{
			set{ _jhtghgzjs=value;}
			get{return _jhtghgzjs;}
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
		public string YRZWRZSJ
		{
			set{ _yrzwrzsj=value;}
			get{return _yrzwrzsj;}
		}
		public string XRZWRZSJ
		{
			set{ _xrzwrzsj=value;}
			get{return _xrzwrzsj;}
		}
		public string ZGXLLB
		{
			set{ _zgxllb=value;}
			get{return _zgxllb;}
		}
		public string DYXLLB
		{
			set{ _dyxllb=value;}
			get{return _dyxllb;}
		}
		public string YGDYY
		{
			set{ _ygdyy=value;}
			get{return _ygdyy;}
		}
		public string YDDYY
		{
			set{ _yddyy=value;}
			get{return _yddyy;}
		}
		public decimal TGBLJXGZ
		{
			set{ _tgbljxgz=value;}
			get{return _tgbljxgz;}
		}
		public decimal TGBLTJJT
		{
			set{ _tgbltjjt=value;}
			get{return _tgbltjjt;}
		}
		public string JRDWFL
		{
			set{ _jrdwfl=value;}
			get{return _jrdwfl;}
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
		/// <summary>
		/// Like every property here, this one neither checks nor normalizes its input. A null
		/// assigned to ZGJSPRY is returned as null, not replaced by the empty default.
		/// </summary>
		public string ZGJSPRY
		{
			set{ _zgjspry=value;}
			get{return _zgjspry;}
		}
		#endregion Model

	}
}
