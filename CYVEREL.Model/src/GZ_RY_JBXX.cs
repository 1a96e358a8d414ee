/*
 * Carries one flat record of string and int values, each exposed as a property that reads and
 * writes its own private field directly, with no checks, conversion or side effects. The only
 * logic is the parameterless constructor, which gives each string field a starting value, mostly
 * the empty string and a few fixed literals, while every int field keeps the default 0. No member
 * computes, validates or links one value to another, so callers may set properties in any order
 * and must decide for themselves what an empty string or a 0 means. The [Serializable] attribute
 * makes the private fields the shape that field-based formatters write and read.
 */
using System;

namespace CYVEREL.Model
{
    /// <summary>
    /// 人员基本信息实体类
    /// </summary>
    [Serializable]
    public class GZ_RY_JBXX
    {
        #region old
        #region 属性
        /// <summary>
        /// MWYCTXYY
        /// </summary>	
        private string _yctxyy;
        /// <summary>
        /// The setter stores whatever it receives, null included, so a later assignment can replace
        /// the constructor's empty-string default with null; nothing here trims, shortens or checks
        /// the text.
        /// </summary>
        public string YCTXYY
        {
            get { return _yctxyy; }
            set { _yctxyy = value; }
        }

        /// <summary>
        /// MWYTNS
        /// </summary>	
        private int _ytns;
        /// <summary>
        /// Int properties such as this one are not assigned in the constructor, so they start at 0,
        /// and a stored 0 cannot be told apart from a value that was never set.
        /// </summary>
        public int YTNS
        {
            get { return _ytns; }
            set { _ytns = value; }
        }
        /// <summary>
        /// MWYTYS
        /// </summary>	
        private int _ytys;
        /// <summary>
        /// Any int is accepted, including negatives, int.MinValue and int.MaxValue; neither
        /// accessor enforces a range.
        /// </summary>
        public int YTYS
        {
            get { return _ytys; }
            set { _ytys = value; }
        }
        /// <summary>
        /// RYID
        /// </summary>	
        private int _ryid;
        /// <summary>
        /// RYID starts at 0. Nothing in the class keeps it unique across instances or ties it to
        /// the string-valued RYBM or GRBH.
        /// </summary>
        public int RYID
        {
            get { return _ryid; }
            set { _ryid = value; }
        }
        /// <summary>
        /// GRBH
        /// </summary>	
        private string _grbh;
        /// <summary>
        /// Its empty-string default comes from the constructor like the other strings, even though
        /// the constructor assigns it near the end rather than next to its neighbours.
        /// </summary>
        public string GRBH
        {
            get { return _grbh; }
            set { _grbh = value; }
        }
        #endregion
        #region 相应字段属性
        /// <summary>
        /// RYBM
        /// </summary>		
        private string _rybm;
        /// <summary>
        /// A caller that needs to know whether RYBM was ever filled must test for both the empty
        /// string, which the constructor puts here, and null, which a setter can store.
        /// </summary>
        public string RYBM
        {
            get { return _rybm; }
            set { _rybm = value; }
        }
        /// <summary>
        /// DWBM
        /// </summary>		
        private string _dwbm;
        /// <summary>
        /// The getter hands back the same string reference the setter last stored; strings are
        /// immutable, so no caller can alter the held text in place.
        /// </summary>
        public string DWBM
        {
            get { return _dwbm; }
            set { _dwbm = value; }
        }
        /// <summary>
        /// XM
        /// </summary>		
        private string _xm;
        public string XM
        {
            get { return _xm; }
            set { _xm = value; }
        }
        /// <summary>
        /// BMBM
        /// </summary>		
        private string _bmbm;
        public string BMBM
        {
            get { return _bmbm; }
            set { _bmbm = value; }
        }
        /// <summary>
        /// SEX
        /// </summary>		
        private string _sex;
        /// <summary>
        /// SEX is a free-form string rather than an enum or bool, so any text is accepted and this
        /// type enforces no list of allowed values.
        /// </summary>
        public string SEX
        {
            get { return _sex; }
            set { _sex = value; }
        }
        /// <summary>
        /// SFZH
        /// </summary>		
        private string _sfzh;
        public string SFZH
        {
            get { return _sfzh; }
            set { _sfzh = value; }
        }
        /// <summary>
        /// JG
        /// </summary>		
        private string _jg;
        public string JG
        {
            get { return _jg; }
            set { _jg = value; }
        }
        /// <summary>
        /// MZ
        /// </summary>		
        private string _mz;
        public string MZ
        {
            get { return _mz; }
            set { _mz = value; }
        }
        /// <summary>
        /// CJGZSJ
        /// </summary>		
        private string _cjgzsj;
        /// <summary>
        /// CJGZSJ, like JRDWSJ, RDSJ and the other values whose names end in SJ, is held as a plain
        /// string with no parsing or format check; sorting or comparing them as strings compares
        /// text character by character.
        /// </summary>
        public string CJGZSJ
        {
            get { return _cjgzsj; }
            set { _cjgzsj = value; }
        }
        /// <summary>
        /// CSNY
        /// </summary>		
        private string _csny;
        public string CSNY
        {
            get { return _csny; }
            set { _csny = value; }
        }
        /// <summary>
        /// JRDWSJ
        /// </summary>		
        private string _jrdwsj;
        public string JRDWSJ
        {
            get { return _jrdwsj; }
            set { _jrdwsj = value; }
        }
        /// <summary>
        /// JRDWYY
        /// </summary>		
        private string _jrdwyy;
        public string JRDWYY
        {
            get { return _jrdwyy; }
            set { _jrdwyy = value; }
        }
        /// <summary>
        /// JRDWLX
        /// </summary>		
        private string _jrdwlx;
        public string JRDWLX
        {
            get { return _jrdwlx; }
            set { _jrdwlx = value; }
        }
        /// <summary>
        /// GZSFBM
        /// </summary>		
        private string _gzsfbm;
        public string GZSFBM
        {
            get { return _gzsfbm; }
            set { _gzsfbm = value; }
        }
        /// <summary>
        /// GWLX
        /// </summary>		
        private string _gwlx;
        public string GWLX
        {
            get { return _gwlx; }
            set { _gwlx = value; }
        }
        /// <summary>
        /// ZZMM
        /// </summary>		
        private string _zzmm;
        public string ZZMM
        {
            get { return _zzmm; }
            set { _zzmm = value; }
        }
        /// <summary>
        /// RDSJ
        /// </summary>		
        private string _rdsj;
        public string RDSJ
        {
            get { return _rdsj; }
            set { _rdsj = value; }
        }
        /// <summary>
        /// ZDGL
        /// </summary>		
        private int _zdgl;
        /// <summary>
        /// ZDGL is an int placed among string properties, so code that copies this record value by
        /// value must handle its type, and YJXL's, separately.
        /// </summary>
        public int ZDGL
        {
            get { return _zdgl; }
            set { _zdgl = value; }
        }
        /// <summary>
        /// YJXL
        /// </summary>		
        private int _yjxl;
        public int YJXL
        {
            get { return _yjxl; }
            set { _yjxl = value; }
        }
        /// <summary>
        /// DJSJ
        /// </summary>		
        private string _djsj;
        public string DJSJ
        {
            get { return _djsj; }
            set { _djsj = value; }
        }

