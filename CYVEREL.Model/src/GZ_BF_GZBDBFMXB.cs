/*
 * Carries one detail row as a serializable, mutable object with 41 properties, each reading and
 * writing a private field with no checks. The constructor gives every string an empty or
 * enum-derived value. The flag and status strings SFLS, BSZT, JSZT, RSJSPZT and CZJSPZT are filled
 * through BasisValue on enum members, so a fresh row begins in those states rather than null.
 * Times are held as strings and amounts as decimals. A few fields are nullable so they can hold an
 * absent value.
 */
using System;
using CYVEREL.Common;

namespace CYVEREL.Model
{
	/// <summary>
	/// GZ_BF_GZBDBFMXB:实体类(属性说明自动提取数据库字段的描述信息)
	/// </summary>
	[Serializable]
	public class GZ_BF_GZBDBFMXB
	{
    /// <summary>
    /// After construction no string property is null. BFYFS stays null and BY6 stays 0 because the
    /// constructor does not touch them.
    /// </summary>
    public GZ_BF_GZBDBFMXB()
    {
        _ssqy=""; 
        _dwbm=""; 
        _dwmc=""; 
        _rybm=""; 
        _sfzh=""; 
        _xm=""; 
        _bdyybm=""; 
        _bhyy=""; 
        _zxsj=""; 
        _spsj=""; 
        _xmbm=""; 
        _xmmc=""; 
        // YBFJE is nullable but starts at 0, so a new row reads as a zero amount; only an explicit
        // null assignment makes it absent.
        _ybfje=0; 
        // SFLS holds the string that BasisValue produces for ETrueOrFalse.False, not a bool, so
        // the flag is read by comparing strings.
        _sfls=ETrueOrFalse.False.BasisValue(); 
        _scr=""; 
        _scsj=""; 
        _bsr=""; 
        _bssj=""; 
        // BSZT and JSZT start from the NotApply members, and the two approval statuses start from
        // NotCheck. All are converted the same way through BasisValue.
        _bszt=EBsjszt.NotApply.BasisValue(); 
        _jsr=""; 
        _jssj=""; 
        _jszt=EJsjszt.NotApply.BasisValue(); 
        _rsjspr=""; 
        _rsjspsj=""; 
        _rsjspzt=ESjspzt.NotCheck.BasisValue(); 
        _czjspr=""; 
        _czjspsj=""; 
        _czjspzt=ESjspzt.NotCheck.BasisValue(); 
        _xmlx=""; 
        _bz=""; 
        _by1=""; 
        _by2=""; 
        _by3=""; 
        _by4=""; 
        // BY5 is nullable but set to 0, unlike BFYFS, which the constructor leaves null.
        _by5=0; 
        _by7=""; 
        _by8=""; 
        _by9=""; 
        _by10="";
    }
       
	
		#region 私有字段

        /// <summary>
        /// Runtime serialization captures these private fields, so renaming or retyping one changes
        /// what a formatter writes and reads.
        /// </summary>
        private string _ssqy;
        private string _dwbm;
        private string _dwmc;
        private string _rybm;
        private string _sfzh;
        private string _xm;
        private string _bdyybm;
        private string _bhyy;
        /// <summary>
        /// Times are strings. Nothing here parses them or checks their format, or the order between
        /// the creation, submission and approval times.
        /// </summary>
        private string _zxsj;
        private string _spsj;
        private string _xmbm;
        private string _xmmc;
        /// <summary>
        /// The nullable decimal keeps null and 0 as distinct states.
        /// </summary>
        private decimal? _ybfje;
        /// <summary>
        /// Not assigned in the constructor, so it is null until set, and readers need to handle
        /// HasValue being false.
        /// </summary>
        private int? _bfyfs;
        private string _sfls;
        private string _scr;
        private string _scsj;
        private string _bsr;
        private string _bssj;
        private string _bszt;
        private string _jsr;
        private string _jssj;
        private string _jszt;
        private string _rsjspr;
        private string _rsjspsj;
        private string _rsjspzt;
        private string _czjspr;
        private string _czjspsj;
        private string _czjspzt;
        private string _xmlx;
        private string _bz;
        private string _by1;
        private string _by2;
        private string _by3;
        private string _by4;
        private decimal? _by5;
        /// <summary>
        /// Non-nullable, so BY6 is 0 by default and cannot record an absent value, unlike BY5.
        /// </summary>
        private decimal _by6;
        private string _by7;
        private string _by8;
        private string _by9;
        private string _by10;
	
