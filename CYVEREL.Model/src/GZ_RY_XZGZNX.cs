/*
 * Holds one serializable record of a person's pay-counted working period. It covers start and end
 * year-month, months worked, pay category and counting method, workplace, post and witness, two
 * approval stages with flag, time and person, and twelve BY fields. The constructor empties every
 * string and sets GZYS, BY11 and BY12 to 0 rather than null. It fills LSH, SPBZ and ZGJSPBZ from
 * WP6RZJql8gZrNhVA9v.L3hoFlcqP6 called with 6. No property checks or derives anything.
 */
using System;
using dg3ypDAonQcOidMs0w;

namespace CYVEREL.Model
{
    //工资_人员_薪酬工资年限
//表名：gz_ry_xzgznxb
    [Serializable]
    public class GZ_RY_XZGZNX
    {
            public GZ_RY_XZGZNX()
            {
               
               // LSH gets its first value from the same call, with the same argument 6, that seeds
               // both approval flags; the setter can replace it afterwards.
               _lsh=WP6RZJql8gZrNhVA9v.L3hoFlcqP6(6);
               
               _rybm="";
               
               _ksny="";
               
               _jsny="";
               // GZYS is int? and could hold null, but a new object starts at 0. Null appears only
               // if a caller assigns it, so readers must handle both.
               _gzys=0;
               
               _xzlb="";
               _jrxzfs="";
               _gzdw="";
               _zwmc="";
               _zmr="";
               
               // SPBZ is seeded by the call rather than left empty, while SPSJ and SPRY still
               // start as empty strings.
               _spbz=WP6RZJql8gZrNhVA9v.L3hoFlcqP6(6);
               _spsj="";
               _spry="";
               _by1="";
               _by2="";
               _by3="";
               _by4="";
               _by5="";
               _by6="";
               _by7="";
               _by8="";
               _by9="";
               _by10="";
               // BY11 and BY12 are decimal? but start at 0, not null.
               _by11=0;
               _by12=0;
               _zgjspsj="";
               
               // ZGJSPBZ is seeded by the same call as SPBZ, but the two flags are independent
               // fields: setting one never changes the other.
               _zgjspbz=WP6RZJql8gZrNhVA9v.L3hoFlcqP6(6);
               _zgjspry="";
            }
            //流水号
            private string _lsh;
            public string LSH
            {
                get { return _lsh; }
                set { _lsh = value; }
            }
    
            //人员编码
            private string _rybm;
            public string RYBM
            {
                get { return _rybm; }
                set { _rybm = value; }
            }
    
            //开始年月
            private string _ksny;
            public string KSNY
            {
                get { return _ksny; }
                set { _ksny = value; }
            }
    
            //结束年月
            private string _jsny;
            public string JSNY
            {
                get { return _jsny; }
                set { _jsny = value; }
            }
    
            //工作月数
            private int? _gzys;
            /// <summary>
            /// The month count is independent of KSNY and JSNY. The class does no date arithmetic,
            /// so changing a period bound leaves GZYS as it was.
            /// </summary>
            public int? GZYS
            {
                get { return _gzys; }
                set { _gzys = value; }
            }
    
            //薪酬类别
            private string _xzlb;
            public string XZLB
            {
                get { return _xzlb; }
                set { _xzlb = value; }
            }
    
            //计入薪酬方式
            private string _jrxzfs;
            public string JRXZFS
            {
                get { return _jrxzfs; }
                set { _jrxzfs = value; }
            }
    
            //工作单位
            private string _gzdw;
            public string GZDW
            {
                get { return _gzdw; }
                set { _gzdw = value; }
            }
    
            //职务名称
            private string _zwmc;
            public string ZWMC
            {
                get { return _zwmc; }
                set { _zwmc = value; }
            }
    
            //证明人
            private string _zmr;
            public string ZMR
            {
                get { return _zmr; }
                set { _zmr = value; }
            }
    
            //审批标志
            private string _spbz;
            public string SPBZ
            {
                get { return _spbz; }
                set { _spbz = value; }
            }
    
            //审批时间
            private string _spsj;
            public string SPSJ
            {
                get { return _spsj; }
                set { _spsj = value; }
            }
    
            //审批人员
            private string _spry;
            public string SPRY
            {
                get { return _spry; }
                set { _spry = value; }
            }
    
            //后备1
            private string _by1;
            public string BY1
            {
                get { return _by1; }
                set { _by1 = value; }
            }
    
            //后备2
            private string _by2;
            public string BY2
            {
                get { return _by2; }
                set { _by2 = value; }
            }
    
            //后备3
            private string _by3;
            public string BY3
            {
                get { return _by3; }
                set { _by3 = value; }
            }
    
            //后备4
            private string _by4;
            public string BY4
            {
                get { return _by4; }
                set { _by4 = value; }
            }
    
            //后备5
            private string _by5;
            public string BY5
            {
                get { return _by5; }
                set { _by5 = value; }
            }
    
            //后备6
            private string _by6;
            public string BY6
            {
                get { return _by6; }
                set { _by6 = value; }
            }
    
            //后备7
            private string _by7;
            public string BY7
            {
                get { return _by7; }
                set { _by7 = value; }
            }
    
            //后备8
            private string _by8;
            public string BY8
            {
                get { return _by8; }
                set { _by8 = value; }
            }
    
            //后备9
            private string _by9;
            public string BY9
            {
                get { return _by9; }
                set { _by9 = value; }
            }
    
            //后备10
            private string _by10;
            public string BY10
            {
                get { return _by10; }
                set { _by10 = value; }
            }
    
            //后备11
            private decimal? _by11;
            /// <summary>
            /// BY1 to BY10 are strings and BY11 and BY12 are nullable decimals, so the type
            /// switches at BY11.
            /// </summary>
            public decimal? BY11
            {
                get { return _by11; }
                set { _by11 = value; }
            }
    
            //后备12
            private decimal? _by12;
            public decimal? BY12
            {
                get { return _by12; }
                set { _by12 = value; }
            }
    
            //职工局审批时间
            private string _zgjspsj;
            public string ZGJSPSJ
            {
                get { return _zgjspsj; }
                set { _zgjspsj = value; }
            }
    
            //职工局审批标志
            private string _zgjspbz;
            public string ZGJSPBZ
            {
                get { return _zgjspbz; }
                set { _zgjspbz = value; }
            }
    
            //职工局审批人员
            private string _zgjspry;
            public string ZGJSPRY
            {
                get { return _zgjspry; }
                set { _zgjspry = value; }
            }
        }
}
