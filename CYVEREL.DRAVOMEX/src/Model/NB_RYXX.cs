/*
 * Carries one NB_RYXX person row in memory: unit and person codes, personal dates kept as YYYYMM
 * text, post and pay figures, 120 decimal columns JT1 to JT120, twenty spare text columns BY1 to
 * BY20, and extra auto-properties at the end. The constructor puts a non-null value in every
 * declared backing field, and each property then only stores and returns its field, with no checks
 * and no derived values. Being [Serializable], the class carries every field in binary
 * serialization, including the backing fields of those auto-properties. The DAL class of the same
 * name reads and deletes these rows by ID.
 */
using System;

namespace CYVEREL.DRAVOMEX.Model {
    /// <summary>
    /// NB_RYXX:实体对象
    /// (AssemblyCode=DRAVOMEX,TableName=NB_RYXX)
    /// </summary>
    [Serializable]
    public class NB_RYXX {
        /// <summary>
        /// Every declared field except _id gets a value here, so a new instance holds no null
        /// strings or null numbers. _id keeps the default 0 until ID is set. The assignments follow
        /// the field declaration order, so a new field belongs at the matching position in both
        /// lists.
        /// </summary>
        public NB_RYXX() {
            _tjnd = "";
            // TJKJ starts at 1, the value the TJKJ summary names as no adjustment. NB_BBTJLCXX
            // uses the same default.
            _tjkj = 1;
            _dwxx_id = "";
            _rybm = "";
            _dwbm = "";
            _bmbm = "";
            _xm = "";
            _sfzh = "";
            _mz = "";
            _sex = "";
            // Date fields such as CJGZSJ and CSNY start as empty text, not a placeholder date.
            // Taking a year out of them with Substring(0, 4) on a fresh instance throws
            // ArgumentOutOfRangeException.
            _cjgzsj = "";
            // GL and NL are set to 0 on their own. No member of this class works out a length of
            // service or an age from CJGZSJ or CSNY, so changing a date leaves these numbers as
            // they were.
            _gl = 0;
            _csny = "";
            _nl = 0;
            _jrdwsj = "";
            // RYZT is the only default not written as a literal. It takes whatever string this
            // call returns, and the call runs again for every new instance.
            _ryzt = dg3ypDAonQcOidMs0w.WP6RZJql8gZrNhVA9v.L3hoFlcqP6(0x45DA);
            _jssj = "";
            _lscc = "";
            _sshy = "";
            _ryglfs = "";
            _ryjfxs = "";
            // LDBZ starts false, while SFCYTJ further down starts true, so a new person counts as
            // taking part in the statistics until SFCYTJ is cleared.
            _ldbz = false;
            // RYXH, DQZWRZNX, DQSYGWRZNX, XJ, JB, JBDC and GWDJ are nullable ints, yet all start
            // at 0. A fresh instance therefore never reports HasValue false for them; only an
            // explicit null set does.
            _ryxh = 0;
            _gzsfbm = "";
            _srzw = "";
            _dqzwbm = "";
            _dqzwrmsj = "";
            _dqzwrznx = 0;
            _dqsygwrznx = 0;
            _dqzjflbm = "";
            _xj = 0;
            // The money fields use 0.0m, and decimal keeps the written scale, so a default XJGZ
            // prints as "0.0" where 0m would print "0". Addition takes the larger scale, e.g. 0.0m
            // + 1.25m gives 1.25.
            _xjgz = 0.0m;
            _zwgwgz = 0.0m;
            _jbgz = 0.0m;
            _jthj = 0.0m;
            _jtdy = "";
            _jb = 0;
            _jbdc = 0;
            _gwdj = 0;
            _gwmc = "";
            _sfcytj = true;
            _nzj_1 = 0.0m;
            _nzj_2 = 0.0m;
            // WCYTJYY starts empty, matching SFCYTJ's default of true.
            _wcytjyy = "";
            // JT1 through JT100 all start at 0.0m, so JT1 + JT2 on a new instance is 0.0. After
            // JT2 is set to null the same sum is null, because lifted decimal addition gives null
            // when either side is null.
            _jt1 = 0.0m;
            _jt2 = 0.0m;
            _jt3 = 0.0m;
            _jt4 = 0.0m;
            _jt5 = 0.0m;
            _jt6 = 0.0m;
            _jt7 = 0.0m;
            _jt8 = 0.0m;
            _jt9 = 0.0m;
            _jt10 = 0.0m;
            _jt11 = 0.0m;
            _jt12 = 0.0m;
            _jt13 = 0.0m;
            _jt14 = 0.0m;
            _jt15 = 0.0m;
            _jt16 = 0.0m;
            _jt17 = 0.0m;
            _jt18 = 0.0m;
            _jt19 = 0.0m;
            _jt20 = 0.0m;
            _jt21 = 0.0m;
            _jt22 = 0.0m;
            _jt23 = 0.0m;
            _jt24 = 0.0m;
            _jt25 = 0.0m;
            _jt26 = 0.0m;
            _jt27 = 0.0m;
            _jt28 = 0.0m;
            _jt29 = 0.0m;
            _jt30 = 0.0m;
            _jt31 = 0.0m;
            _jt32 = 0.0m;
            _jt33 = 0.0m;
            _jt34 = 0.0m;
            _jt35 = 0.0m;
            _jt36 = 0.0m;
            _jt37 = 0.0m;
            _jt38 = 0.0m;
            _jt39 = 0.0m;
            _jt40 = 0.0m;
            _jt41 = 0.0m;
            _jt42 = 0.0m;
            _jt43 = 0.0m;
            _jt44 = 0.0m;
            _jt45 = 0.0m;
            _jt46 = 0.0m;
            _jt47 = 0.0m;
            _jt48 = 0.0m;
            _jt49 = 0.0m;
            _jt50 = 0.0m;
            _jt51 = 0.0m;
            _jt52 = 0.0m;
            _jt53 = 0.0m;
            _jt54 = 0.0m;
            _jt55 = 0.0m;
            _jt56 = 0.0m;
            _jt57 = 0.0m;
            _jt58 = 0.0m;
            _jt59 = 0.0m;
            _jt60 = 0.0m;
            _jt61 = 0.0m;
            _jt62 = 0.0m;
            _jt63 = 0.0m;
            _jt64 = 0.0m;
            _jt65 = 0.0m;
            _jt66 = 0.0m;
            _jt67 = 0.0m;
            _jt68 = 0.0m;
            _jt69 = 0.0m;
            _jt70 = 0.0m;
            _jt71 = 0.0m;
            _jt72 = 0.0m;
            _jt73 = 0.0m;
            _jt74 = 0.0m;
            _jt75 = 0.0m;
            _jt76 = 0.0m;
            _jt77 = 0.0m;
            _jt78 = 0.0m;
            _jt79 = 0.0m;
            _jt80 = 0.0m;
            _jt81 = 0.0m;
            _jt82 = 0.0m;
            _jt83 = 0.0m;
            _jt84 = 0.0m;
            _jt85 = 0.0m;
            _jt86 = 0.0m;
            _jt87 = 0.0m;
            _jt88 = 0.0m;
            _jt89 = 0.0m;
            _jt90 = 0.0m;
            _jt91 = 0.0m;
            _jt92 = 0.0m;
            _jt93 = 0.0m;
            _jt94 = 0.0m;
            _jt95 = 0.0m;
            _jt96 = 0.0m;
            _jt97 = 0.0m;
            _jt98 = 0.0m;
            _jt99 = 0.0m;
            _jt100 = 0.0m;
            // BY1 through BY20 start as empty strings rather than null, so string methods can be
            // called on them on a fresh instance.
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
            // JT101 to JT120 are assigned after the BY block, mirroring where their fields are
            // declared rather than following straight on from JT100.
            _jt101 = 0.0m;
            _jt102 = 0.0m;
            _jt103 = 0.0m;
            _jt104 = 0.0m;
            _jt105 = 0.0m;
            _jt106 = 0.0m;
            _jt107 = 0.0m;
            _jt108 = 0.0m;
            _jt109 = 0.0m;
            _jt110 = 0.0m;
            _jt111 = 0.0m;
            _jt112 = 0.0m;
            _jt113 = 0.0m;
            _jt114 = 0.0m;
            _jt115 = 0.0m;
            _jt116 = 0.0m;
            _jt117 = 0.0m;
            _jt118 = 0.0m;
            _jt119 = 0.0m;
            _jt120 = 0.0m;
            // FDKSSJ and FDJSSJ close the list and start empty like the other strings.
            _fdkssj = "";
            _fdjssj = "";
        }

