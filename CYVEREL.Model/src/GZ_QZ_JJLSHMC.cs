/*
 * Holds one roster row as a serializable property bag in which each property directly reads and
 * writes its own private field, with no checks or derived values. A row combines person and unit
 * codes, the adjustment item and reason, four pay components with a total, approval and issue
 * details, and twenty spare fields. Its shared members keep the same names, types and starting
 * values as GZ_QZ_JJJHSPB, so matching members line up one to one. These are the region, unit,
 * person, adjustment, approval, issue, remark and BY1 to BY20 members.
 */
using System;

namespace CYVEREL.Model
{
	/// <summary>
	/// 机打流式化名册
	/// </summary>
	[Serializable]
	public class GZ_QZ_JJLSHMC
	{
		/// <summary>
		/// Gives every string an empty value, and sets the four pay components, the spare amounts
		/// BY5/BY6 and YXJ to zero and BPBZ to "0", so a fresh row holds no nulls. HJJE is left at
		/// the decimal default of 0.
		/// </summary>
		public GZ_QZ_JJLSHMC()
		{
            _ssqy = "";
            _rybm = "";
            _xm = "";
            _sfzh = "";
            _zgdwbm = "";
            _dwbm = "";
            _spdwmc = "";
            _bdxmmc = "";
            _bdxmbm = "";
            _bdyybm = "";
            _bdyymc = "";
            _zwgz = 0M;
            _jbgz = 0M;
            _xjgz = 0M;
            _tgbf = 0M;
            _zwgzdybm = "";
            _zwmc = "";
            _rmsj = "";
            _yxj = 0;
            _spr = "";
            _spsj = "";
            _zxsj = "";
            _bpsj = "";
            _bpbz = "0";
            _bpr = "";
            _bz = "";
            _by1 = "";
            _by2 = "";
            _by3 = "";
            _by4 = "";
            _by5 = 0M;
            _by6 = 0M;
            _by7 = "";
            _by8 = "";
            _by9 = "";
            _by10 = "";
            _by11 = "";
            _by12 = "";
            _by13 = "";
            _by14 = "";
            _by15 = "";
            _by16 = "";
            _by17 = "";
            _by18 = "";
            _by19 = "";
            _by20 = "";
		}
		#region Model
        /// <summary>
        /// Backing fields in declaration order. Because of [Serializable], binary serialization
        /// works on these private fields, so their names are part of the stored shape.
        /// </summary>
        private string _ssqy;
        private string _rybm;
        private string _xm;
        private string _sfzh;
        private string _zgdwbm;
        private string _dwbm;
        private string _spdwmc;
        private string _bdxmmc;
        private string _bdxmbm;
        private string _bdyybm;
        private string _bdyymc;
        /// <summary>
        /// The four pay components are nullable but start at zero, so a null appears only if a
        /// caller sets one explicitly. Code that adds them up must still handle null, for example
        /// with GetValueOrDefault.
        /// </summary>
        private decimal? _zwgz;
        private decimal? _jbgz;
        private decimal? _xjgz;
        private decimal? _tgbf;
        /// <summary>
        /// The total is a plain decimal and is independent of the components. For example, setting
        /// ZWGZ to 1000 on a fresh row leaves HJJE at 0 until a caller sets it too.
        /// </summary>
        private decimal _hjje;
        private string _zwgzdybm;
        private string _zwmc;
        private string _rmsj;
        /// <summary>
        /// Nullable, yet the constructor sets it to 0, so a row whose priority was never set cannot
        /// be told apart from one explicitly set to 0.
        /// </summary>
        private int? _yxj;
        private string _spr;
        private string _spsj;
        private string _zxsj;
        private string _bpsj;
        private string _bpbz;
        private string _bpr;
        private string _bz;
        private string _by1;
        private string _by2;
        private string _by3;
        private string _by4;
        private decimal? _by5;
        private decimal? _by6;
        private string _by7;
        private string _by8;
        private string _by9;
        private string _by10;
        private string _by11;
        private string _by12;
        private string _by13;
        private string _by14;
        private string _by15;
        private string _by16;
        private string _by17;
        private string _by18;
        private string _by19;
        private string _by20;
        /// <summary>
        /// 所属区域，存储Z5YW_CS_QHDM.QHBM
        /// </summary>
        public string SSQY
        {
            set { _ssqy = value; }
            get { return _ssqy; }
        }
        /// <summary>
        /// 人员编码
        /// </summary>
        public string RYBM
        {
            set { _rybm = value; }
            get { return _rybm; }
        }
        /// <summary>
        /// 姓名
        /// </summary>
        public string XM
        {
            set { _xm = value; }
            get { return _xm; }
        }
        /// <summary>
        /// 身份证号
        /// </summary>
        public string SFZH
        {
            set { _sfzh = value; }
            get { return _sfzh; }
        }
        /// <summary>
        /// 主管单位编码
        /// </summary>
        public string ZGDWBM
        {
            set { _zgdwbm = value; }
            get { return _zgdwbm; }
        }
        /// <summary>
        /// 单位编码
        /// </summary>
        public string DWBM
        {
            set { _dwbm = value; }
            get { return _dwbm; }
        }
        /// <summary>
        /// 审批单位
        /// </summary>
        public string SPDWMC
        {
            set { _spdwmc = value; }
            get { return _spdwmc; }
        }
        /// <summary>
        /// 补扣名称
        /// </summary>
        public string BDXMMC
        {
            set { _bdxmmc = value; }
            get { return _bdxmmc; }
        }
        /// <summary>
        /// 补扣编码，YES_OR_NO_Trans_TABLE_ITEM 项目
        /// </summary>
        public string BDXMBM
        {
            set { _bdxmbm = value; }
            get { return _bdxmbm; }
        }
        /// <summary>
        /// 补扣原因编码，BDYY_TRANS_TABLE_ITEM
        /// </summary>
        public string BDYYBM
        {
            set { _bdyybm = value; }
            get { return _bdyybm; }
        }
        /// <summary>
        /// 补扣原因名称
        /// </summary>
        public string BDYYMC
        {
            set { _bdyymc = value; }
            get { return _bdyymc; }
        }
        /// <summary>
        /// 职务工资
        /// </summary>
        public decimal? ZWGZ
        {
            // Each component setter stores its value and touches no other field, so changing a
            // component never updates HJJE.
            set { _zwgz = value; }
            get { return _zwgz; }
        }
        /// <summary>
        /// 级别工资
        /// </summary>
        public decimal? JBGZ
        {
            set { _jbgz = value; }
            get { return _jbgz; }
        }
        /// <summary>
        /// 薪级工资
        /// </summary>
        public decimal? XJGZ
        {
            set { _xjgz = value; }
            get { return _xjgz; }
        }
        /// <summary>
        /// 津补贴
        /// </summary>
        public decimal? TGBF
        {
            set { _tgbf = value; }
            get { return _tgbf; }
        }
        /// <summary>
        /// 合计金额
        /// </summary>
        public decimal HJJE
        {
            set { _hjje = value; }
            get { return _hjje; }
        }
        /// <summary>
        /// 职务工资的单位编码，方便机关根据职务工资定义，编制名册
        /// </summary>
        public string ZWGZDYBM
        {
            // Plain text like the other codes. Nothing here links it to DWBM or ZGDWBM, so all
            // three can hold different values.
            set { _zwgzdybm = value; }
            get { return _zwgzdybm; }
        }
        /// <summary>
        /// 职务名称，方便机关根据职务工资定义，编制名册
        /// </summary>
        public string ZWMC
        {
            set { _zwmc = value; }
            get { return _zwmc; }
        }
        /// <summary>
        /// [人民来信]时间
        /// </summary>
        public string RMSJ
        {
            // Kept as text with no format check, as are ZXSJ, SPSJ and BPSJ in this class.
            set { _rmsj = value; }
            get { return _rmsj; }
        }
        /// <summary>
        /// [缓急]优先级
        /// </summary>
        public int? YXJ
        {
            set { _yxj = value; }
            get { return _yxj; }
        }
        /// <summary>
        /// 审批人
        /// </summary>
        public string SPR
        {
            set { _spr = value; }
            get { return _spr; }
        }
        /// <summary>
        /// 审批时间
        /// </summary>
        public string SPSJ
        {
            set { _spsj = value; }
            get { return _spsj; }
        }
        /// <summary>
        /// 执行时间
        /// </summary>
        public string ZXSJ
        {
            set { _zxsj = value; }
            get { return _zxsj; }
        }
        /// <summary>
        /// 发放时间(保存时间)
        /// </summary>
        public string BPSJ
        {
            set { _bpsj = value; }
            get { return _bpsj; }
        }
        /// <summary>
        /// 发放标志 0未发放 1已发放
        /// </summary>
        public string BPBZ
        {
            // Only the constructor and this setter write the flag. Setting BPSJ or BPR does not
            // change it, so marking a row as issued takes separate sets of all three.
            set { _bpbz = value; }
            get { return _bpbz; }
        }
        /// <summary>
        /// 发放人
        /// </summary>
        public string BPR
        {
            set { _bpr = value; }
            get { return _bpr; }
        }
        /// <summary>
        ///备注
        /// </summary>
        public string BZ
        {
            set { _bz = value; }
            get { return _bz; }
        }
        /// <summary>
        ///备用1
        /// </summary>
        public string BY1
        {
            set { _by1 = value; }
            get { return _by1; }
        }
        /// <summary>
        ///备用2
        /// </summary>
        public string BY2
        {
            set { _by2 = value; }
            get { return _by2; }
        }
        /// <summary>
        ///备用3
        /// </summary>
        public string BY3
        {
            set { _by3 = value; }
            get { return _by3; }
        }
        /// <summary>
        ///备用4
        /// </summary>
        public string BY4
        {
            set { _by4 = value; }
            get { return _by4; }
        }
        /// <summary>
        ///备用5
        /// </summary>
        public decimal? BY5
        {
            set { _by5 = value; }
            get { return _by5; }
        }
        /// <summary>
        ///备用6
        /// </summary>
        public decimal? BY6
        {
            set { _by6 = value; }
            get { return _by6; }
        }
        /// <summary>
        ///备用7
        /// </summary>
        public string BY7
        {
            set { _by7 = value; }
            get { return _by7; }
        }
        /// <summary>
        ///备用8
        /// </summary>
        public string BY8
        {
            set { _by8 = value; }
            get { return _by8; }
        }
        /// <summary>
        ///备用9
        /// </summary>
        public string BY9
        {
            set { _by9 = value; }
            get { return _by9; }
        }
        /// <summary>
        ///备用10
        /// </summary>
        public string BY10
        {
            set { _by10 = value; }
            get { return _by10; }
        }
        /// <summary>
        ///备用11
        /// </summary>
        public string BY11
        {
            set { _by11 = value; }
            get { return _by11; }
        }
        /// <summary>
        ///备用12
        /// </summary>
        public string BY12
        {
            set { _by12 = value; }
            get { return _by12; }
        }
        /// <summary>
        ///备用13
        /// </summary>
        public string BY13
        {
            set { _by13 = value; }
            get { return _by13; }
        }
        /// <summary>
        ///备用14
        /// </summary>
        public string BY14
        {
            set { _by14 = value; }
            get { return _by14; }
        }
        /// <summary>
        ///备用15
        /// </summary>
        public string BY15
        {
            set { _by15 = value; }
            get { return _by15; }
        }
        /// <summary>
        ///备用16
        /// </summary>
        public string BY16
        {
            set { _by16 = value; }
            get { return _by16; }
        }
        /// <summary>
        ///备用17
        /// </summary>
        public string BY17
        {
            set { _by17 = value; }
            get { return _by17; }
        }
        /// <summary>
        ///备用18
        /// </summary>
        public string BY18
        {
            set { _by18 = value; }
            get { return _by18; }
        }
        /// <summary>
        ///备用19
        /// </summary>
        public string BY19
        {
            set { _by19 = value; }
            get { return _by19; }
        }
        /// <summary>
        ///备用20
        /// </summary>
        public string BY20
        {
            set { _by20 = value; }
            get { return _by20; }
        }
		#endregion Model

	}
}
