/*
 * Carries one set of values as private backing fields behind public get/set pairs, and does
 * nothing beyond storing and returning what it is given. Callers fill an instance through the
 * setters and read it back through the getters; nothing here validates, converts or links one
 * value to another. The constructor seeds only the ten BY fields with empty strings, so the other
 * string properties read null until they are set, and LXGL reads 0. The Serializable mark lets
 * formatter-based serialization write the private fields by name, so renaming a field changes the
 * serialized shape.
 */
using System;

namespace CYVEREL.Model
{
    /// <summary>
    /// GZ_RY_GZSQ:实体类(属性说明自动提取数据库字段的描述信息)
    /// </summary>
    [Serializable]
    public class GZ_RY_GZSQ
    {
        /// <summary>
        /// Seeds _by1 to _by10 with "" and leaves every other field at its language default.
        /// Example: on a fresh instance BY3 returns "" but XM and SHBZ return null, so only the
        /// non-BY properties need a null check before string methods are called on them.
        /// </summary>
        public GZ_RY_GZSQ()
        {
            _by1 = "";
            _by2 = "";
            _by3 = "";
            _by4 = "";
            _by5 = "";
            _by6 = "";
            _by7 = "";
            _by8 = "";
            _by9 = "";
            _by10 = "";
        }
        #region Model
        /// <summary>
        /// Each field is read and written only through its one matching property, plus the
        /// constructor for the BY fields, so renaming a field has to be mirrored only in that
        /// property and in the constructor.
        /// </summary>
        private string _dwbm;
        private string _rybm;
        private string _xm;
        private string _sfzh;
        /// <summary>
        /// CSNY and CJGZSJ hold date-like values as plain strings; nothing here parses them or
        /// checks their format, so any format rule rests on the code that sets them.
        /// </summary>
        private string _csny;
        private string _cjgzsj;
        /// <summary>
        /// _lxgl is the only non-string field in this class; as an int it starts at 0 and cannot be
        /// null, so an unset value and a real 0 look the same.
        /// </summary>
        private int _lxgl;
        private string _dlytny;
        private string _sqr;
        private string _sqsj;
        private string _sqyy;
        private string _bdzd;
        private string _shr;
        private string _shsj;
        private string _shbz;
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
        /// <summary>
        /// 单位编码
        /// </summary>
        public string DWBM
        {
            set { _dwbm = value; }
            get { return _dwbm; }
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
        /// 出生年月
        /// </summary>
        public string CSNY
        {
            set { _csny = value; }
            get { return _csny; }
        }
        /// <summary>
        /// 参加工作时间
        /// </summary>
        public string CJGZSJ
        {
            set { _cjgzsj = value; }
            get { return _cjgzsj; }
        }
        /// <summary>
        /// 连续工龄
        /// </summary>
        public int LXGL
        {
            set { _lxgl = value; }
            get { return _lxgl; }
        }
        /// <summary>
        /// DLYTNY has no summary and no constructor default, so it reads null on a new instance.
        /// </summary>
        public string DLYTNY
        {
            set { _dlytny = value; }
            get { return _dlytny; }
        }
        /// <summary>
        /// 申请人
        /// </summary>
        public string SQR
        {
            set { _sqr = value; }
            get { return _sqr; }
        }
        /// <summary>
        /// 申请时间
        /// </summary>
        public string SQSJ
        {
            set { _sqsj = value; }
            get { return _sqsj; }
        }
        /// <summary>
        /// 申请原因
        /// </summary>
        public string SQYY
        {
            set { _sqyy = value; }
            get { return _sqyy; }
        }
        /// <summary>
        /// 变动字段
        /// </summary>
        public string BDZD
        {
            // BDZD is one free-form string; any internal structure it carries is neither built nor
            // checked here.
            set { _bdzd = value; }
            get { return _bdzd; }
        }
        /// <summary>
        /// 审核人
        /// </summary>
        public string SHR
        {
            set { _shr = value; }
            get { return _shr; }
        }
        /// <summary>
        /// 审核时间
        /// </summary>
        public string SHSJ
        {
            set { _shsj = value; }
            get { return _shsj; }
        }
        /// <summary>
        /// 审核标志
        /// </summary>
        public string SHBZ
        {
            // SHBZ has no fixed set of values enforced; any value, including null or "", is stored
            // as given.
            set { _shbz = value; }
            get { return _shbz; }
        }
        /// <summary>
        /// 备用1
        /// </summary>
        public string BY1
        {
            // The setters accept null, so the "" default from the constructor holds only until a
            // caller assigns something else.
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
        public string BY8
        {
            set { _by8 = value; }
            get { return _by8; }
        }
        /// <summary>
        /// 备用9
        /// </summary>
        public string BY9
        {
            set { _by9 = value; }
            get { return _by9; }
        }
        /// <summary>
        /// 备用10
        /// </summary>
        public string BY10
        {
            set { _by10 = value; }
            get { return _by10; }
        }
        #endregion Model
    }
}