        /// <summary>
        /// JSSJ
        /// </summary>		
        private string _jssj;
        public string JSSJ
        {
            get { return _jssj; }
            set { _jssj = value; }
        }
        /// <summary>
        /// RYZT
        /// </summary>		
        private string _ryzt;
        public string RYZT
        {
            get { return _ryzt; }
            set { _ryzt = value; }
        }
        /// <summary>
        /// RYBZ
        /// </summary>		
        private string _rybz;
        public string RYBZ
        {
            get { return _rybz; }
            set { _rybz = value; }
        }
        /// <summary>
        /// LXGLQSSJ
        /// </summary>		
        private string _lxglqssj;
        public string LXGLQSSJ
        {
            get { return _lxglqssj; }
            set { _lxglqssj = value; }
        }
        /// <summary>
        /// DLYTNY
        /// </summary>		
        private string _dlytny;
        public string DLYTNY
        {
            get { return _dlytny; }
            set { _dlytny = value; }
        }
        /// <summary>
        /// DABH
        /// </summary>		
        private string _dabh;
        public string DABH
        {
            get { return _dabh; }
            set { _dabh = value; }
        }
        /// <summary>
        /// GZLXBM
        /// </summary>		
        private string _gzlxbm;
        public string GZLXBM
        {
            get { return _gzlxbm; }
            set { _gzlxbm = value; }
        }
        /// <summary>
        /// JKBYDQLB
        /// </summary>		
        private string _jkbydqlb;
        public string JKBYDQLB
        {
            get { return _jkbydqlb; }
            set { _jkbydqlb = value; }
        }
        /// <summary>
        /// PGJZBZ
        /// </summary>		
        private string _pgjzbz;
        public string PGJZBZ
        {
            get { return _pgjzbz; }
            set { _pgjzbz = value; }
        }
        /// <summary>
        /// GZQFSJ
        /// </summary>		
        private string _gzqfsj;
        public string GZQFSJ
        {
            get { return _gzqfsj; }
            set { _gzqfsj = value; }
        }
        /// <summary>
        /// GZTFSJ
        /// </summary>		
        private string _gztfsj;
        public string GZTFSJ
        {
            get { return _gztfsj; }
            set { _gztfsj = value; }
        }
        /// <summary>
        /// RYJFXS
        /// </summary>		
        private string _ryjfxs;
        public string RYJFXS
        {
            get { return _ryjfxs; }
            set { _ryjfxs = value; }
        }
        /// <summary>
        /// RYGLFS
        /// </summary>		
        private string _ryglfs;
        public string RYGLFS
        {
            get { return _ryglfs; }
            set { _ryglfs = value; }
        }
        /// <summary>
        /// JHTGBL
        /// </summary>		
        private int _jhtgbl;
        /// <summary>
        /// Only whole numbers fit here, and the default is 0; the setter applies no scaling or
        /// bounds.
        /// </summary>
        public int JHTGBL
        {
            get { return _jhtgbl; }
            set { _jhtgbl = value; }
        }
        /// <summary>
        /// SPDW
        /// </summary>		
        private string _spdw;
        public string SPDW
        {
            get { return _spdw; }
            set { _spdw = value; }
        }
        /// <summary>
        /// JZSJ
        /// </summary>		
        private string _jzsj;
        public string JZSJ
        {
            get { return _jzsj; }
            set { _jzsj = value; }
        }
        /// <summary>
        /// ZDGLYS
        /// </summary>		
        private int _zdglys;
        /// <summary>
        /// ZDGLYS and GZGLYS are separate ints; setting one leaves the other, and ZDGL, unchanged.
        /// </summary>
        public int ZDGLYS
        {
            get { return _zdglys; }
            set { _zdglys = value; }
        }
        /// <summary>
        /// GZGLYS
        /// </summary>		
        private int _gzglys;
        public int GZGLYS
        {
            get { return _gzglys; }
            set { _gzglys = value; }
        }
        /// <summary>
        /// YJZWLB
        /// </summary>		
        private string _yjzwlb;
        public string YJZWLB
        {
            get { return _yjzwlb; }
            set { _yjzwlb = value; }
        }
        /// <summary>
        /// YJDZWDJ
        /// </summary>		
        private string _yjdzwdj;
        public string YJDZWDJ
        {
            get { return _yjdzwdj; }
            set { _yjdzwdj = value; }
        }
        /// <summary>
        /// JDLDZWBZ
        /// </summary>		
        private string _jdldzwbz;
        public string JDLDZWBZ
        {
            get { return _jdldzwbz; }
            set { _jdldzwbz = value; }
        }
        /// <summary>
        /// SGGBBZ
        /// </summary>		
        private string _sggbbz;
        public string SGGBBZ
        {
            get { return _sggbbz; }
            set { _sggbbz = value; }
        }
        /// <summary>
        /// YHBM1
        /// </summary>		
        private string _yhbm1;
        /// <summary>
        /// YHBM1 with YHZH1 and YHBM2 with YHZH2 form two parallel pairs of strings. No member
        /// keeps a pair consistent, so one half can be set while the other stays empty.
        /// </summary>
        public string YHBM1
        {
            get { return _yhbm1; }
            set { _yhbm1 = value; }
        }
        /// <summary>
        /// YHZH1
        /// </summary>		
        private string _yhzh1;
        public string YHZH1
        {
            get { return _yhzh1; }
            set { _yhzh1 = value; }
        }
        /// <summary>
        /// YHBM2
        /// </summary>		
        private string _yhbm2;
        public string YHBM2
        {
            get { return _yhbm2; }
            set { _yhbm2 = value; }
        }
        /// <summary>
        /// YHZH2
        /// </summary>		
        private string _yhzh2;
        public string YHZH2
        {
            get { return _yhzh2; }
            set { _yhzh2 = value; }
        }
        /// <summary>
        /// RYXH
        /// </summary>		
        private int _ryxh;
        /// <summary>
        /// RYXH is an int defaulting to 0, so an ascending sort by it groups every record left
        /// unset together at 0.
        /// </summary>
        public int RYXH
        {
            get { return _ryxh; }
            set { _ryxh = value; }
        }
        /// <summary>
        /// GWYDJSJ
        /// </summary>		
        private string _gwydjsj;
        public string GWYDJSJ
        {
            get { return _gwydjsj; }
            set { _gwydjsj = value; }
        }
        /// <summary>
        /// RYHYLB
        /// </summary>		
        private string _ryhylb;
        public string RYHYLB
        {
            get { return _ryhylb; }
            set { _ryhylb = value; }
        }
        /// <summary>
        /// LXGL
        /// </summary>		
        private int _lxgl;
        /// <summary>
        /// LXGL is an int while LXGLQSSJ is a string; the two are independent fields, and neither
        /// is derived from the other.
        /// </summary>
        public int LXGL
        {
            get { return _lxgl; }
            set { _lxgl = value; }
        }
        /// <summary>
        /// GZGKBM
        /// </summary>		
        private string _gzgkbm;
        public string GZGKBM
        {
            get { return _gzgkbm; }
            set { _gzgkbm = value; }
        }
        /// <summary>
        /// YSKMBM
        /// </summary>		
        private string _yskmbm;
        public string YSKMBM
        {
            get { return _yskmbm; }
            set { _yskmbm = value; }
        }
        /// <summary>
        /// GZTFBZ
        /// </summary>		
        private string _gztfbz;
        public string GZTFBZ
        {
            get { return _gztfbz; }
            set { _gztfbz = value; }
        }
        /// <summary>
        /// DASF
        /// </summary>		
        private string _dasf;
        public string DASF
        {
            get { return _dasf; }
            set { _dasf = value; }
        }

