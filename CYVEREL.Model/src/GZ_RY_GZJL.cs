/*
 * Serializable record made only of get/set properties over private fields, with no logic between
 * them. Unlike the smaller records, most fields have no initializer. On a new instance, most
 * strings are null, every int is 0, and every decimal is 0. Only XGSM, BY3, ZGJSPSJ, ZGJSPRY and
 * QXXFBZ start as "", and SYQBZ, SFMN, SPBZ and ZGJSPBZ start as "0". Many values come in pairs, a
 * plain name and a name ending in _Q, each held in its own field. The class never copies one into
 * the other. GZ_RY_GZJL_TBQSPLS derives from it and inherits all these properties.
 */
using System;

namespace CYVEREL.Model
{
    /// <summary>
    /// The attribute applies to this class's fields. The derived GZ_RY_GZJL_TBQSPLS carries its own
    /// [Serializable], which is needed because the attribute is not inherited.
    /// </summary>
    [Serializable]
    public class GZ_RY_GZJL
    {
        /// <summary>
        /// The constructor adds nothing, so the state of a new instance comes only from the field
        /// initializers, and mostly from the missing ones.
        /// </summary>
        public GZ_RY_GZJL() { }

        #region Model
        /// <summary>
        /// _rybm and most other string fields here have no initializer, so they start as null. For
        /// example, new GZ_RY_GZJL().RYBM.Length throws NullReferenceException, while XGSM.Length
        /// returns 0. Callers must check for null before using these strings.
        /// </summary>
        private string _rybm;
        /// <summary>
        /// GZLSH is an int that starts at 0, unlike the string LSH in the other records here. Code
        /// that joins the two has to convert between them.
        /// </summary>
        private int _gzlsh;
        private string _gzsfbm;
        private string _bhyybm;
        private string _bdsj;
        private string _zxsj;
        private string _sjffsj;
        /// <summary>
        /// ZWMC and ZWMC_Q are separate fields with no link between them. Setting ZWMC leaves
        /// ZWMC_Q at its old value, which is null on a new object.
        /// </summary>
        private string _zwmc;
        private string _zwmc_q;
        private string _zwgzdybm;
        private string _zwgzdybm_q;
        /// <summary>
        /// GWBM and GWBM_Q are ints, although the other names here that end in BM hold strings. A
        /// blank value cannot be stored, so an unset GWBM reads as 0.
        /// </summary>
        private int _gwbm;
        private int _gwbm_q;
        /// <summary>
        /// The decimal pairs (ZWGZ, JBGZ, XJGZ, TGBF and their _Q forms) all start at 0. No
        /// property derives one from another, so any totals or differences have to be computed by
        /// callers.
        /// </summary>
        private decimal _zwgz;
        private decimal _zwgz_q;
        /// <summary>
        /// The int pairs JB, DC, XJ and TGBL, with their _Q forms, start at 0. A fresh record shows
        /// JB = 0 and JB_Q = 0, which looks the same as a record where both were set to 0.
        /// </summary>
        private int _jb;
        private int _jb_q;
        private int _dc;
        private int _dc_q;
        private decimal _jbgz;
        private decimal _jbgz_q;
        private string _cdcbz;
        private string _jbkhnd;
        private string _dckhnd;
        private int _xj;
        private int _xj_q;
        private decimal _xjgz;
        private decimal _xjgz_q;
        private string _xnzjxjbz;
        private string _gzjlbz;
        private int _tgbl;
        private int _tgbl_q;
        private decimal _tgbf;
        private decimal _tgbf_q;
        private string _jsqsd;
        private string _bznd;
        private string _bdrz;
        private string _xgbz;
        /// <summary>
        /// XGSM is the only field in this early group that starts as "" rather than null, so it is
        /// safe to read as text on a new object.
        /// </summary>
        private string _xgsm = "";
        private string _zyjszwbm;
        private string _gbzwbm;
        private string _zjflbm;
        private string _ldbz;
        /// <summary>
        /// ZJRMSJ_Q is declared before ZJRMSJ. Field order has no effect on behavior, since each
        /// property reads only its own field.
        /// </summary>
        private string _zjrmsj_q;
        private string _zjrmsj;
        /// <summary>
        /// JSYXJ is a single int with no _Q counterpart, and it starts at 0.
        /// </summary>
        private int _jsyxj;
        private string _gwmc;
        private string _dzgtbz;
        private string _zlhdjbgdjj;
        /// <summary>
        /// SYQBZ, SFMN and SPBZ all start as "0". A check such as SPBZ == "0" succeeds on an
        /// untouched record.
        /// </summary>
        private string _syqbz = "0";
        private string _jtdybm;
        private string _zwzxsj;
        private string _zwzxsj_q;
        private string _sfmn = "0";
        private string _spbz = "0";
        private string _spsj;
        private string _spry;
        /// <summary>
        /// Only BY3 among BY1 to BY10 has an initializer (""). The others start as null, so the BY
        /// strings on a new object do not all behave the same way.
        /// </summary>
        private string _by1;
        private string _by2;
        private string _by3 = "";
        /// <summary>
        /// In this class BY4 and BY5 are strings, while in the other records here they are
        /// decimals. Code shared across the records cannot treat BYn as one fixed type.
        /// </summary>
        private string _by4;
        private string _by5;
        private string _by6;
        private string _by7;
        private string _by8;
        private string _by9;
        private string _by10;
        /// <summary>
        /// BY11 to BY20 are decimals, each set to 0 explicitly. That is the value C# would give
        /// them anyway.
        /// </summary>
        private decimal _by11 = 0;
        private decimal _by12 = 0;
        private decimal _by13 = 0;
        private decimal _by14 = 0;
        private decimal _by15 = 0;
        private decimal _by16 = 0;
        private decimal _by17 = 0;
        private decimal _by18 = 0;
        private decimal _by19 = 0;
        private decimal _by20 = 0;
        /// <summary>
        /// The ZGJSP* fields start as "" and "0", matching the other records here, so this group
        /// never reads as null on a fresh object.
        /// </summary>
        private string _zgjspsj = "";
        private string _zgjspbz = "0";
        private string _zgjspry = "";
        /// <summary>
        /// QXXFBZ starts as "". It has no counterpart in the smaller records shown here.
        /// </summary>
        private string _qxxfbz = "";
        /// <summary>
        /// Every property follows the same pattern: the setter stores the value unchanged,
        /// including null, and the getter returns it. None of them raises a change notice or
        /// touches another field.
        /// </summary>
        public string RYBM
        {
            set { _rybm = value; }
            get { return _rybm; }
        }
        public int GZLSH
        {
            set { _gzlsh = value; }
            get { return _gzlsh; }
        }
        public string GZSFBM
        {
            set { _gzsfbm = value; }
            get { return _gzsfbm; }
        }
        public string BHYYBM
        {
            set { _bhyybm = value; }
            get { return _bhyybm; }
        }
        public string BDSJ
        {
            set { _bdsj = value; }
            get { return _bdsj; }
        }
        public string ZXSJ
        {
            set { _zxsj = value; }
            get { return _zxsj; }
        }
        public string SJFFSJ
        {
            set { _sjffsj = value; }
            get { return _sjffsj; }
        }
        public string ZWMC
        {
            set { _zwmc = value; }
            get { return _zwmc; }
        }
        /// <summary>
        /// ZWMC_Q returns only what was last assigned to it. The class never fills it from ZWMC.
        /// </summary>
        public string ZWMC_Q
        {
            set { _zwmc_q = value; }
            get { return _zwmc_q; }
        }
        public string ZWGZDYBM
        {
            set { _zwgzdybm = value; }
            get { return _zwgzdybm; }
        }
        public string ZWGZDYBM_Q
        {
            set { _zwgzdybm_q = value; }
            get { return _zwgzdybm_q; }
        }
        /// <summary>
        /// GWBM accepts any int, including negatives, with no check.
        /// </summary>
        public int GWBM
        {
            set { _gwbm = value; }
            get { return _gwbm; }
        }
        public int GWBM_Q
        {
            set { _gwbm_q = value; }
            get { return _gwbm_q; }
        }
        public decimal ZWGZ
        {
            set { _zwgz = value; }
            get { return _zwgz; }
        }
        public decimal ZWGZ_Q
        {
            set { _zwgz_q = value; }
            get { return _zwgz_q; }
        }
        public int JB
        {
            set { _jb = value; }
            get { return _jb; }
        }
        public int JB_Q
        {
            set { _jb_q = value; }
            get { return _jb_q; }
        }
        public int DC
        {
            set { _dc = value; }
            get { return _dc; }
        }
        public int DC_Q
        {
            set { _dc_q = value; }
            get { return _dc_q; }
        }
        public decimal JBGZ
        {
            set { _jbgz = value; }
            get { return _jbgz; }
        }
        public decimal JBGZ_Q
        {
            set { _jbgz_q = value; }
            get { return _jbgz_q; }
        }
        public string CDCBZ
        {
            set { _cdcbz = value; }
            get { return _cdcbz; }
        }
        public string JBKHND
        {
            set { _jbkhnd = value; }
            get { return _jbkhnd; }
        }
        public string DCKHND
        {
            set { _dckhnd = value; }
            get { return _dckhnd; }
        }
        public int XJ
        {
            set { _xj = value; }
            get { return _xj; }
        }
        public int XJ_Q
        {
            set { _xj_q = value; }
            get { return _xj_q; }
        }
        public decimal XJGZ
        {
            set { _xjgz = value; }
            get { return _xjgz; }
        }
        public decimal XJGZ_Q
        {
            set { _xjgz_q = value; }
            get { return _xjgz_q; }
        }
        public string XNZJXJBZ
        {
            set { _xnzjxjbz = value; }
            get { return _xnzjxjbz; }
        }
        public string GZJLBZ
        {
            set { _gzjlbz = value; }
            get { return _gzjlbz; }
        }
        public int TGBL
        {
            set { _tgbl = value; }
            get { return _tgbl; }
        }
        public int TGBL_Q
        {
            set { _tgbl_q = value; }
            get { return _tgbl_q; }
        }
        public decimal TGBF
        {
            set { _tgbf = value; }
            get { return _tgbf; }
        }
        public decimal TGBF_Q
        {
            set { _tgbf_q = value; }
            get { return _tgbf_q; }
        }
        public string JSQSD
        {
            set { _jsqsd = value; }
            get { return _jsqsd; }
        }
        public string BZND
        {
            set { _bznd = value; }
            get { return _bznd; }
        }
        public string BDRZ
        {
            set { _bdrz = value; }
            get { return _bdrz; }
        }
        public string XGBZ
        {
            set { _xgbz = value; }
            get { return _xgbz; }
        }
        public string XGSM
        {
            set { _xgsm = value; }
            get { return _xgsm; }
        }
        public string ZYJSZWBM
        {
            set { _zyjszwbm = value; }
            get { return _zyjszwbm; }
        }
        public string GBZWBM
        {
            set { _gbzwbm = value; }
            get { return _gbzwbm; }
        }
        public string ZJFLBM
        {
            set { _zjflbm = value; }
            get { return _zjflbm; }
        }
        public string LDBZ
        {
            set { _ldbz = value; }
            get { return _ldbz; }
        }
        /// <summary>
        /// ZJRMSJ_Q and ZJRMSJ are plain strings with no format check. Comparing them compares
        /// characters, not times.
        /// </summary>
        public string ZJRMSJ_Q
        {
            set { _zjrmsj_q = value; }
            get { return _zjrmsj_q; }
        }
        public string ZJRMSJ
        {
            set { _zjrmsj = value; }
            get { return _zjrmsj; }
        }
        public int JSYXJ
        {
            set { _jsyxj = value; }
            get { return _jsyxj; }
        }
        public string GWMC
        {
            set { _gwmc = value; }
            get { return _gwmc; }
        }
        public string DZGTBZ
        {
            set { _dzgtbz = value; }
            get { return _dzgtbz; }
        }
        public string ZLHDJBGDJJ
        {
            set { _zlhdjbgdjj = value; }
            get { return _zlhdjbgdjj; }
        }
        public string SYQBZ
        {
            set { _syqbz = value; }
            get { return _syqbz; }
        }
        public string JTDYBM
        {
            set { _jtdybm = value; }
            get { return _jtdybm; }
        }
        public string ZWZXSJ
        {
            set { _zwzxsj = value; }
            get { return _zwzxsj; }
        }
        public string ZWZXSJ_Q
        {
            set { _zwzxsj_q = value; }
            get { return _zwzxsj_q; }
        }
        /// <summary>
        /// SFMN defaults to "0". A caller that treats any value other than "0" as set will treat
        /// new records as unset.
        /// </summary>
        public string SFMN
        {
            set { _sfmn = value; }
            get { return _sfmn; }
        }
        public string SPBZ
        {
            set { _spbz = value; }
            get { return _spbz; }
        }
        public string SPSJ
        {
            set { _spsj = value; }
            get { return _spsj; }
        }
        public string SPRY
        {
            set { _spry = value; }
            get { return _spry; }
        }
        public string BY1
        {
            set { _by1 = value; }
            get { return _by1; }
        }
        public string BY2
        {
            set { _by2 = value; }
            get { return _by2; }
        }
        public string BY3
        {
            set { _by3 = value; }
            get { return _by3; }
        }
        /// <summary>
        /// This getter returns null on a new object, unlike BY4 in GZ_RY_FDXX, where it returns
        /// decimal 0.
        /// </summary>
        public string BY4
        {
            set { _by4 = value; }
            get { return _by4; }
        }
        public string BY5
        {
            set { _by5 = value; }
            get { return _by5; }
        }
        public string BY6
        {
            set { _by6 = value; }
            get { return _by6; }
        }
        public string BY7
        {
            set { _by7 = value; }
            get { return _by7; }
        }
        public string BY8
        {
            set { _by8 = value; }
            get { return _by8; }
        }
        public string BY9
        {
            set { _by9 = value; }
            get { return _by9; }
        }
        public string BY10
        {
            set { _by10 = value; }
            get { return _by10; }
        }
        /// <summary>
        /// BY11 returns 0 until it is assigned. Storing 0 cannot be told apart from never setting
        /// it.
        /// </summary>
        public decimal BY11
        {
            set { _by11 = value; }
            get { return _by11; }
        }
        public decimal BY12
        {
            set { _by12 = value; }
            get { return _by12; }
        }
        public decimal BY13
        {
            set { _by13 = value; }
            get { return _by13; }
        }
        public decimal BY14
        {
            set { _by14 = value; }
            get { return _by14; }
        }
        public decimal BY15
        {
            set { _by15 = value; }
            get { return _by15; }
        }
        public decimal BY16
        {
            set { _by16 = value; }
            get { return _by16; }
        }
        public decimal BY17
        {
            set { _by17 = value; }
            get { return _by17; }
        }
        public decimal BY18
        {
            set { _by18 = value; }
            get { return _by18; }
        }
        public decimal BY19
        {
            set { _by19 = value; }
            get { return _by19; }
        }
        public decimal BY20
        {
            set { _by20 = value; }
            get { return _by20; }
        }
        public string ZGJSPSJ
        {
            set { _zgjspsj = value; }
            get { return _zgjspsj; }
        }
        public string ZGJSPBZ
        {
            set { _zgjspbz = value; }
            get { return _zgjspbz; }
        }
        public string ZGJSPRY
        {
            set { _zgjspry = value; }
            get { return _zgjspry; }
        }
        /// <summary>
        /// QXXFBZ is the last field in the record. Serialization still stores fields by name, not
        /// by position.
        /// </summary>
        public string QXXFBZ
        {
            set { _qxxfbz = value; }
            get { return _qxxfbz; }
        }
        #endregion Model
    }
}
