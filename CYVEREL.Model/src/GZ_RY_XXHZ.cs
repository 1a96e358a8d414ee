/*
 * Holds one flat record of a person's pay data. It covers identity and unit codes, first and
 * highest education, post and rank details, grade-based pay items, sixty numbered allowances with
 * their total, further amounts with their own totals, monthly and paid-out pay, and fifteen BY
 * fields. The constructor sets every string field to an empty string, and int and decimal fields
 * start at zero, so a new object has no null strings. No property computes or checks anything:
 * each getter returns only what its setter last stored. Because the class is marked
 * [Serializable], formatters that rely on that attribute write the private fields by name, so
 * renaming a field changes the serialized form.
 */
using System;

namespace CYVEREL.Model
{
    //工资_人员_信息
//表名：gz_ry_xxb
    [Serializable]
    public class GZ_RY_XXHZ
    {
            /// <summary>
            /// Assigns an empty string to every string field, so reads do not return null until a
            /// caller stores one through a setter. Int and decimal fields are not touched here and
            /// keep their default of zero. On a fresh object RYXH, RYGL, GWDJ and the amounts
            /// therefore read as 0, and that default cannot be told apart from a real zero that was
            /// set on purpose.
            /// </summary>
            public GZ_RY_XXHZ()
            {
               _tjny="";
               _ssqy="";
               
               _dwbm="";
               
               _rybm="";
               _xm="";
               _sfzh="";
               _gzsfbm="";
               _cjgzny="";
               _dyxlrxsj="";
               _dyxlqdsj="";
               _dyxlrdsj="";
               _dyxlbm="";
               _dyxllbbm="";
               _dyxlxwbm="";
               _dyxlbyyx="";
               _dyxlsxzy="";
               _zgxlrxsj="";
               _zgxlqdsj="";
               _zgxlrdsj="";
               _zgxlbm="";
               _zgxllbbm="";
               _zgxlxwbm="";
               _zgxlbyyx="";
               _zgxlsxzy="";
               _zwmc="";
               _dqzwbm="";
               _dqzwrmsj="";
               _qyzwdybm="";
               _qyzwzxsj="";
               _gbzwbm="";
               _dqzjflbm="";
               _dqzjzxsj="";
               _zyjszwbm="";
               _ldbz="";
               _gwmc="";
               _jbkhnd="";
               _dckhnd="";
               _jzsj="";
               _jzdfzw="";
               _ryzt="";
               _by1="";
               _by2="";
               _by3="";
               _by4="";
               _by5="";
            }
            //统计月
            private string _tjny;
            /// <summary>
            /// The statistics month is held as text and nothing parses it, so any format is stored
            /// the same way. The setter also accepts null, even though the constructor started the
            /// field empty.
            /// </summary>
            public string TJNY
            {
                get { return _tjny; }
                set { _tjny = value; }
            }
    
            //所属区域
            private string _ssqy;
            /// <summary>
            /// Free text, empty on a new object; the class makes no link between it and DWBM or any
            /// other code.
            /// </summary>
            public string SSQY
            {
                get { return _ssqy; }
                set { _ssqy = value; }
            }
    
            //RYXH
            private int _ryxh;
            /// <summary>
            /// An int with no initializer, so it reads 0 until set; no other member assigns or
            /// reads it.
            /// </summary>
            public int RYXH
            {
                get { return _ryxh; }
                set { _ryxh = value; }
            }
    
            //单位编码
            private string _dwbm;
            public string DWBM
            {
                get { return _dwbm; }
                set { _dwbm = value; }
            }
    
            //人员编码
            private string _rybm;
            /// <summary>
            /// RYBM appears in all three classes of this namespace, which hold no references to one
            /// another, so within these classes only equal RYBM values supplied from outside tie
            /// their records together.
            /// </summary>
            public string RYBM
            {
                get { return _rybm; }
                set { _rybm = value; }
            }
    
            //姓名
            private string _xm;
            public string XM
            {
                get { return _xm; }
                set { _xm = value; }
            }
    
