/*
 * Stores one row of codes, money amounts and approval markers as private fields behind plain
 * get/set properties, with no arithmetic between them. Unlike GZ_RY_JSWMJ, its amounts and four
 * spare fields are nullable (decimal? and int?). The constructor explicitly sets them to 0 so they
 * start with a value, though a caller can still assign null later. _spbz is the only string the
 * constructor leaves null. The Serializable mark lets formatter-based serialization write the
 * private fields by name.
 */
using System;
namespace CYVEREL.Model
{
    /// <summary>
    /// GZ_RY_NDMBKHJ:实体类(属性说明自动提取数据库字段的描述信息)
    /// </summary>
    [Serializable]
    public class GZ_RY_NDMBKHJ
    {
        /// <summary>
        /// Setting the nullable fields to 0m and 0 here matters: without it, ZWGWGZ.HasValue would
        /// be false and ZWGWGZ.Value would throw InvalidOperationException on a new instance.
        /// Example: new GZ_RY_NDMBKHJ().JTHJ.Value is 0, while SPBZ is null.
        /// </summary>
        public GZ_RY_NDMBKHJ()
        {
            _niand = "";
            _dwbm = "";
            _ysdwbm = "";
            _rybm = "";
            _gzsfbm = "";
            _khjgbm = "";
            _zwgwgz = 0m;
            _jbjsdjgz = 0m;
            _xjgz = 0m;
            _tgbfje = 0m;
            _jbgzhj = 0m;
            _jthj = 0m;
            _mbkhjyfs = 0m;
            _spsj = "";
            _spry = "";
            _by1 = "";
            _by2 = "";
            _by3 = "";
            _by4 = "";
            _by5 = "";
            _by6 = "";
            _by7 = 0;
            _by8 = 0;
            _by9 = 0m;
            _by10 = 0m;
        }
        #region Model
        /// <summary>
        /// NIAND carries the same summary as ND in GZ_RY_JSWMJ but under a different name, so code
        /// that maps between the two classes must pair them by hand.
        /// </summary>
        private string _niand;
        private string _dwbm;
        private string _ysdwbm;
        private string _rybm;
        private string _gzsfbm;
        private string _khjgbm;
        /// <summary>
        /// Because these amounts are decimal?, a value read back is null if a caller set it so.
        /// Check for null or use GetValueOrDefault() before arithmetic, since adding null to a
        /// decimal? yields null (100m + null is null).
        /// </summary>
        private decimal? _zwgwgz;
        private decimal? _jbjsdjgz;
        private decimal? _xjgz;
        private decimal? _tgbfje;
        /// <summary>
        /// JBGZHJ and JTHJ are stored, not computed: setting ZWGWGZ, JBJSDJGZ, XJGZ or TGBFJE does
        /// not change them.
        /// </summary>
        private decimal? _jbgzhj;
        private decimal? _jthj;
        /// <summary>
        /// MBKHJYFS is likewise an independent nullable amount, with no link to the totals above.
        /// </summary>
        private decimal? _mbkhjyfs;
        /// <summary>
        /// _spbz has no constructor default, so SPBZ is null on a new instance while SPSJ and SPRY
        /// start as "".
        /// </summary>
        private string _spbz;
        private string _spsj;
        private string _spry;
        private string _by1;
        private string _by2;
        private string _by3;
        private string _by4;
        private string _by5;
        private string _by6;
        /// <summary>
        /// BY7 and BY8 are int?, and BY9 and BY10 are decimal?, each set to zero by the
        /// constructor; BY1 to BY6 are strings seeded with "".
        /// </summary>
        private int? _by7;
        private int? _by8;
        private decimal? _by9;
        private decimal? _by10;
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
        public string YSDWBM
        {
            set { _ysdwbm = value; }
            get { return _ysdwbm; }
        }
        /// <summary>
        /// 人员编码
        /// </summary>
        public string RYBM
        {
            set { _rybm = value; }
            get { return _rybm; }
        }
        public string GZSFBM
        {
            set { _gzsfbm = value; }
            get { return _gzsfbm; }
        }
        /// <summary>
        /// 考核结果等级
        /// </summary>
        public string KHJGBM
        {
            set { _khjgbm = value; }
            get { return _khjgbm; }
        }
        /// <summary>
        /// 职务岗位工资
        /// </summary>
        public decimal? ZWGWGZ
        {
            set { _zwgwgz = value; }
            get { return _zwgwgz; }
        }
        public decimal? JBJSDJGZ
        {
            set { _jbjsdjgz = value; }
            get { return _jbjsdjgz; }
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
        /// 提高补发金额
        /// </summary>
        public decimal? TGBFJE
        {
            set { _tgbfje = value; }
            get { return _tgbfje; }
        }
        public decimal? JBGZHJ
        {
            set { _jbgzhj = value; }
            get { return _jbgzhj; }
        }
        public decimal? JTHJ
        {
            set { _jthj = value; }
            get { return _jthj; }
        }
        public decimal? MBKHJYFS
        {
            set { _mbkhjyfs = value; }
            get { return _mbkhjyfs; }
        }
        /// <summary>
        /// 审批标志
        /// </summary>
        public string SPBZ
        {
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
        /// 备用字段1
        /// </summary>
        public string BY1
        {
            set { _by1 = value; }
            get { return _by1; }
        }
        /// <summary>
        /// 备用字段2
        /// </summary>
        public string BY2
        {
            set { _by2 = value; }
            get { return _by2; }
        }
        /// <summary>
        /// 备用字段3
        /// </summary>
        public string BY3
        {
            set { _by3 = value; }
            get { return _by3; }
        }
        /// <summary>
        /// 备用字段4
        /// </summary>
        public string BY4
        {
            set { _by4 = value; }
            get { return _by4; }
        }
        /// <summary>
        /// 备用字段5
        /// </summary>
        public string BY5
        {
            set { _by5 = value; }
            get { return _by5; }
        }
        /// <summary>
        /// 备用字段6
        /// </summary>
        public string BY6
        {
            set { _by6 = value; }
            get { return _by6; }
        }
        /// <summary>
        /// 备用字段7
        /// </summary>
        public int? BY7
        {
            set { _by7 = value; }
            get { return _by7; }
        }
        /// <summary>
        /// 备用字段8
        /// </summary>
        public int? BY8
        {
            set { _by8 = value; }
            get { return _by8; }
        }
        /// <summary>
        /// 备用字段9
        /// </summary>
        public decimal? BY9
        {
            set { _by9 = value; }
            get { return _by9; }
        }
        /// <summary>
        /// 备用字段10
        /// </summary>
        public decimal? BY10
        {
            set { _by10 = value; }
            get { return _by10; }
        }
        #endregion Model
    }
}