        /// <summary>
        /// SJSF
        /// </summary>		
        private string _sjsf;
        public string SJSF
        {
            get { return _sjsf; }
            set { _sjsf = value; }
        }
        /// <summary>
        /// BZXZ
        /// </summary>		
        private string _bzxz;
        public string BZXZ
        {
            get { return _bzxz; }
            set { _bzxz = value; }
        }
        /// <summary>
        /// GGQKHZD06
        /// </summary>		
        private int _ggqkhzd06;
        public int GGQKHZD06
        {
            get { return _ggqkhzd06; }
            set { _ggqkhzd06 = value; }
        }
        /// <summary>
        /// SFFPDHXX
        /// </summary>		
        private string _sffpdhxx;
        public string SFFPDHXX
        {
            get { return _sffpdhxx; }
            set { _sffpdhxx = value; }
        }
        /// <summary>
        /// GDDCXJ
        /// </summary>		
        private int _gddcxj;
        public int GDDCXJ
        {
            get { return _gddcxj; }
            set { _gddcxj = value; }
        }
        /// <summary>
        /// LDBZ
        /// </summary>		
        private string _ldbz;
        public string LDBZ
        {
            get { return _ldbz; }
            set { _ldbz = value; }
        }
        /// <summary>
        /// SPBZ
        /// </summary>		
        private string _spbz;
        public string SPBZ
        {
            get { return _spbz; }
            set { _spbz = value; }
        }
        /// <summary>
        /// SPSJ
        /// </summary>		
        private string _spsj;
        /// <summary>
        /// SPSJ, ZXSPSJ and SPRY are independent strings; setting SPBZ does not fill or clear any
        /// of them.
        /// </summary>
        public string SPSJ
        {
            get { return _spsj; }
            set { _spsj = value; }
        }
        /// <summary>
        /// ZXSPSJ
        /// </summary>		
        private string _zxspsj;
        public string ZXSPSJ
        {
            get { return _zxspsj; }
            set { _zxspsj = value; }
        }
        /// <summary>
        /// SPRY
        /// </summary>		
        private string _spry;
        public string SPRY
        {
            get { return _spry; }
            set { _spry = value; }
        }
        /// <summary>
        /// GWYDJBZ
        /// </summary>		
        private string _gwydjbz;
        public string GWYDJBZ
        {
            get { return _gwydjbz; }
            set { _gwydjbz = value; }
        }
        /// <summary>
        /// BY1
        /// </summary>		
        private string _by1;
        /// <summary>
        /// BY1 to BY20 are strings, BY21 to BY23 are ints and BY24 to BY29 are strings again, so
        /// code that fills or reads these by number must switch type for 21 to 23.
        /// </summary>
        public string BY1
        {
            get { return _by1; }
            set { _by1 = value; }
        }
        /// <summary>
        /// BY2
        /// </summary>		
        private string _by2;
        public string BY2
        {
            get { return _by2; }
            set { _by2 = value; }
        }
        /// <summary>
        /// BY3
        /// </summary>		
        private string _by3;
        public string BY3
        {
            get { return _by3; }
            set { _by3 = value; }
        }
        /// <summary>
        /// BY4
        /// </summary>		
        private string _by4;
        public string BY4
        {
            get { return _by4; }
            set { _by4 = value; }
        }
        /// <summary>
        /// BY5
        /// </summary>		
        private string _by5;
        public string BY5
        {
            get { return _by5; }
            set { _by5 = value; }
        }
        /// <summary>
        /// BY6
        /// </summary>		
        private string _by6;
        public string BY6
        {
            get { return _by6; }
            set { _by6 = value; }
        }
        /// <summary>
        /// BY7
        /// </summary>		
        private string _by7;
        public string BY7
        {
            get { return _by7; }
            set { _by7 = value; }
        }
        /// <summary>
        /// BY8
        /// </summary>		
        private string _by8;
        public string BY8
        {
            get { return _by8; }
            set { _by8 = value; }
        }
        /// <summary>
        /// BY9
        /// </summary>		
        private string _by9;
        public string BY9
        {
            get { return _by9; }
            set { _by9 = value; }
        }
        /// <summary>
        /// BY10
        /// </summary>		
        private string _by10;
        public string BY10
        {
            get { return _by10; }
            set { _by10 = value; }
        }
        /// <summary>
        /// BY11
        /// </summary>		
        private string _by11;
        public string BY11
        {
            get { return _by11; }
            set { _by11 = value; }
        }
        /// <summary>
        /// BY12
        /// </summary>		
        private string _by12;
        public string BY12
        {
            get { return _by12; }
            set { _by12 = value; }
        }
        /// <summary>
        /// BY13
        /// </summary>		
        private string _by13;
        public string BY13
        {
            get { return _by13; }
            set { _by13 = value; }
        }
        /// <summary>
        /// BY14
        /// </summary>		
        private string _by14;
        public string BY14
        {
            get { return _by14; }
            set { _by14 = value; }
        }
        /// <summary>
        /// BY15
        /// </summary>		
        private string _by15;
        public string BY15
        {
            get { return _by15; }
            set { _by15 = value; }
        }
        /// <summary>
        /// BY16
        /// </summary>		
        private string _by16;
        public string BY16
        {
            get { return _by16; }
            set { _by16 = value; }
        }
        /// <summary>
        /// BY17
        /// </summary>		
        private string _by17;
        public string BY17
        {
            get { return _by17; }
            set { _by17 = value; }
        }
        /// <summary>
        /// BY18
        /// </summary>		
        private string _by18;
        public string BY18
        {
            get { return _by18; }
            set { _by18 = value; }
        }
        /// <summary>
        /// BY19
        /// </summary>		
        private string _by19;
        public string BY19
        {
            get { return _by19; }
            set { _by19 = value; }
        }