            //身份证号
            private string _sfzh;
            /// <summary>
            /// Kept as a string, which preserves leading zeros and non-digit characters that a
            /// numeric type would drop; no length or format test is made.
            /// </summary>
            public string SFZH
            {
                get { return _sfzh; }
                set { _sfzh = value; }
            }
    
            /// <summary>
            /// An uncommented int that reads 0 on a new object until a caller sets it.
            /// </summary>
            private int _rygl;
            public int RYGL
            {
                get { return _rygl; }
                set { _rygl = value; }
            }
    
            //工资身份编码
            private string _gzsfbm;
            /// <summary>
            /// Holds a code only; the class does not map it to a description or check it against a
            /// list.
            /// </summary>
            public string GZSFBM
            {
                get { return _gzsfbm; }
                set { _gzsfbm = value; }
            }
    
            /// <summary>
            /// Uncommented text, empty on a new object; the class gives it no format and does not
            /// compare it with TJNY.
            /// </summary>
            private string _cjgzny;
            public string CJGZNY
            {
                get { return _cjgzny; }
                set { _cjgzny = value; }
            }
    
            //第一学历入学时间
            private string _dyxlrxsj;
            /// <summary>
            /// The eight DYXL properties mirror the eight ZGXL ones below field for field. The
            /// class never copies one set into the other, so each set must be filled on its own.
            /// </summary>
            public string DYXLRXSJ
            {
                get { return _dyxlrxsj; }
                set { _dyxlrxsj = value; }
            }
    
            //第一学历取得时间
            private string _dyxlqdsj;
            public string DYXLQDSJ
            {
                get { return _dyxlqdsj; }
                set { _dyxlqdsj = value; }
            }
    
            /// <summary>
            /// Carries no comment, although it sits between the entry and obtained times; like them
            /// it is a free string that starts empty.
            /// </summary>
            private string _dyxlrdsj;
            public string DYXLRDSJ
            {
                get { return _dyxlrdsj; }
                set { _dyxlrdsj = value; }
            }
    
            //第一学历编码
            private string _dyxlbm;
            /// <summary>
            /// This code and the category and degree codes that follow hold keys only; no lookup to
            /// names happens in the class.
            /// </summary>
            public string DYXLBM
            {
                get { return _dyxlbm; }
                set { _dyxlbm = value; }
            }
    
            //第一学历类别编码
            private string _dyxllbbm;
            public string DYXLLBBM
            {
                get { return _dyxllbbm; }
                set { _dyxllbbm = value; }
            }
    
            //第一学历学位编码
            private string _dyxlxwbm;
            public string DYXLXWBM
            {
                get { return _dyxlxwbm; }
                set { _dyxlxwbm = value; }
            }
    
            //第一学历毕业院校
            private string _dyxlbyyx;
            /// <summary>
            /// School and major are free text, unlike the code fields around them, and are stored
            /// without trimming or any length limit.
            /// </summary>
            public string DYXLBYYX
            {
                get { return _dyxlbyyx; }
                set { _dyxlbyyx = value; }
            }
    
            //第一学历所学专业
            private string _dyxlsxzy;
            public string DYXLSXZY
            {
                get { return _dyxlsxzy; }
                set { _dyxlsxzy = value; }
            }
    
            //最高学历入学时间
            private string _zgxlrxsj;
            /// <summary>
            /// Starts the highest-education set, which has the same string types and empty defaults
            /// as the DYXL set above.
            /// </summary>
            public string ZGXLRXSJ
            {
                get { return _zgxlrxsj; }
                set { _zgxlrxsj = value; }
            }
    
            //最高学历取得时间
            private string _zgxlqdsj;
            public string ZGXLQDSJ
            {
                get { return _zgxlqdsj; }
                set { _zgxlqdsj = value; }
            }
    
            /// <summary>
            /// Uncommented counterpart of DYXLRDSJ, also an empty string on a new object.
            /// </summary>
            private string _zgxlrdsj;
            public string ZGXLRDSJ
            {
                get { return _zgxlrdsj; }
                set { _zgxlrdsj = value; }
            }
    
