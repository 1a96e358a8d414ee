/*
 * Holds, as its field comments describe, one pay record keyed by unit, pay month and person code.
 * It carries decimal pay, allowance and deduction amounts, approval fields and spare columns.
 * Every property is a bare get/set over a private field: nothing is validated, converted or
 * computed. So totals such as JTHJ, DKHJ, YFGZ and SFGZ hold only what a caller assigns and can
 * disagree with their parts. The constructor supplies string defaults, while the three key strings
 * stay null until set.
 */
using System;

namespace CYVEREL.Model
{
    /// <summary>
    /// 实体类GZ_RY_TFGZXX 

    /// </summary>
    [Serializable]
    public class GZ_RY_TFGZXX
    {
        /// <summary>
        /// Field initializers run before this body, so these assignments decide what a new instance
        /// holds; a default changed only in a field initializer below would be overwritten here.
        /// After construction every string except DWBM, FFNY and RYBM reads "" rather than null,
        /// and SPBZ reads "0". Formatter-based deserialization of a [Serializable] type skips
        /// constructors and initializers, so a string missing from the stream stays null.
        /// </summary>
        public GZ_RY_TFGZXX()
        {	
			_spbz = "0";
            _spsj = "";
            _spry = "";
            _by1 = "";
            _by2 = "";
            _by3 = "";
            _by4 = "";
            _by5 = "";
        }

        /// <summary>
        /// There is no initializer and no constructor assignment, so a new object returns null here
        /// until a caller sets it; code that trims, compares or concatenates this value must allow
        /// for null.
        /// </summary>
        private string _dwbm;								/// <summary>
															/// 单位编码
        /// </summary>
        public string DWBM
        {
            // The setter stores whatever it is given, null included, with no trimming or format
            // check.
            set { _dwbm = value; }
            get { return _dwbm; }
        }

        /// <summary>
        /// Held as free text: the setter takes any string, including null or one in no date form,
        /// and nothing checks that it names a real month.
        /// </summary>
        private string _ffny;								/// <summary>
															/// 发放年月
        /// </summary>
        public string FFNY
        {
            set { _ffny = value; }
            get { return _ffny; }
        }

        /// <summary>
        /// Like DWBM this starts null, and the class never checks that it is set, well formed or
        /// unique among records.
        /// </summary>
        private string _rybm;								/// <summary>
															/// 人员编码
        /// </summary>
        public string RYBM
        {
            set { _rybm = value; }
            get { return _rybm; }
        }

        /// <summary>
        /// The explicit "= 0" equals decimal's default. Decimal keeps amounts exact in base ten, so
        /// 0.1 + 0.2 sums to exactly 0.3 rather than a binary approximation. The setter takes any
        /// value, negatives included.
        /// </summary>
        private decimal _zwgwgz = 0;						/// <summary>
															/// 职务/岗位工资
        /// </summary>
        public decimal ZWGWGZ
        {
            set { _zwgwgz = value; }
            get { return _zwgwgz; }
        }

        /// <summary>
        /// Stored independently of the other amounts; setting it changes no total such as JBGZHJ or
        /// YFGZ.
        /// </summary>
        private decimal _jbjsdjgz = 0;						/// <summary>
															/// 级别或技术等级工资
        /// </summary>
        public decimal JBJSDJGZ
        {
            set { _jbjsdjgz = value; }
            get { return _jbjsdjgz; }
        }

        /// <summary>
        /// No rounding is applied, so a value such as 1234.567 keeps all three decimal places until
        /// the caller rounds it.
        /// </summary>
        private decimal _xjgz = 0;							/// <summary>
															/// 现金工资
        /// </summary>
        public decimal XJGZ
        {
            set { _xjgz = value; }
            get { return _xjgz; }
        }

        /// <summary>
        /// Independent of BFGZ and KFGZ below: assigning this neither splits into nor updates them,
        /// and they do not feed back into it.
        /// </summary>
        private decimal _jxgz = 0;							/// <summary>
															/// 绩效工资
        /// </summary>
        public decimal JXGZ
        {
            set { _jxgz = value; }
            get { return _jxgz; }
        }

        /// <summary>
        /// Carried exactly as given; no sign or upper bound is checked, and since the setter only
        /// assigns, any overflow can come only from the caller's own arithmetic.
        /// </summary>
        private decimal _tgbfje = 0;						/// <summary>
															/// 春节慰问基金
        /// </summary>
        public decimal TGBFJE
        {
            set { _tgbfje = value; }
            get { return _tgbfje; }
        }

