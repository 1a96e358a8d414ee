/*
 * Holds one flat record of values as a serializable data object: every private field is exposed
 * through a public property whose getter and setter only read and write that field. No member
 * reads one property to compute another, so any sum or dependent value must be filled in by the
 * caller, and the only required order is construction before use. The constructor gives four
 * string fields an empty string; every other string starts as null and every int or decimal starts
 * at zero. Because of the [Serializable] attribute, the private fields, not the properties, are
 * the state that a field-based formatter writes and restores.
 */
using System;

namespace CYVEREL.Model
{
    /// <summary>
    /// With a formatter that honors this attribute, such as BinaryFormatter, the serialized form is
    /// built from the private field names and types, so renaming a backing field or changing its
    /// type can stop previously stored data from loading, even when the property name stays the
    /// same.
    /// </summary>
    [Serializable]
    public class GZ_RY_LSXX
    {
        /// <summary>
        /// Only four string fields are set here, so a fresh instance behaves unevenly: RYZT.Length
        /// returns 0, while SSQY.Length throws NullReferenceException because _ssqy is still null.
        /// </summary>
        public GZ_RY_LSXX()
        {
            // The four fields set here are the last four declared in the Model region; they are
            // the only strings that start non-null.
            _ryzt = "";
            _dqsygwrzny = "";
            _gzgxszdwmc = "";
            _gzgxszdwbm = "";
        }
        #region Model
        /// <summary>
        /// Each backing field is the property name in lower case with a leading underscore, and
        /// each property touches only its own field; keep that one-to-one pairing intact when
        /// adding or renaming members.
        /// </summary>
        private string _ssqy;
        private string _tjyf;
        /// <summary>
        /// An int field defaults to 0, so a value that was never set cannot be told apart from an
        /// explicit zero.
        /// </summary>
        private int _ryxh;
        private string _dwbm;
        private string _rybm;
        private int _rygl;
        private string _gzsfbm;
        /// <summary>
        /// Fields of type string are stored exactly as given; nothing here parses them, checks a
        /// format or trims them, so whatever text the caller passes, including null, is what the
        /// getter returns.
        /// </summary>
        private string _dyxlrxsj;
        private string _dyxlqdsj;
        private string _dyxlrdsj;
        private string _dyxlbm;
        private string _dyxllbbm;
        private string _dyxlxwbm;
        private string _dyxlbyyx;
        private string _dyxlsxzy;
        private string _zgxlrxsj;
        private string _zgxlqdsj;
        private string _zgxlrdsj;
        private string _zgxlbm;
        private string _zgxllbbm;
        private string _zgxlxwbm;
        private string _zgxlbyyx;
        private string _zgxlsxzy;
        private string _zwmc;
        private string _dqzwbm;
        private string _dqzwrmsj;
        private int _dqzwrznx;
        private string _qyzwdybm;
        private string _qyzwzxsj;
        private string _gbzwbm;
        private string _dqzjflbm;
        private string _dqzjzxsj;
        private string _zyjszwbm;
        private string _ldbz;
        private int _gwdj;
        private string _gwmc;
        /// <summary>
        /// Decimal fields default to 0m and keep exact base-10 values, so amounts such as 0.1m +
        /// 0.2m add to exactly 0.3m, unlike double.
        /// </summary>
        private decimal _zwgwgz;
        private int _xj;
        private decimal _xjgz;
        private int _jb;
        private int _jbdc;
        private decimal _jbjsdjgz;
        /// <summary>
        /// _tgbfbl is an int while its neighbour _tgbfje is a decimal, so it cannot hold a
        /// fraction; a caller converting from decimal needs an explicit cast, which truncates
        /// toward zero, for example (int)12.7m gives 12.
        /// </summary>
        private int _tgbfbl;
        private decimal _tgbfje;
        private string _jbkhnd;
        private string _dckhnd;
        private string _jzsj;
        private string _jzdfzw;
        private decimal _jbgzhj;
        /// <summary>
        /// _jt1 to _jt60 are sixty separate fields rather than an array, so code that processes all
        /// of them must name each property or use reflection over the names JT1 to JT60.
        /// </summary>
        private decimal _jt1;
        private decimal _jt2;
        private decimal _jt3;
        private decimal _jt4;
        private decimal _jt5;
        private decimal _jt6;
        private decimal _jt7;
        private decimal _jt8;
        private decimal _jt9;
        private decimal _jt10;
        private decimal _jt11;
        private decimal _jt12;
        private decimal _jt13;
        private decimal _jt14;
        private decimal _jt15;
        private decimal _jt16;
        private decimal _jt17;
        private decimal _jt18;
        private decimal _jt19;
        private decimal _jt20;
        private decimal _jt21;
        private decimal _jt22;
        private decimal _jt23;
        private decimal _jt24;
        private decimal _jt25;
        private decimal _jt26;
        private decimal _jt27;
        private decimal _jt28;
        private decimal _jt29;
        private decimal _jt30;
        private decimal _jt31;
        private decimal _jt32;
        private decimal _jt33;
        private decimal _jt34;
        private decimal _jt35;
        private decimal _jt36;
        private decimal _jt37;
        private decimal _jt38;
        private decimal _jt39;
        private decimal _jt40;
        private decimal _jt41;
        private decimal _jt42;
        private decimal _jt43;
        private decimal _jt44;
        private decimal _jt45;
        private decimal _jt46;
        private decimal _jt47;
        private decimal _jt48;
        private decimal _jt49;
        private decimal _jt50;
        private decimal _jt51;
        private decimal _jt52;
        private decimal _jt53;
        private decimal _jt54;
        private decimal _jt55;
        private decimal _jt56;
        private decimal _jt57;
        private decimal _jt58;
        private decimal _jt59;
        private decimal _jt60;
        /// <summary>
        /// _jthj is a stored value of its own, not derived from _jt1 to _jt60; nothing in the class
        /// keeps the two in step.
        /// </summary>
        private decimal _jthj;
        private decimal _bfgz;
        private decimal _kfgz;
        private decimal _bkhj;
        /// <summary>
        /// _dk1 to _dk6 follow the same pattern as the JT series: six independent decimals with no
        /// collection behind them.
        /// </summary>
        private decimal _dk1;
        private decimal _dk2;
        private decimal _dk3;
        private decimal _dk4;
        private decimal _dk5;
        private decimal _dk6;
        /// <summary>
        /// _dkhj, like _jthj, is set only through its property and is never recalculated from _dk1
        /// to _dk6.
        /// </summary>
        private decimal _dkhj;
        private decimal _yfgz;
        private decimal _sfgz;
        /// <summary>
        /// The BY series changes type part way: _by1 to _by5 are strings that start null, while
        /// _by6 to _by15 are decimals that start at 0m.
        /// </summary>
        private string _by1;
        private string _by2;
        private string _by3;
        private string _by4;
        private string _by5;
        private decimal _by6;
        private decimal _by7;
        private decimal _by8;
        private decimal _by9;
        private decimal _by10;
        private decimal _by11;
        private decimal _by12;
        private decimal _by13;
        private decimal _by14;
        private decimal _by15;
        /// <summary>
        /// _fdgz through _gz3 are plain decimals like the others, with no link to any other field.
        /// </summary>
        private decimal _fdgz;
        private decimal _gz1;
        private decimal _gz2;
        private decimal _gz3;
        private decimal _jxgz;
        /// <summary>
        /// _dqsygwrznx is an int and _dqsygwrzny below is a string; they are stored separately and
        /// setting one leaves the other unchanged.
        /// </summary>
        private int _dqsygwrznx;
        /// <summary>
        /// These four fields are the ones the constructor sets to an empty string, so they are the
        /// only strings guaranteed non-null on a new instance until a caller assigns null.
        /// </summary>
        private string _ryzt;
        private string _dqsygwrzny;
        private string _gzgxszdwmc;
        private string _gzgxszdwbm;

