/*
 * Holds one wide record of integer codes, decimal amounts, bool flags and text as a flat, mutable
 * set of values that callers fill and read one property at a time. Every public property writes
 * and returns its own private field and does nothing else: no validation, rounding, conversion or
 * recalculation, and no property reads another. The constructor only puts empty strings into the
 * text fields. Nothing links the parts to the totals, so any sum or derived amount is right only
 * if the code that fills the object computes and assigns it.
 */
namespace CYVEREL.Model
{
	using System;

	/// <summary>
	/// Binary runtime serialization stores the private fields by name and type, not the properties,
	/// so renaming, retyping or removing any underscore field can stop data written earlier from
	/// loading. That formatter also skips the constructor on load, so text fields come back exactly
	/// as stored, including null, rather than "".
	/// </summary>
	[Serializable]
	public class zh_hmc
	{
		/// <summary>
		/// Turns all eighteen string fields from null into "", so a new instance can be read,
		/// concatenated or compared without null checks. Ints and decimals start at 0 and bools at
		/// false by language default, so they need no lines here. A string field added later starts
		/// as null unless it is also assigned in this body.
		/// </summary>
		public zh_hmc()
		{
            this._grbh = "";
			this._xm = "";
			this._sfid = "";
			this._jg = "";
			this._gzkh = "";
			this._jh = "";
			this._xrzw = "";
			// _bz is set here alongside _bz1 to _bz10. The order of these assignments has no
			// effect, because none of them reads another field.
			this._bz = "";
			this._bz1 = "";
			this._bz2 = "";
			this._bz3 = "";
			this._bz4 = "";
			this._bz5 = "";
			this._bz6 = "";
			this._bz7 = "";
			this._bz8 = "";
			this._bz9 = "";
			this._bz10 = "";
		}

        #region Model

