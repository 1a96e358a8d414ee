/*
 * Holds one serializable record of sixty-six values: fifty-nine strings, one decimal and six ints.
 * Each value sits in a private field behind a get/set property that stores and returns it
 * unchanged. The constructor is the only place that sets start values: every string gets "" or a
 * one-character string built from a char code, while the decimal and the ints keep their default
 * of 0. Nothing checks or links the values, so any rule between fields must be kept by the code
 * that fills the object. Because the class is [Serializable], runtime serialization copies the
 * private fields themselves.
 */
using System;
using System.Xml.Serialization;

namespace CYVEREL.Model
{
    /// <summary>
    /// GZ_DW_DWXX 的摘要说明
    /// </summary>
    [Serializable]
    public class GZ_DW_DWXX
    {
        /// <summary>
        /// SSQY, DWBM and DWMC also exist in DWXX_List and GZ_DW_DWZC with the same string type and
        /// the same "" start. Values can therefore be copied between the three models one to one.
        /// </summary>
        private string _ssqy;
        /// <summary>
        /// 所属区域编码
        /// </summary>
        public string SSQY
        {
            get { return _ssqy; }
            // The setter accepts null like every other setter here, so the non-null start from the
            // constructor is not kept after assignment.
            set { _ssqy = value; } 
        }

        /// <summary>
        /// Held as a string, so a code such as "007" keeps its leading zeros, which a numeric type
        /// would drop.
        /// </summary>
        private string _dwbm;
        /// <summary>
        /// 单位编码
        /// </summary>
        public string DWBM
        {
            get { return _dwbm; }
            set { _dwbm = value;}
        }

        private string _dwmc;
        /// <summary>
        /// 单位名称
        /// </summary>
        public string DWMC
        {
            get { return _dwmc;}
            set { _dwmc = value; }
        }

        private string _glfs;
        /// <summary>
        /// 管理方式
        /// </summary>
        public string GLFS
        {
            get { return _glfs; }
            set { _glfs = value; }
        }

        /// <summary>
        /// JTBL is a decimal, so a rate such as 0.12 is stored exactly, without binary rounding.
        /// The constructor does not set it, so it starts at 0, and no range is enforced.
        /// </summary>
        private decimal _jtbl;
        /// <summary>
        /// 缴存比例
        /// </summary>
        public decimal JTBL
        {
            get { return _jtbl; }
            set { _jtbl = value; }
        }

        /// <summary>
        /// Stored as plain text rather than as a reference, so nothing here checks that it matches
        /// the DWBM of another instance.
        /// </summary>
        private string _zgdwbm;
        /// <summary>
        /// 上级单位编码
        /// </summary>
        public string ZGDWBM
        {
            get { return _zgdwbm;}
            set { _zgdwbm = value;}
        }

        /// <summary>
        /// SQLX starts as a one-character string from char code 240, not "", so an empty-text check
        /// reports it as filled on a new object. The other two model classes use the same start
        /// value, and they should be kept in step.
        /// </summary>
        private string _sqlx;
        /// <summary>
        /// 申请类型(开户、补缴)
        /// </summary>
        public string SQLX
        {
            get { return _sqlx; } 
            set { _sqlx = value; }
        }

        /// <summary>
        /// BZS, like the other five int fields, is not set in the constructor and starts at 0. A
        /// caller cannot tell an unfilled value from a real 0.
        /// </summary>
        private int _bzs;
        /// <summary>
        /// 班职数
        /// </summary>
        public int BZS
        {
            get { return _bzs;}
            set { _bzs = value;}
        }

        /// <summary>
        /// SFTF starts as a string holding char code 0. That string has Length 1, so it is not
        /// equal to "" and string.IsNullOrEmpty returns false for it.
        /// </summary>
        private string _sftf;
        /// <summary>
        /// 二级单位是否提存
        /// </summary>
        public string SFTF
        {
            get { return _sftf; }
            set { _sftf = value; }
        }

        /// <summary>
        /// JFXS gets the same char-code-0 start as SFTF, with the same Length 1 result.
        /// </summary>
        private string _jfxs;
        /// <summary>
        /// 缴费形式
        /// </summary>
        public string JFXS
        {
            get { return _jfxs; }
            set { _jfxs = value; }
        }

        private string _jggg;
        /// <summary>
        /// 具体规则
        /// </summary>
        public string JGGG
        {
            get { return _jggg; }
            set { _jggg = value; }
        }

        private string _sshy;
        /// <summary>
        /// 所属行业
        /// </summary>
        public string SSHY
        {
            get { return _sshy; }
            set { _sshy = value; }
        }