        #region Model

        /// <summary>
        /// _id is a plain long, so it can be 0 but never null. The DAL's Exists, Delete and
        /// GetModel look rows up by this value as a bigint.
        /// </summary>
        private long _id;
        private string _tjnd;
        /// <summary>
        /// TJKJ is the first nullable field. Null appears only if a caller sets it, since the
        /// constructor never assigns null.
        /// </summary>
        private int? _tjkj;
        /// <summary>
        /// DWXX_ID is text; DRRYRS in the DAL matches it against a VarChar(50) parameter.
        /// </summary>
        private string _dwxx_id;
        private string _rybm;
        private string _dwbm;
        private string _bmbm;
        private string _xm;
        private string _sfzh;
        private string _mz;
        private string _sex;
        private string _cjgzsj;
        /// <summary>
        /// _gl and _nl are non-nullable ints, unlike most numeric fields here, so they cannot hold
        /// an unknown value, only 0.
        /// </summary>
        private int _gl;
        private string _csny;
        private int _nl;
        private string _jrdwsj;
        private string _ryzt;
        private string _jssj;
        private string _lscc;
        private string _sshy;
        private string _ryglfs;
        private string _ryjfxs;
        /// <summary>
        /// _ldbz and _sfcytj are plain bools and always hold true or false.
        /// </summary>
        private bool _ldbz;
        private int? _ryxh;
        private string _gzsfbm;
        private string _srzw;
        private string _dqzwbm;
        private string _dqzwrmsj;
        private int? _dqzwrznx;
        private int? _dqsygwrznx;
        private string _dqzjflbm;
        /// <summary>
        /// The fields from _xj to _gwdj mix nullable ints and nullable decimals, each with its own
        /// constructor default of 0.
        /// </summary>
        private int? _xj;
        private decimal? _xjgz;
        private decimal? _zwgwgz;
        private decimal? _jbgz;
        /// <summary>
        /// _jthj is stored on its own; nothing in this class keeps it equal to any sum of the JT
        /// fields.
        /// </summary>
        private decimal? _jthj;
        private string _jtdy;
        private int? _jb;
        private int? _jbdc;
        private int? _gwdj;
        private string _gwmc;
        private bool _sfcytj;
        private decimal? _nzj_1;
        private decimal? _nzj_2;
        private string _wcytjyy;
        /// <summary>
        /// _jt1 to _jt100 form one unbroken block; _jt101 to _jt120 are declared separately after
        /// the BY fields.
        /// </summary>
        private decimal? _jt1;
        private decimal? _jt2;
        private decimal? _jt3;
        private decimal? _jt4;
        private decimal? _jt5;
        private decimal? _jt6;
        private decimal? _jt7;
        private decimal? _jt8;
        private decimal? _jt9;
        private decimal? _jt10;
        private decimal? _jt11;
        private decimal? _jt12;
        private decimal? _jt13;
        private decimal? _jt14;
        private decimal? _jt15;
        private decimal? _jt16;
        private decimal? _jt17;
        private decimal? _jt18;
        private decimal? _jt19;
        private decimal? _jt20;
        private decimal? _jt21;
        private decimal? _jt22;
        private decimal? _jt23;
        private decimal? _jt24;
        private decimal? _jt25;
        private decimal? _jt26;
        private decimal? _jt27;
        private decimal? _jt28;
        private decimal? _jt29;
        private decimal? _jt30;
        private decimal? _jt31;
        private decimal? _jt32;
        private decimal? _jt33;
        private decimal? _jt34;
        private decimal? _jt35;
        private decimal? _jt36;
        private decimal? _jt37;
        private decimal? _jt38;
        private decimal? _jt39;
        private decimal? _jt40;
        private decimal? _jt41;
        private decimal? _jt42;
        private decimal? _jt43;
        private decimal? _jt44;
        private decimal? _jt45;
        private decimal? _jt46;
        private decimal? _jt47;
        private decimal? _jt48;
        private decimal? _jt49;
        private decimal? _jt50;
        private decimal? _jt51;
        private decimal? _jt52;
        private decimal? _jt53;
        private decimal? _jt54;
        private decimal? _jt55;
        private decimal? _jt56;
        private decimal? _jt57;
        private decimal? _jt58;
        private decimal? _jt59;
        private decimal? _jt60;
        private decimal? _jt61;
        private decimal? _jt62;
        private decimal? _jt63;
        private decimal? _jt64;
        private decimal? _jt65;
        private decimal? _jt66;
        private decimal? _jt67;
        private decimal? _jt68;
        private decimal? _jt69;
        private decimal? _jt70;
        private decimal? _jt71;
        private decimal? _jt72;
        private decimal? _jt73;
        private decimal? _jt74;
        private decimal? _jt75;
        private decimal? _jt76;
        private decimal? _jt77;
        private decimal? _jt78;
        private decimal? _jt79;
        private decimal? _jt80;
        private decimal? _jt81;
        private decimal? _jt82;
        private decimal? _jt83;
        private decimal? _jt84;
        private decimal? _jt85;
        private decimal? _jt86;
        private decimal? _jt87;
        private decimal? _jt88;
        private decimal? _jt89;
        private decimal? _jt90;
        private decimal? _jt91;
        private decimal? _jt92;
        private decimal? _jt93;
        private decimal? _jt94;
        private decimal? _jt95;
        private decimal? _jt96;
        private decimal? _jt97;
        private decimal? _jt98;
        private decimal? _jt99;
        private decimal? _jt100;
        /// <summary>
        /// _by1 to _by20 are all plain strings with no length or format enforced here.
        /// </summary>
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
        /// Second JT block; of these, only JT101 to JT105 have summaries that say more than the
        /// name.
        /// </summary>
        private decimal? _jt101;
        private decimal? _jt102;
        private decimal? _jt103;
        private decimal? _jt104;
        private decimal? _jt105;
        private decimal? _jt106;
        private decimal? _jt107;
        private decimal? _jt108;
        private decimal? _jt109;
        private decimal? _jt110;
        private decimal? _jt111;
        private decimal? _jt112;
        private decimal? _jt113;
        private decimal? _jt114;
        private decimal? _jt115;
        private decimal? _jt116;
        private decimal? _jt117;
        private decimal? _jt118;
        private decimal? _jt119;
        private decimal? _jt120;
        /// <summary>
        /// _fdkssj and _fdjssj are text; no format is fixed for them in this class.
        /// </summary>
        private string _fdkssj;
        private string _fdjssj;

