/*
 * Carries one submission record as a serializable, mutable object: a 64-bit ID plus 29 other
 * properties, each passing straight through to a private field with no validation. The constructor
 * sets every string field to empty and the four nullable spare numbers BY3 to BY6 to 0. Only ID is
 * left at its zero default. Unlike the detail row in GZ_BF_GZBDBFMXB, the status strings here
 * start empty rather than from enum values, so a fresh record's statuses are empty strings.
 */
using System;
using CYVEREL.Common;

namespace CYVEREL.Model
{
	/// <summary>
	/// GZ_BF_GZBFWJSBB:实体类(属性说明自动提取数据库字段的描述信息)
	/// </summary>
	[Serializable]
	public class GZ_BF_GZBFWJSBB
	{
    /// <summary>
    /// No ID is assigned here, so a new record has ID 0 until something sets it.
    /// </summary>
    public GZ_BF_GZBFWJSBB()
    {
        _ssqy=""; 
        _dwbm=""; 
        _dwmc=""; 
        _bssj=""; 
        _bsr=""; 
        _bswjlj=""; 
        _rsjjsr=""; 
        // Status strings start empty, so code reading them sees an empty value before any status
        // is written.
        _rsjjszt=""; 
        _rsjjssj=""; 
        _czjjsr=""; 
        _czjjszt=""; 
        _czjjssj=""; 
        _sfls=""; 
        _rsjspr=""; 
        _rsjspsj=""; 
        _rsjspzt=""; 
        _czjspr=""; 
        _czjspsj=""; 
        _czjspzt=""; 
        _by1=""; 
        _by2=""; 
        // The nullable spare numbers start at 0 rather than null, so null appears only if a caller
        // assigns it.
        _by3=0; 
        _by4=0; 
        _by5=0; 
        _by6=0; 
        _by7=""; 
        _by8=""; 
        _by9=""; 
        _by10="";
    }
       
	
		#region 私有字段

        /// <summary>
        /// A 64-bit key; it stays zero until set, so 0 cannot be told apart from unassigned.
        /// </summary>
        private long _id;
        private string _ssqy;
        private string _dwbm;
        private string _dwmc;
        private string _bssj;
        private string _bsr;
        /// <summary>
        /// The path is plain text; nothing here checks that it exists or is well formed.
        /// </summary>
        private string _bswjlj;
        private string _rsjjsr;
        private string _rsjjszt;
        private string _rsjjssj;
        private string _czjjsr;
        private string _czjjszt;
        private string _czjjssj;
        private string _sfls;
        private string _rsjspr;
        private string _rsjspsj;
        private string _rsjspzt;
        private string _czjspr;
        private string _czjspsj;
        private string _czjspzt;
        private string _by1;
        private string _by2;
        private int? _by3;
        private int? _by4;
        private decimal? _by5;
        private decimal? _by6;
        private string _by7;
        private string _by8;
        private string _by9;
        private string _by10;
	
		#endregion

		#region 属性
		/// <summary>
		/// 主键ID
		/// </summary>		
		public long ID
		{
			// Setters store values unchanged, including null for strings, so the constructor's
			// empty defaults can be overwritten with null.
			get{ return _id; }
			set{ _id = value; }
		}

		/// <summary>
		/// 所属分区(工资表名)
		/// </summary>		
		public string SSQY
		{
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
		/// 报送时间
		/// </summary>		
		public string BSSJ
		{
			get{ return _bssj; }
			set{ _bssj = value; }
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
		/// 报送文件路径
		/// </summary>		
		public string BSWJLJ
		{
			get{ return _bswjlj; }
			set{ _bswjlj = value; }
		}

		/// <summary>
		/// 人社局接收人
		/// </summary>		
		public string RSJJSR
		{
			get{ return _rsjjsr; }
			set{ _rsjjsr = value; }
		}

		/// <summary>
		/// 人社局接收状态(0.未接收,1.已接收)
		/// </summary>		
		public string RSJJSZT
		{
			// Any string is accepted; the 0/1 values in the summary are not checked.
			get{ return _rsjjszt; }
			set{ _rsjjszt = value; }
		}

		/// <summary>
		/// 人社局接收时间
		/// </summary>		
		public string RSJJSSJ
		{
			get{ return _rsjjssj; }
			set{ _rsjjssj = value; }
		}

		/// <summary>
		/// 财政局接收人
		/// </summary>		
		public string CZJJSR
		{
			get{ return _czjjsr; }
			set{ _czjjsr = value; }
		}

		/// <summary>
		/// 财政局接收状态(0.未接收,1.已接收)
		/// </summary>		
		public string CZJJSZT
		{
			get{ return _czjjszt; }
			set{ _czjjszt = value; }
		}

		/// <summary>
		/// 财政局接收时间
		/// </summary>		
		public string CZJJSSJ
		{
			get{ return _czjjssj; }
			set{ _czjjssj = value; }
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
			// Any string is stored; the 0/1/2 values in the summary are not enforced here.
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
		public int? BY3
		{
			// A nullable int whose HasValue is true right after construction, because the
			// constructor sets it to 0.
			get{ return _by3; }
			set{ _by3 = value; }
		}

		/// <summary>
		/// 备用字段4
		/// </summary>		
		public int? BY4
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
		public decimal? BY6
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