            //最高学历编码
            private string _zgxlbm;
            public string ZGXLBM
            {
                get { return _zgxlbm; }
                set { _zgxlbm = value; }
            }
    
            //最高学历类别编码
            private string _zgxllbbm;
            public string ZGXLLBBM
            {
                get { return _zgxllbbm; }
                set { _zgxllbbm = value; }
            }
    
            //最高学历学位编码
            private string _zgxlxwbm;
            public string ZGXLXWBM
            {
                get { return _zgxlxwbm; }
                set { _zgxlxwbm = value; }
            }
    
            //最高学历毕业院校
            private string _zgxlbyyx;
            public string ZGXLBYYX
            {
                get { return _zgxlbyyx; }
                set { _zgxlbyyx = value; }
            }
    
            //最高学历所学专业
            private string _zgxlsxzy;
            public string ZGXLSXZY
            {
                get { return _zgxlsxzy; }
                set { _zgxlsxzy = value; }
            }
    
            /// <summary>
            /// Uncommented text. GZ_RY_XZGZNX has a property with the same name, but the two are
            /// separate fields and nothing links them.
            /// </summary>
            private string _zwmc;
            public string ZWMC
            {
                get { return _zwmc; }
                set { _zwmc = value; }
            }
    
            //当前职位编码
            private string _dqzwbm;
            /// <summary>
            /// The code and the appointment time are separate strings, and nothing keeps them in
            /// step with each other.
            /// </summary>
            public string DQZWBM
            {
                get { return _dqzwbm; }
                set { _dqzwbm = value; }
            }
    
            //当前职位任命时间
            private string _dqzwrmsj;
            public string DQZWRMSJ
            {
                get { return _dqzwrmsj; }
                set { _dqzwrmsj = value; }
            }
    
            //当前职位任职年限
            private int _dqzwrznx;
            /// <summary>
            /// An int stored as given. The class does not compute it from DQZWRMSJ or TJNY, so a
            /// caller that changes either one must keep this count current itself.
            /// </summary>
            public int DQZWRZNX
            {
                get { return _dqzwrznx; }
                set { _dqzwrznx = value; }
            }
    
            /// <summary>
            /// Another int with no comment or initializer, read as 0 until set.
            /// </summary>
            private int _dqsygwrznx;
            public int DQSYGWRZNX
            {
                get { return _dqsygwrznx; }
                set { _dqsygwrznx = value; }
            }
    
            /// <summary>
            /// QYZWDYBM, QYZWZXSJ and GBZWBM carry no comments; all three are strings that start
            /// empty.
            /// </summary>
            private string _qyzwdybm;
            public string QYZWDYBM
            {
                get { return _qyzwdybm; }
                set { _qyzwdybm = value; }
            }
    
            private string _qyzwzxsj;
            public string QYZWZXSJ
            {
                get { return _qyzwzxsj; }
                set { _qyzwzxsj = value; }
            }
    
            private string _gbzwbm;
            public string GBZWBM
            {
                get { return _gbzwbm; }
                set { _gbzwbm = value; }
            }
    
            //当前职级分类编码
            private string _dqzjflbm;
            /// <summary>
            /// The rank code and its effective time are both strings; JB and JBGZ further down are
            /// not derived from them.
            /// </summary>
            public string DQZJFLBM
            {
                get { return _dqzjflbm; }
                set { _dqzjflbm = value; }
            }
    
            //当前职级执行时间
            private string _dqzjzxsj;
            public string DQZJZXSJ
            {
                get { return _dqzjzxsj; }
                set { _dqzjzxsj = value; }
            }
    
            /// <summary>
            /// An uncommented code string, empty on a new object.
            /// </summary>
            private string _zyjszwbm;
            public string ZYJSZWBM
            {
                get { return _zyjszwbm; }
                set { _zyjszwbm = value; }
            }
    