        /// <summary>
        /// GZ1 through GZ3 are three separate columns with no shared total in this class; a caller
        /// wanting their sum must add all three itself, e.g. 3000 + 500 + 200 = 3700.
        /// </summary>
        private decimal _gz1 = 0;							/// <summary>
															/// 编内现金工资
        /// </summary>
        public decimal GZ1
        {
            set { _gz1 = value; }
            get { return _gz1; }
        }

        private decimal _gz2 = 0;							/// <summary>
															/// 编内部分工资
        /// </summary>
        public decimal GZ2
        {
            set { _gz2 = value; }
            get { return _gz2; }
        }

        private decimal _gz3 = 0;							/// <summary>
															/// 编内货币补贴
        /// </summary>
        public decimal GZ3
        {
            set { _gz3 = value; }
            get { return _gz3; }
        }

        /// <summary>
        /// Not computed here: the class holds whatever total the caller stores, so after changing
        /// ZWGWGZ or JBJSDJGZ this value stays stale until it is set again.
        /// </summary>
        private decimal _jbgzhj = 0;						/// <summary>
															/// 基本工资行个人税扣除1/2的合计
        /// </summary>
        public decimal JBGZHJ
        {
            set { _jbgzhj = value; }
            get { return _jbgzhj; }
        }

        /// <summary>
        /// JT1 through JT60 are sixty identical decimal columns, each a private field plus a
        /// get/set property starting at 0. Adding another needs both the field and the property.
        /// Renaming a field changes the field-based serialized form of this [Serializable] type
        /// even if the property name is kept.
        /// </summary>
        private decimal _jt1 = 0;							/// <summary>
															/// 津贴1
        /// </summary>
        public decimal JT1
        {
            set { _jt1 = value; }
            get { return _jt1; }
        }

        private decimal _jt2 = 0;							/// <summary>
															/// 津贴2
        /// </summary>
        public decimal JT2
        {
            set { _jt2 = value; }
            get { return _jt2; }
        }

        private decimal _jt3 = 0;							/// <summary>
															/// 津贴3
        /// </summary>
        public decimal JT3
        {
            set { _jt3 = value; }
            get { return _jt3; }
        }

        private decimal _jt4 = 0;							/// <summary>
															/// 津贴4
        /// </summary>
        public decimal JT4
        {
            set { _jt4 = value; }
            get { return _jt4; }
        }

        private decimal _jt5 = 0;							/// <summary>
															/// 津贴5
        /// </summary>
        public decimal JT5
        {
            set { _jt5 = value; }
            get { return _jt5; }
        }

        private decimal _jt6 = 0;							/// <summary>
															/// 津贴6
        /// </summary>
        public decimal JT6
        {
            set { _jt6 = value; }
            get { return _jt6; }
        }

        private decimal _jt7 = 0;							/// <summary>
															/// 津贴7
        /// </summary>
        public decimal JT7
        {
            set { _jt7 = value; }
            get { return _jt7; }
        }

        private decimal _jt8 = 0;							/// <summary>
															/// 津贴8
        /// </summary>
        public decimal JT8
        {
            set { _jt8 = value; }
            get { return _jt8; }
        }

        private decimal _jt9 = 0;							/// <summary>
															/// 津贴9
        /// </summary>
        public decimal JT9
        {
            set { _jt9 = value; }
            get { return _jt9; }
        }

        private decimal _jt10 = 0;							/// <summary>
															/// 津贴10
        /// </summary>
        public decimal JT10
        {
            set { _jt10 = value; }
            get { return _jt10; }
        }

        private decimal _jt11 = 0;							/// <summary>
															/// 津贴11
        /// </summary>
        public decimal JT11
        {
            set { _jt11 = value; }
            get { return _jt11; }
        }

        private decimal _jt12 = 0;							/// <summary>
															/// 津贴12
        /// </summary>
        public decimal JT12
        {
            set { _jt12 = value; }
            get { return _jt12; }
        }

        private decimal _jt13 = 0;							/// <summary>
															/// 津贴13
        /// </summary>
        public decimal JT13
        {
            set { _jt13 = value; }
            get { return _jt13; }
        }

        private decimal _jt14 = 0;							/// <summary>
															/// 津贴14
        /// </summary>
        public decimal JT14
        {
            set { _jt14 = value; }
            get { return _jt14; }
        }

        private decimal _jt15 = 0;							/// <summary>
															/// 津贴15
        /// </summary>
        public decimal JT15
        {
            set { _jt15 = value; }
            get { return _jt15; }
        }

