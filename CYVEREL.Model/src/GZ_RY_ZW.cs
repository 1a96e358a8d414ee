/*
 * Carries one record keyed by the person code RYBM, together with job, pay-grade, approval and
 * DRQ-prefixed fields. It is a serializable set of private fields, and each is exposed through a
 * property whose getter and setter read and write it with no check or conversion. The constructor
 * gives every string field a value, either an empty string or the shared Pub.FALSE value, so a new
 * instance has no null strings until a caller assigns one. The numeric properties SYQGZ, GWBM,
 * GDDCXJ and JSYXJ are not touched there and start at the language default of zero.
 */
using System;

namespace CYVEREL.Model
{
    /// <summary>
    /// 实体类GZ_RY_ZW<br />
    /// 功能：组织和获得GZ_RY_ZW实体类及属性<br />
    /// </summary>
    [Serializable]
    public class GZ_RY_ZW
    {
        #region 构造函数
        /// <summary>
        /// Defaults are set one field at a time. A string field not listed here would start as
        /// null, unlike the rest. The decimal and int fields are not listed and start at zero.
        /// </summary>
        public GZ_RY_ZW()
        {
            // An empty string, not null, is the unset value for the text fields, so a check for
            // empty text treats a fresh instance as unset.
            _zwjllsh = "";
            _rybm = "";
            _zwgzdybm = "";
            _rmsj = "";
            _zxsj = "";
            _bhyybm = "";
            _srzwmc = "";
            _jbtdybm = "";
            // Flag-style fields start at the shared Pub.FALSE value rather than an empty string.
            // These are SFYZW here and SFMN, SFYZS, SFSYQ, SFDJGZ, SPBZ and ZGJSPBZ below, seven
            // in all.
            _sfyzw = Pub.FALSE;
            _gbzwbm = "";
            _sfmn = Pub.FALSE;
            _sfyzs = Pub.FALSE;
            _bhqsfbm = "";
            _zsqdsj = "";
            _syqjssj = "";
            _zyjszwbm = "";
            _zjflbm = "";
            _gzsfbm = "";
            _sfsyq = Pub.FALSE;
            _sfdjgz = Pub.FALSE;
            _jckssj = "";
            _spbz = Pub.FALSE;
            _spsj = "";
            _spry = "";
            // BY1 to BY5 here, and BY11 to BY20 further down, are free string slots that this
            // class gives no meaning to; like the other text fields they start empty.
            _by1 = "";
            _by2 = "";
            _by3 = "";
            _by4 = "";
            _by5 = "";
            _zgjspsj = "";
            _zgjspbz = Pub.FALSE;
            _zgjspry = "";
            // DRQDWXZ through DRQSFTYZGBMNZR share one prefix and start empty like the other text
            // fields. Nothing in this class keeps them consistent with each other.
            _drqdwxz = "";
            _drqdwmc = "";
            _drqzwzjgwjsdj = "";
            _drqrzsj = "";
            _drqsftyzgbmnzr = "";
            _bjsj = "";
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
        #endregion

        #region 属性 ZWJLLSH
        /// <summary>
        /// The class is marked Serializable, and binary serialization stores private fields by
        /// name. Renaming a backing field like this one therefore changes the stored form even if
        /// the property name stays the same.
        /// </summary>
        private string _zwjllsh;
        public string ZWJLLSH
        {
            get { return _zwjllsh; }
            set { _zwjllsh = value; }
        }
        #endregion

        #region 属性 RYBM
        /// <summary>
        /// The setter stores the text as given. Nothing here checks its format or that it matches
        /// an existing person.
        /// </summary>
        private string _rybm;
        /// <summary> 
        /// 人员编码 
        /// </summary>  
        public string RYBM
        {
            get { return _rybm; }
            set { _rybm = value; }
        }
        #endregion

        #region 属性 ZWGZDYBM
        private string _zwgzdybm;
        /// <summary> 
        /// 职务工资档次 
        /// </summary>  
        public string ZWGZDYBM
        {
            get { return _zwgzdybm; }
            set { _zwgzdybm = value; }
        }
        #endregion

        #region 属性 SYQGZ
        /// <summary>
        /// SYQGZ is a decimal that the constructor leaves alone, so it starts at 0m. A zero amount
        /// cannot be told apart from one that was never assigned.
        /// </summary>
        private decimal _syqgz;
        public decimal SYQGZ
        {
            get { return _syqgz; }
            set { _syqgz = value; }
        }
        #endregion

        #region 属性 RMSJ
        private string _rmsj;
        public string RMSJ
        {
            get { return _rmsj; }
            set { _rmsj = value; }
        }
        #endregion

        #region 属性 ZXSJ
        /// <summary>
        /// ZXSJ holds a time as a string with no parsing or format check. Comparing two values only
        /// gives time order if every caller writes the same fixed text format.
        /// </summary>
        private string _zxsj;
        /// <summary> 
        /// 注销时间 
        /// </summary>  
        public string ZXSJ
        {
            get { return _zxsj; }
            set { _zxsj = value; }
        }
        #endregion

        #region 属性 BHYYBM
        private string _bhyybm;
        /// <summary> 
        /// 变化原因编码
        /// </summary>  
        public string BHYYBM
        {
            get { return _bhyybm; }
            set { _bhyybm = value; }
        }
        #endregion

        #region 属性 SRZWMC
        private string _srzwmc;
        public string SRZWMC
        {
            get { return _srzwmc; }
            set { _srzwmc = value; }
        }
        #endregion

        #region 属性 JBTDYBM
        private string _jbtdybm;
        public string JBTDYBM
        {
            get { return _jbtdybm; }
            set { _jbtdybm = value; }
        }
        #endregion

        #region 属性 SFYZW
        /// <summary>
        /// The documented values are the strings 1 and 0, but the setter accepts any string,
        /// including null.
        /// </summary>
        private string _sfyzw;
        /// <summary> 
        /// 是否有职务
        ///1-是，0-否
        /// </summary>  
        public string SFYZW
        {
            get { return _sfyzw; }
            set { _sfyzw = value; }
        }
        #endregion

        #region 属性 GBZWBM
        private string _gbzwbm;
        /// <summary> 
        /// 国标职务编码 
        /// </summary>  
        public string GBZWBM
        {
            get { return _gbzwbm; }
            set { _gbzwbm = value; }
        }
        #endregion

        #region 属性 SFMN
        /// <summary>
        /// SFMN has no summary of its own. It starts at Pub.FALSE in the constructor like the other
        /// flag fields.
        /// </summary>
        private string _sfmn;
        public string SFMN
        {
            get { return _sfmn; }
            set { _sfmn = value; }
        }
        #endregion

        #region 属性 SFYZS
        private string _sfyzs;
        public string SFYZS
        {
            get { return _sfyzs; }
            set { _sfyzs = value; }
        }
        #endregion

        #region 属性 BHQSFBM
        private string _bhqsfbm;
        /// <summary> 
        /// 变化前身份编码 
        /// </summary>  
        public string BHQSFBM
        {
            get { return _bhqsfbm; }
            set { _bhqsfbm = value; }
        }
        #endregion

        #region 属性 ZSQDSJ
        private string _zsqdsj;
        public string ZSQDSJ
        {
            get { return _zsqdsj; }
            set { _zsqdsj = value; }
        }
        #endregion

        #region 属性 SYQJSSJ
        private string _syqjssj;
        public string SYQJSSJ
        {
            get { return _syqjssj; }
            set { _syqjssj = value; }
        }
        #endregion

        #region 属性 ZYJSZWBM
        private string _zyjszwbm;
        public string ZYJSZWBM
        {
            get { return _zyjszwbm; }
            set { _zyjszwbm = value; }
        }
        #endregion

        #region 属性 ZJFLBM
        private string _zjflbm;
        /// <summary> 
        /// 专技分类编码 
        /// </summary>  
        public string ZJFLBM
        {
            get { return _zjflbm; }
            set { _zjflbm = value; }
        }
        #endregion

        #region 属性 GZSFBM
        private string _gzsfbm;
        /// <summary> 
        /// 工资身份编码 
        /// </summary>  
        public string GZSFBM
        {
            get { return _gzsfbm; }
            set { _gzsfbm = value; }
        }
        #endregion

        #region 属性 SFSYQ
        private string _sfsyq;
        public string SFSYQ
        {
            get { return _sfsyq; }
            set { _sfsyq = value; }
        }
        #endregion

        #region 属性 GWBM
        /// <summary>
        /// GWBM is an int, unlike the string code fields around it. It starts at 0 and can never be
        /// empty or null.
        /// </summary>
        private int _gwbm;
        /// <summary> 
        /// 岗位编码 
        /// </summary>  
        public int GWBM
        {
            get { return _gwbm; }
            set { _gwbm = value; }
        }
        #endregion

        #region 属性 SFDJGZ
        private string _sfdjgz;
        public string SFDJGZ
        {
            get { return _sfdjgz; }
            set { _sfdjgz = value; }
        }
        #endregion

        #region 属性 GDDCXJ
        /// <summary>
        /// GDDCXJ is also an int that the constructor leaves at 0.
        /// </summary>
        private int _gddcxj;
        public int GDDCXJ
        {
            get { return _gddcxj; }
            set { _gddcxj = value; }
        }
        #endregion

        #region 属性 JCKSSJ
        private string _jckssj;
        public string JCKSSJ
        {
            get { return _jckssj; }
            set { _jckssj = value; }
        }
        #endregion

        #region 属性 SPBZ
        /// <summary>
        /// SPBZ starts at Pub.FALSE while SPSJ and SPRY start empty. The class does not tie these
        /// three together, so setting one leaves the other two as they were.
        /// </summary>
        private string _spbz;
        /// <summary> 
        /// 审批状态 
        /// </summary>  
        public string SPBZ
        {
            get { return _spbz; }
            set { _spbz = value; }
        }
        #endregion

        #region 属性 SPSJ
        private string _spsj;
        /// <summary> 
        /// 审批 
        /// </summary>  
        public string SPSJ
        {
            get { return _spsj; }
            set { _spsj = value; }
        }
        #endregion

        #region 属性 SPRY
        private string _spry;
        /// <summary> 
        /// 审批
        /// </summary>  
        public string SPRY
        {
            get { return _spry; }
            set { _spry = value; }
        }
        #endregion

        #region 属性 JSYXJ
        /// <summary>
        /// JSYXJ is an int with a default of 0. Nothing in this class orders records by it.
        /// </summary>
        private int _jsyxj;
        /// <summary> 
        /// 计算优先级 
        /// </summary>  
        public int JSYXJ
        {
            get { return _jsyxj; }
            set { _jsyxj = value; }
        }
        #endregion

        #region 属性 BY1
        private string _by1;
        public string BY1
        {
            get { return _by1; }
            set { _by1 = value; }
        }
        #endregion

        #region 属性 BY2
        private string _by2;
        public string BY2
        {
            get { return _by2; }
            set { _by2 = value; }
        }
        #endregion

        #region 属性 BY3
        private string _by3;
        public string BY3
        {
            get { return _by3; }
            set { _by3 = value; }
        }
        #endregion

        #region 属性 BY4
        private string _by4;
        public string BY4
        {
            get { return _by4; }
            set { _by4 = value; }
        }
        #endregion

        #region 属性 BY5
        private string _by5;
        public string BY5
        {
            get { return _by5; }
            set { _by5 = value; }
        }
        #endregion

        #region 属性 ZGJSPSJ
        /// <summary>
        /// ZGJSPSJ is a time kept as text, like ZXSJ, so the same rule about one fixed format
        /// applies when comparing values.
        /// </summary>
        private string _zgjspsj;
        /// <summary> 
        /// 主管局审批时间 
        /// </summary>  
        public string ZGJSPSJ
        {
            get { return _zgjspsj; }
            set { _zgjspsj = value; }
        }
        #endregion

        #region 属性 ZGJSPBZ
        /// <summary>
        /// ZGJSPBZ shares the ZGJSP prefix with ZGJSPSJ and ZGJSPRY and, like SPBZ, starts at
        /// Pub.FALSE. It is not updated when either of those two is set.
        /// </summary>
        private string _zgjspbz;
        public string ZGJSPBZ
        {
            get { return _zgjspbz; }
            set { _zgjspbz = value; }
        }
        #endregion

        #region 属性 ZGJSPRY
        private string _zgjspry;
        /// <summary> 
        /// 主管局审批人 
        /// </summary>  
        public string ZGJSPRY
        {
            get { return _zgjspry; }
            set { _zgjspry = value; }
        }
        #endregion

        #region 属性 DRQDWXZ
        private string _drqdwxz;
        public string DRQDWXZ
        {
            get { return _drqdwxz; }
            set { _drqdwxz = value; }
        }
        #endregion

        #region 属性 DRQDWMC
        private string _drqdwmc;
        public string DRQDWMC
        {
            get { return _drqdwmc; }
            set { _drqdwmc = value; }
        }
        #endregion

        #region 属性 DRQZWZJGWJSDJ
        private string _drqzwzjgwjsdj;
        public string DRQZWZJGWJSDJ
        {
            get { return _drqzwzjgwjsdj; }
            set { _drqzwzjgwjsdj = value; }
        }
        #endregion

        #region 属性 DRQRZSJ
        private string _drqrzsj;
        public string DRQRZSJ
        {
            get { return _drqrzsj; }
            set { _drqrzsj = value; }
        }
        #endregion

        #region 属性 DRQSFTYZGBMNZR
        private string _drqsftyzgbmnzr;
        public string DRQSFTYZGBMNZR
        {
            get { return _drqsftyzgbmnzr; }
            set { _drqsftyzgbmnzr = value; }
        }
        #endregion

        #region 属性 BJSJ
        private string _bjsj;
        public string BJSJ
        {
            get { return _bjsj; }
            set { _bjsj = value; }
        }
        #endregion

        #region 属性 BY11
        /// <summary>
        /// BY11 to BY20 each start as an empty string and hold any text the caller assigns,
        /// including null.
        /// </summary>
        private string _by11;
        /// <summary> 
        /// 备用字段11 
        /// </summary>  
        public string BY11
        {
            get { return _by11; }
            set { _by11 = value; }
        }
        #endregion

        #region 属性 BY12
        private string _by12;
        /// <summary> 
        /// 备用字段12 
        /// </summary>  
        public string BY12
        {
            get { return _by12; }
            set { _by12 = value; }
        }
        #endregion

        #region 属性 BY13
        private string _by13;
        /// <summary> 
        /// 备用字段13 
        /// </summary>  
        public string BY13
        {
            get { return _by13; }
            set { _by13 = value; }
        }
        #endregion

        #region 属性 BY14
        private string _by14;
        /// <summary> 
        /// 备用字段14 
        /// </summary>  
        public string BY14
        {
            get { return _by14; }
            set { _by14 = value; }
        }
        #endregion

        #region 属性 BY15
        private string _by15;
        /// <summary> 
        /// 备用字段15 
        /// </summary>  
        public string BY15
        {
            get { return _by15; }
            set { _by15 = value; }
        }
        #endregion

        #region 属性 BY16
        private string _by16;
        /// <summary> 
        /// 备用字段16 
        /// </summary>  
        public string BY16
        {
            get { return _by16; }
            set { _by16 = value; }
        }
        #endregion

        #region 属性 BY17
        private string _by17;
        /// <summary> 
        /// 备用字段17 
        /// </summary>  
        public string BY17
        {
            get { return _by17; }
            set { _by17 = value; }
        }
        #endregion

        #region 属性 BY18
        private string _by18;
        /// <summary> 
        /// 备用字段18 
        /// </summary>  
        public string BY18
        {
            get { return _by18; }
            set { _by18 = value; }
        }
        #endregion

        #region 属性 BY19
        private string _by19;
        /// <summary> 
        /// 备用字段19 
        /// </summary>  
        public string BY19
        {
            get { return _by19; }
            set { _by19 = value; }
        }
        #endregion

        #region 属性 BY20
        private string _by20;
        /// <summary> 
        /// 备用字段20 
        /// </summary>  
        public string BY20
        {
            get { return _by20; }
            set { _by20 = value; }
        }
        #endregion
    }
}