            //领导标识
            private string _ldbz;
            /// <summary>
            /// A flag kept as a string rather than a bool, so any text is accepted, and a new
            /// object holds an empty string rather than false.
            /// </summary>
            public string LDBZ
            {
                get { return _ldbz; }
                set { _ldbz = value; }
            }
    
            //岗位等级
            private int _gwdj;
            /// <summary>
            /// An int grade, 0 by default. There is no range check, so negative or very large
            /// grades are stored as given.
            /// </summary>
            public int GWDJ
            {
                get { return _gwdj; }
                set { _gwdj = value; }
            }
    
            //岗位名称
            private string _gwmc;
            public string GWMC
            {
                get { return _gwmc; }
                set { _gwmc = value; }
            }
    
            //职务岗位工资
            private decimal _zwgwgz;
            /// <summary>
            /// Pay amounts use decimal, which keeps exact base-10 fractions, so sums that callers
            /// take over these fields avoid the binary rounding that double would bring in.
            /// </summary>
            public decimal ZWGWGZ
            {
                get { return _zwgwgz; }
                set { _zwgwgz = value; }
            }
    
            //技术等级工资
            private decimal _jsdjgz;
            public decimal JSDJGZ
            {
                get { return _jsdjgz; }
                set { _jsdjgz = value; }
            }
    
            /// <summary>
            /// An uncommented int; XJGZ next to it is a separate decimal and is not computed from
            /// it.
            /// </summary>
            private int _xj;
            public int XJ
            {
                get { return _xj; }
                set { _xj = value; }
            }
    
            private decimal _xjgz;
            public decimal XJGZ
            {
                get { return _xjgz; }
                set { _xjgz = value; }
            }
    
            //级别
            private int _jb;
            /// <summary>
            /// JB and JBDC are ints, while JBGZ and DCGZ are decimals. Each is set on its own, and
            /// none is derived from another inside this class.
            /// </summary>
            public int JB
            {
                get { return _jb; }
                set { _jb = value; }
            }
    
            private int _jbdc;
            public int JBDC
            {
                get { return _jbdc; }
                set { _jbdc = value; }
            }
    
            //级别工资
            private decimal _jbgz;
            public decimal JBGZ
            {
                get { return _jbgz; }
                set { _jbgz = value; }
            }
    
            //调差工资
            private decimal _dcgz;
            public decimal DCGZ
            {
                get { return _dcgz; }
                set { _dcgz = value; }
            }
    
            //计划调高比例
            private int _jhtgbl;
            /// <summary>
            /// The ratio is an int, so only whole numbers fit and a value such as 2.5 cannot be
            /// stored as is. JHTGGZ is not computed from it here.
            /// </summary>
            public int JHTGBL
            {
                get { return _jhtgbl; }
                set { _jhtgbl = value; }
            }
    
            //计划调高工资
            private decimal _jhtggz;
            public decimal JHTGGZ
            {
                get { return _jhtggz; }
                set { _jhtggz = value; }
            }
    
            //级别考核年度
            private string _jbkhnd;
            /// <summary>
            /// JBKHND and DCKHND below are both strings set empty by the constructor; neither is
            /// checked against TJNY.
            /// </summary>
            public string JBKHND
            {
                get { return _jbkhnd; }
                set { _jbkhnd = value; }
            }
    
            private string _dckhnd;
            public string DCKHND
            {
                get { return _dckhnd; }
                set { _dckhnd = value; }
            }
    
            /// <summary>
            /// JZSJ and JZDFZW carry no comments and are strings that start empty.
            /// </summary>
            private string _jzsj;
            public string JZSJ
            {
                get { return _jzsj; }
                set { _jzsj = value; }
            }
    
            private string _jzdfzw;
            public string JZDFZW
            {
                get { return _jzdfzw; }
                set { _jzdfzw = value; }
            }
    
            //RYZT
            private string _ryzt;
            /// <summary>
            /// Status is a plain string; the class does not restrict it to any fixed set of values.
            /// </summary>
            public string RYZT
            {
                get { return _ryzt; }
                set { _ryzt = value; }
            }
    