        public long ID {
            // ID has no summary; it carries the row key that the DAL methods filter on with @ID.
            set { _id = value; }
            get { return _id; }
        }
        /// <summary>
        /// 统计年度:YYYY
        /// </summary>
        public string TJND {
            // Nothing checks that TJND has four digits; any string, including null, is stored.
            set { _tjnd = value; }
            get { return _tjnd; }
        }
        /// <summary>
        /// 调整月份:1~12;默认:1,不调整
        /// </summary>
        public int? TJKJ {
            // The setter accepts any int or null, so values outside 1 to 12 are kept as given,
            // e.g. 13 stays 13.
            set { _tjkj = value; }
            get { return _tjkj; }
        }
        public string DWXX_ID {
            // Stored as given. An empty DWXX_ID passed to DRRYRS matches only rows whose DWXX_ID
            // is also empty.
            set { _dwxx_id = value; }
            get { return _dwxx_id; }
        }
        /// <summary>
        /// 人员编码（对应个人基本信息id）(20)
        /// </summary>
        public string RYBM {
            // Lengths in the summaries, such as (20) here, are not enforced by the setters; a
            // longer string is kept whole in the object.
            set { _rybm = value; }
            get { return _rybm; }
        }
        /// <summary>
        /// 单位编码（对应RSGZ_JBSJ_DWFLBZB单位编码）(20)
        /// </summary>
        public string DWBM {
            set { _dwbm = value; }
            get { return _dwbm; }
        }
        /// <summary>
        /// 部门编码（对应RSGZ_JBSJ_DWFLBZB 部门编码）(20)
        /// </summary>
        public string BMBM {
            set { _bmbm = value; }
            get { return _bmbm; }
        }
        /// <summary>
        /// 姓名(20)
        /// </summary>
        public string XM {
            set { _xm = value; }
            get { return _xm; }
        }
        /// <summary>
        /// 身份证号(18)
        /// </summary>
        public string SFZH {
            set { _sfzh = value; }
            get { return _sfzh; }
        }
        /// <summary>
        /// 民族(2)
        /// </summary>
        public string MZ {
            set { _mz = value; }
            get { return _mz; }
        }
        /// <summary>
        /// 性别(2)
        /// </summary>
        public string SEX {
            set { _sex = value; }
            get { return _sex; }
        }
        /// <summary>
        /// 参加工作时间(YYYYMM)(6)
        /// </summary>
        public string CJGZSJ {
            // Like CSNY and JRDWSJ, this value is text. Two six-digit YYYYMM strings compare in
            // date order under an ordinal comparison, e.g. "199807" sorts before "200301", but
            // values of other lengths do not.
            set { _cjgzsj = value; }
            get { return _cjgzsj; }
        }
        /// <summary>
        /// 工龄
        /// </summary>
        public int GL {
            set { _gl = value; }
            get { return _gl; }
        }
        /// <summary>
        /// 出生年月(YYYYMM)(6)
        /// </summary>
        public string CSNY {
            set { _csny = value; }
            get { return _csny; }
        }
        /// <summary>
        /// 年龄
        /// </summary>
        public int NL {
            set { _nl = value; }
            get { return _nl; }
        }
        /// <summary>
        /// 进入单位时间(YYYYMM)(6)
        /// </summary>
        public string JRDWSJ {
            set { _jrdwsj = value; }
            get { return _jrdwsj; }
        }
        /// <summary>
        /// 人员状态(2)
        /// </summary>
        public string RYZT {
            // Any string replaces the constructor's default, including null.
            set { _ryzt = value; }
            get { return _ryzt; }
        }
        /// <summary>
        /// 解聘时间(YYYYMM)(6)
        /// </summary>
        public string JSSJ {
            set { _jssj = value; }
            get { return _jssj; }
        }
        /// <summary>
        /// 离岗时间(YYYYMM)(6)
        /// </summary>
        public string LSCC {
            set { _lscc = value; }
            get { return _lscc; }
        }
        /// <summary>
        /// 所属行业(2)
        /// </summary>
        public string SSHY {
            set { _sshy = value; }
            get { return _sshy; }
        }
        /// <summary>
        /// 人员管理方式(2)
        /// </summary>
        public string RYGLFS {
            set { _ryglfs = value; }
            get { return _ryglfs; }
        }
        /// <summary>
        /// 人员缴费形式(2)
        /// </summary>
        public string RYJFXS {
            set { _ryjfxs = value; }
            get { return _ryjfxs; }
        }
        public bool LDBZ {
            set { _ldbz = value; }
            get { return _ldbz; }
        }
        /// <summary>
        /// 人员序号
        /// </summary>
        public int? RYXH {
            // RYXH is nullable; setting null replaces the 0 given by the constructor.
            set { _ryxh = value; }
            get { return _ryxh; }
        }
        /// <summary>
        /// 工资身份
        /// </summary>
        public string GZSFBM {
            set { _gzsfbm = value; }
            get { return _gzsfbm; }
        }
        public string SRZW {
            set { _srzw = value; }
            get { return _srzw; }
        }
        /// <summary>
        /// 当前职务编码
        /// </summary>
        public string DQZWBM {
            set { _dqzwbm = value; }
            get { return _dqzwbm; }
        }
        /// <summary>
        /// 当前职务入门时间(YYYYMM)
        /// </summary>
        public string DQZWRMSJ {
            // DQZWRMSJ is YYYYMM text like the other dates. DQZWRZNX and DQSYGWRZNX below are
            // nullable ints, and this class does not derive them from it.
            set { _dqzwrmsj = value; }
            get { return _dqzwrmsj; }
        }
        /// <summary>
        /// 当前职务任职年限
        /// </summary>
        public int? DQZWRZNX {
            set { _dqzwrznx = value; }
            get { return _dqzwrznx; }
        }
        /// <summary>
        /// 当前事业岗位任职年限
        /// </summary>
        public int? DQSYGWRZNX {
            set { _dqsygwrznx = value; }
            get { return _dqsygwrznx; }
        }
        /// <summary>
        /// 当前职级分类
        /// </summary>
        public string DQZJFLBM {
            set { _dqzjflbm = value; }
            get { return _dqzjflbm; }
        }
        /// <summary>
        /// 薪级
        /// </summary>
        public int? XJ {
            set { _xj = value; }
            get { return _xj; }
        }
        /// <summary>
        /// 薪级工资
        /// </summary>
        public decimal? XJGZ {
            // XJGZ and ZWGWGZ are nullable decimals; no member adds them into JBGZ or any other
            // total.
            set { _xjgz = value; }
            get { return _xjgz; }
        }
        /// <summary>
        /// 职务（岗位）工资
        /// </summary>
        public decimal? ZWGWGZ {
            set { _zwgwgz = value; }
            get { return _zwgwgz; }
        }
        public decimal? JBGZ {
            set { _jbgz = value; }
            get { return _jbgz; }
        }
        public decimal? JTHJ {
            // JTHJ is written as supplied, so changing a JT value leaves JTHJ as it was.
            set { _jthj = value; }
            get { return _jthj; }
        }
        public string JTDY {
            set { _jtdy = value; }
            get { return _jtdy; }
        }
        public int? JB {
            set { _jb = value; }
            get { return _jb; }
        }
        public int? JBDC {
            set { _jbdc = value; }
            get { return _jbdc; }
        }
        public int? GWDJ {
            set { _gwdj = value; }
            get { return _gwdj; }
        }
        public string GWMC {
            set { _gwmc = value; }
            get { return _gwmc; }
        }
        /// <summary>
        /// 本单位是否参与统计
        /// </summary>
        public bool SFCYTJ {
            // SFCYTJ is a plain bool that starts true. WCYTJYY beside it starts empty and is
            // neither cleared nor required when this flag changes.
            set { _sfcytj = value; }
            get { return _sfcytj; }
        }
        public decimal? NZJ_1 {
            // NZJ_1 and NZJ_2 are nullable decimals starting at 0.0m, with no summary of their
            // own.
            set { _nzj_1 = value; }
            get { return _nzj_1; }
        }
        public decimal? NZJ_2 {
            set { _nzj_2 = value; }
            get { return _nzj_2; }
        }
        /// <summary>
        /// 未参与统计的原因(50)
        /// </summary>
        public string WCYTJYY {
            set { _wcytjyy = value; }
            get { return _wcytjyy; }
        }
        /// <summary>
        /// 即的是-应发合计,包含个税及个税后补发
        /// </summary>
        public decimal? JT1 {
            set { _jt1 = value; }
            get { return _jt1; }
        }
        public decimal? JT2 {
            // JT2 to JT100 have no summaries, and each behaves the same way: a nullable decimal
            // stored and returned unchanged, starting at 0.0m.
            set { _jt2 = value; }
            get { return _jt2; }
        }
        public decimal? JT3 {
            set { _jt3 = value; }
            get { return _jt3; }
        }
        public decimal? JT4 {
            set { _jt4 = value; }
            get { return _jt4; }
        }
        public decimal? JT5 {
            set { _jt5 = value; }
            get { return _jt5; }
        }
        public decimal? JT6 {
            set { _jt6 = value; }
            get { return _jt6; }
        }
        public decimal? JT7 {
            set { _jt7 = value; }
            get { return _jt7; }
        }
        public decimal? JT8 {
            set { _jt8 = value; }
            get { return _jt8; }
        }
        public decimal? JT9 {
            set { _jt9 = value; }
            get { return _jt9; }
        }
        public decimal? JT10 {
            set { _jt10 = value; }
            get { return _jt10; }
        }
        public decimal? JT11 {
            set { _jt11 = value; }
            get { return _jt11; }
        }
        public decimal? JT12 {
            set { _jt12 = value; }
            get { return _jt12; }
        }
        public decimal? JT13 {
            set { _jt13 = value; }
            get { return _jt13; }
        }
        public decimal? JT14 {
            set { _jt14 = value; }
            get { return _jt14; }
        }
        public decimal? JT15 {
            set { _jt15 = value; }
            get { return _jt15; }
        }
        public decimal? JT16 {
            set { _jt16 = value; }
            get { return _jt16; }
        }
        public decimal? JT17 {
            set { _jt17 = value; }
            get { return _jt17; }
        }
        public decimal? JT18 {
            set { _jt18 = value; }
            get { return _jt18; }
        }
        public decimal? JT19 {
            set { _jt19 = value; }
            get { return _jt19; }
        }
        public decimal? JT20 {
            set { _jt20 = value; }
            get { return _jt20; }
        }
        public decimal? JT21 {
            set { _jt21 = value; }
            get { return _jt21; }
        }
        public decimal? JT22 {
            set { _jt22 = value; }
            get { return _jt22; }
        }
        public decimal? JT23 {
            set { _jt23 = value; }
            get { return _jt23; }
        }
        public decimal? JT24 {
            set { _jt24 = value; }
            get { return _jt24; }
        }
        public decimal? JT25 {
            set { _jt25 = value; }
            get { return _jt25; }
        }
        public decimal? JT26 {
            set { _jt26 = value; }
            get { return _jt26; }
        }
        public decimal? JT27 {
            set { _jt27 = value; }
            get { return _jt27; }
        }
        public decimal? JT28 {
            set { _jt28 = value; }
            get { return _jt28; }
        }
        public decimal? JT29 {
            set { _jt29 = value; }
            get { return _jt29; }
        }
        public decimal? JT30 {
            set { _jt30 = value; }
            get { return _jt30; }
        }
        public decimal? JT31 {
            set { _jt31 = value; }
            get { return _jt31; }
        }
        public decimal? JT32 {
            set { _jt32 = value; }
            get { return _jt32; }
        }
        public decimal? JT33 {
            set { _jt33 = value; }
            get { return _jt33; }
        }
        public decimal? JT34 {
            set { _jt34 = value; }
            get { return _jt34; }
        }
        public decimal? JT35 {
            set { _jt35 = value; }
            get { return _jt35; }
        }
        public decimal? JT36 {
            set { _jt36 = value; }
            get { return _jt36; }
        }
        public decimal? JT37 {
            set { _jt37 = value; }
            get { return _jt37; }
        }
        public decimal? JT38 {
            set { _jt38 = value; }
            get { return _jt38; }
        }
        public decimal? JT39 {
            set { _jt39 = value; }
            get { return _jt39; }
        }
        public decimal? JT40 {
            set { _jt40 = value; }
            get { return _jt40; }
        }
        public decimal? JT41 {
            set { _jt41 = value; }
            get { return _jt41; }
        }
        public decimal? JT42 {
            set { _jt42 = value; }
            get { return _jt42; }
        }
        public decimal? JT43 {
            set { _jt43 = value; }
            get { return _jt43; }
        }
        public decimal? JT44 {
            set { _jt44 = value; }
            get { return _jt44; }
        }
        public decimal? JT45 {
            set { _jt45 = value; }
            get { return _jt45; }
        }
        public decimal? JT46 {
            set { _jt46 = value; }
            get { return _jt46; }
        }
        public decimal? JT47 {
            set { _jt47 = value; }
            get { return _jt47; }
        }
        public decimal? JT48 {
            set { _jt48 = value; }
            get { return _jt48; }
        }
        public decimal? JT49 {
            set { _jt49 = value; }
            get { return _jt49; }
        }
        public decimal? JT50 {
            set { _jt50 = value; }
            get { return _jt50; }
        }
        /// <summary>
        /// As with every JT property, a null set here stays null; the 0.0m default is applied only
        /// once, in the constructor.
        /// </summary>
        public decimal? JT51 {
            set { _jt51 = value; }
            get { return _jt51; }
        }
        public decimal? JT52 {
            set { _jt52 = value; }
            get { return _jt52; }
        }
        public decimal? JT53 {
            set { _jt53 = value; }
            get { return _jt53; }
        }
        public decimal? JT54 {
            set { _jt54 = value; }
            get { return _jt54; }
        }
        public decimal? JT55 {
            set { _jt55 = value; }
            get { return _jt55; }
        }
        public decimal? JT56 {
            set { _jt56 = value; }
            get { return _jt56; }
        }
        public decimal? JT57 {
            set { _jt57 = value; }
            get { return _jt57; }
        }
        public decimal? JT58 {
            set { _jt58 = value; }
            get { return _jt58; }
        }
        public decimal? JT59 {
            set { _jt59 = value; }
            get { return _jt59; }
        }
        public decimal? JT60 {
            set { _jt60 = value; }
            get { return _jt60; }
        }
        public decimal? JT61 {
            set { _jt61 = value; }
            get { return _jt61; }
        }
        public decimal? JT62 {
            set { _jt62 = value; }
            get { return _jt62; }
        }
        public decimal? JT63 {
            set { _jt63 = value; }
            get { return _jt63; }
        }
        public decimal? JT64 {
            set { _jt64 = value; }
            get { return _jt64; }
        }
        public decimal? JT65 {
            set { _jt65 = value; }
            get { return _jt65; }
        }
        public decimal? JT66 {
            set { _jt66 = value; }
            get { return _jt66; }
        }
        public decimal? JT67 {
            set { _jt67 = value; }
            get { return _jt67; }
        }
        public decimal? JT68 {
            set { _jt68 = value; }
            get { return _jt68; }
        }
        public decimal? JT69 {
            set { _jt69 = value; }
            get { return _jt69; }
        }
        public decimal? JT70 {
            set { _jt70 = value; }
            get { return _jt70; }
        }
        public decimal? JT71 {
            set { _jt71 = value; }
            get { return _jt71; }
        }
        public decimal? JT72 {
            set { _jt72 = value; }
            get { return _jt72; }
        }
        public decimal? JT73 {
            set { _jt73 = value; }
            get { return _jt73; }
        }
        public decimal? JT74 {
            set { _jt74 = value; }
            get { return _jt74; }
        }
        /// <summary>
        /// No indexer or array ties JT75 to its neighbours, so code that walks the JT columns has
        /// to name each property in turn.
        /// </summary>
        public decimal? JT75 {
            set { _jt75 = value; }
            get { return _jt75; }
        }
        public decimal? JT76 {
            set { _jt76 = value; }
            get { return _jt76; }
        }
        public decimal? JT77 {
            set { _jt77 = value; }
            get { return _jt77; }
        }
        public decimal? JT78 {
            set { _jt78 = value; }
            get { return _jt78; }
        }
        public decimal? JT79 {
            set { _jt79 = value; }
            get { return _jt79; }
        }
        public decimal? JT80 {
            set { _jt80 = value; }
            get { return _jt80; }
        }
        public decimal? JT81 {
            set { _jt81 = value; }
            get { return _jt81; }
        }
        public decimal? JT82 {
            set { _jt82 = value; }
            get { return _jt82; }
        }
        public decimal? JT83 {
            set { _jt83 = value; }
            get { return _jt83; }
        }
        public decimal? JT84 {
            set { _jt84 = value; }
            get { return _jt84; }
        }
        public decimal? JT85 {
            set { _jt85 = value; }
            get { return _jt85; }
        }
        public decimal? JT86 {
            set { _jt86 = value; }
            get { return _jt86; }
        }
        public decimal? JT87 {
            set { _jt87 = value; }
            get { return _jt87; }
        }
        public decimal? JT88 {
            set { _jt88 = value; }
            get { return _jt88; }
        }
        public decimal? JT89 {
            set { _jt89 = value; }
            get { return _jt89; }
        }
        public decimal? JT90 {
            set { _jt90 = value; }
            get { return _jt90; }
        }
        public decimal? JT91 {
            set { _jt91 = value; }
            get { return _jt91; }
        }
        public decimal? JT92 {
            set { _jt92 = value; }
            get { return _jt92; }
        }
        public decimal? JT93 {
            set { _jt93 = value; }
            get { return _jt93; }
        }
        public decimal? JT94 {
            set { _jt94 = value; }
            get { return _jt94; }
        }
        public decimal? JT95 {
            set { _jt95 = value; }
            get { return _jt95; }
        }
        public decimal? JT96 {
            set { _jt96 = value; }
            get { return _jt96; }
        }
        public decimal? JT97 {
            set { _jt97 = value; }
            get { return _jt97; }
        }
        public decimal? JT98 {
            set { _jt98 = value; }
            get { return _jt98; }
        }
        public decimal? JT99 {
            set { _jt99 = value; }
            get { return _jt99; }
        }
        public decimal? JT100 {
            // JT100 ends the first block. The next property is BY1, and numbering resumes at JT101
            // after BY20.
            set { _jt100 = value; }
            get { return _jt100; }
        }
        /// <summary>
        /// 备用1
        /// </summary>
        public string BY1 {
            // BY1 to BY20 have summaries that only number them; like the JT fields, they start
            // empty and are stored unchanged.
            set { _by1 = value; }
            get { return _by1; }
        }
        /// <summary>
        /// 备用2
        /// </summary>
        public string BY2 {
            set { _by2 = value; }
            get { return _by2; }
        }
        /// <summary>
        /// 备用3
        /// </summary>
        public string BY3 {
            set { _by3 = value; }
            get { return _by3; }
        }
        /// <summary>
        /// 备用4
        /// </summary>
        public string BY4 {
            set { _by4 = value; }
            get { return _by4; }
        }
        /// <summary>
        /// 备用5
        /// </summary>
        public string BY5 {
            set { _by5 = value; }
            get { return _by5; }
        }
        /// <summary>
        /// 备用6
        /// </summary>
        public string BY6 {
            set { _by6 = value; }
            get { return _by6; }
        }
        /// <summary>
        /// 备用7
        /// </summary>
        public string BY7 {
            set { _by7 = value; }
            get { return _by7; }
        }
        /// <summary>
        /// 备用8
        /// </summary>
        public string BY8 {
            set { _by8 = value; }
            get { return _by8; }
        }
        /// <summary>
        /// 备用9
        /// </summary>
        public string BY9 {
            set { _by9 = value; }
            get { return _by9; }
        }
        /// <summary>
        /// 备用10
        /// </summary>
        public string BY10 {
            // BY10 is the field that the DAL's DRRYRS count compares with '是'. Any other text,
            // including the default "", leaves the person out of that count.
            set { _by10 = value; }
            get { return _by10; }
        }
        /// <summary>
        /// 备用11
        /// </summary>
        public string BY11 {
            set { _by11 = value; }
            get { return _by11; }
        }
        /// <summary>
        /// 备用12
        /// </summary>
        public string BY12 {
            set { _by12 = value; }
            get { return _by12; }
        }
        /// <summary>
        /// 备用13
        /// </summary>
        public string BY13 {
            set { _by13 = value; }
            get { return _by13; }
        }
        /// <summary>
        /// 备用14
        /// </summary>
        public string BY14 {
            set { _by14 = value; }
            get { return _by14; }
        }
        /// <summary>
        /// 备用15
        /// </summary>
        public string BY15 {
            set { _by15 = value; }
            get { return _by15; }
        }
        /// <summary>
        /// 备用16
        /// </summary>
        public string BY16 {
            set { _by16 = value; }
            get { return _by16; }
        }
        /// <summary>
        /// 备用17
        /// </summary>
        public string BY17 {
            set { _by17 = value; }
            get { return _by17; }
        }
        /// <summary>
        /// 备用18
        /// </summary>
        public string BY18 {
            set { _by18 = value; }
            get { return _by18; }
        }
        /// <summary>
        /// 备用19
        /// </summary>
        public string BY19 {
            set { _by19 = value; }
            get { return _by19; }
        }
        /// <summary>
        /// 备用20
        /// </summary>
        public string BY20 {
            set { _by20 = value; }
            get { return _by20; }
        }
        /// <summary>
        /// 即的是-缴费基数
        /// </summary>
        public decimal? JT101 {
            set { _jt101 = value; }
            get { return _jt101; }
        }
        /// <summary>
        /// 新聘即的是-应发合计
        /// </summary>
        public decimal? JT102 {
            set { _jt102 = value; }
            get { return _jt102; }
        }
        /// <summary>
        /// 新聘即的是-缴费基数
        /// </summary>
        public decimal? JT103 {
            set { _jt103 = value; }
            get { return _jt103; }
        }
        /// <summary>
        /// 退休即的是-应发合计
        /// </summary>
        public decimal? JT104 {
            set { _jt104 = value; }
            get { return _jt104; }
        }
        /// <summary>
        /// 退休即的是-缴费基数
        /// </summary>
        public decimal? JT105 {
            set { _jt105 = value; }
            get { return _jt105; }
        }
        /// <summary>
        /// JT106
        /// </summary>
        public decimal? JT106 {
            // From JT106 on, each summary only repeats the property name. These are nullable
            // decimals that start at 0.0m like the rest.
            set { _jt106 = value; }
            get { return _jt106; }
        }
        /// <summary>
        /// JT107
        /// </summary>
        public decimal? JT107 {
            set { _jt107 = value; }
            get { return _jt107; }
        }
        /// <summary>
        /// JT108
        /// </summary>
        public decimal? JT108 {
            set { _jt108 = value; }
            get { return _jt108; }
        }
        /// <summary>
        /// JT109
        /// </summary>
        public decimal? JT109 {
            set { _jt109 = value; }
            get { return _jt109; }
        }
        /// <summary>
        /// JT110
        /// </summary>
        public decimal? JT110 {
            set { _jt110 = value; }
            get { return _jt110; }
        }
        /// <summary>
        /// JT111
        /// </summary>
        public decimal? JT111 {
            set { _jt111 = value; }
            get { return _jt111; }
        }
        /// <summary>
        /// JT112
        /// </summary>
        public decimal? JT112 {
            set { _jt112 = value; }
            get { return _jt112; }
        }
        /// <summary>
        /// JT113
        /// </summary>
        public decimal? JT113 {
            set { _jt113 = value; }
            get { return _jt113; }
        }
        /// <summary>
        /// JT114
        /// </summary>
        public decimal? JT114 {
            set { _jt114 = value; }
            get { return _jt114; }
        }
        /// <summary>
        /// JT115
        /// </summary>
        public decimal? JT115 {
            set { _jt115 = value; }
            get { return _jt115; }
        }
        /// <summary>
        /// JT116
        /// </summary>
        public decimal? JT116 {
            set { _jt116 = value; }
            get { return _jt116; }
        }
        /// <summary>
        /// JT117
        /// </summary>
        public decimal? JT117 {
            set { _jt117 = value; }
            get { return _jt117; }
        }
        /// <summary>
        /// JT118
        /// </summary>
        public decimal? JT118 {
            set { _jt118 = value; }
            get { return _jt118; }
        }
        /// <summary>
        /// JT119
        /// </summary>
        public decimal? JT119 {
            set { _jt119 = value; }
            get { return _jt119; }
        }
        /// <summary>
        /// JT120
        /// </summary>
        public decimal? JT120 {
            set { _jt120 = value; }
            // JT120 is the highest JT column declared.
            get { return _jt120; }
        }
        /// <summary>
        /// FDKSSJ
        /// </summary>
        public string FDKSSJ {
            // FDKSSJ and FDJSSJ are text with no format fixed by this class; both start as "".
            set { _fdkssj = value; }
            get { return _fdkssj; }
        }
        /// <summary>
        /// FDJSSJ
        /// </summary>
        public string FDJSSJ {
            set { _fdjssj = value; }
            get { return _fdjssj; }
        }
        /// <summary>
        /// 生成人员时按条件判定的属性（SCRY_Form 读写，不入库）
        /// </summary>
        public string SFCY { get; set; } = "";
        /// <summary>
        /// These auto-properties get their "" from property initializers, which run before the
        /// constructor body, not from the constructor's assignment list.
        /// </summary>
        public string JMZS { get; set; } = "";
        public string YHCJ { get; set; } = "";
        public string BGQZT { get; set; } = "";
        /// <summary>
        /// NGSC has no initializer and so starts at 0. As a plain int, an unset value cannot be
        /// told apart from a real 0 when it is compared with NB_BBTJLCXX.CYJSXZ or LCQTSQX.
        /// </summary>
        public int NGSC { get; set; }
        public string GXMC { get; set; } = "";
        public string JZFBZ { get; set; } = "";
        public string XB { get; set; } = "";
        public string XZQY { get; set; } = "";
        public string DZXX { get; set; } = "";
        public string HZXM { get; set; } = "";
        public string HCZD { get; set; } = "";
        public string JZZT { get; set; } = "";
        /// <summary>
        /// SPZDM is the last of these values; like the others, it starts empty and its setter
        /// stores any string, null included.
        /// </summary>
        public string SPZDM { get; set; } = "";
        #endregion Model

    }
}
