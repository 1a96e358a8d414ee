/*
 * Holds one record as a serializable object with nearly fifty properties, each a plain get and set
 * over a private field, so the class validates nothing and computes nothing. Almost every field
 * has an initializer: strings start empty, the four nullable amounts and BY5 and BY6 start at 0M,
 * and YXJ starts at 0. As a result, BPBZ is the only property that reads null on a new instance.
 * HJJE is a non-nullable decimal, so the language sets it to 0 and it can never hold null.
 */
using System;
using System.Data.SqlClient;

namespace CYVEREL.Model
{
    ///<summary>
    ///实体类GZ_QZ_JJHMC 。(属性说明自动提取数据库字段的描述信息)
    ///</summary>
    [Serializable]
    public class GZ_QZ_JJHMC
    {
        public GZ_QZ_JJHMC()
        { }
        #region Model
        /// <summary>
        /// Unlike the other records here, SSQY, RYBM, XM, SFZH, ZGDWBM and DWBM all start as empty
        /// strings, so an unset value reads as an empty string rather than null.
        /// </summary>
        private string _ssqy = "";
        private string _rybm = "";
        private string _xm = "";
        private string _sfzh = "";
        private string _zgdwbm = "";
        private string _dwbm = "";
        /// <summary>
        /// The class keeps no link between BDXMMC and BDXMBM, or between BDYYBM and BDYYMC, so
        /// setting one leaves the other as it was.
        /// </summary>
        private string _spdwmc = "";
        private string _bdxmmc = "";
        private string _bdxmbm = "";
        private string _bdyybm = "";
        private string _bdyymc = "";
        /// <summary>
        /// ZWGZ, JBGZ, XJGZ and TGBF are nullable and start at 0M. Under nullable arithmetic, a
        /// plain sum of the four is null if any one of them is set to null; for example, 100 + null
        /// + 0 + 0 gives null.
        /// </summary>
        private decimal? _zwgz = 0M;
        private decimal? _jbgz = 0M;
        private decimal? _xjgz = 0M;
        private decimal? _tgbf = 0M;
        /// <summary>
        /// HJJE has no initializer, but as a non-nullable decimal it starts at 0 and cannot hold
        /// null. It is not derived from the four amounts above, so setting ZWGZ to 100 and JBGZ to
        /// 50 leaves HJJE at 0 until it is assigned.
        /// </summary>
        private decimal _hjje;
        /// <summary>
        /// ZWGZDYBM starts empty and is independent of ZWGZ; the class never looks one up from the
        /// other.
        /// </summary>
        private string _zwgzdybm = "";
        private string _zwmc = "";
        private string _rmsj = "";
        /// <summary>
        /// YXJ is an int? that starts at 0, so an unset record carries priority value 0. Under
        /// Comparer&lt;int?&gt;.Default, an explicitly stored null sorts before 0.
        /// </summary>
        private int? _yxj = 0;
        /// <summary>
        /// SPR and SPSJ, like ZXSJ and BPSJ below, are plain strings, so any time format is
        /// whatever the caller stores; nothing here parses or checks them.
        /// </summary>
        private string _spr = "";
        private string _spsj = "";
        private string _zxsj = "";
        private string _bpsj = "";
        /// <summary>
        /// BPBZ stays null until set, so code that reads it alongside BPR and BPSJ must handle null
        /// there even though those two read empty.
        /// </summary>
        private string _bpbz;
        private string _bpr = "";
        /// <summary>
        /// The BZ setter accepts any string, of any length, as it is.
        /// </summary>
        private string _bz = "";
        private string _by1 = "";
        private string _by2 = "";
        private string _by3 = "";
        private string _by4 = "";
        /// <summary>
        /// BY5 and BY6 are the only spare fields typed decimal?, both starting at 0M, while BY1 to
        /// BY4 and BY7 to BY20 are strings that start empty.
        /// </summary>
        private decimal? _by5 = 0M;
        private decimal? _by6 = 0M;
        private string _by7 = "";
        private string _by8 = "";
        private string _by9 = "";
        private string _by10 = "";
        private string _by11 = "";
        private string _by12 = "";
        private string _by13 = "";
        private string _by14 = "";
        private string _by15 = "";
        private string _by16 = "";
        private string _by17 = "";
        private string _by18 = "";
        private string _by19 = "";
        private string _by20 = "";
        /// <summary>
        /// Each property below is a pass-through: the setter stores the value unchanged, including
        /// null for the nullable types, and the getter returns it.
        /// </summary>
        public string SSQY
        {
            set { _ssqy = value; }
            get { return _ssqy; }
        }
        /// <summary>
        /// 人员编码
        /// </summary>
        public string RYBM
        {
            set { _rybm = value; }
            get { return _rybm; }
        }
        /// <summary>
        /// 姓名
        /// </summary>
        public string XM
        {
            set { _xm = value; }
            get { return _xm; }
        }
        /// <summary>
        /// 身份证号
        /// </summary>
        public string SFZH
        {
            set { _sfzh = value; }
            get { return _sfzh; }
        }
        public string ZGDWBM
        {
            set { _zgdwbm = value; }
            get { return _zgdwbm; }
        }
        /// <summary>
        /// 用人单位
        /// </summary>
        public string DWBM
        {
            set { _dwbm = value; }
            get { return _dwbm; }
        }
        public string SPDWMC
        {
            set { _spdwmc = value; }
            get { return _spdwmc; }
        }
        public string BDXMMC
        {
            set { _bdxmmc = value; }
            get { return _bdxmmc; }
        }
        public string BDXMBM
        {
            set { _bdxmbm = value; }
            get { return _bdxmbm; }
        }
        public string BDYYBM
        {
            set { _bdyybm = value; }
            get { return _bdyybm; }
        }
        public string BDYYMC
        {
            set { _bdyymc = value; }
            get { return _bdyymc; }
        }
        public decimal? ZWGZ
        {
            set { _zwgz = value; }
            get { return _zwgz; }
        }
        public decimal? JBGZ
        {
            set { _jbgz = value; }
            get { return _jbgz; }
        }
        public decimal? XJGZ
        {
            set { _xjgz = value; }
            get { return _xjgz; }
        }
        public decimal? TGBF
        {
            set { _tgbf = value; }
            get { return _tgbf; }
        }
        /// <summary>
        /// 合计金额
        /// </summary>
        public decimal HJJE
        {
            set { _hjje = value; }
            get { return _hjje; }
        }
        public string ZWGZDYBM
        {
            set { _zwgzdybm = value; }
            get { return _zwgzdybm; }
        }
        /// <summary>
        /// 职务名称
        /// </summary>
        public string ZWMC
        {
            set { _zwmc = value; }
            get { return _zwmc; }
        }
        /// <summary>
        /// 任命时间
        /// </summary>
        public string RMSJ
        {
            set { _rmsj = value; }
            get { return _rmsj; }
        }
        /// <summary>
        /// 优先级
        /// </summary>
        public int? YXJ
        {
            // Accepts null or any int, including negative values; no range is enforced.
            set { _yxj = value; }
            get { return _yxj; }
        }
        /// <summary>
        /// 审批人
        /// </summary>
        public string SPR
        {
            set { _spr = value; }
            get { return _spr; }
        }
        /// <summary>
        /// 审批时间
        /// </summary>
        public string SPSJ
        {
            set { _spsj = value; }
            get { return _spsj; }
        }
        public string ZXSJ
        {
            set { _zxsj = value; }
            get { return _zxsj; }
        }
        public string BPSJ
        {
            set { _bpsj = value; }
            get { return _bpsj; }
        }
        public string BPBZ
        {
            set { _bpbz = value; }
            get { return _bpbz; }
        }
        public string BPR
        {
            set { _bpr = value; }
            get { return _bpr; }
        }
        /// <summary>
        /// 备注
        /// </summary>
        public string BZ
        {
            set { _bz = value; }
            get { return _bz; }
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
        public string BY4
        {
            set { _by4 = value; }
            get { return _by4; }
        }
        public decimal? BY5
        {
            set { _by5 = value; }
            get { return _by5; }
        }
        public decimal? BY6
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
        public string BY11
        {
            set { _by11 = value; }
            get { return _by11; }
        }
        public string BY12
        {
            set { _by12 = value; }
            get { return _by12; }
        }
        public string BY13
        {
            set { _by13 = value; }
            get { return _by13; }
        }
        public string BY14
        {
            set { _by14 = value; }
            get { return _by14; }
        }
        public string BY15
        {
            set { _by15 = value; }
            get { return _by15; }
        }
        public string BY16
        {
            set { _by16 = value; }
            get { return _by16; }
        }
        public string BY17
        {
            set { _by17 = value; }
            get { return _by17; }
        }
        public string BY18
        {
            set { _by18 = value; }
            get { return _by18; }
        }
        public string BY19
        {
            set { _by19 = value; }
            get { return _by19; }
        }
        public string BY20
        {
            set { _by20 = value; }
            get { return _by20; }
        }
        #endregion Model

    }
}