        /// <summary>
        /// Properties list the setter before the getter; both are public and neither validates, so
        /// null, empty or any text is accepted and returned unchanged.
        /// </summary>
        public string SSQY
        {
            set{ _ssqy=value;}
            get{return _ssqy;}
        }
        public string TJYF
        {
            set{ _tjyf=value;}
            get{return _tjyf;}
        }
        /// <summary>
        /// An int property accepts any int, including negative values; no range is enforced.
        /// </summary>
        public int RYXH
        {
            set{ _ryxh=value;}
            get{return _ryxh;}
        }
        public string DWBM
        {
            set{ _dwbm=value;}
            get{return _dwbm;}
        }
        public string RYBM
        {
            set{ _rybm=value;}
            get{return _rybm;}
        }
        /// <summary>
        /// RYGL is an int, so the same rule applies: a never-set record reads 0.
        /// </summary>
        public int RYGL
        {
            set{ _rygl=value;}
            get{return _rygl;}
        }
        public string GZSFBM
        {
            set{ _gzsfbm=value;}
            get{return _gzsfbm;}
        }
        public string DYXLRXSJ
        {
            set{ _dyxlrxsj=value;}
            get{return _dyxlrxsj;}
        }
        public string DYXLQDSJ
        {
            set{ _dyxlqdsj=value;}
            get{return _dyxlqdsj;}
        }
        public string DYXLRDSJ
        {
            set{ _dyxlrdsj=value;}
            get{return _dyxlrdsj;}
        }
        public string DYXLBM
        {
            set{ _dyxlbm=value;}
            get{return _dyxlbm;}
        }
        public string DYXLLBBM
        {
            set{ _dyxllbbm=value;}
            get{return _dyxllbbm;}
        }
        public string DYXLXWBM
        {
            set{ _dyxlxwbm=value;}
            get{return _dyxlxwbm;}
        }
        public string DYXLBYYX
        {
            set{ _dyxlbyyx=value;}
            get{return _dyxlbyyx;}
        }
        public string DYXLSXZY
        {
            set{ _dyxlsxzy=value;}
            get{return _dyxlsxzy;}
        }
        public string ZGXLRXSJ
        {
            set{ _zgxlrxsj=value;}
            get{return _zgxlrxsj;}
        }
        public string ZGXLQDSJ
        {
            set{ _zgxlqdsj=value;}
            get{return _zgxlqdsj;}
        }
        public string ZGXLRDSJ
        {
            set{ _zgxlrdsj=value;}
            get{return _zgxlrdsj;}
        }
        public string ZGXLBM
        {
            set{ _zgxlbm=value;}
            get{return _zgxlbm;}
        }
        public string ZGXLLBBM
        {
            set{ _zgxllbbm=value;}
            get{return _zgxllbbm;}
        }
        public string ZGXLXWBM
        {
            set{ _zgxlxwbm=value;}
            get{return _zgxlxwbm;}
        }
        public string ZGXLBYYX
        {
            set{ _zgxlbyyx=value;}
            get{return _zgxlbyyx;}
        }
        public string ZGXLSXZY
        {
            set{ _zgxlsxzy=value;}
            get{return _zgxlsxzy;}
        }
        /// <summary>
        /// 职务名称
        /// </summary>
        public string ZWMC
        {
            set{ _zwmc=value;}
            get{return _zwmc;}
        }
        public string DQZWBM
        {
            set{ _dqzwbm=value;}
            get{return _dqzwbm;}
        }
        public string DQZWRMSJ
        {
            set{ _dqzwrmsj=value;}
            get{return _dqzwrmsj;}
        }
        /// <summary>
        /// DQZWRZNX is an int, not a decimal, so a fractional value must be rounded or truncated by
        /// the caller before it is stored.
        /// </summary>
        public int DQZWRZNX
        {
            set{ _dqzwrznx=value;}
            get{return _dqzwrznx;}
        }
        public string QYZWDYBM
        {
            set{ _qyzwdybm=value;}
            get{return _qyzwdybm;}
        }
        public string QYZWZXSJ
        {
            set{ _qyzwzxsj=value;}
            get{return _qyzwzxsj;}
        }
        public string GBZWBM
        {
            set{ _gbzwbm=value;}
            get{return _gbzwbm;}
        }
        public string DQZJFLBM
        {
            set{ _dqzjflbm=value;}
            get{return _dqzjflbm;}
        }
        public string DQZJZXSJ
        {
            set{ _dqzjzxsj=value;}
            get{return _dqzjzxsj;}
        }
        public string ZYJSZWBM
        {
            set{ _zyjszwbm=value;}
            get{return _zyjszwbm;}
        }
        public string LDBZ
        {
            set{ _ldbz=value;}
            get{return _ldbz;}
        }
        public int GWDJ
        {
            set{ _gwdj=value;}
            get{return _gwdj;}
        }
        public string GWMC
        {
            set{ _gwmc=value;}
            get{return _gwmc;}
        }
        /// <summary>
        /// Decimal properties keep the scale they were given: setting 1.50m reads back as 1.50m,
        /// which matters when the value is later formatted as text.
        /// </summary>
        public decimal ZWGWGZ
        {
            set{ _zwgwgz=value;}
            get{return _zwgwgz;}
        }
        public int XJ
        {
            set{ _xj=value;}
            get{return _xj;}
        }
        public decimal XJGZ
        {
            set{ _xjgz=value;}
            get{return _xjgz;}
        }
        public int JB
        {
            set{ _jb=value;}
            get{return _jb;}
        }
        public int JBDC
        {
            set{ _jbdc=value;}
            get{return _jbdc;}
        }
        public decimal JBJSDJGZ
        {
            set{ _jbjsdjgz=value;}
            get{return _jbjsdjgz;}
        }
        /// <summary>
        /// Assigning a decimal to TGBFBL does not compile without a cast, which keeps its value a
        /// whole number, unlike TGBFJE below.
        /// </summary>
        public int TGBFBL
        {
            set{ _tgbfbl=value;}
            get{return _tgbfbl;}
        }
        public decimal TGBFJE
        {
            set{ _tgbfje=value;}
            get{return _tgbfje;}
        }
        public string JBKHND
        {
            set{ _jbkhnd=value;}
            get{return _jbkhnd;}
        }
        public string DCKHND
        {
            set{ _dckhnd=value;}
            get{return _dckhnd;}
        }
        public string JZSJ
        {
            set{ _jzsj=value;}
            get{return _jzsj;}
        }
        public string JZDFZW
        {
            set{ _jzdfzw=value;}
            get{return _jzdfzw;}
        }
        public decimal JBGZHJ
        {
            set{ _jbgzhj=value;}
            get{return _jbgzhj;}
        }
        /// <summary>
        /// JT1 to JT60 have no indexed accessor; a caller that needs, say, the fifth value must
        /// read JT5 by name.
        /// </summary>
        public decimal JT1
        {
            set{ _jt1=value;}
            get{return _jt1;}
        }
        public decimal JT2
        {
            set{ _jt2=value;}
            get{return _jt2;}
        }
        public decimal JT3
        {
            set{ _jt3=value;}
            get{return _jt3;}
        }
        public decimal JT4
        {
            set{ _jt4=value;}
            get{return _jt4;}
        }
        public decimal JT5
        {
            set{ _jt5=value;}
            get{return _jt5;}
        }
        public decimal JT6
        {
            set{ _jt6=value;}
            get{return _jt6;}
        }
        public decimal JT7
        {
            set{ _jt7=value;}
            get{return _jt7;}
        }
        public decimal JT8
        {
            set{ _jt8=value;}
            get{return _jt8;}
        }
        public decimal JT9
        {
            set{ _jt9=value;}
            get{return _jt9;}
        }
        public decimal JT10
        {
            set{ _jt10=value;}
            get{return _jt10;}
        }
        public decimal JT11
        {
            set{ _jt11=value;}
            get{return _jt11;}
        }
        public decimal JT12
        {
            set{ _jt12=value;}
            get{return _jt12;}
        }
        public decimal JT13
        {
            set{ _jt13=value;}
            get{return _jt13;}
        }
        public decimal JT14
        {
            set{ _jt14=value;}
            get{return _jt14;}
        }
        public decimal JT15
        {
            set{ _jt15=value;}
            get{return _jt15;}
        }
        public decimal JT16
        {
            set{ _jt16=value;}
            get{return _jt16;}
        }
        public decimal JT17
        {
            set{ _jt17=value;}
            get{return _jt17;}
        }
        public decimal JT18
        {
            set{ _jt18=value;}
            get{return _jt18;}
        }
        public decimal JT19
        {
            set{ _jt19=value;}
            get{return _jt19;}
        }
        public decimal JT20
        {
            set{ _jt20=value;}
            get{return _jt20;}
        }
        public decimal JT21
        {
            set{ _jt21=value;}
            get{return _jt21;}
        }
        public decimal JT22
        {
            set{ _jt22=value;}
            get{return _jt22;}
        }
        public decimal JT23
        {
            set{ _jt23=value;}
            get{return _jt23;}
        }
        public decimal JT24
        {
            set{ _jt24=value;}
            get{return _jt24;}
        }
        public decimal JT25
        {
            set{ _jt25=value;}
            get{return _jt25;}
        }
        public decimal JT26
        {
            set{ _jt26=value;}
            get{return _jt26;}
        }
        public decimal JT27
        {
            set{ _jt27=value;}
            get{return _jt27;}
        }
        public decimal JT28
        {
            set{ _jt28=value;}
            get{return _jt28;}
        }
        public decimal JT29
        {
            set{ _jt29=value;}
            get{return _jt29;}
        }
        public decimal JT30
        {
            set{ _jt30=value;}
            get{return _jt30;}
        }
        public decimal JT31
        {
            set{ _jt31=value;}
            get{return _jt31;}
        }
        public decimal JT32
        {
            set{ _jt32=value;}
            get{return _jt32;}
        }
        public decimal JT33
        {
            set{ _jt33=value;}
            get{return _jt33;}
        }
        public decimal JT34
        {
            set{ _jt34=value;}
            get{return _jt34;}
        }
        public decimal JT35
        {
            set{ _jt35=value;}
            get{return _jt35;}
        }
        public decimal JT36
        {
            set{ _jt36=value;}
            get{return _jt36;}
        }
        public decimal JT37
        {
            set{ _jt37=value;}
            get{return _jt37;}
        }
        public decimal JT38
        {
            set{ _jt38=value;}
            get{return _jt38;}
        }
        public decimal JT39
        {
            set{ _jt39=value;}
            get{return _jt39;}
        }
        public decimal JT40
        {
            set{ _jt40=value;}
            get{return _jt40;}
        }
        public decimal JT41
        {
            set{ _jt41=value;}
            get{return _jt41;}
        }
        public decimal JT42
        {
            set{ _jt42=value;}
            get{return _jt42;}
        }
        public decimal JT43
        {
            set{ _jt43=value;}
            get{return _jt43;}
        }
        public decimal JT44
        {
            set{ _jt44=value;}
            get{return _jt44;}
        }
        public decimal JT45
        {
            set{ _jt45=value;}
            get{return _jt45;}
        }
        public decimal JT46
        {
            set{ _jt46=value;}
            get{return _jt46;}
        }
        public decimal JT47
        {
            set{ _jt47=value;}
            get{return _jt47;}
        }
        public decimal JT48
        {
            set{ _jt48=value;}
            get{return _jt48;}
        }
        public decimal JT49
        {
            set{ _jt49=value;}
            get{return _jt49;}
        }
        public decimal JT50
        {
            set{ _jt50=value;}
            get{return _jt50;}
        }
        public decimal JT51
        {
            set{ _jt51=value;}
            get{return _jt51;}
        }
        public decimal JT52
        {
            set{ _jt52=value;}
            get{return _jt52;}
        }
        public decimal JT53
        {
            set{ _jt53=value;}
            get{return _jt53;}
        }
        public decimal JT54
        {
            set{ _jt54=value;}
            get{return _jt54;}
        }
        public decimal JT55
        {
            set{ _jt55=value;}
            get{return _jt55;}
        }
        public decimal JT56
        {
            set{ _jt56=value;}
            get{return _jt56;}
        }
        public decimal JT57
        {
            set{ _jt57=value;}
            get{return _jt57;}
        }
        public decimal JT58
        {
            set{ _jt58=value;}
            get{return _jt58;}
        }
        public decimal JT59
        {
            set{ _jt59=value;}
            get{return _jt59;}
        }
        public decimal JT60
        {
            set{ _jt60=value;}
            get{return _jt60;}
        }
        /// <summary>
        /// Setting JT1 to 100 and JT2 to 50 leaves JTHJ at 0 until the caller assigns it; the
        /// getter returns only what was last stored here.
        /// </summary>
        public decimal JTHJ
        {
            set{ _jthj=value;}
            get{return _jthj;}
        }
        public decimal BFGZ
        {
            set{ _bfgz=value;}
            get{return _bfgz;}
        }
        /// <summary>
        /// KFGZ, like BFGZ above, is an independent decimal that no other property reads.
        /// </summary>
        public decimal KFGZ
        {
            set{ _kfgz=value;}
            get{return _kfgz;}
        }
        public decimal BKHJ
        {
            set{ _bkhj=value;}
            get{return _bkhj;}
        }
        /// <summary>
        /// DK1 to DK6 mirror the JT series: individually named decimals with no total kept
        /// automatically.
        /// </summary>
        public decimal DK1
        {
            set{ _dk1=value;}
            get{return _dk1;}
        }
        public decimal DK2
        {
            set{ _dk2=value;}
            get{return _dk2;}
        }
        public decimal DK3
        {
            set{ _dk3=value;}
            get{return _dk3;}
        }
        public decimal DK4
        {
            set{ _dk4=value;}
            get{return _dk4;}
        }
        public decimal DK5
        {
            set{ _dk5=value;}
            get{return _dk5;}
        }
        public decimal DK6
        {
            set{ _dk6=value;}
            get{return _dk6;}
        }
        /// <summary>
        /// DKHJ is not updated when any DK value changes; whoever fills the record must set it.
        /// </summary>
        public decimal DKHJ
        {
            set{ _dkhj=value;}
            get{return _dkhj;}
        }
        /// <summary>
        /// YFGZ is a stored decimal; it is not derived from any other property.
        /// </summary>
        public decimal YFGZ
        {
            set{ _yfgz=value;}
            get{return _yfgz;}
        }
        /// <summary>
        /// SFGZ is likewise independent of YFGZ and DKHJ, so a record can hold values that do not
        /// agree with one another.
        /// </summary>
        public decimal SFGZ
        {
            set{ _sfgz=value;}
            get{return _sfgz;}
        }
        /// <summary>
        /// BY1 returns null on a new instance because the constructor does not initialise _by1.
        /// </summary>
        public string BY1
        {
            set{ _by1=value;}
            get{return _by1;}
        }
        public string BY2
        {
            set{ _by2=value;}
            get{return _by2;}
        }
        public string BY3
        {
            set{ _by3=value;}
            get{return _by3;}
        }
        public string BY4
        {
            set{ _by4=value;}
            get{return _by4;}
        }
        public string BY5
        {
            set{ _by5=value;}
            get{return _by5;}
        }
        /// <summary>
        /// From BY6 on, the BY properties are decimals, so a loop over BY1 to BY15 by name must
        /// handle both string and decimal values.
        /// </summary>
        public decimal BY6
        {
            set{ _by6=value;}
            get{return _by6;}
        }
        public decimal BY7
        {
            set{ _by7=value;}
            get{return _by7;}
        }
        public decimal BY8
        {
            set{ _by8=value;}
            get{return _by8;}
        }
        public decimal BY9
        {
            set{ _by9=value;}
            get{return _by9;}
        }
        public decimal BY10
        {
            set{ _by10=value;}
            get{return _by10;}
        }
        public decimal BY11
        {
            set{ _by11=value;}
            get{return _by11;}
        }
        public decimal BY12
        {
            set{ _by12=value;}
            get{return _by12;}
        }
        public decimal BY13
        {
            set{ _by13=value;}
            get{return _by13;}
        }
        public decimal BY14
        {
            set{ _by14=value;}
            get{return _by14;}
        }
        public decimal BY15
        {
            set{ _by15=value;}
            get{return _by15;}
        }
        public decimal FDGZ
        {
            set{ _fdgz=value;}
            get{return _fdgz;}
        }
        /// <summary>
        /// GZ1 to GZ3 are plain stored decimals with no link to FDGZ or to each other.
        /// </summary>
        public decimal GZ1
        {
            set{ _gz1=value;}
            get{return _gz1;}
        }
        public decimal GZ2
        {
            set{ _gz2=value;}
            get{return _gz2;}
        }
        public decimal GZ3
        {
            set{ _gz3=value;}
            get{return _gz3;}
        }
        /// <summary>
        /// 绩效工资
        /// </summary>
        public decimal JXGZ
        {
            // The setter stores the value as given; nothing here adds JXGZ into any other figure.
            set{ _jxgz=value;}
            get{return _jxgz;}
        }
        /// <summary>
        /// 当前所有岗位(职务层次)任职年限
        /// </summary>
        public int DQSYGWRZNX
        {
            // Reading this property never consults DQSYGWRZNY; the two are set and read
            // separately.
            set{ _dqsygwrznx=value;}
            get{return _dqsygwrznx;}
        }
        /// <summary>
        /// 人员状态
        /// </summary>
        public string RYZT
        {
            // Starts as an empty string from the constructor, but the setter still accepts null,
            // so callers should not rely on it staying non-null.
            set{ _ryzt=value;}
            get{return _ryzt;}
        }
        /// <summary>
        /// 当前所有岗位(职务层次)任职年月
        /// </summary>
        public string DQSYGWRZNY
        {
            // Starts as an empty string; the text is not parsed, so any format a caller stores is
            // returned unchanged.
            set{ _dqsygwrzny=value;}
            get{return _dqsygwrzny;}
        }
        /// <summary>
        /// 该信息管辖单位名称
        /// </summary>
        public string GZGXSZDWMC
        {
            // Starts as an empty string and is set independently of GZGXSZDWBM; nothing checks
            // that the two belong together.
            set{ _gzgxszdwmc=value;}
            get{return _gzgxszdwmc;}
        }
        /// <summary>
        /// 该信息管辖单位编码
        /// </summary>
        public string GZGXSZDWBM
        {
            // Starts as an empty string; like every setter here, it accepts null without
            // complaint.
            set{ _gzgxszdwbm=value;}
            get{return _gzgxszdwbm;}
        }
        #endregion Model

    }
}