        /// <summary>
        /// BY20
        /// </summary>		
        private string _by20;
        public string BY20
        {
            get { return _by20; }
            set { _by20 = value; }
        }
        /// <summary>
        /// BY21
        /// </summary>		
        private int _by21;
        /// <summary>
        /// Unlike the string BY values, which the constructor sets to the empty string, BY21 to
        /// BY23 start at 0.
        /// </summary>
        public int BY21
        {
            get { return _by21; }
            set { _by21 = value; }
        }
        /// <summary>
        /// BY22
        /// </summary>		
        private int _by22;
        public int BY22
        {
            get { return _by22; }
            set { _by22 = value; }
        }
        /// <summary>
        /// BY23
        /// </summary>		
        private int _by23;
        public int BY23
        {
            get { return _by23; }
            set { _by23 = value; }
        }

        /// <summary>
        /// ZGJZXSPSJ
        /// </summary>		
        private string _zgjzxspsj;
        /// <summary>
        /// ZGJZXSPSJ, ZGJSPSJ and ZGJSPRY start empty while ZGJSPBZ starts at "0". None is derived
        /// from the similarly named SPSJ, SPRY or SPBZ, which are separate fields.
        /// </summary>
        public string ZGJZXSPSJ
        {
            get { return _zgjzxspsj; }
            set { _zgjzxspsj = value; }
        }
        /// <summary>
        /// ZGJSPSJ
        /// </summary>		
        private string _zgjspsj;
        public string ZGJSPSJ
        {
            get { return _zgjspsj; }
            set { _zgjspsj = value; }
        }
        /// <summary>
        /// ZGJSPBZ
        /// </summary>		
        private string _zgjspbz;
        public string ZGJSPBZ
        {
            get { return _zgjspbz; }
            set { _zgjspbz = value; }
        }
        /// <summary>
        /// ZGJSPRY
        /// </summary>		
        private string _zgjspry;
        public string ZGJSPRY
        {
            get { return _zgjspry; }
            set { _zgjspry = value; }
        }
        /// <summary>
        /// CSXGGSJ
        /// </summary>		
        private string _csxggsj;
        public string CSXGGSJ
        {
            get { return _csxggsj; }
            set { _csxggsj = value; }
        }

