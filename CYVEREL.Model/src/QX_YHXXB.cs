/*
 * Holds one serializable record with a long ID, many string values, a nullable int PX and five
 * nullable decimals, BY8 to BY10, YZKD and YZGD. The constructor gives every field except ID a
 * starting value, mostly empty strings, so a new instance returns no null from its properties
 * until a caller assigns one. Every property is a direct pass-through to its private field with no
 * validation, trimming or conversion, so each value is kept exactly as it was set.
 */
using System;

namespace CYVEREL.Model
{
    /// <summary>
    /// QX_YHXXB:实体类(属性说明自动提取数据库字段的描述信息)
    /// </summary>
    [Serializable]
    public class QX_YHXXB
    {
        #region Model

        /// <summary>
        /// Every field except ID gets a value here: most strings get empty text, PX gets 0 and the
        /// five decimals get 0M, so the nullable fields start with values rather than null.
        /// </summary>
        public QX_YHXXB()
        {
            _yhm = "";
            // Calling ToString on a string returns that same string, so _yhmm and _xb start as
            // empty text like the fields around them.
            _yhmm = "".ToString();
            _jsbm = "";
            _xm = "";
            _xb = "".ToString();
            _sfzh = "";
            _ssqy = "";
            _dwbm = "";
            _dwmc = "";
            _bm = "";
            _zw = "";
            _sjhm = "";
            _dwdh = "";
            _dzyj = "";
            _zplj = "";
            // Assigning 0 gives PX a value, so HasValue is true on a new instance, and only an
            // explicit null assignment makes it empty.
            _px = 0;
            _bz = "";
            _mymy = "";
            _sybz = "";
            _jyrq = "";
            // SFQZFZR is the only string that starts as "1" rather than empty text, so a new
            // instance reports "1" until it is changed.
            _sfqzfzr = "1".ToString();
            _qzmm = "";
            _by1 = "";
            _by2 = "";
            _by3 = "";
            _by4 = "";
            _by5 = "";
            _by6 = "";
            _by7 = "";
            // The five decimal? fields start at 0M, so readers get 0 rather than null unless a
            // caller sets null explicitly.
            _by8 = 0M;
            _by9 = 0M;
            _by10 = 0M;
            _yzkd = 0M;
            _yzgd = 0M;
        }

