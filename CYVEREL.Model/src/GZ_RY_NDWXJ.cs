/*
 * Serializable entity of plain get/set properties over private fields, mixing strings, nullable
 * ints and nullable decimals. Nothing is derived: RGZSR, YFGZBC, YXJTS, WXJTS and the other
 * figures are stored side by side, and no property computes one from another. Defaults differ by
 * field. NIAND, DWBM, RYBM, XM and SPBZ start as null, the other strings start as empty strings,
 * and every nullable number starts at 0 rather than null. Setters store what they receive without
 * checking range or format.
 */
using System;
namespace CYVEREL.Model
{
    /// <summary>
    /// GZ_RY_NDWXJ:实体类(属性说明自动提取数据库字段的描述信息)
    /// </summary>	
    [Serializable]
    public class GZ_RY_NDWXJ
    {
        #region Model

        /// <summary>
        /// _niand, _dwbm, _rybm and _xm have no initializer, so they read back null, not an empty
        /// string, until they are assigned.
        /// </summary>
        private string _niand;
        private string _dwbm;
        private string _zybz = "";
        private string _rybm;
        private string _xm;
        private string _zwgzdybm = "";
        /// <summary>
        /// The nullable numbers start at 0, so null appears only after a caller assigns it; readers
        /// can therefore see 0, a real value or null.
        /// </summary>
        private int? _gwdj = 0;
        private string _gwmc = "";
        private int? _gzns = 0;
        private int? _gzys = 0;
        private int? _yxjts = 0;
        private int? _wxjts = 0;
        /// <summary>
        /// _rgzsr and _yfgzbc are held independently of the day and month counts; no property here
        /// multiplies or sums them.
        /// </summary>
        private decimal? _rgzsr = 0M;
        private decimal? _yfgzbc = 0M;
        /// <summary>
        /// _spbz has no initializer, so a new instance reads null, which matches none of the codes
        /// listed on SPBZ.
        /// </summary>
        private string _spbz;
        private string _spsj = "";
        private string _spry = "";
        private string _by1 = "";
        private string _by2 = "";
        private string _by3 = "";
        private string _by4 = "";
        private string _by5 = "";
        private string _by6 = "";
        private string _by7 = "";
        /// <summary>
        /// BY8 and BY9 are int?, and BY10 and BY11 are decimal?, unlike the string BY1 to BY7, so
        /// callers must use the matching type for each.
        /// </summary>
        private int? _by8 = 0;
        private int? _by9 = 0;
        private decimal? _by10 = 0M;
        private decimal? _by11 = 0M;
        /// <summary>
        /// 年度
        /// </summary>	
        public string NIAND
        {
            set { _niand = value; }
            get { return _niand; }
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
        /// 在编标志
        /// </summary>	
        public string ZYBZ
        {
            set { _zybz = value; }
            get { return _zybz; }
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
        /// 职务工资单元编码
        /// </summary>	
        public string ZWGZDYBM
        {
            set { _zwgzdybm = value; }
            get { return _zwgzdybm; }
        }
        /// <summary>
        /// 岗位等级
        /// </summary>	
        public int? GWDJ
        {
            // Any int or null is accepted; there is no range check on GWDJ.
            set { _gwdj = value; }
            get { return _gwdj; }
        }
        /// <summary>
        /// 岗位名称
        /// </summary>	
        public string GWMC
        {
            set { _gwmc = value; }
            get { return _gwmc; }
        }
        /// <summary>
        /// 工资年数
        /// </summary>	
        public int? GZNS
        {
            set { _gzns = value; }
            get { return _gzns; }
        }
        /// <summary>
        /// 工资月数
        /// </summary>	
        public int? GZYS
        {
            // GZNS and GZYS are separate values; nothing here converts years into months or checks
            // one against the other.
            set { _gzys = value; }
            get { return _gzys; }
        }
        /// <summary>
        /// 应休假天数
        /// </summary>	
        public int? YXJTS
        {
            set { _yxjts = value; }
            get { return _yxjts; }
        }
        /// <summary>
        /// 未休假天数
        /// </summary>	
        public int? WXJTS
        {
            // No check keeps WXJTS at or below YXJTS or above zero; both counts are stored exactly
            // as set.
            set { _wxjts = value; }
            get { return _wxjts; }
        }
        /// <summary>
        /// 日工资收入
        /// </summary>	
        public decimal? RGZSR
        {
            // A decimal is stored with whatever scale it is given, and null replaces the 0M
            // default outright.
            set { _rgzsr = value; }
            get { return _rgzsr; }
        }
        /// <summary>
        /// 应发工资补差
        /// </summary>	
        public decimal? YFGZBC
        {
            set { _yfgzbc = value; }
            get { return _yfgzbc; }
        }
        /// <summary>
        /// 审批标志 字典11 0未审批1已审批-1审批未通过
        /// </summary>	
        public string SPBZ
        {
            // SPBZ is a string, so "-1", "1" and any other text, including an empty string, are
            // accepted alike.
            set { _spbz = value; }
            get { return _spbz; }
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
        /// 审批人员
        /// </summary>	
        public string SPRY
        {
            set { _spry = value; }
            get { return _spry; }
        }
        /// <summary>
        /// 备用1
        /// </summary>	
        public string BY1
        {
            set { _by1 = value; }
            get { return _by1; }
        }
        /// <summary>
        /// 备用2
        /// </summary>	
        public string BY2
        {
            set { _by2 = value; }
            get { return _by2; }
        }
        /// <summary>
        /// 备用3
        /// </summary>	
        public string BY3
        {
            set { _by3 = value; }
            get { return _by3; }
        }
        /// <summary>
        /// 备用4
        /// </summary>	
        public string BY4
        {
            set { _by4 = value; }
            get { return _by4; }
        }
        /// <summary>
        /// 备用5
        /// </summary>	
        public string BY5
        {
            set { _by5 = value; }
            get { return _by5; }
        }
        /// <summary>
        /// 备用6
        /// </summary>	
        public string BY6
        {
            set { _by6 = value; }
            get { return _by6; }
        }
        /// <summary>
        /// 备用7
        /// </summary>	
        public string BY7
        {
            set { _by7 = value; }
            get { return _by7; }
        }
        /// <summary>
        /// 备用8
        /// </summary>	
        public int? BY8
        {
            set { _by8 = value; }
            get { return _by8; }
        }
        /// <summary>
        /// 备用9
        /// </summary>	
        public int? BY9
        {
            set { _by9 = value; }
            get { return _by9; }
        }
        /// <summary>
        /// 备用10
        /// </summary>	
        public decimal? BY10
        {
            set { _by10 = value; }
            get { return _by10; }
        }
        /// <summary>
        /// 备用11
        /// </summary>	
        public decimal? BY11
        {
            set { _by11 = value; }
            get { return _by11; }
        }
        #endregion Model
    }
}