        private string _lscc;
        /// <summary>
        /// 企业隶属层次
        /// </summary>
        public string LSCC
        {
            get { return _lscc; }
            set { _lscc = value; }
        }

        private string _dwxz;
        /// <summary>
        /// 单位性质
        /// </summary>
        public string DWXZ
        {
            get { return _dwxz; }
            set { _dwxz = value; }
        }

        private string _lxr;
        /// <summary>
        /// 联系人
        /// </summary>
        public string LXR
        {
            get { return _lxr; }
            set { _lxr = value; }
        }

        private string _lxdh;
        /// <summary>
        /// 联系电话
        /// </summary>
        public string LXDH
        {
            get { return _lxdh; }
            set { _lxdh = value; }
        }

        private string _yzbm;
        /// <summary>
        /// 邮政编码
        /// </summary>
        public string YZBM
        {
            get { return _yzbm; }
            set { _yzbm = value;} 
        }

        private string _dwdz;
        /// <summary>
        /// 单位地址
        /// </summary>
        public string DWDZ
        {
            get { return _dwdz; }
            set { _dwdz = value; }
        }

        private string _khyh;
        /// <summary>
        /// 开户银行
        /// </summary>
        public string KHYH
        {
            get { return _khyh; }
            set { _khyh = value; }
        }

        /// <summary>
        /// As a string, an account value keeps leading zeros and any length, which a numeric type
        /// would not.
        /// </summary>
        private string _khzh;
        /// <summary>
        /// 开户账户
        /// </summary>
        public string KHZH
        {
            get { return _khzh; }
            set { _khzh = value; }
        }

        private string _zwxl;
        /// <summary>
        /// 组织序列
        /// </summary>
        public string ZWXL
        {
            get { return _zwxl; }
            set { _zwxl = value; }
        }

        /// <summary>
        /// SQRS and SYRS are ints, so the setter accepts any value from int.MinValue to
        /// int.MaxValue (2147483647), including negatives.
        /// </summary>
        private int _sqrs;
        /// <summary>
        /// 申请人数
        /// </summary>
        public int SQRS
        {
            get { return _sqrs; }
            set { _sqrs = value; }
        }

        /// <summary>
        /// XLH also appears in GZ_DW_DWZC as a string with a "" start.
        /// </summary>
        private string _xlh;
        /// <summary>
        /// 系列号
        /// </summary>
        public string XLH
        {
            get { return _xlh; }
            set { _xlh = value; }
        }

        private string _jsjtlx;
        /// <summary>
        /// 计算机类型
        /// </summary>
        public string JSJTLX
        {
            get { return _jsjtlx; }
            set { _jsjtlx = value; }
        }

        /// <summary>
        /// PX starts at 0 on every new instance, so two fresh objects hold equal values here until
        /// a caller assigns different ones.
        /// </summary>
        private int _px;
        /// <summary>
        /// 排序号
        /// </summary>
        public int PX
        {
            get { return _px; }
            set { _px = value; }
        }

        private string _dwgk;
        /// <summary>
        /// 单位概况
        /// </summary>
        public string DWGK
        {
            get { return _dwgk;}
            set { _dwgk = value; }
        }

        private int _syrs;
        /// <summary>
        /// 失业人数
        /// </summary>
        public int SYRS
        {
            get { return _syrs; }
            set { _syrs = value; }
        }

        /// <summary>
        /// Stored as a string with no parsing, so any date written here keeps whatever format the
        /// caller uses. Ordering two values compares text, where "9" sorts after "10".
        /// </summary>
        private string _zxspsj;
        /// <summary>
        /// 最新审核时间
        /// </summary>
        public string ZXSPSJ
        {
            get { return _zxspsj; }
            set { _zxspsj = value; }
        }

        private string _spsj;
        /// <summary>
        /// 审核时间
        /// </summary>
        public string SPSJ
        {
            get { return _spsj; }
            set { _spsj = value; }
        }

        /// <summary>
        /// SPBZ starts as a one-character string from char code 6. ZGJSPBZ gets the same start in
        /// the constructor, and nothing in the class reads either value.
        /// </summary>
        private string _spbz;
        /// <summary>
        /// 审核标志
        /// </summary>
        public string SPBZ
        {
            get { return _spbz; }
            set { _spbz = value; }
        }

        private string _spry;
        /// <summary>
        /// 审批人员
        /// </summary>
        public string SPRY
        {
            get { return _spry; }
            set { _spry = value; }
        }

        private string _cxsj;
        /// <summary>
        /// 撤销时间
        /// </summary>
        public string CXSJ
        {
            get { return _cxsj; }
            set { _cxsj = value; }
        }

        private string _cxczy;
        /// <summary>
        /// 撤销操作人
        /// </summary>
        public string CXCZY
        {
            get { return _cxczy;}
            set { _cxczy = value; }
        }