        private decimal _jt16 = 0;							/// <summary>
															/// 津贴16
        /// </summary>
        public decimal JT16
        {
            set { _jt16 = value; }
            get { return _jt16; }
        }

        private decimal _jt17 = 0;							/// <summary>
															/// 津贴17
        /// </summary>
        public decimal JT17
        {
            set { _jt17 = value; }
            get { return _jt17; }
        }

        private decimal _jt18 = 0;							/// <summary>
															/// 津贴18
        /// </summary>
        public decimal JT18
        {
            set { _jt18 = value; }
            get { return _jt18; }
        }

        private decimal _jt19 = 0;							/// <summary>
															/// 津贴19
        /// </summary>
        public decimal JT19
        {
            set { _jt19 = value; }
            get { return _jt19; }
        }

        private decimal _jt20 = 0;							/// <summary>
															/// 津贴20
        /// </summary>
        public decimal JT20
        {
            set { _jt20 = value; }
            get { return _jt20; }
        }

        /// <summary>
        /// Same pattern as every other JTn: independent storage with no link to its neighbours or
        /// to JTHJ.
        /// </summary>
        private decimal _jt21 = 0;							/// <summary>
															/// 津贴21
        /// </summary>
        public decimal JT21
        {
            set { _jt21 = value; }
            get { return _jt21; }
        }

        private decimal _jt22 = 0;							/// <summary>
															/// 津贴22
        /// </summary>
        public decimal JT22
        {
            set { _jt22 = value; }
            get { return _jt22; }
        }

        private decimal _jt23 = 0;							/// <summary>
															/// 津贴23
        /// </summary>
        public decimal JT23
        {
            set { _jt23 = value; }
            get { return _jt23; }
        }

        private decimal _jt24 = 0;							/// <summary>
															/// 津贴24
        /// </summary>
        public decimal JT24
        {
            set { _jt24 = value; }
            get { return _jt24; }
        }

        private decimal _jt25 = 0;							/// <summary>
															/// 津贴25
        /// </summary>
        public decimal JT25
        {
            set { _jt25 = value; }
            get { return _jt25; }
        }

        private decimal _jt26 = 0;							/// <summary>
															/// 津贴26
        /// </summary>
        public decimal JT26
        {
            set { _jt26 = value; }
            get { return _jt26; }
        }

        private decimal _jt27 = 0;							/// <summary>
															/// 津贴27
        /// </summary>
        public decimal JT27
        {
            set { _jt27 = value; }
            get { return _jt27; }
        }

        private decimal _jt28 = 0;							/// <summary>
															/// 津贴28
        /// </summary>
        public decimal JT28
        {
            set { _jt28 = value; }
            get { return _jt28; }
        }

        private decimal _jt29 = 0;							/// <summary>
															/// 津贴29
        /// </summary>
        public decimal JT29
        {
            set { _jt29 = value; }
            get { return _jt29; }
        }

        private decimal _jt30 = 0;							/// <summary>
															/// 津贴30
        /// </summary>
        public decimal JT30
        {
            set { _jt30 = value; }
            get { return _jt30; }
        }

        private decimal _jt31 = 0;							/// <summary>
															/// 津贴31
        /// </summary>
        public decimal JT31
        {
            set { _jt31 = value; }
            get { return _jt31; }
        }

        private decimal _jt32 = 0;							/// <summary>
															/// 津贴32
        /// </summary>
        public decimal JT32
        {
            set { _jt32 = value; }
            get { return _jt32; }
        }

        private decimal _jt33 = 0;							/// <summary>
															/// 津贴33
        /// </summary>
        public decimal JT33
        {
            set { _jt33 = value; }
            get { return _jt33; }
        }

        private decimal _jt34 = 0;							/// <summary>
															/// 津贴34
        /// </summary>
        public decimal JT34
        {
            set { _jt34 = value; }
            get { return _jt34; }
        }

        private decimal _jt35 = 0;							/// <summary>
															/// 津贴35
        /// </summary>
        public decimal JT35
        {
            set { _jt35 = value; }
            get { return _jt35; }
        }

        private decimal _jt36 = 0;							/// <summary>
															/// 津贴36
        /// </summary>
        public decimal JT36
        {
            set { _jt36 = value; }
            get { return _jt36; }
        }

        private decimal _jt37 = 0;							/// <summary>
															/// 津贴37
        /// </summary>
        public decimal JT37
        {
            set { _jt37 = value; }
            get { return _jt37; }
        }

