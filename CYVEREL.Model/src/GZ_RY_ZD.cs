/*
 * Holds one serializable 支队 record for a person. It covers a serial number, person code, start and
 * end year-month, a year count and a month count, a reason code, the year-month it applies from,
 * two approval stages and five BY strings. The constructor empties every string and sets ZDyS to
 * 0. It seeds SPBZ and ZGJSPBZ from WP6RZJql8gZrNhVA9v.L3hoFlcqP6(6), the same call GZ_RY_XZGZNX
 * uses, and leaves ZDNS at its int default of 0.
 */
using System;
using dg3ypDAonQcOidMs0w;

namespace CYVEREL.Model
{
    //工资_人员_支队情况表
//表名：gz_ry_zdb
    [Serializable]
    public class GZ_RY_ZD
    {
            public GZ_RY_ZD()
            {
               // ZDLSH starts empty, unlike LSH in GZ_RY_XZGZNX, so a new record has no serial
               // value until a caller sets one.
               _zdlsh="";
               _rybm="";
               _ksny="";
               _jsny="";
               _zdyybm="";
               _xxzdny="";
               
               // SPBZ is seeded by the call rather than left empty, while SPSJ and SPRY stay empty
               // until set.
               _spbz=WP6RZJql8gZrNhVA9v.L3hoFlcqP6(6);
               _spsj="";
               _spry="";
               _by1="";
               _by2="";
               _by3="";
               _by4="";
               _by5="";
               // ZDyS is int? but starts at 0, so null appears only if a caller assigns it.
               _zdys=0;
               _zgjspsj="";
               
               _zgjspbz=WP6RZJql8gZrNhVA9v.L3hoFlcqP6(6);
               _zgjspry="";
            }
            //支队流水号
            private string _zdlsh;
            public string ZDLSH
            {
                get { return _zdlsh; }
                set { _zdlsh = value; }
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
    
            //支队年数
            private int _zdns;
            /// <summary>
            /// ZDNS is a plain int and ZDyS a nullable int. Neither is computed from KSNY and JSNY,
            /// and the class does not keep the two counts consistent.
            /// </summary>
            public int ZDNS
            {
                get { return _zdns; }
                set { _zdns = value; }
            }
    
            //支队原因编码
            private string _zdyybm;
            public string ZDYYBM
            {
                get { return _zdyybm; }
                set { _zdyybm = value; }
            }
    
            //享受支队年月
            private string _xxzdny;
            /// <summary>
            /// A string like KSNY and JSNY; nothing checks that it falls between them.
            /// </summary>
            public string XXZDNY
            {
                get { return _xxzdny; }
                set { _xxzdny = value; }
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
    
            private int? _zdys;
            /// <summary>
            /// The property name has a lowercase y, so case-sensitive lookups by name, such as
            /// default reflection, must use ZDyS exactly as written.
            /// </summary>
            public int? ZDyS
            {
                get { return _zdys; }
                set { _zdys = value; }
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
            /// <summary>
            /// Set independently of SPBZ; a change at one approval stage does not alter the other.
            /// </summary>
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