        /// <summary>
        /// DWZT starts, like SFTF and JFXS, as the one-character string holding char code 0.
        /// </summary>
        private string _dwzt;
        /// <summary>
        /// 单位状态
        /// </summary>
        public string DWZT
        {
            get { return _dwzt; }
            set { _dwzt = value;}
        }

        /// <summary>
        /// GHCDWID is an int that starts at 0, unlike the string-typed code fields such as DWBM and
        /// ZGDWBM.
        /// </summary>
        private int _ghcdwid;
        /// <summary>
        /// 公货出单位ID
        /// </summary>
        public int GHCDWID
        {
            get { return _ghcdwid;}
            set { _ghcdwid = value; }
        }

        private string _xfrq;
        /// <summary>
        /// 小微日期
        /// </summary>
        public string XFRQ
        {
            get { return _xfrq;}
            set { _xfrq = value; }
        }

        private string _zzjgdm;
        /// <summary>
        /// 组织机构代码
        /// </summary>
        public string ZZJGDM
        {
            get { return _zzjgdm;}
            set { _zzjgdm = value;}
        }

        /// <summary>
        /// CZFDBL is a string while JTBL is a decimal. Any arithmetic with it needs parsing first,
        /// and the class does no parsing or range check.
        /// </summary>
        private string _czfdbl;
        /// <summary>
        /// 分担比例
        /// </summary>
        public string CZFDBL
        {
            get { return _czfdbl;}
            set { _czfdbl = value;}
        }

        /// <summary>
        /// BY1 to BY20 are string slots that no code in this class gives any meaning. The
        /// constructor sets all twenty to "", so none is null on a new object.
        /// </summary>
        private string _by1;
        /// <summary>
        /// 备用1
        /// </summary>
        public string BY1
        {
            get { return _by1;}
            set { _by1 = value;}
        }

        private string _by2;
        /// <summary>
        /// 备用2
        /// </summary>
        public string BY2
        {
            get { return _by2; }
            set { _by2 = value; }
        }

        private string _by3;
        /// <summary>
        /// 备用3
        /// </summary>
        public string BY3
        {
            get { return _by3; }
            set { _by3 = value; }
        }

        private string _by4;
        /// <summary>
        /// 备用4
        /// </summary>
        public string BY4
        {
            get { return _by4; }
            set { _by4 = value; }
        }

        private string _by5;
        /// <summary>
        /// 备用5
        /// </summary>
        public string BY5
        {
            get { return _by5; }
            set { _by5 = value;}
        }

        private string _by6;
        /// <summary>
        /// 备用6
        /// </summary>
        public string BY6
        {
            get { return _by6; }
            set { _by6 = value; }
        }

        private string _by7;
        /// <summary>
        /// 备用7
        /// </summary>
        public string BY7
        {
            get { return _by7; }
            set { _by7 = value; }
        }

        private string _by8;
        /// <summary>
        /// 备用8
        /// </summary>
        public string BY8
        {
            get { return _by8; }
            set { _by8 = value; }
        }

        private string _by9;
        /// <summary>
        /// 备用9
        /// </summary>
        public string BY9
        {
            get { return _by9; }
            set { _by9 = value; }
        }

        private string _by10;
        /// <summary>
        /// 备用10
        /// </summary>
        public string BY10
        {
            get { return _by10; }
            set { _by10 = value; }
        }

        private string _zgdwmc;
        /// <summary>
        /// 总公司单位名称
        /// </summary>
        public string ZGDWMC
        {
            get { return _zgdwmc;}
            set { _zgdwmc = value;}
        }

        private string _zfqwlx;
        /// <summary>
        /// 住房故障问题类型
        /// </summary>
        public string ZFQWLX
        {
            get { return _zfqwlx; }
            set { _zfqwlx = value; }
        }

        private string _zzbzxspsj;
        /// <summary>
        /// 住房最终版本最新审批时间
        /// </summary>
        public string ZZBZXSPSJ
        {
            get { return _zzbzxspsj; }
            set { _zzbzxspsj = value; }
        }

        private string _zgjzxspsj;
        /// <summary>
        /// 住房归集中心最新审批时间
        /// </summary>
        public string ZGJZXSPSJ
        {
            get { return _zgjzxspsj;}
            set { _zgjzxspsj = value; }
        }

        private string _zgjspsj;
        /// <summary>
        /// 住房归集中心审批时间
        /// </summary>
        public string ZGJSPSJ
        {
            get { return _zgjspsj;}
            set { _zgjspsj = value;}
        }

        private string _zgjspbz;
        /// <summary>
        /// 住房归集中心审批标志
        /// </summary>
        public string ZGJSPBZ
        {
            get { return _zgjspbz; }
            set { _zgjspbz = value; }
        }