        private decimal _jt38 = 0;							/// <summary>
															/// 津贴38
        /// </summary>
        public decimal JT38
        {
            set { _jt38 = value; }
            get { return _jt38; }
        }

        private decimal _jt39 = 0;							/// <summary>
															/// 津贴39
        /// </summary>
        public decimal JT39
        {
            set { _jt39 = value; }
            get { return _jt39; }
        }

        private decimal _jt40 = 0;							/// <summary>
															/// 津贴40
        /// </summary>
        public decimal JT40
        {
            set { _jt40 = value; }
            get { return _jt40; }
        }

        private decimal _jt41 = 0;							/// <summary>
															/// 津贴41
        /// </summary>
        public decimal JT41
        {
            set { _jt41 = value; }
            get { return _jt41; }
        }

        private decimal _jt42 = 0;							/// <summary>
															/// 津贴42
        /// </summary>
        public decimal JT42
        {
            set { _jt42 = value; }
            get { return _jt42; }
        }

        private decimal _jt43 = 0;							/// <summary>
															/// 津贴43
        /// </summary>
        public decimal JT43
        {
            set { _jt43 = value; }
            get { return _jt43; }
        }

        private decimal _jt44 = 0;							/// <summary>
															/// 津贴44
        /// </summary>
        public decimal JT44
        {
            set { _jt44 = value; }
            get { return _jt44; }
        }

        private decimal _jt45 = 0;							/// <summary>
															/// 津贴45
        /// </summary>
        public decimal JT45
        {
            set { _jt45 = value; }
            get { return _jt45; }
        }

        private decimal _jt46 = 0;							/// <summary>
															/// 津贴46
        /// </summary>
        public decimal JT46
        {
            set { _jt46 = value; }
            get { return _jt46; }
        }

        private decimal _jt47 = 0;							/// <summary>
															/// 津贴47
        /// </summary>
        public decimal JT47
        {
            set { _jt47 = value; }
            get { return _jt47; }
        }

        private decimal _jt48 = 0;							/// <summary>
															/// 津贴48
        /// </summary>
        public decimal JT48
        {
            set { _jt48 = value; }
            get { return _jt48; }
        }

        private decimal _jt49 = 0;							/// <summary>
															/// 津贴49
        /// </summary>
        public decimal JT49
        {
            set { _jt49 = value; }
            get { return _jt49; }
        }

        private decimal _jt50 = 0;							/// <summary>
															/// 津贴50
        /// </summary>
        public decimal JT50
        {
            set { _jt50 = value; }
            get { return _jt50; }
        }

        private decimal _jt51 = 0;							/// <summary>
															/// 津贴51
        /// </summary>
        public decimal JT51
        {
            set { _jt51 = value; }
            get { return _jt51; }
        }

        private decimal _jt52 = 0;							/// <summary>
															/// 津贴52
        /// </summary>
        public decimal JT52
        {
            set { _jt52 = value; }
            get { return _jt52; }
        }

        private decimal _jt53 = 0;							/// <summary>
															/// 津贴53
        /// </summary>
        public decimal JT53
        {
            set { _jt53 = value; }
            get { return _jt53; }
        }

        private decimal _jt54 = 0;							/// <summary>
															/// 津贴54
        /// </summary>
        public decimal JT54
        {
            set { _jt54 = value; }
            get { return _jt54; }
        }

        private decimal _jt55 = 0;							/// <summary>
															/// 津贴55
        /// </summary>
        public decimal JT55
        {
            set { _jt55 = value; }
            get { return _jt55; }
        }

        private decimal _jt56 = 0;							/// <summary>
															/// 津贴56
        /// </summary>
        public decimal JT56
        {
            set { _jt56 = value; }
            get { return _jt56; }
        }

        private decimal _jt57 = 0;							/// <summary>
															/// 津贴57
        /// </summary>
        public decimal JT57
        {
            set { _jt57 = value; }
            get { return _jt57; }
        }

        private decimal _jt58 = 0;							/// <summary>
															/// 津贴58
        /// </summary>
        public decimal JT58
        {
            set { _jt58 = value; }
            get { return _jt58; }
        }

        private decimal _jt59 = 0;							/// <summary>
															/// 津贴59
        /// </summary>
        public decimal JT59
        {
            set { _jt59 = value; }
            get { return _jt59; }
        }