		#endregion

		#region 属性

		/// <summary>
		/// 所属分区(工资表名)
		/// </summary>		
		public string SSQY
		{
			// Each property passes straight through to its field: values, including null and empty
			// strings, are stored and returned unchanged.
			get{ return _ssqy; }
			set{ _ssqy = value; }
		}

		/// <summary>
		/// 单位编码
		/// </summary>		
		public string DWBM
		{
			get{ return _dwbm; }
			set{ _dwbm = value; }
		}

		/// <summary>
		/// 单位名称
		/// </summary>		
		public string DWMC
		{
			get{ return _dwmc; }
			set{ _dwmc = value; }
		}

		/// <summary>
		/// 人员编码
		/// </summary>		
		public string RYBM
		{
			get{ return _rybm; }
			set{ _rybm = value; }
		}

		/// <summary>
		/// 身份证号
		/// </summary>		
		public string SFZH
		{
			get{ return _sfzh; }
			set{ _sfzh = value; }
		}

		/// <summary>
		/// 姓名
		/// </summary>		
		public string XM
		{
			get{ return _xm; }
			set{ _xm = value; }
		}

		/// <summary>
		/// 不达要求原因
		/// </summary>		
		public string BDYYBM
		{
			get{ return _bdyybm; }
			set{ _bdyybm = value; }
		}

		/// <summary>
		/// 备注
		/// </summary>		
		public string BHYY
		{
			get{ return _bhyy; }
			set{ _bhyy = value; }
		}

		/// <summary>
		/// 执行时间
		/// </summary>		
		public string ZXSJ
		{
			get{ return _zxsj; }
			set{ _zxsj = value; }
		}

		/// <summary>
		/// 审批时间
		/// </summary>		
		public string SPSJ
		{
			get{ return _spsj; }
			set{ _spsj = value; }
		}

		/// <summary>
		/// 项目编码
		/// </summary>		
		public string XMBM
		{
			get{ return _xmbm; }
			set{ _xmbm = value; }
		}

		/// <summary>
		/// 项目名称
		/// </summary>		
		public string XMMC
		{
			get{ return _xmmc; }
			set{ _xmmc = value; }
		}

		/// <summary>
		/// 已领补发金额
		/// </summary>		
		public decimal? YBFJE
		{
			get{ return _ybfje; }
			set{ _ybfje = value; }
		}

		/// <summary>
		/// 补发月份数
		/// </summary>		
		public int? BFYFS
		{
			get{ return _bfyfs; }
			set{ _bfyfs = value; }
		}

		/// <summary>
		/// 是否历史
		/// </summary>		
		public string SFLS
		{
			get{ return _sfls; }
			set{ _sfls = value; }
		}

		/// <summary>
		/// 生成人
		/// </summary>		
		public string SCR
		{
			get{ return _scr; }
			set{ _scr = value; }
		}

		/// <summary>
		/// 生成时间
		/// </summary>		
		public string SCSJ
		{
			get{ return _scsj; }
			set{ _scsj = value; }
		}

		/// <summary>
		/// 报送人
		/// </summary>		
		public string BSR
		{
			get{ return _bsr; }
			set{ _bsr = value; }
		}

		/// <summary>
		/// 报送时间
		/// </summary>		
		public string BSSJ
		{
			get{ return _bssj; }
			set{ _bssj = value; }
		}