        /// <summary>
        /// ID is not set in the constructor, and because it is a long it reads 0 until it is
        /// assigned.
        /// </summary>
        private long _id;
        private string _yhm;
        private string _yhmm;
        private string _jsbm;
        private string _xm;
        private string _xb;
        private string _sfzh;
        private string _ssqy;
        private string _dwbm;
        private string _dwmc;
        private string _bm;
        private string _zw;
        private string _sjhm;
        private string _dwdh;
        private string _dzyj;
        private string _zplj;
        /// <summary>
        /// PX is an int? here, so assigning it to a plain int, such as the PX of QX_JSXXB, needs an
        /// explicit cast or a default, and the cast throws InvalidOperationException when PX is
        /// null.
        /// </summary>
        private int? _px;
        private string _bz;
        private string _mymy;
        private string _sybz;
        private string _jyrq;
        private string _sfqzfzr;
        private string _qzmm;
        private string _by1;
        private string _by2;
        private string _by3;
        private string _by4;
        private string _by5;
        private string _by6;
        private string _by7;
        /// <summary>
        /// These nullable decimals accept null even though the constructor starts them at 0M, and
        /// readers that use .Value throw InvalidOperationException if null was stored.
        /// </summary>
        private decimal? _by8;
        private decimal? _by9;
        private decimal? _by10;
        private decimal? _yzkd;
        private decimal? _yzgd;
        public long ID
        {
            get { return _id; }
            set { _id = value; }
        }
        /// <summary>
        /// 用户名
        /// </summary>
        public string YHM
        {
            get { return _yhm; }
            // The setter stores the value exactly as given, including null, which replaces the
            // constructor's empty string.
            set { _yhm = value; }
        }
        /// <summary>
        /// 登陆密码
        /// </summary>
        public string YHMM
        {
            get { return _yhmm; }
            set { _yhmm = value; }
        }
        /// <summary>
        /// 角色编码
        /// </summary>
        public string JSBM
        {
            get { return _jsbm; }
            set { _jsbm = value; }
        }
        /// <summary>
        /// 姓名
        /// </summary>
        public string XM
        {
            get { return _xm; }
            set { _xm = value; }
        }
        /// <summary>
        /// 性别
        /// </summary>
        public string XB
        {
            get { return _xb; }
            set { _xb = value; }
        }
        /// <summary>
        /// 身份证号
        /// </summary>
        public string SFZH
        {
            get { return _sfzh; }
            set { _sfzh = value; }
        }
        /// <summary>
        /// 所属区域
        /// </summary>
        public string SSQY
        {
            get { return _ssqy; }
            set { _ssqy = value; }
        }
        /// <summary>
        /// 单位编码
        /// </summary>
        public string DWBM
        {
            get { return _dwbm; }
            set { _dwbm = value; }
        }
        /// <summary>
        /// 单位名称
        /// </summary>
        public string DWMC
        {
            get { return _dwmc; }
            set { _dwmc = value; }
        }
        /// <summary>
        /// 部门名称
        /// </summary>
        public string BM
        {
            get { return _bm; }
            set { _bm = value; }
        }
        /// <summary>
        /// 职位
        /// </summary>
        public string ZW
        {
            get { return _zw; }
            set { _zw = value; }
        }
        /// <summary>
        /// 手机号码
        /// </summary>
        public string SJHM
        {
            get { return _sjhm; }
            set { _sjhm = value; }
        }
        /// <summary>
        /// 单位电话
        /// </summary>
        public string DWDH
        {
            get { return _dwdh; }
            set { _dwdh = value; }
        }
        /// <summary>
        /// 电子邮件
        /// </summary>
        public string DZYJ
        {
            get { return _dzyj; }
            set { _dzyj = value; }
        }
        /// <summary>
        /// 照片路径
        /// </summary>
        public string ZPLJ
        {
            get { return _zplj; }
            set { _zplj = value; }
        }
        /// <summary>
        /// 排序号
        /// </summary>
        public int? PX
        {
            // Returns null only after a caller explicitly sets null, because the constructor
            // stores 0.
            get { return _px; }
            set { _px = value; }
        }
        /// <summary>
        /// 备注
        /// </summary>
        public string BZ
        {
            get { return _bz; }
            set { _bz = value; }
        }
        public string MYMY
        {
            get { return _mymy; }
            set { _mymy = value; }
        }
        public string SYBZ
        {
            get { return _sybz; }
            set { _sybz = value; }
        }
        public string JYRQ
        {
            get { return _jyrq; }
            set { _jyrq = value; }
        }
        public string SFQZFZR
        {
            // Returns "1" on a new instance because of the constructor default, and any other
            // text, or null, is passed through if it is set.
            get { return _sfqzfzr; }
            set { _sfqzfzr = value; }
        }
        public string QZMM
        {
            get { return _qzmm; }
            set { _qzmm = value; }
        }
        public string BY1
        {
            get { return _by1; }
            set { _by1 = value; }
        }
        public string BY2
        {
            get { return _by2; }
            set { _by2 = value; }
        }
        public string BY3
        {
            get { return _by3; }
            set { _by3 = value; }
        }
        public string BY4
        {
            get { return _by4; }
            set { _by4 = value; }
        }
        public string BY5
        {
            get { return _by5; }
            set { _by5 = value; }
        }
        public string BY6
        {
            get { return _by6; }
            set { _by6 = value; }
        }
        public string BY7
        {
            get { return _by7; }
            set { _by7 = value; }
        }
        public decimal? BY8
        {
            // Returns the stored decimal? as it is, so the constructor's 0 and an explicit null
            // are different states.
            get { return _by8; }
            set { _by8 = value; }
        }
        public decimal? BY9
        {
            get { return _by9; }
            set { _by9 = value; }
        }
        public decimal? BY10
        {
            get { return _by10; }
            set { _by10 = value; }
        }
        public decimal? YZKD
        {
            // YZKD and YZGD use the same decimal? form and 0M default as BY8 to BY10.
            get { return _yzkd; }
            set { _yzkd = value; }
        }
        public decimal? YZGD
        {
            get { return _yzgd; }
            set { _yzgd = value; }
        }
        #endregion Model

    }
}