        /// <summary>
        /// The numbered allowances end here: a caller building property names as "JT" + n finds a
        /// property only for n from 1 to 60.
        /// </summary>
        private decimal _jt60 = 0;							/// <summary>
															/// 津贴60
        /// </summary>
        public decimal JT60
        {
            set { _jt60 = value; }
            get { return _jt60; }
        }

        /// <summary>
        /// Setting any JT property leaves this total untouched: with JT1 = 100 and JT2 = 50 on a
        /// new object, JTHJ still reads 0 until a caller assigns a value.
        /// </summary>
        private decimal _jthj = 0;							/// <summary>
															/// 津贴合计不含2010年4月
        /// </summary>
        public decimal JTHJ
        {
            set { _jthj = value; }
            get { return _jthj; }
        }

        /// <summary>
        /// Stored separately from JXGZ and KFGZ; nothing here enforces that BFGZ plus KFGZ equals
        /// any other amount.
        /// </summary>
        private decimal _bfgz = 0;							/// <summary>
															/// 绩效考核发放部分绩效工资
        /// </summary>
        public decimal BFGZ
        {
            set { _bfgz = value; }
            get { return _bfgz; }
        }

        /// <summary>
        /// Because decimal cannot be null, a 0 here looks the same whether the amount was never set
        /// or was set to zero; callers that need to tell these apart must track it themselves.
        /// </summary>
        private decimal _kfgz = 0;							/// <summary>
															/// 绩效考核发放比例差额部分绩效工资
        /// </summary>
        public decimal KFGZ
        {
            set { _kfgz = value; }
            get { return _kfgz; }
        }

        /// <summary>
        /// Nothing in the class sums other columns into this value, so it changes only when
        /// assigned directly.
        /// </summary>
        private decimal _bkhj = 0;							/// <summary>
															/// 编内休假人员部分发放合计
        /// </summary>
        public decimal BKHJ
        {
            set { _bkhj = value; }
            get { return _bkhj; }
        }

        /// <summary>
        /// DK1 through DK6 are six separate deduction columns, each starting at 0. The setter does
        /// not check sign, so the caller decides whether deductions are kept as positive or
        /// negative numbers.
        /// </summary>
        private decimal _dk1 = 0;							/// <summary>
															/// 扣除项目1
        /// </summary>
        public decimal DK1
        {
            set { _dk1 = value; }
            get { return _dk1; }
        }

        private decimal _dk2 = 0;							/// <summary>
															/// 扣除项目2
        /// </summary>
        public decimal DK2
        {
            set { _dk2 = value; }
            get { return _dk2; }
        }

        private decimal _dk3 = 0;							/// <summary>
															/// 扣除项目3
        /// </summary>
        public decimal DK3
        {
            set { _dk3 = value; }
            get { return _dk3; }
        }

        private decimal _dk4 = 0;							/// <summary>
															/// 扣除项目4
        /// </summary>
        public decimal DK4
        {
            set { _dk4 = value; }
            get { return _dk4; }
        }

        private decimal _dk5 = 0;							/// <summary>
															/// 扣除项目5
        /// </summary>
        public decimal DK5
        {
            set { _dk5 = value; }
            get { return _dk5; }
        }

        private decimal _dk6 = 0;							/// <summary>
															/// 扣除项目6
        /// </summary>
        public decimal DK6
        {
            set { _dk6 = value; }
            get { return _dk6; }
        }

        /// <summary>
        /// Not derived from DK1 to DK6: with DK1 = 20 and DK2 = 30 this still reads 0 until 50 is
        /// assigned.
        /// </summary>
        private decimal _dkhj = 0;							/// <summary>
															/// 扣除项目合计
        /// </summary>
        public decimal DKHJ
        {
            set { _dkhj = value; }
            get { return _dkhj; }
        }

        /// <summary>
        /// Held apart from SFGZ; the class never computes one from the other, so a value such as
        /// YFGZ minus DKHJ is not written into SFGZ here.
        /// </summary>
        private decimal _yfgz = 0;							/// <summary>
															/// 拟发工资
        /// </summary>
        public decimal YFGZ
        {
            set { _yfgz = value; }
            get { return _yfgz; }
        }

        /// <summary>
        /// If a caller changes any component amount it must reassign this too, because no setter in
        /// the class triggers a recalculation.
        /// </summary>
        private decimal _sfgz = 0;							/// <summary>
															/// 实发工资
        /// </summary>
        public decimal SFGZ
        {
            set { _sfgz = value; }
            get { return _sfgz; }
        }