		/// <summary>
		/// 报送状态(0未报送,1.已报送)
		/// </summary>		
		public string BSZT
		{
			// The setter accepts any string; the values listed in the summary are not checked
			// here.
			get{ return _bszt; }
			set{ _bszt = value; }
		}

		/// <summary>
		/// 接收人
		/// </summary>		
		public string JSR
		{
			get{ return _jsr; }
			set{ _jsr = value; }
		}

		/// <summary>
		/// 接收时间
		/// </summary>		
		public string JSSJ
		{
			get{ return _jssj; }
			set{ _jssj = value; }
		}

		/// <summary>
		/// 接收状态(0.未接收,1.已接收)
		/// </summary>		
		public string JSZT
		{
			get{ return _jszt; }
			set{ _jszt = value; }
		}

		/// <summary>
		/// 人社局审批人
		/// </summary>		
		public string RSJSPR
		{
			get{ return _rsjspr; }
			set{ _rsjspr = value; }
		}

		/// <summary>
		/// 人社局审批时间
		/// </summary>		
		public string RSJSPSJ
		{
			get{ return _rsjspsj; }
			set{ _rsjspsj = value; }
		}

		/// <summary>
		/// 人社局审批状态(0.未审批,1.通过,2.不通过)
		/// </summary>		
		public string RSJSPZT
		{
			// The setter stores any string; the 0/1/2 values named in the summary are not
			// enforced.
			get{ return _rsjspzt; }
			set{ _rsjspzt = value; }
		}

		/// <summary>
		/// 财政局审批人
		/// </summary>		
		public string CZJSPR
		{
			get{ return _czjspr; }
			set{ _czjspr = value; }
		}

		/// <summary>
		/// 财政局审批时间
		/// </summary>		
		public string CZJSPSJ
		{
			get{ return _czjspsj; }
			set{ _czjspsj = value; }
		}

		/// <summary>
		/// 财政局审批状态(0.未审批,1.通过,2.不通过)
		/// </summary>		
		public string CZJSPZT
		{
			get{ return _czjspzt; }
			set{ _czjspzt = value; }
		}

		/// <summary>
		/// 项目类型
		/// </summary>		
		public string XMLX
		{
			get{ return _xmlx; }
			set{ _xmlx = value; }
		}

		/// <summary>
		/// 备注
		/// </summary>		
		public string BZ
		{
			get{ return _bz; }
			set{ _bz = value; }
		}

		/// <summary>
		/// 备用字段1
		/// </summary>		
		public string BY1
		{
			get{ return _by1; }
			set{ _by1 = value; }
		}

		/// <summary>
		/// 备用字段2
		/// </summary>		
		public string BY2
		{
			get{ return _by2; }
			set{ _by2 = value; }
		}

		/// <summary>
		/// 备用字段3
		/// </summary>		
		public string BY3
		{
			get{ return _by3; }
			set{ _by3 = value; }
		}

		/// <summary>
		/// 备用字段4
		/// </summary>		
		public string BY4
		{
			get{ return _by4; }
			set{ _by4 = value; }
		}

		/// <summary>
		/// 备用字段5
		/// </summary>		
		public decimal? BY5
		{
			get{ return _by5; }
			set{ _by5 = value; }
		}

		/// <summary>
		/// 备用字段6
		/// </summary>		
		public decimal BY6
		{
			get{ return _by6; }
			set{ _by6 = value; }
		}

		/// <summary>
		/// 备用字段7
		/// </summary>		
		public string BY7
		{
			get{ return _by7; }
			set{ _by7 = value; }
		}

		/// <summary>
		/// 备用字段8
		/// </summary>		
		public string BY8
		{
			get{ return _by8; }
			set{ _by8 = value; }
		}

		/// <summary>
		/// 备用字段9
		/// </summary>		
		public string BY9
		{
			get{ return _by9; }
			set{ _by9 = value; }
		}

		/// <summary>
		/// 备用字段10
		/// </summary>		
		public string BY10
		{
			get{ return _by10; }
			set{ _by10 = value; }
		}
		#endregion
	}
}