            //绩效工资
            private decimal _jxgz;
            public decimal JXGZ
            {
                get { return _jxgz; }
                set { _jxgz = value; }
            }
    
            /// <summary>
            /// An uncommented decimal that starts at 0.
            /// </summary>
            private decimal _fdgz;
            public decimal FDGZ
            {
                get { return _fdgz; }
                set { _fdgz = value; }
            }
    
            //工资1
            private decimal _gz1=0;
            /// <summary>
            /// GZ1 to GZ3 have an explicit zero initializer. That is the same value any decimal
            /// field gets by default, so they start exactly like the uninitialized amounts around
            /// them.
            /// </summary>
            public decimal GZ1
            {
                get { return _gz1; }
                set { _gz1 = value; }
            }
    
            //工资2
            private decimal _gz2=0;
            public decimal GZ2
            {
                get { return _gz2; }
                set { _gz2 = value; }
            }
    
            //工资3
            private decimal _gz3=0;
            public decimal GZ3
            {
                get { return _gz3; }
                set { _gz3 = value; }
            }
    
            //JBGZHJ
            private decimal _jbgzhj;
            /// <summary>
            /// A stored total: setting the pay items above does not change it, and reading it
            /// returns only what was last assigned.
            /// </summary>
            public decimal JBGZHJ
            {
                get { return _jbgzhj; }
                set { _jbgzhj = value; }
            }
    
            //津贴1
            private decimal _jt1;
            /// <summary>
            /// JT1 to JT60 are sixty identical decimal slots, each 0 on a new object. The class has
            /// no indexer or array, so code that walks them by number must address each property by
            /// its own name.
            /// </summary>
            public decimal JT1
            {
                get { return _jt1; }
                set { _jt1 = value; }
            }
    
            //津贴2
            private decimal _jt2;
            public decimal JT2
            {
                get { return _jt2; }
                set { _jt2 = value; }
            }
    
            //津贴3
            private decimal _jt3;
            public decimal JT3
            {
                get { return _jt3; }
                set { _jt3 = value; }
            }
    
            //津贴4
            private decimal _jt4;
            public decimal JT4
            {
                get { return _jt4; }
                set { _jt4 = value; }
            }
    
            //津贴5
            private decimal _jt5;
            public decimal JT5
            {
                get { return _jt5; }
                set { _jt5 = value; }
            }
    
            //津贴6
            private decimal _jt6;
            public decimal JT6
            {
                get { return _jt6; }
                set { _jt6 = value; }
            }
    
            //津贴7
            private decimal _jt7;
            public decimal JT7
            {
                get { return _jt7; }
                set { _jt7 = value; }
            }
    
            //津贴8
            private decimal _jt8;
            public decimal JT8
            {
                get { return _jt8; }
                set { _jt8 = value; }
            }
    
            //津贴9
            private decimal _jt9;
            public decimal JT9
            {
                get { return _jt9; }
                set { _jt9 = value; }
            }
    
            //津贴10
            private decimal _jt10;
            public decimal JT10
            {
                get { return _jt10; }
                set { _jt10 = value; }
            }
    
            //津贴11
            private decimal _jt11;
            public decimal JT11
            {
                get { return _jt11; }
                set { _jt11 = value; }
            }
    
            //津贴12
            private decimal _jt12;
            public decimal JT12
            {
                get { return _jt12; }
                set { _jt12 = value; }
            }
    
            //津贴13
            private decimal _jt13;
            public decimal JT13
            {
                get { return _jt13; }
                set { _jt13 = value; }
            }
    
            //津贴14
            private decimal _jt14;
            public decimal JT14
            {
                get { return _jt14; }
                set { _jt14 = value; }
            }
    
            //津贴15
            private decimal _jt15;
            public decimal JT15
            {
                get { return _jt15; }
                set { _jt15 = value; }
            }
    
            //津贴16
            private decimal _jt16;
            public decimal JT16
            {
                get { return _jt16; }
                set { _jt16 = value; }
            }
    