        /// <summary>
        /// Starts as "0" from both this initializer and the constructor. The setter accepts any
        /// string, null included, so a value other than the two documented ones is kept as given.
        /// </summary>
        private string _spbz = "0";							/// <summary>
            												/// 审批标志(0未审批1审批)
        /// </summary>
        public string SPBZ
        {
            set { _spbz = value; }
            get { return _spbz; }
        }

        /// <summary>
        /// Free-form string that nothing parses or ties to SPBZ, so a record can carry an approval
        /// time while SPBZ is still "0".
        /// </summary>
        private string _spsj = "";							/// <summary>
															/// 审批时间
        /// </summary>
        public string SPSJ
        {
            set { _spsj = value; }
            get { return _spsj; }
        }

        /// <summary>
        /// Defaults to "" and is not checked against SPBZ or SPSJ either.
        /// </summary>
        private string _spry = "";							/// <summary>
															/// 审批人员
        /// </summary>
        public string SPRY
        {
            set { _spry = value; }
            get { return _spry; }
        }

        /// <summary>
        /// Unlike SPBZ, this flag starts as "" rather than "0", so a new record holds neither
        /// documented value, and code testing for "0" will not match an untouched object.
        /// </summary>
        private string _by1 = "";							/// <summary>
															/// 发放状态：0未发放1发放
        /// </summary>
        public string BY1
        {
            set { _by1 = value; }
            get { return _by1; }
        }

        /// <summary>
        /// BY2 through BY5 are spare string columns that default to "" and have no behaviour
        /// attached.
        /// </summary>
        private string _by2 = "";							/// <summary>
															/// 备用2
        /// </summary>
        public string BY2
        {
            set { _by2 = value; }
            get { return _by2; }
        }

        private string _by3 = "";							/// <summary>
															/// 备用3
        /// </summary>
        public string BY3
        {
            set { _by3 = value; }
            get { return _by3; }
        }

        private string _by4 = "";							/// <summary>
															/// 备用4
        /// </summary>
        public string BY4
        {
            set { _by4 = value; }
            get { return _by4; }
        }

        private string _by5 = "";							/// <summary>
															/// 备用5
        /// </summary>
        public string BY5
        {
            set { _by5 = value; }
            get { return _by5; }
        }

        /// <summary>
        /// BY6 through BY15 are spare decimal columns; with no initializer they still start at 0,
        /// decimal's default, the same as the fields that write "= 0" explicitly.
        /// </summary>
        private decimal _by6;								/// <summary>
															/// 备用6
        /// </summary>
        public decimal BY6
        {
            set { _by6 = value; }
            get { return _by6; }
        }

        private decimal _by7;								/// <summary>
															/// 备用7
        /// </summary>
        public decimal BY7
        {
            set { _by7 = value; }
            get { return _by7; }
        }

        private decimal _by8;								/// <summary>
															/// 备用8
        /// </summary>
        public decimal BY8
        {
            set { _by8 = value; }
            get { return _by8; }
        }

        private decimal _by9;								/// <summary>
															/// 备用9
        /// </summary>
        public decimal BY9
        {
            set { _by9 = value; }
            get { return _by9; }
        }

        private decimal _by10;								/// <summary>
															/// 备用10
        /// </summary>
        public decimal BY10
        {
            set { _by10 = value; }
            get { return _by10; }
        }

        private decimal _by11;								/// <summary>
															/// 备用11
        /// </summary>
        public decimal BY11
        {
            set { _by11 = value; }
            get { return _by11; }
        }

        private decimal _by12;								/// <summary>
															/// 备用12
        /// </summary>
        public decimal BY12
        {
            set { _by12 = value; }
            get { return _by12; }
        }

        private decimal _by13;								/// <summary>
															/// 备用13
        /// </summary>
        public decimal BY13
        {
            set { _by13 = value; }
            get { return _by13; }
        }

        private decimal _by14;								/// <summary>
															/// 备用14
        /// </summary>
        public decimal BY14
        {
            set { _by14 = value; }
            get { return _by14; }
        }

        private decimal _by15;								/// <summary>
															/// 备用15
        /// </summary>
        public decimal BY15
        {
            set { _by15 = value; }
            get { return _by15; }
        }

        /// <summary>
        /// Declared after the spare columns but otherwise like the other amounts: stored as given,
        /// starting at 0, and part of no total within this class.
        /// </summary>
        private decimal _fdgz = 0;							/// <summary>
															/// 浮动工资
        /// </summary>
        public decimal FDGZ
        {
            set { _fdgz = value; }
            get { return _fdgz; }
        }
    }
}