        /// <summary>
        /// Each field below is touched only by its own property, so its value is the last value
        /// assigned through that property, or its default. An int id left unset reads 0, the same
        /// as an explicit 0, so callers cannot tell "never set" from zero by this value alone.
        /// </summary>
        private int _jlid;
        private int _dwid;
        private int _ryid;
        private int _grid;
        private string _grbh;
        /// <summary>
        /// These int members have names ending in rq, yf and similar suffixes, but they are plain
        /// integers, and any date or year-month layout is a convention of the callers. Nothing here
        /// checks a range, so 0, a negative number or any value outside a calendar is stored as
        /// given.
        /// </summary>
        private int _zjrq;
        private int _zjyf;
        private int _zjyy;
        private int _zjczy;
        private int _zrjh;
        private int _gxrq;
        private int _gxyf;
        private int _gxczy;
        private int _jjyf;
        private int _jsrq;
        private int _jsyf;
        private int _jsyy;
        private int _jsczy;
        private string _xm;
        /// <summary>
        /// _xb is a bool, so it has exactly two states and a fresh instance reads false. It cannot
        /// record "unknown", and a caller that maps other codes onto it loses them.
        /// </summary>
        private bool _xb;
        private int _csrq;
        /// <summary>
        /// _sfid is text, so leading zeros are kept and nothing limits its length or characters. It
        /// reads "" both when never set and when set to empty.
        /// </summary>
        private string _sfid;
        private int _mz;
        private string _jg;
        private int _xl;
        private int _xw;
        private int _grsf;
        private int _zzmm;
        private int _rdsj;
        private int _gzsj;
        private int _jdgl;
        private string _gzkh;
        private int _jx;
        private string _jh;
        private int _rjrq;
        private int _bmbh;
        private int _zbqk;
        private int _zcqk;
        private int _gzxs;
        private int _zwzc;
        private int _gzdc;
        private int _gzjb;
        /// <summary>
        /// _jxbz is one of five bool fields, with _xb, _ywjb10, _tfgz and _jzgb. All start false,
        /// so a record built without setting them reads as false for each rather than as missing.
        /// </summary>
        private bool _jxbz;
        private int _xzzw;
        private int _jszw;
        private string _xrzw;
        /// <summary>
        /// The twelve gz fields, the ninety-nine jb fields and the nine dk fields are separate
        /// named members, not an array, and the class has no indexer. Code that walks them by
        /// number must build the names, e.g. "gz" + i.ToString("00") gives "gz07" for i = 7, or
        /// else list them explicitly.
        /// </summary>
        private decimal _gz01;
        private decimal _gz02;
        private decimal _gz03;
        private decimal _gz04;
        private decimal _gz05;
        private decimal _gz06;
        private decimal _gz07;
        private decimal _gz08;
        private decimal _gz09;
        private decimal _gz10;
        private decimal _gz11;
        private decimal _gz12;
        /// <summary>
        /// _jb01 to _jb18 are declared here and _jb19 onward after _zybz. Where a field is declared
        /// has no effect on behavior, and a loop over the names jb01 to jb99 reaches all of them.
        /// </summary>
        private decimal _jb01;
        private decimal _jb02;
        private decimal _jb03;
        private decimal _jb04;
        private decimal _jb05;
        private decimal _jb06;
        private decimal _jb07;
        private decimal _jb08;
        private decimal _jb09;
        private decimal _jb10;
        private decimal _jb11;
        private decimal _jb12;
        private decimal _jb13;
        private decimal _jb14;
        private decimal _jb15;
        private decimal _jb16;
        private decimal _jb17;
        private decimal _jb18;
        /// <summary>
        /// The dk fields hold whatever sign the caller assigns, and nothing here makes an amount
        /// negative or positive. Any code that sums them together with other amounts must settle on
        /// one sign convention.
        /// </summary>
        private decimal _dk01;
        private decimal _dk02;
        private decimal _dk03;
        private decimal _dk04;
        private decimal _dk05;
        private decimal _dk06;
        private decimal _dk07;
        private decimal _dk08;
        private decimal _dk09;
        /// <summary>
        /// _jbgz through _tzje are stand-alone decimals, not computed properties, so assigning a
        /// component such as _jb01 never changes any of them. When callers compute such values by
        /// adding many decimals, decimal arithmetic throws OverflowException past about ±7.9×10^28
        /// instead of wrapping.
        /// </summary>
        private decimal _jbgz;
        private decimal _jbhj;
        private decimal _yfgz;
        private decimal _bfgz;
        private decimal _kjgz;
        private decimal _bkhj;
        private decimal _dkbf;
        private decimal _sfgz;
        private decimal _syyf;
        private decimal _tzje;
        /// <summary>
        /// _jtbl is an int, so it cannot hold a fraction: an explicit cast such as (int)12.5m
        /// yields 12, dropping the .5 toward zero.
        /// </summary>
        private int _jtbl;
        private bool _ywjb10;
        private bool _tfgz;
        /// <summary>
        /// _bz is the unnumbered member of the bz set. It is separate from _bz1 to _bz10 and, like
        /// them, starts as "".
        /// </summary>
        private string _bz;
        private int _ldzw;
        private bool _jzgb;
        private int _dfzw;
        private int _dfdc;
        private int _dfjb;
        /// <summary>
        /// _jxgz is the only decimal among the int codes around it. Assigning an int to it converts
        /// implicitly, while the reverse needs an explicit cast.
        /// </summary>
        private decimal _jxgz;
        private int _zybz;
        /// <summary>
        /// _jb19 to _jb99 continue the two-digit jb numbering, so i.ToString("00") still matches,
        /// e.g. 19 gives "jb19". The number 99 is the last one, and "jb" + 100 names no member.
        /// </summary>
        private decimal _jb19;
        private decimal _jb20;
        private decimal _jb21;
        private decimal _jb22;
        private decimal _jb23;
        private decimal _jb24;
        private decimal _jb25;
        private decimal _jb26;
        private decimal _jb27;
        private decimal _jb28;
        private decimal _jb29;
        private decimal _jb30;
        private decimal _jb31;
        private decimal _jb32;
        private decimal _jb33;
        private decimal _jb34;
        private decimal _jb35;
        private decimal _jb36;
        private decimal _jb37;
        private decimal _jb38;
        private decimal _jb39;
        private decimal _jb40;
        private decimal _jb41;
        private decimal _jb42;
        private decimal _jb43;
        private decimal _jb44;
        private decimal _jb45;
        private decimal _jb46;
        private decimal _jb47;
        private decimal _jb48;
        private decimal _jb49;
        private decimal _jb50;
        private decimal _jb51;
        private decimal _jb52;
        private decimal _jb53;
        private decimal _jb54;
        private decimal _jb55;
        private decimal _jb56;
        private decimal _jb57;
        private decimal _jb58;
        private decimal _jb59;
        private decimal _jb60;
        private decimal _jb61;
        private decimal _jb62;
        private decimal _jb63;
        private decimal _jb64;
        private decimal _jb65;
        private decimal _jb66;
        private decimal _jb67;
        private decimal _jb68;
        private decimal _jb69;
        private decimal _jb70;
        private decimal _jb71;
        private decimal _jb72;
        private decimal _jb73;
        private decimal _jb74;
        private decimal _jb75;
        private decimal _jb76;
        private decimal _jb77;
        private decimal _jb78;
        private decimal _jb79;
        private decimal _jb80;
        private decimal _jb81;
        private decimal _jb82;
        private decimal _jb83;
        private decimal _jb84;
        private decimal _jb85;
        private decimal _jb86;
        private decimal _jb87;
        private decimal _jb88;
        private decimal _jb89;
        private decimal _jb90;
        private decimal _jb91;
        private decimal _jb92;
        private decimal _jb93;
        private decimal _jb94;
        private decimal _jb95;
        private decimal _jb96;
        private decimal _jb97;
        private decimal _jb98;
        private decimal _jb99;
        /// <summary>
        /// _bz1 to _bz10 are numbered without padding, unlike gz, jb and dk. "bz" + i gives bz1
        /// through bz10, whereas i.ToString("00") would produce "bz01", which does not exist.
        /// </summary>
        private string _bz1;
        private string _bz2;
        private string _bz3;
        private string _bz4;
        private string _bz5;
        private string _bz6;
        private string _bz7;
        private string _bz8;
        private string _bz9;
        private string _bz10;
        /// <summary>
        /// 记录ID
        /// </summary>
        public int jlid
        {
            // Like every property in this class, the setter stores value directly and the getter
            // returns the field with no side effects, so reading right after writing gives back
            // the same value. The class does not override Equals, so two instances with identical
            // property values are still unequal under == and Equals.
            set { _jlid = value; }
            get { return _jlid; }
        }
        /// <summary>
        /// 单位ID
        /// </summary>
        public int dwid
        {
            // The class overrides neither ToString nor GetHashCode. Logging an instance therefore
            // prints only the type name CYVEREL.Model.zh_hmc, and hash-based collections key on
            // the reference.
            set { _dwid = value; }
            get { return _dwid; }
        }
        /// <summary>
        /// 人员ID
        /// </summary>
        public int ryid
        {
            // ryid and grid sit beside jlid and dwid as four separate int values. Nothing here
            // checks that they relate to each other or that they are unique across instances.
            set { _ryid = value; }
            get { return _ryid; }
        }
        /// <summary>
        /// 个人ID
        /// </summary>
        public int grid
        {
            // Assigning an instance to another variable copies the reference, so changes made
            // through either variable show in both. A separate copy needs MemberwiseClone, which
            // is protected and so callable only from this class or a derived one, or else copying
            // every property by hand.
            set { _grid = value; }
            get { return _grid; }
        }
        /// <summary>
        /// 个人编号
        /// </summary>
        public string grbh
        {
            // The setter accepts null and so can undo the constructor's "": after grbh = null,
            // grbh.Length throws NullReferenceException. The same holds for every string property
            // in this class.
            set { _grbh = value; }
            get { return _grbh; }
        }
        /// <summary>
        /// 转机关日期
        /// </summary>
        public int zjrq
        {
            // zjrq and zjyf are independent ints, and setting one does not update the other. A
            // caller that keeps them in step must assign both.
            set { _zjrq = value; }
            get { return _zjrq; }
        }
        /// <summary>
        /// 转机关年月
        /// </summary>
        public int zjyf
        {
            set { _zjyf = value; }
            get { return _zjyf; }
        }
        /// <summary>
        /// 转机关原因
        /// </summary>
        public int zjyy
        {
            set { _zjyy = value; }
            get { return _zjyy; }
        }
        /// <summary>
        /// 操作员
        /// </summary>
        public int zjczy
        {
            set { _zjczy = value; }
            get { return _zjczy; }
        }
        /// <summary>
        /// 转入机关
        /// </summary>
        public int zrjh
        {
            set { _zrjh = value; }
            get { return _zrjh; }
        }
        /// <summary>
        /// 改薪日期
        /// </summary>
        public int gxrq
        {
            set { _gxrq = value; }
            get { return _gxrq; }
        }
        /// <summary>
        /// 改薪年月
        /// </summary>
        public int gxyf
        {
            set { _gxyf = value; }
            get { return _gxyf; }
        }
        /// <summary>
        /// 改薪操作员
        /// </summary>
        public int gxczy
        {
            set { _gxczy = value; }
            get { return _gxczy; }
        }
        /// <summary>
        /// 接机关年月
        /// </summary>
        public int jjyf
        {
            set { _jjyf = value; }
            get { return _jjyf; }
        }
        /// <summary>
        /// 结算日期
        /// </summary>
        public int jsrq
        {
            // jsrq, jsyf, jsyy and jsczy are four independent ints. Assigning one leaves the other
            // three unchanged, so a caller that treats them as a group must set each of them.
            set { _jsrq = value; }
            get { return _jsrq; }
        }
        /// <summary>
        /// 结算年月
        /// </summary>
        public int jsyf
        {
            set { _jsyf = value; }
            get { return _jsyf; }
        }
        /// <summary>
        /// 结算原因
        /// </summary>
        public int jsyy
        {
            set { _jsyy = value; }
            get { return _jsyy; }
        }
        /// <summary>
        /// 结算操作员
        /// </summary>
        public int jsczy
        {
            set { _jsczy = value; }
            get { return _jsczy; }
        }
        /// <summary>
        /// 姓名
        /// </summary>
        public string xm
        {
            // xm is stored exactly as given, with no trimming, so " abc" and "abc" compare unequal
            // under string.Equals.
            set { _xm = value; }
            get { return _xm; }
        }
        /// <summary>
        /// 性别
        /// </summary>
        public bool xb
        {
            set { _xb = value; }
            get { return _xb; }
        }
        /// <summary>
        /// 出生日期
        /// </summary>
        public int csrq
        {
            set { _csrq = value; }
            get { return _csrq; }
        }
        /// <summary>
        /// 身份证号
        /// </summary>
        public string sfid
        {
            set { _sfid = value; }
            get { return _sfid; }
        }
        /// <summary>
        /// 民族
        /// </summary>
        public int mz
        {
            // mz, xl, xw, grsf and zzmm are int codes. The class keeps no list of valid codes, so
            // any int is accepted and returned unchanged.
            set { _mz = value; }
            get { return _mz; }
        }
        /// <summary>
        /// 籍贯
        /// </summary>
        public string jg
        {
            set { _jg = value; }
            get { return _jg; }
        }
        /// <summary>
        /// 学历
        /// </summary>
        public int xl
        {
            set { _xl = value; }
            get { return _xl; }
        }
        /// <summary>
        /// 学位
        /// </summary>
        public int xw
        {
            set { _xw = value; }
            get { return _xw; }
        }
        /// <summary>
        /// 个人身份
        /// </summary>
        public int grsf
        {
            set { _grsf = value; }
            get { return _grsf; }
        }
        /// <summary>
        /// 政治面貌
        /// </summary>
        public int zzmm
        {
            set { _zzmm = value; }
            get { return _zzmm; }
        }
        /// <summary>
        /// 入党时间
        /// </summary>
        public int rdsj
        {
            // rdsj and gzsj are ints like the rq members. 0 is both the default and a storable
            // value, so an absent time and a zero time look the same.
            set { _rdsj = value; }
            get { return _rdsj; }
        }
        /// <summary>
        /// 工作时间
        /// </summary>
        public int gzsj
        {
            set { _gzsj = value; }
            get { return _gzsj; }
        }
        /// <summary>
        /// 计段工龄
        /// </summary>
        public int jdgl
        {
            set { _jdgl = value; }
            get { return _jdgl; }
        }
        /// <summary>
        /// 工资卡号
        /// </summary>
        public string gzkh
        {
            set { _gzkh = value; }
            get { return _gzkh; }
        }
        /// <summary>
        /// 机构
        /// </summary>
        public int jx
        {
            // jx is an int while jh next to it is a string, and nothing converts between them. A
            // value like "007" assigned to jh keeps its zeros, which an int cannot.
            set { _jx = value; }
            get { return _jx; }
        }
        /// <summary>
        /// 级户
        /// </summary>
        public string jh
        {
            set { _jh = value; }
            get { return _jh; }
        }
        /// <summary>
        /// 任机关日期
        /// </summary>
        public int rjrq
        {
            set { _rjrq = value; }
            get { return _rjrq; }
        }
        /// <summary>
        /// 编码部门
        /// </summary>
        public int bmbh
        {
            set { _bmbh = value; }
            get { return _bmbh; }
        }
        /// <summary>
        /// 在编情况
        /// </summary>
        public int zbqk
        {
            set { _zbqk = value; }
            get { return _zbqk; }
        }
        /// <summary>
        /// 参公情况
        /// </summary>
        public int zcqk
        {
            set { _zcqk = value; }
            get { return _zcqk; }
        }
        /// <summary>
        /// 工作形式
        /// </summary>
        public int gzxs
        {
            set { _gzxs = value; }
            get { return _gzxs; }
        }
        /// <summary>
        /// 职务职称
        /// </summary>
        public int zwzc
        {
            set { _zwzc = value; }
            get { return _zwzc; }
        }
        /// <summary>
        /// 工作调动
        /// </summary>
        public int gzdc
        {
            set { _gzdc = value; }
            get { return _gzdc; }
        }
        /// <summary>
        /// 工资级别
        /// </summary>
        public int gzjb
        {
            set { _gzjb = value; }
            get { return _gzjb; }
        }
        /// <summary>
        /// 是否县级副科级以上干部
        /// </summary>
        public bool jxbz
        {
            set { _jxbz = value; }
            get { return _jxbz; }
        }
        /// <summary>
        /// 现职职务
        /// </summary>
        public int xzzw
        {
            set { _xzzw = value; }
            get { return _xzzw; }
        }
        /// <summary>
        /// 拟转正务
        /// </summary>
        public int jszw
        {
            set { _jszw = value; }
            get { return _jszw; }
        }
        /// <summary>
        /// 拟任职务
        /// </summary>
        public string xrzw
        {
            // xrzw is a string while xzzw and jszw beside it are ints, and nothing converts
            // between them.
            set { _xrzw = value; }
            get { return _xrzw; }
        }
        /// <summary>
        /// 工资01(基础性)
        /// </summary>
        public decimal gz01
        {
            // decimal keeps the scale it is given: 100m and 100.00m are equal under ==, but
            // ToString gives "100" and "100.00". Display code should therefore pass a format such
            // as "F2".
            set { _gz01 = value; }
            get { return _gz01; }
        }
        /// <summary>
        /// gz02
        /// </summary>
        public decimal gz02
        {
            // Instances carry no locking. Int and bool reads and writes are atomic, but a decimal
            // is 16 bytes and its reads and writes are not guaranteed atomic, so a thread reading
            // a decimal property while another writes it can see a mixed value.
            set { _gz02 = value; }
            get { return _gz02; }
        }
        /// <summary>
        /// 工资03(增人发)
        /// </summary>
        public decimal gz03
        {
            set { _gz03 = value; }
            get { return _gz03; }
        }
        /// <summary>
        /// gz04
        /// </summary>
        public decimal gz04
        {
            set { _gz04 = value; }
            get { return _gz04; }
        }
        /// <summary>
        /// gz05
        /// </summary>
        public decimal gz05
        {
            set { _gz05 = value; }
            get { return _gz05; }
        }
        /// <summary>
        /// gz06
        /// </summary>
        public decimal gz06
        {
            set { _gz06 = value; }
            get { return _gz06; }
        }
        /// <summary>
        /// gz07
        /// </summary>
        public decimal gz07
        {
            set { _gz07 = value; }
            get { return _gz07; }
        }
        /// <summary>
        /// 工资08(教龄工资)
        /// </summary>
        public decimal gz08
        {
            set { _gz08 = value; }
            get { return _gz08; }
        }
        /// <summary>
        /// 工资09(奖励性)
        /// </summary>
        public decimal gz09
        {
            set { _gz09 = value; }
            get { return _gz09; }
        }
        /// <summary>
        /// gz10
        /// </summary>
        public decimal gz10
        {
            set { _gz10 = value; }
            get { return _gz10; }
        }
        /// <summary>
        /// gz11
        /// </summary>
        public decimal gz11
        {
            set { _gz11 = value; }
            get { return _gz11; }
        }
        /// <summary>
        /// gz12
        /// </summary>
        public decimal gz12
        {
            set { _gz12 = value; }
            get { return _gz12; }
        }
        /// <summary>
        /// 基本01(基础)
        /// </summary>
        public decimal jb01
        {
            // Reading jb01 on a new instance gives 0m, the same as an explicit zero, so "not
            // entered" and "zero amount" cannot be told apart from the value.
            set { _jb01 = value; }
            get { return _jb01; }
        }
        /// <summary>
        /// 基本02(附加)
        /// </summary>
        public decimal jb02
        {
            set { _jb02 = value; }
            get { return _jb02; }
        }
        /// <summary>
        /// 基本03(职务)
        /// </summary>
        public decimal jb03
        {
            set { _jb03 = value; }
            get { return _jb03; }
        }
        /// <summary>
        /// 基本04(奖励性)
        /// </summary>
        public decimal jb04
        {
            set { _jb04 = value; }
            get { return _jb04; }
        }
        /// <summary>
        /// 基本05(离退休人员补贴)
        /// </summary>
        public decimal jb05
        {
            set { _jb05 = value; }
            get { return _jb05; }
        }
        /// <summary>
        /// 基本06(调整性补贴)
        /// </summary>
        public decimal jb06
        {
            set { _jb06 = value; }
            get { return _jb06; }
        }
        /// <summary>
        /// 基本07(特津)
        /// </summary>
        public decimal jb07
        {
            set { _jb07 = value; }
            get { return _jb07; }
        }
        /// <summary>
        /// 基本08(领导干部)
        /// </summary>
        public decimal jb08
        {
            set { _jb08 = value; }
            get { return _jb08; }
        }
        /// <summary>
        /// 基本09(地方政策性补贴)
        /// </summary>
        public decimal jb09
        {
            set { _jb09 = value; }
            get { return _jb09; }
        }
        /// <summary>
        /// 基本10(艰边补贴)
        /// </summary>
        public decimal jb10
        {
            set { _jb10 = value; }
            get { return _jb10; }
        }
        /// <summary>
        /// 基本11(信访维稳)
        /// </summary>
        public decimal jb11
        {
            set { _jb11 = value; }
            get { return _jb11; }
        }
        /// <summary>
        /// 基本12(离退休人员补贴相关)
        /// </summary>
        public decimal jb12
        {
            set { _jb12 = value; }
            get { return _jb12; }
        }
        /// <summary>
        /// 基本13(机关事业单位其他补贴)
        /// </summary>
        public decimal jb13
        {
            set { _jb13 = value; }
            get { return _jb13; }
        }
        /// <summary>
        /// 基本14(其他补扣项)
        /// </summary>
        public decimal jb14
        {
            set { _jb14 = value; }
            get { return _jb14; }
        }
        /// <summary>
        /// 基本15(专项资金)
        /// </summary>
        public decimal jb15
        {
            set { _jb15 = value; }
            get { return _jb15; }
        }
        /// <summary>
        /// 基本16(县管领导级)
        /// </summary>
        public decimal jb16
        {
            set { _jb16 = value; }
            get { return _jb16; }
        }
        /// <summary>
        /// 基本17(市管领导级)
        /// </summary>
        public decimal jb17
        {
            set { _jb17 = value; }
            get { return _jb17; }
        }
        /// <summary>
        /// 基本18(省管领导级)
        /// </summary>
        public decimal jb18
        {
            set { _jb18 = value; }
            get { return _jb18; }
        }
        /// <summary>
        /// 代扣01(公积金)
        /// </summary>
        public decimal dk01
        {
            // dk01 accepts any decimal, including negatives and more than two decimal places:
            // 12.345m is kept as 12.345, with no rounding to cents.
            set { _dk01 = value; }
            get { return _dk01; }
        }
        /// <summary>
        /// 代扣02(社保)
        /// </summary>
        public decimal dk02
        {
            set { _dk02 = value; }
            get { return _dk02; }
        }
        /// <summary>
        /// 代扣03(所得税)
        /// </summary>
        public decimal dk03
        {
            set { _dk03 = value; }
            get { return _dk03; }
        }
        /// <summary>
        /// 代扣04()
        /// </summary>
        public decimal dk04
        {
            set { _dk04 = value; }
            get { return _dk04; }
        }
        /// <summary>
        /// 代扣05()
        /// </summary>
        public decimal dk05
        {
            set { _dk05 = value; }
            get { return _dk05; }
        }
        /// <summary>
        /// 代扣06()
        /// </summary>
        public decimal dk06
        {
            set { _dk06 = value; }
            get { return _dk06; }
        }
        /// <summary>
        /// 代扣07()
        /// </summary>
        public decimal dk07
        {
            set { _dk07 = value; }
            get { return _dk07; }
        }
        /// <summary>
        /// 代扣08()
        /// </summary>
        public decimal dk08
        {
            set { _dk08 = value; }
            get { return _dk08; }
        }
        /// <summary>
        /// 代扣09()
        /// </summary>
        public decimal dk09
        {
            set { _dk09 = value; }
            get { return _dk09; }
        }
        /// <summary>
        /// 基本工资
        /// </summary>
        public decimal jbgz
        {
            set { _jbgz = value; }
            get { return _jbgz; }
        }
        /// <summary>
        /// 基本合计
        /// </summary>
        public decimal jbhj
        {
            // On a new instance jbhj reads 0. Assigning jb01 = 100 and jb02 = 50 leaves it at 0,
            // because nothing here adds parts into it, so whatever total it should hold must be
            // assigned by the caller after the parts are set.
            set { _jbhj = value; }
            get { return _jbhj; }
        }
        /// <summary>
        /// 应发工资
        /// </summary>
        public decimal yfgz
        {
            // yfgz, bfgz, kjgz, bkhj, dkbf and sfgz are likewise independent stores. The order in
            // which a caller assigns them has no effect on their values, since none of these
            // setters reads any other field.
            set { _yfgz = value; }
            get { return _yfgz; }
        }
        /// <summary>
        /// 变发工资
        /// </summary>
        public decimal bfgz
        {
            set { _bfgz = value; }
            get { return _bfgz; }
        }
        /// <summary>
        /// 扣减工资
        /// </summary>
        public decimal kjgz
        {
            set { _kjgz = value; }
            get { return _kjgz; }
        }
        /// <summary>
        /// 变扣合计
        /// </summary>
        public decimal bkhj
        {
            set { _bkhj = value; }
            get { return _bkhj; }
        }
        /// <summary>
        /// 代扣部分
        /// </summary>
        public decimal dkbf
        {
            set { _dkbf = value; }
            get { return _dkbf; }
        }
        /// <summary>
        /// 实发工资
        /// </summary>
        public decimal sfgz
        {
            // sfgz is not derived from yfgz or dkbf. After either of them changes, sfgz still
            // reads its old value until the caller assigns a new one.
            set { _sfgz = value; }
            get { return _sfgz; }
        }
        /// <summary>
        /// 算班月份
        /// </summary>
        public decimal syyf
        {
            // syyf is decimal, unlike the int members jjyf and jsyf whose names share the yf
            // ending. Copying from one of those needs no cast, because int to decimal is implicit,
            // but copying this into an int needs an explicit cast that drops any fraction.
            set { _syyf = value; }
            get { return _syyf; }
        }
        /// <summary>
        /// 调整金额
        /// </summary>
        public decimal tzje
        {
            set { _tzje = value; }
            get { return _tzje; }
        }
        /// <summary>
        /// 计提比例
        /// </summary>
        public int jtbl
        {
            // Assigning a decimal to jtbl needs a conversion. Convert.ToInt32(12.5m) rounds to
            // even and gives 12, and Convert.ToInt32(13.5m) gives 14, unlike the truncating cast.
            set { _jtbl = value; }
            get { return _jtbl; }
        }
        /// <summary>
        /// 一九八五计补10
        /// </summary>
        public bool ywjb10
        {
            // Setting ywjb10 does not touch jb10 or any other field. Any link between this flag
            // and an amount is made outside this class.
            set { _ywjb10 = value; }
            get { return _ywjb10; }
        }
        /// <summary>
        /// 调整发工资
        /// </summary>
        public bool tfgz
        {
            // tfgz is independent of tzje: setting tfgz to true leaves tzje at whatever it held,
            // which is 0m on a new instance.
            set { _tfgz = value; }
            get { return _tfgz; }
        }
        /// <summary>
        /// 备注
        /// </summary>
        public string bz
        {
            // bz has no length limit here, and the value is kept whole whatever its size.
            set { _bz = value; }
            get { return _bz; }
        }
        /// <summary>
        /// 领导职务
        /// </summary>
        public int ldzw
        {
            set { _ldzw = value; }
            get { return _ldzw; }
        }
        /// <summary>
        /// 机构改革
        /// </summary>
        public bool jzgb
        {
            set { _jzgb = value; }
            get { return _jzgb; }
        }
        /// <summary>
        /// 对方职务
        /// </summary>
        public int dfzw
        {
            // dfzw, dfdc and dfjb are three separate int codes. None is checked against the others
            // or against xzzw, gzdc and gzjb.
            set { _dfzw = value; }
            get { return _dfzw; }
        }
        /// <summary>
        /// 对方档次
        /// </summary>
        public int dfdc
        {
            set { _dfdc = value; }
            get { return _dfdc; }
        }
        /// <summary>
        /// 对方级别
        /// </summary>
        public int dfjb
        {
            set { _dfjb = value; }
            get { return _dfjb; }
        }
        /// <summary>
        /// 计箱工资
        /// </summary>
        public decimal jxgz
        {
            set { _jxgz = value; }
            get { return _jxgz; }
        }
        /// <summary>
        /// 自由标志
        /// </summary>
        public int zybz
        {
            // zybz is an int, not a bool, so it can hold more than two states. 0 is also what an
            // unset instance reads.
            set { _zybz = value; }
            get { return _zybz; }
        }
        /// <summary>
        /// jb19
        /// </summary>
        public decimal jb19
        {
            // jb19 starts the run of properties up to jb99, all with the same plain set and get.
            // They are declared after zybz but behave exactly like jb01 to jb18.
            set { _jb19 = value; }
            get { return _jb19; }
        }
        /// <summary>
        /// jb20
        /// </summary>
        public decimal jb20
        {
            set { _jb20 = value; }
            get { return _jb20; }
        }
        /// <summary>
        /// jb21
        /// </summary>
        public decimal jb21
        {
            set { _jb21 = value; }
            get { return _jb21; }
        }
        /// <summary>
        /// jb22
        /// </summary>
        public decimal jb22
        {
            set { _jb22 = value; }
            get { return _jb22; }
        }
        /// <summary>
        /// jb23
        /// </summary>
        public decimal jb23
        {
            set { _jb23 = value; }
            get { return _jb23; }
        }
        /// <summary>
        /// jb24
        /// </summary>
        public decimal jb24
        {
            set { _jb24 = value; }
            get { return _jb24; }
        }
        /// <summary>
        /// jb25
        /// </summary>
        public decimal jb25
        {
            set { _jb25 = value; }
            get { return _jb25; }
        }
        /// <summary>
        /// jb26
        /// </summary>
        public decimal jb26
        {
            set { _jb26 = value; }
            get { return _jb26; }
        }
        /// <summary>
        /// jb27
        /// </summary>
        public decimal jb27
        {
            set { _jb27 = value; }
            get { return _jb27; }
        }
        /// <summary>
        /// jb28
        /// </summary>
        public decimal jb28
        {
            set { _jb28 = value; }
            get { return _jb28; }
        }
        /// <summary>
        /// jb29
        /// </summary>
        public decimal jb29
        {
            set { _jb29 = value; }
            get { return _jb29; }
        }
        /// <summary>
        /// jb30
        /// </summary>
        public decimal jb30
        {
            set { _jb30 = value; }
            get { return _jb30; }
        }
        /// <summary>
        /// jb31
        /// </summary>
        public decimal jb31
        {
            set { _jb31 = value; }
            get { return _jb31; }
        }
        /// <summary>
        /// jb32
        /// </summary>
        public decimal jb32
        {
            set { _jb32 = value; }
            get { return _jb32; }
        }
        /// <summary>
        /// jb33
        /// </summary>
        public decimal jb33
        {
            set { _jb33 = value; }
            get { return _jb33; }
        }
        /// <summary>
        /// jb34
        /// </summary>
        public decimal jb34
        {
            set { _jb34 = value; }
            get { return _jb34; }
        }
        /// <summary>
        /// jb35
        /// </summary>
        public decimal jb35
        {
            set { _jb35 = value; }
            get { return _jb35; }
        }
        /// <summary>
        /// jb36
        /// </summary>
        public decimal jb36
        {
            set { _jb36 = value; }
            get { return _jb36; }
        }
        /// <summary>
        /// jb37
        /// </summary>
        public decimal jb37
        {
            set { _jb37 = value; }
            get { return _jb37; }
        }
        /// <summary>
        /// jb38
        /// </summary>
        public decimal jb38
        {
            set { _jb38 = value; }
            get { return _jb38; }
        }
        /// <summary>
        /// jb39
        /// </summary>
        public decimal jb39
        {
            set { _jb39 = value; }
            get { return _jb39; }
        }
        /// <summary>
        /// jb40
        /// </summary>
        public decimal jb40
        {
            set { _jb40 = value; }
            get { return _jb40; }
        }
        /// <summary>
        /// jb41
        /// </summary>
        public decimal jb41
        {
            set { _jb41 = value; }
            get { return _jb41; }
        }
        /// <summary>
        /// jb42
        /// </summary>
        public decimal jb42
        {
            set { _jb42 = value; }
            get { return _jb42; }
        }
        /// <summary>
        /// jb43
        /// </summary>
        public decimal jb43
        {
            set { _jb43 = value; }
            get { return _jb43; }
        }
        /// <summary>
        /// jb44
        /// </summary>
        public decimal jb44
        {
            set { _jb44 = value; }
            get { return _jb44; }
        }
        /// <summary>
        /// jb45
        /// </summary>
        public decimal jb45
        {
            set { _jb45 = value; }
            get { return _jb45; }
        }
        /// <summary>
        /// jb46
        /// </summary>
        public decimal jb46
        {
            set { _jb46 = value; }
            get { return _jb46; }
        }
        /// <summary>
        /// jb47
        /// </summary>
        public decimal jb47
        {
            set { _jb47 = value; }
            get { return _jb47; }
        }
        /// <summary>
        /// jb48
        /// </summary>
        public decimal jb48
        {
            set { _jb48 = value; }
            get { return _jb48; }
        }
        /// <summary>
        /// jb49
        /// </summary>
        public decimal jb49
        {
            set { _jb49 = value; }
            get { return _jb49; }
        }
        /// <summary>
        /// jb50
        /// </summary>
        public decimal jb50
        {
            // Property and field names differ only by the leading underscore. Reflection over
            // public properties sees jb50, while binary serialization records _jb50.
            set { _jb50 = value; }
            get { return _jb50; }
        }
        /// <summary>
        /// jb51
        /// </summary>
        public decimal jb51
        {
            set { _jb51 = value; }
            get { return _jb51; }
        }
        /// <summary>
        /// jb52
        /// </summary>
        public decimal jb52
        {
            set { _jb52 = value; }
            get { return _jb52; }
        }
        /// <summary>
        /// jb53
        /// </summary>
        public decimal jb53
        {
            set { _jb53 = value; }
            get { return _jb53; }
        }
        /// <summary>
        /// jb54
        /// </summary>
        public decimal jb54
        {
            set { _jb54 = value; }
            get { return _jb54; }
        }
        /// <summary>
        /// jb55
        /// </summary>
        public decimal jb55
        {
            set { _jb55 = value; }
            get { return _jb55; }
        }
        /// <summary>
        /// jb56
        /// </summary>
        public decimal jb56
        {
            set { _jb56 = value; }
            get { return _jb56; }
        }
        /// <summary>
        /// jb57
        /// </summary>
        public decimal jb57
        {
            set { _jb57 = value; }
            get { return _jb57; }
        }
        /// <summary>
        /// jb58
        /// </summary>
        public decimal jb58
        {
            set { _jb58 = value; }
            get { return _jb58; }
        }
        /// <summary>
        /// jb59
        /// </summary>
        public decimal jb59
        {
            set { _jb59 = value; }
            get { return _jb59; }
        }
        /// <summary>
        /// jb60
        /// </summary>
        public decimal jb60
        {
            set { _jb60 = value; }
            get { return _jb60; }
        }
        /// <summary>
        /// jb61
        /// </summary>
        public decimal jb61
        {
            set { _jb61 = value; }
            get { return _jb61; }
        }
        /// <summary>
        /// jb62
        /// </summary>
        public decimal jb62
        {
            set { _jb62 = value; }
            get { return _jb62; }
        }
        /// <summary>
        /// jb63
        /// </summary>
        public decimal jb63
        {
            set { _jb63 = value; }
            get { return _jb63; }
        }
        /// <summary>
        /// jb64
        /// </summary>
        public decimal jb64
        {
            set { _jb64 = value; }
            get { return _jb64; }
        }
        /// <summary>
        /// jb65
        /// </summary>
        public decimal jb65
        {
            set { _jb65 = value; }
            get { return _jb65; }
        }
        /// <summary>
        /// jb66
        /// </summary>
        public decimal jb66
        {
            set { _jb66 = value; }
            get { return _jb66; }
        }
        /// <summary>
        /// jb67
        /// </summary>
        public decimal jb67
        {
            set { _jb67 = value; }
            get { return _jb67; }
        }
        /// <summary>
        /// jb68
        /// </summary>
        public decimal jb68
        {
            set { _jb68 = value; }
            get { return _jb68; }
        }
        /// <summary>
        /// jb69
        /// </summary>
        public decimal jb69
        {
            set { _jb69 = value; }
            get { return _jb69; }
        }
        /// <summary>
        /// jb70
        /// </summary>
        public decimal jb70
        {
            set { _jb70 = value; }
            get { return _jb70; }
        }
        /// <summary>
        /// jb71
        /// </summary>
        public decimal jb71
        {
            set { _jb71 = value; }
            get { return _jb71; }
        }
        /// <summary>
        /// jb72
        /// </summary>
        public decimal jb72
        {
            // jb72, like the rest of jb19 to jb99, starts at 0m on a new instance, because the
            // constructor assigns only strings.
            set { _jb72 = value; }
            get { return _jb72; }
        }
        /// <summary>
        /// jb73
        /// </summary>
        public decimal jb73
        {
            set { _jb73 = value; }
            get { return _jb73; }
        }
        /// <summary>
        /// jb74
        /// </summary>
        public decimal jb74
        {
            set { _jb74 = value; }
            get { return _jb74; }
        }
        /// <summary>
        /// jb75
        /// </summary>
        public decimal jb75
        {
            set { _jb75 = value; }
            get { return _jb75; }
        }
        /// <summary>
        /// jb76
        /// </summary>
        public decimal jb76
        {
            set { _jb76 = value; }
            get { return _jb76; }
        }
        /// <summary>
        /// jb77
        /// </summary>
        public decimal jb77
        {
            set { _jb77 = value; }
            get { return _jb77; }
        }
        /// <summary>
        /// jb78
        /// </summary>
        public decimal jb78
        {
            set { _jb78 = value; }
            get { return _jb78; }
        }
        /// <summary>
        /// jb79
        /// </summary>
        public decimal jb79
        {
            set { _jb79 = value; }
            get { return _jb79; }
        }
        /// <summary>
        /// jb80
        /// </summary>
        public decimal jb80
        {
            set { _jb80 = value; }
            get { return _jb80; }
        }
        /// <summary>
        /// jb81
        /// </summary>
        public decimal jb81
        {
            set { _jb81 = value; }
            get { return _jb81; }
        }
        /// <summary>
        /// jb82
        /// </summary>
        public decimal jb82
        {
            set { _jb82 = value; }
            get { return _jb82; }
        }
        /// <summary>
        /// jb83
        /// </summary>
        public decimal jb83
        {
            set { _jb83 = value; }
            get { return _jb83; }
        }
        /// <summary>
        /// jb84
        /// </summary>
        public decimal jb84
        {
            set { _jb84 = value; }
            get { return _jb84; }
        }
        /// <summary>
        /// jb85
        /// </summary>
        public decimal jb85
        {
            set { _jb85 = value; }
            get { return _jb85; }
        }
        /// <summary>
        /// jb86
        /// </summary>
        public decimal jb86
        {
            set { _jb86 = value; }
            get { return _jb86; }
        }
        /// <summary>
        /// jb87
        /// </summary>
        public decimal jb87
        {
            set { _jb87 = value; }
            get { return _jb87; }
        }
        /// <summary>
        /// jb88
        /// </summary>
        public decimal jb88
        {
            set { _jb88 = value; }
            get { return _jb88; }
        }
        /// <summary>
        /// jb89
        /// </summary>
        public decimal jb89
        {
            set { _jb89 = value; }
            get { return _jb89; }
        }
        /// <summary>
        /// jb90
        /// </summary>
        public decimal jb90
        {
            set { _jb90 = value; }
            get { return _jb90; }
        }
        /// <summary>
        /// jb91
        /// </summary>
        public decimal jb91
        {
            set { _jb91 = value; }
            get { return _jb91; }
        }
        /// <summary>
        /// jb92
        /// </summary>
        public decimal jb92
        {
            set { _jb92 = value; }
            get { return _jb92; }
        }
        /// <summary>
        /// jb93
        /// </summary>
        public decimal jb93
        {
            set { _jb93 = value; }
            get { return _jb93; }
        }
        /// <summary>
        /// jb94
        /// </summary>
        public decimal jb94
        {
            set { _jb94 = value; }
            get { return _jb94; }
        }
        /// <summary>
        /// jb95
        /// </summary>
        public decimal jb95
        {
            set { _jb95 = value; }
            get { return _jb95; }
        }
        /// <summary>
        /// jb96
        /// </summary>
        public decimal jb96
        {
            set { _jb96 = value; }
            get { return _jb96; }
        }
        /// <summary>
        /// jb97
        /// </summary>
        public decimal jb97
        {
            set { _jb97 = value; }
            get { return _jb97; }
        }
        /// <summary>
        /// jb98
        /// </summary>
        public decimal jb98
        {
            set { _jb98 = value; }
            get { return _jb98; }
        }
        /// <summary>
        /// jb99
        /// </summary>
        public decimal jb99
        {
            // jb99 is the highest-numbered jb member, so a loop over jb names must stop at 99.
            set { _jb99 = value; }
            get { return _jb99; }
        }
        /// <summary>
        /// bz1
        /// </summary>
        public string bz1
        {
            // bz1 starts as "" from the constructor, like bz. Assigning null here leaves the field
            // null from then on.
            set { _bz1 = value; }
            get { return _bz1; }
        }
        /// <summary>
        /// bz2
        /// </summary>
        public string bz2
        {
            set { _bz2 = value; }
            get { return _bz2; }
        }
        /// <summary>
        /// bz3
        /// </summary>
        public string bz3
        {
            set { _bz3 = value; }
            get { return _bz3; }
        }
        /// <summary>
        /// bz4
        /// </summary>
        public string bz4
        {
            set { _bz4 = value; }
            get { return _bz4; }
        }
        /// <summary>
        /// bz5
        /// </summary>
        public string bz5
        {
            set { _bz5 = value; }
            get { return _bz5; }
        }
        /// <summary>
        /// bz6
        /// </summary>
        public string bz6
        {
            set { _bz6 = value; }
            get { return _bz6; }
        }
        /// <summary>
        /// bz7
        /// </summary>
        public string bz7
        {
            set { _bz7 = value; }
            get { return _bz7; }
        }
        /// <summary>
        /// bz8
        /// </summary>
        public string bz8
        {
            set { _bz8 = value; }
            get { return _bz8; }
        }
        /// <summary>
        /// bz9
        /// </summary>
        public string bz9
        {
            set { _bz9 = value; }
            get { return _bz9; }
        }
        /// <summary>
        /// bz10
        /// </summary>
        public string bz10
        {
            // bz10 is the last member, and with i.ToString() it is the only bz name with two
            // digits.
            set { _bz10 = value; }
            get { return _bz10; }
        }
        #endregion Model

	}
}