        /// <summary>
        /// BY24
        /// </summary>		
        private string _by24;
        /// <summary>
        /// BY24 resumes the string series after the int values BY21 to BY23, and the constructor
        /// sets BY24 to BY29 to the empty string just as it does BY1 to BY20.
        /// </summary>
        public string BY24
        {
            get { return _by24; }
            set { _by24 = value; }
        }
        /// <summary>
        /// BY25
        /// </summary>		
        private string _by25;
        public string BY25
        {
            get { return _by25; }
            set { _by25 = value; }
        }
        /// <summary>
        /// BY26
        /// </summary>		
        private string _by26;
        public string BY26
        {
            get { return _by26; }
            set { _by26 = value; }
        }
        /// <summary>
        /// BY27
        /// </summary>		
        private string _by27;
        public string BY27
        {
            get { return _by27; }
            set { _by27 = value; }
        }
        /// <summary>
        /// BY28
        /// </summary>		
        private string _by28;
        public string BY28
        {
            get { return _by28; }
            set { _by28 = value; }
        }
        /// <summary>
        /// BY29
        /// </summary>		
        private string _by29;
        public string BY29
        {
            get { return _by29; }
            set { _by29 = value; }
        }

        /// <summary>
        /// ZQJZSJ
        /// </summary>	
        private string _ZQJZSJ;
        /// <summary>
        /// BZXZ_SPR and the four BZXZ_ properties after it are auto-implemented, with no named
        /// field. They get their empty defaults through their setters in the constructor, while
        /// BZXZ itself is a separate field-backed property.
        /// </summary>
        public string BZXZ_SPR { get; set; }
        public string BZXZ_SPSJ { get; set; }
        public string BZXZ_SPBZ { get; set; }
        public string BZXZ_CZNR { get; set; }
        public string BZXZ_YBZXZ { get; set; }
        #endregion
        #endregion