            //津贴17
            private decimal _jt17;
            public decimal JT17
            {
                get { return _jt17; }
                set { _jt17 = value; }
            }
    
            //津贴18
            private decimal _jt18;
            public decimal JT18
            {
                get { return _jt18; }
                set { _jt18 = value; }
            }
    
            //津贴19
            private decimal _jt19;
            public decimal JT19
            {
                get { return _jt19; }
                set { _jt19 = value; }
            }
    
            //津贴20
            private decimal _jt20;
            public decimal JT20
            {
                get { return _jt20; }
                set { _jt20 = value; }
            }
    
            //津贴21
            private decimal _jt21;
            public decimal JT21
            {
                get { return _jt21; }
                set { _jt21 = value; }
            }
    
            //津贴22
            private decimal _jt22;
            public decimal JT22
            {
                get { return _jt22; }
                set { _jt22 = value; }
            }
    
            //津贴23
            private decimal _jt23;
            public decimal JT23
            {
                get { return _jt23; }
                set { _jt23 = value; }
            }
    
            //津贴24
            private decimal _jt24;
            public decimal JT24
            {
                get { return _jt24; }
                set { _jt24 = value; }
            }
    
            //津贴25
            private decimal _jt25;
            public decimal JT25
            {
                get { return _jt25; }
                set { _jt25 = value; }
            }
    
            //津贴26
            private decimal _jt26;
            public decimal JT26
            {
                get { return _jt26; }
                set { _jt26 = value; }
            }
    
            //津贴27
            private decimal _jt27;
            public decimal JT27
            {
                get { return _jt27; }
                set { _jt27 = value; }
            }
    
            //津贴28
            private decimal _jt28;
            public decimal JT28
            {
                get { return _jt28; }
                set { _jt28 = value; }
            }
    
            //津贴29
            private decimal _jt29;
            public decimal JT29
            {
                get { return _jt29; }
                set { _jt29 = value; }
            }
    
            //津贴30
            private decimal _jt30;
            public decimal JT30
            {
                get { return _jt30; }
                set { _jt30 = value; }
            }
    
            //津贴31
            private decimal _jt31;
            public decimal JT31
            {
                get { return _jt31; }
                set { _jt31 = value; }
            }
    
            //津贴32
            private decimal _jt32;
            public decimal JT32
            {
                get { return _jt32; }
                set { _jt32 = value; }
            }
    
            //津贴33
            private decimal _jt33;
            public decimal JT33
            {
                get { return _jt33; }
                set { _jt33 = value; }
            }
    
            //津贴34
            private decimal _jt34;
            public decimal JT34
            {
                get { return _jt34; }
                set { _jt34 = value; }
            }
    
            //津贴35
            private decimal _jt35;
            public decimal JT35
            {
                get { return _jt35; }
                set { _jt35 = value; }
            }
    
            //津贴36
            private decimal _jt36;
            public decimal JT36
            {
                get { return _jt36; }
                set { _jt36 = value; }
            }
    
            //津贴37
            private decimal _jt37;
            public decimal JT37
            {
                get { return _jt37; }
                set { _jt37 = value; }
            }
    
            //津贴38
            private decimal _jt38;
            public decimal JT38
            {
                get { return _jt38; }
                set { _jt38 = value; }
            }
    
            //津贴39
            private decimal _jt39;
            public decimal JT39
            {
                get { return _jt39; }
                set { _jt39 = value; }
            }
    
            //津贴40
            private decimal _jt40;
            public decimal JT40
            {
                get { return _jt40; }
                set { _jt40 = value; }
            }
    
            //津贴41
            private decimal _jt41;
            public decimal JT41
            {
                get { return _jt41; }
                set { _jt41 = value; }
            }
    
            //津贴42
            private decimal _jt42;
            public decimal JT42
            {
                get { return _jt42; }
                set { _jt42 = value; }
            }
    
            //津贴43
            private decimal _jt43;
            public decimal JT43
            {
                get { return _jt43; }
                set { _jt43 = value; }
            }
    
