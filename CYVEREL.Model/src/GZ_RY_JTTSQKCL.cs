/*
 * Keeps one row of codes, a start and end period and approval markers as private fields behind
 * plain get/set properties, and does nothing beyond storing the values. The constructor seeds most
 * strings with "" but leaves _tfbz, _spbz and _zgjspbz null, and the long _id starts at 0. No
 * property validates its input, and nothing relates the start and end periods or the approval
 * fields to one another. The class is Serializable, so formatter-based serialization writes its
 * private fields by name.
 */
using System;

namespace CYVEREL.Model
{
    /// <summary>
    /// GZ_RY_JTTSQKCL:实体类(属性说明自动提取数据库字段的描述信息)
    /// </summary>
    [Serializable]
    public class GZ_RY_JTTSQKCL
    {
        /// <summary>
        /// Example on a new instance: KSZXNY returns "", TFBZ returns null and ID returns 0, so
        /// each kind of field needs its own unset check.
        /// </summary>
        public GZ_RY_JTTSQKCL()
        {
            _ssqy = "";
            _dwbm = "";
            _rybm = "";
            _kszxny = "";
            _jszxny = "";
            _jbtxmbm = "";
            _bhyybm = "";
            _jbtdybm = "";
            _spsj = "";
            _spry = "";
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
            _zgjspsj = "";
            _zgjspry = "";
        }
        #region Model
        /// <summary>
        /// _id is a long value type, and 0 is both its default and a storable value, so an
        /// unassigned ID cannot be told apart from an ID of 0.
        /// </summary>
        private long _id;
        private string _ssqy;
        private string _dwbm;
        private string _rybm;
        /// <summary>
        /// KSZXNY and JSZXNY are independent strings: nothing checks that the start comes before
        /// the end, and neither has to follow any format.
        /// </summary>
        private string _kszxny;
        private string _jszxny;
        /// <summary>
        /// JBTXMBM, BHYYBM and JBTDYBM have no summaries; each is a code string that starts as ""
        /// and is stored without checks.
        /// </summary>
        private string _jbtxmbm;
        private string _bhyybm;
        private string _jbtdybm;
        /// <summary>
        /// _tfbz is missing from the constructor, so TFBZ reads null until it is set, even though
        /// it sits among strings seeded with "".
        /// </summary>
        private string _tfbz;
        private string _spbz;
        private string _spsj;
        private string _spry;
        private string _by1;
        private string _by2;
        private string _by3;
        private string _by4;
        private string _by5;
        private string _by6;
        private string _by7;
        private string _by8;
        private string _by9;
        private string _by10;
        /// <summary>
        /// The three ZGJSP fields are declared after the BY fields. Only ZGJSPBZ starts null;
        /// ZGJSPSJ and ZGJSPRY start as "".
        /// </summary>
        private string _zgjspsj;
        private string _zgjspbz;
        private string _zgjspry;
        /// <summary>
        /// ID
        /// </summary>
        public long ID
        {
            set { _id = value; }
            get { return _id; }
        }
        /// <summary>
        /// 所属区域
        /// </summary>
        public string SSQY
        {
            set { _ssqy = value; }
            get { return _ssqy; }
        }
        /// <summary>
        /// 单位编码
        /// </summary>
        public string DWBM
        {
            set { _dwbm = value; }
            get { return _dwbm; }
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
        /// 开始执行年月
        /// </summary>
        public string KSZXNY
        {
            set { _kszxny = value; }
            get { return _kszxny; }
        }
        /// <summary>
        /// 结束执行年月
        /// </summary>
        public string JSZXNY
        {
            set { _jszxny = value; }
            get { return _jszxny; }
        }
        public string JBTXMBM
        {
            set { _jbtxmbm = value; }
            get { return _jbtxmbm; }
        }
        public string BHYYBM
        {
            set { _bhyybm = value; }
            get { return _bhyybm; }
        }
        public string JBTDYBM
        {
            set { _jbtdybm = value; }
            get { return _jbtdybm; }
        }
        /// <summary>
        /// 停发标志
        /// </summary>
        public string TFBZ
        {
            set { _tfbz = value; }
            get { return _tfbz; }
        }
        /// <summary>
        /// 审批标志
        /// </summary>
        public string SPBZ
        {
            // SPBZ also starts null, while SPSJ and SPRY below it start as "".
            set { _spbz = value; }
            get { return _spbz; }
        }
        /// <summary>
        /// 审批时间
        /// </summary>
        public string SPSJ
        {
            set { _spsj = value; }
            get { return _spsj; }
        }
        /// <summary>
        /// 审批人员
        /// </summary>
        public string SPRY
        {
            set { _spry = value; }
            get { return _spry; }
        }
        /// <summary>
        /// 备用字段1
        /// </summary>
        public string BY1
        {
            // The BY fields here are strings, not the decimals that the same names hold in
            // GZ_RY_JSWMJ.
            set { _by1 = value; }
            get { return _by1; }
        }
        /// <summary>
        /// 备用字段2
        /// </summary>
        public string BY2
        {
            set { _by2 = value; }
            get { return _by2; }
        }
        /// <summary>
        /// 备用字段3
        /// </summary>
        public string BY3
        {
            set { _by3 = value; }
            get { return _by3; }
        }
        /// <summary>
        /// 备用字段4
        /// </summary>
        public string BY4
        {
            set { _by4 = value; }
            get { return _by4; }
        }
        /// <summary>
        /// 备用字段5
        /// </summary>
        public string BY5
        {
            set { _by5 = value; }
            get { return _by5; }
        }
        /// <summary>
        /// 备用字段6
        /// </summary>
        public string BY6
        {
            set { _by6 = value; }
            get { return _by6; }
        }
        /// <summary>
        /// 备用字段7
        /// </summary>
        public string BY7
        {
            set { _by7 = value; }
            get { return _by7; }
        }
        /// <summary>
        /// 备用字段8
        /// </summary>
        public string BY8
        {
            set { _by8 = value; }
            get { return _by8; }
        }
        /// <summary>
        /// 备用字段9
        /// </summary>
        public string BY9
        {
            set { _by9 = value; }
            get { return _by9; }
        }
        /// <summary>
        /// 备用字段10
        /// </summary>
        public string BY10
        {
            set { _by10 = value; }
            get { return _by10; }
        }
        /// <summary>
        /// 主管局审批时间
        /// </summary>
        public string ZGJSPSJ
        {
            set { _zgjspsj = value; }
            get { return _zgjspsj; }
        }
        /// <summary>
        /// 主管局审批标志
        /// </summary>
        public string ZGJSPBZ
        {
            set { _zgjspbz = value; }
            get { return _zgjspbz; }
        }
        /// <summary>
        /// 主管局审批人员
        /// </summary>
        public string ZGJSPRY
        {
            set { _zgjspry = value; }
            get { return _zgjspry; }
        }
        #endregion Model
    }
}