        #region 方法
        /// <summary>
        /// 对应数据集（人员基本信息数据集）各字段初始化。
        /// </summary>
        public GZ_RY_JBXX()
        {
            // Each string field and each BZXZ_ auto-property is given a value in this constructor,
            // so a new object exposes no null strings; int fields are not listed and keep 0.
            this._rybm = "";
            this._dwbm = "";
            this._xm = "";
            this._bmbm = "";
            this._sex = "";
            this._sfzh = "";
            this._jg = "";
            this._mz = "";
            this._cjgzsj = "";
            this._csny = "";
            this._jrdwsj = "";
            this._jrdwyy = "";
            this._jrdwlx = "";
            this._gzsfbm = "";
            this._gwlx = "";
            // ZZMM is one of the few strings with a non-empty default: a new object reports "0"
            // here until a caller assigns something else.
            this._zzmm = "0";
            this._rdsj = "";
            this._djsj = "";
            this._jssj = "";
            // RYZT starts as "3", so a record created and passed on without setting RYZT carries
            // "3", not an empty string.
            this._ryzt = "3";
            this._rybz = "";
            this._lxglqssj = "";
            this._dlytny = "";
            this._dabh = "";
            this._gzlxbm = "";
            this._jkbydqlb = "";
            // PGJZBZ, like GZTFBZ, SPBZ and ZGJSPBZ further down, starts as "0" rather than empty,
            // so a check for the empty string never finds these fields unset on a fresh object.
            this._pgjzbz = "0";
            this._gzqfsj = "";
            this._gztfsj = "";
            this._ryjfxs = "";
            this._ryglfs = "";
            // SPDW is the only string whose default is a word of text rather than "" or a digit;
            // clear it explicitly when a blank value is wanted.
            this._spdw = "优秀";
            this._jzsj = "";
            this._yjzwlb = "";
            this._yjdzwdj = "";
            this._jdldzwbz = "";
            this._sggbbz = "";
            this._yhbm1 = "";
            this._yhzh1 = "";
            this._yhbm2 = "";
            this._yhzh2 = "";
            this._gwydjsj = "";
            this._ryhylb = "";
            this._gzgkbm = "";
            this._yskmbm = "";
            this._gztfbz = "0";
            this._dasf = "";
            this._sjsf = "";
            this._bzxz = "";
            this._sffpdhxx = "";
            this._ldbz = "";
            this._spbz = "0";
            this._spsj = "";
            this._zxspsj = "";
            this._spry = "";
            this._gwydjbz = "";
            // All twenty string BY fields from BY1 to BY20 are blanked here in sequence; the int
            // fields BY21 to BY23 are skipped and stay 0.
            this._by1 = "";
            this._by2 = "";
            this._by3 = "";
            this._by4 = "";
            this._by5 = "";
            this._by6 = "";
            this._by7 = "";
            this._by8 = "";
            this._by9 = "";
            this._by10 = "";
            this._by11 = "";
            this._by12 = "";
            this._by13 = "";
            this._by14 = "";
            this._by15 = "";
            this._by16 = "";
            this._by17 = "";
            this._by18 = "";
            this._by19 = "";
            this._by20 = "";
            // GRBH and YCTXYY are assigned after the BY fields although they are declared first.
            // Each line sets a separate field, so the order of these assignments has no effect on
            // the result.
            this._grbh = "";
            this._yctxyy = "";
            this._zgjzxspsj = "";
            this._zgjspsj = "";
            this._zgjspbz = "0";
            this._zgjspry = "";
            this._csxggsj = "";
            // BY24 to BY29 are the string BY values that follow the int gap, and each one is
            // blanked here.
            this._by24 = "";
            this._by25 = "";
            this._by26 = "";
            this._by27 = "";
            this._by28 = "";
            this._by29 = "";
            this._ZQJZSJ = "";
            // The BZXZ_ values are set through their property setters because they have no named
            // field to assign.
            this.BZXZ_SPR = "";
            this.BZXZ_SPSJ = "";
            this.BZXZ_SPBZ = "";
            this.BZXZ_CZNR = "";
            // These defaults apply only to objects created through this constructor. A formatter
            // that restores [Serializable] objects field by field, such as BinaryFormatter, does
            // not run it, so only the stored field values apply.
            this.BZXZ_YBZXZ = "";
        }
        #endregion
    }
}