            //津贴44
            private decimal _jt44;
            public decimal JT44
            {
                get { return _jt44; }
                set { _jt44 = value; }
            }
    
            //津贴45
            private decimal _jt45;
            public decimal JT45
            {
                get { return _jt45; }
                set { _jt45 = value; }
            }
    
            //津贴46
            private decimal _jt46;
            public decimal JT46
            {
                get { return _jt46; }
                set { _jt46 = value; }
            }
    
            //津贴47
            private decimal _jt47;
            public decimal JT47
            {
                get { return _jt47; }
                set { _jt47 = value; }
            }
    
            //津贴48
            private decimal _jt48;
            public decimal JT48
            {
                get { return _jt48; }
                set { _jt48 = value; }
            }
    
            //津贴49
            private decimal _jt49;
            public decimal JT49
            {
                get { return _jt49; }
                set { _jt49 = value; }
            }
    
            //津贴50
            private decimal _jt50;
            public decimal JT50
            {
                get { return _jt50; }
                set { _jt50 = value; }
            }
    
            //津贴51
            private decimal _jt51;
            public decimal JT51
            {
                get { return _jt51; }
                set { _jt51 = value; }
            }
    
            //津贴52
            private decimal _jt52;
            public decimal JT52
            {
                get { return _jt52; }
                set { _jt52 = value; }
            }
    
            //津贴53
            private decimal _jt53;
            public decimal JT53
            {
                get { return _jt53; }
                set { _jt53 = value; }
            }
    
            //津贴54
            private decimal _jt54;
            public decimal JT54
            {
                get { return _jt54; }
                set { _jt54 = value; }
            }
    
            //津贴55
            private decimal _jt55;
            public decimal JT55
            {
                get { return _jt55; }
                set { _jt55 = value; }
            }
    
            //津贴56
            private decimal _jt56;
            public decimal JT56
            {
                get { return _jt56; }
                set { _jt56 = value; }
            }
    
            //津贴57
            private decimal _jt57;
            public decimal JT57
            {
                get { return _jt57; }
                set { _jt57 = value; }
            }
    
            //津贴58
            private decimal _jt58;
            public decimal JT58
            {
                get { return _jt58; }
                set { _jt58 = value; }
            }
    
            //津贴59
            private decimal _jt59;
            public decimal JT59
            {
                get { return _jt59; }
                set { _jt59 = value; }
            }
    
            //津贴60
            private decimal _jt60;
            /// <summary>
            /// The last numbered allowance. Nothing in the class enumerates the JT properties, so a
            /// further slot needs its own field and property.
            /// </summary>
            public decimal JT60
            {
                get { return _jt60; }
                set { _jt60 = value; }
            }
    
            //津贴合计
            private decimal _jthj;
            /// <summary>
            /// The getter returns the stored field, not a sum. With JT1 = 100 and JT2 = 50 set on a
            /// new object, JTHJ still reads 0 until a caller assigns 150.
            /// </summary>
            public decimal JTHJ
            {
                get { return _jthj; }
                set { _jthj = value; }
            }
    
            /// <summary>
            /// BFGZ and KFGZ carry explicit zero initializers that match the default.
            /// </summary>
            private decimal _bfgz=0;
            public decimal BFGZ
            {
                get { return _bfgz; }
                set { _bfgz = value; }
            }
    
            private decimal _kfgz=0;
            public decimal KFGZ
            {
                get { return _kfgz; }
                set { _kfgz = value; }
            }
    
            /// <summary>
            /// A stored total beside BFGZ and KFGZ; like JTHJ, it is not recomputed when they
            /// change.
            /// </summary>
            private decimal _bkhj;
            public decimal BKHJ
            {
                get { return _bkhj; }
                set { _bkhj = value; }
            }
    
            /// <summary>
            /// Only DK1 has the explicit zero initializer; DK2 to DK6 rely on the default, and all
            /// six read 0 on a new object.
            /// </summary>
            private decimal _dk1=0;
            public decimal DK1
            {
                get { return _dk1; }
                set { _dk1 = value; }
            }
    