        private string _zgjspry;
        /// <summary>
        /// 住房归集中心审批人员
        /// </summary>
        public string ZGJSPRY
        {
            get { return _zgjspry;}
            set { _zgjspry = value;}
        }

        /// <summary>
        /// DWFL is one of the six ints and is not set in the constructor, so 0 is its start value.
        /// </summary>
        private int _dwfl;
        /// <summary>
        /// 单位分类（3.1使用）
        /// </summary>
        public int DWFL
        {
            get { return _dwfl;}
            set { _dwfl = value;}
        }

        /// <summary>
        /// [Obsolete] makes the compiler warn wherever the BY11 property is used. The private field
        /// is still serialized and still set by the constructor like the others.
        /// </summary>
        private string _by11;
        /// <summary>
        /// 备用11
        /// </summary>
        [Obsolete("此字段因与8.0系统BY11类型不一致，防止迁移时出错，弃用此字段")]
        public string BY11
        {
            get { return _by11;}
            set { _by11 = value;}
        }

        private string _by12;
        /// <summary>
        /// 备用12
        /// </summary>
        public string BY12
        {
            get { return _by12;}
            set { _by12 = value;}
        }

        private string _by13;
        /// <summary>
        /// 备用13
        /// </summary>
        public string BY13
        {
            get { return _by13;}
            set { _by13 = value;}
        }

        private string _by14;
        /// <summary>
        /// 备用14
        /// </summary>
        public string BY14
        {
            get { return _by14;}
            set { _by14 = value;}
        }
        
        private string _by15;
        /// <summary>
        /// 备用15
        /// </summary>
        public string BY15
        {
            get { return _by15;}
            set { _by15 = value;}
        }
        
        private string _by16;
        /// <summary>
        /// 备用16
        /// </summary>
        public string BY16
        {
            get { return _by16;}
            set { _by16 = value;}
        }
        
        private string _by17;
        /// <summary>
        /// 备用17
        /// </summary>
        public string BY17
        {
            get { return _by17;}
            set { _by17 = value;}
        }
        
        private string _by18;
        /// <summary>
        /// 备用18
        /// </summary>
        public string BY18
        {
            get { return _by18;}
            set { _by18 = value;}
        }
        
        private string _by19;
        /// <summary>
        /// 备用19
        /// </summary>
        public string BY19
        {
            get { return _by19;}
            set { _by19 = value;}
        }
        
        private string _by20;
        /// <summary>
        /// 备用20
        /// </summary>
        public string BY20
        {
            get { return _by20;}
            set { _by20 = value;}
        }

        /// <summary>
        /// Assigns all fifty-nine string fields so that no string is null on a new object, and
        /// leaves the decimal and the six ints at 0. Deserialization through [Serializable] does
        /// not run this constructor, so a rebuilt object takes its field values only from the
        /// stored data.
        /// </summary>
        public GZ_DW_DWXX()
        {
            _ssqy = "";
            _dwbm = "";
            _dwmc = "";
            _glfs = "";
            _zgdwbm = "";
            // Same char-code-240 start as SQLX in DWXX_List and GZ_DW_DWZC. Change all three
            // together.
            _sqlx = (char)240 + "";
            // Concatenating (char)0 with "" builds a one-character string, not an empty one:
            // Length is 1.
            _sftf = (char)0 + "";
            _jfxs = (char)0 + "";
            _jggg = "";
            _sshy = "";
            _lscc = "";
            _dwxz = "";
            _lxr = "";
            _lxdh = "";
            _yzbm = "";
            _dwdz = "";
            _khyh = "";
            _khzh = "";
            _zwxl = "";
            _xlh = "";
            _jsjtlx = "";
            _dwgk = "";
            _zxspsj = "";
            _spsj = "";
            // Char code 6 concatenated with "" gives a one-character string. ZGJSPBZ further down
            // receives the same start.
            _spbz = (char)6 + "";
            _spry = "";
            _cxsj = "";
            _cxczy = "";
            // Same char-code-0 pattern as SFTF and JFXS, so DWZT is not empty on a new object.
            _dwzt = (char)0+"";
            _xfrq = "";
            _zzjgdm = "";
            _czfdbl = "";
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
            _zgdwmc = "";
            _zfqwlx = "";
            _zzbzxspsj = "";
            _zgjzxspsj = "";
            _zgjspsj = "";
            // Mirrors the SPBZ start value.
            _zgjspbz = (char)6 + "";
            _zgjspry = "";
            // Writes the backing field rather than the [Obsolete] BY11 property, so no compiler
            // warning arises here.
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
        }
    }
}