            private decimal _dk2;
            public decimal DK2
            {
                get { return _dk2; }
                set { _dk2 = value; }
            }
    
            private decimal _dk3;
            public decimal DK3
            {
                get { return _dk3; }
                set { _dk3 = value; }
            }
    
            private decimal _dk4;
            public decimal DK4
            {
                get { return _dk4; }
                set { _dk4 = value; }
            }
    
            private decimal _dk5;
            public decimal DK5
            {
                get { return _dk5; }
                set { _dk5 = value; }
            }
    
            private decimal _dk6;
            public decimal DK6
            {
                get { return _dk6; }
                set { _dk6 = value; }
            }
    
            /// <summary>
            /// Stored apart from DK1 to DK6. For example, DK1 = 20 and DK2 = 5 leave DKHJ at 0
            /// until a caller sets it to 25.
            /// </summary>
            private decimal _dkhj;
            public decimal DKHJ
            {
                get { return _dkhj; }
                set { _dkhj = value; }
            }
    
            //月发工资
            private decimal _yfgz;
            /// <summary>
            /// Neither YFGZ nor SFGZ is computed here. After any pay, allowance or DK item is
            /// edited, both still hold their old values until reassigned.
            /// </summary>
            public decimal YFGZ
            {
                get { return _yfgz; }
                set { _yfgz = value; }
            }
    
            //实发工资
            private decimal _sfgz;
            public decimal SFGZ
            {
                get { return _sfgz; }
                set { _sfgz = value; }
            }

            //BY1
            private string _by1;
            /// <summary>
            /// BY1 to BY5 are strings set empty by the constructor, while BY6 to BY15 are decimals
            /// starting at 0. The type changes at BY6, so code that maps them by number must switch
            /// types there.
            /// </summary>
            public string BY1
            {
                get { return _by1; }
                set { _by1 = value; }
            }
    
            //BY2
            private string _by2;
            public string BY2
            {
                get { return _by2; }
                set { _by2 = value; }
            }
    
            //BY3
            private string _by3;
            public string BY3
            {
                get { return _by3; }
                set { _by3 = value; }
            }
    
            //BY4
            private string _by4;
            public string BY4
            {
                get { return _by4; }
                set { _by4 = value; }
            }
    
            //BY5
            private string _by5;
            public string BY5
            {
                get { return _by5; }
                set { _by5 = value; }
            }
    
            //BY6
            private decimal _by6;
            public decimal BY6
            {
                get { return _by6; }
                set { _by6 = value; }
            }
    
            //BY7
            private decimal _by7;
            public decimal BY7
            {
                get { return _by7; }
                set { _by7 = value; }
            }
    
            //BY8
            private decimal _by8;
            public decimal BY8
            {
                get { return _by8; }
                set { _by8 = value; }
            }
    
            //BY9
            private decimal _by9;
            public decimal BY9
            {
                get { return _by9; }
                set { _by9 = value; }
            }
    
            //BY10
            private decimal _by10;
            public decimal BY10
            {
                get { return _by10; }
                set { _by10 = value; }
            }
    
            //BY11
            private decimal _by11;
            public decimal BY11
            {
                get { return _by11; }
                set { _by11 = value; }
            }
    
            //BY12
            private decimal _by12;
            public decimal BY12
            {
                get { return _by12; }
                set { _by12 = value; }
            }
    
            //BY13
            private decimal _by13;
            public decimal BY13
            {
                get { return _by13; }
                set { _by13 = value; }
            }
    
            //BY14
            private decimal _by14;
            public decimal BY14
            {
                get { return _by14; }
                set { _by14 = value; }
            }
    
            //BY15
            private decimal _by15;
            /// <summary>
            /// The last member: besides the constructor and these accessors, the class has no
            /// methods.
            /// </summary>
            public decimal BY15
            {
                get { return _by15; }
                set { _by15 = value; }
            }
        }
}
