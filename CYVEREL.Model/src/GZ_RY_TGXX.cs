/*
 * Holds one record of string fields for a person, by its field comments about a 突工 period, with
 * two integer values. It has two approval levels, the SP fields and the ZGJ fields, and ten spare
 * columns. Each property is a bare get/set pair with no validation or computed value. The
 * constructor makes every string non-null ("" or "0"), and the int and decimal fields start at 0.
 * Callers fill and read the object in any order.
 */
using System;

namespace CYVEREL.Model
{
    /// <summary>
    /// 实体类GZ_RY_TGXX 

    /// </summary>
    [Serializable]
    public class GZ_RY_TGXX
    {
        /// <summary>
        /// The constructor's assignments take effect after the field initializers and match them,
        /// so a default changed in only one place is overwritten or never seen; update both
        /// together.
        /// </summary>
        public GZ_RY_TGXX()
        {	
			_tgjllsh = "";
            _rybm = "";
            _tgjtbm = "";
            _kssj = "";
            _jssj = "";
            _tgjbbm = "";
            _bhyybm = "";
            _jxqdsj = "";
            _gzdw = "";
            _srzw = "";
            _zmr = "";
            _spbz = "0";
            _spsj = "";
            _spry = "";
            _by1 = "";
            _by2 = "";
            _by3 = "";
            _by4 = "";
            _by5 = "";
            _zgjspsj = "";
            _zgjspbz = "0";
            _zgjspry = "";
        }

        /// <summary>
        /// Empty on a new object; nothing here generates or checks this value, so the caller must
        /// supply it and keep it unique if that matters.
        /// </summary>
        private string _tgjllsh = "";						/// <summary>
															/// 突击金流流水号
        /// </summary>
        public string TGJLLSH
        {
            set { _tgjllsh = value; }
            get { return _tgjllsh; }
        }

        private string _rybm = "";							/// <summary>
															/// 人员编码
        /// </summary>
        public string RYBM
        {
            set { _rybm = value; }
            get { return _rybm; }
        }

        private string _tgjtbm = "";						/// <summary>
															/// 突击金组
        /// </summary>
        public string TGJTBM
        {
            set { _tgjtbm = value; }
            get { return _tgjtbm; }
        }

        /// <summary>
        /// KSSJ and JSSJ are free-form strings; nothing parses them or checks that the start is not
        /// after the end.
        /// </summary>
        private string _kssj = "";							/// <summary>
															/// 突工开始时间
        /// </summary>
        public string KSSJ
        {
            set { _kssj = value; }
            get { return _kssj; }
        }

        private string _jssj = "";							/// <summary>
															/// 突工结束时间
        /// </summary>
        public string JSSJ
        {
            set { _jssj = value; }
            get { return _jssj; }
        }

        private string _tgjbbm = "";						/// <summary>
															/// 突击金表
        /// </summary>
        public string TGJBBM
        {
            set { _tgjbbm = value; }
            get { return _tgjbbm; }
        }

        private string _bhyybm = "";						/// <summary>
															/// 保护原因编码
        /// </summary>
        public string BHYYBM
        {
            set { _bhyybm = value; }
            get { return _bhyybm; }
        }

        /// <summary>
        /// Another free-form time string; an empty value and a malformed one are both accepted.
        /// </summary>
        private string _jxqdsj = "";						/// <summary>
															/// 晋级起调时间
        /// </summary>
        public string JXQDSJ
        {
            set { _jxqdsj = value; }
            get { return _jxqdsj; }
        }

        private string _gzdw = "";							/// <summary>
															/// 工作单位
        /// </summary>
        public string GZDW
        {
            set { _gzdw = value; }
            get { return _gzdw; }
        }

        /// <summary>
        /// An int with no initializer, so it reads 0 on a new object. It holds whole numbers only,
        /// and 0 looks the same whether unset or deliberately zero.
        /// </summary>
        private int _jhlnx;									/// <summary>
															/// 计划履年限
        /// </summary>
        public int JHLNX
        {
            set { _jhlnx = value; }
            get { return _jhlnx; }
        }

        private string _srzw = "";							/// <summary>
															/// 受托职务
        /// </summary>
        public string SRZW
        {
            set { _srzw = value; }
            get { return _srzw; }
        }

        private string _zmr = "";							/// <summary>
															/// 证明人
        /// </summary>
        public string ZMR
        {
            set { _zmr = value; }
            get { return _zmr; }
        }

        /// <summary>
        /// Also an int: fractional values such as 0.5 cannot be stored, and no range or sign check
        /// is applied.
        /// </summary>
        private int _tsjybtbl;								/// <summary>
															/// 突发性疫病突工标准
        /// </summary>
        public int TSJYBTBL
        {
            set { _tsjybtbl = value; }
            get { return _tsjybtbl; }
        }

        /// <summary>
        /// Set to "0" by both the initializer and the constructor; any string, including null, is
        /// accepted afterwards.
        /// </summary>
        private string _spbz = "0";							/// <summary>
            												/// 审批标志(0未审批1审批)
        /// </summary>
        public string SPBZ
        {
            set { _spbz = value; }
            get { return _spbz; }
        }

        private string _spsj = "";							/// <summary>
															/// 审批时间
        /// </summary>
        public string SPSJ
        {
            set { _spsj = value; }
            get { return _spsj; }
        }

        private string _spry = "";							/// <summary>
															/// 审批人员
        /// </summary>
        public string SPRY
        {
            set { _spry = value; }
            get { return _spry; }
        }

        private string _by1 = "";							/// <summary>
															/// 备用1
        /// </summary>
        public string BY1
        {
            set { _by1 = value; }
            get { return _by1; }
        }

        private string _by2 = "";							/// <summary>
															/// 备用2
        /// </summary>
        public string BY2
        {
            set { _by2 = value; }
            get { return _by2; }
        }

        private string _by3 = "";							/// <summary>
															/// 备用3
        /// </summary>
        public string BY3
        {
            set { _by3 = value; }
            get { return _by3; }
        }

        /// <summary>
        /// BY1 to BY5 are spare strings defaulting to "", while BY6 to BY10 below are spare
        /// decimals defaulting to 0.
        /// </summary>
        private string _by4 = "";							/// <summary>
															/// 备用4
        /// </summary>
        public string BY4
        {
            set { _by4 = value; }
            get { return _by4; }
        }

        private string _by5 = "";							/// <summary>
															/// 备用5
        /// </summary>
        public string BY5
        {
            set { _by5 = value; }
            get { return _by5; }
        }

        /// <summary>
        /// No initializer is needed: decimal fields start at 0 on construction.
        /// </summary>
        private decimal _by6;								/// <summary>
															/// 备用6
        /// </summary>
        public decimal BY6
        {
            set { _by6 = value; }
            get { return _by6; }
        }

        private decimal _by7;								/// <summary>
															/// 备用7
        /// </summary>
        public decimal BY7
        {
            set { _by7 = value; }
            get { return _by7; }
        }

        private decimal _by8;								/// <summary>
															/// 备用8
        /// </summary>
        public decimal BY8
        {
            set { _by8 = value; }
            get { return _by8; }
        }

        private decimal _by9;								/// <summary>
															/// 备用9
        /// </summary>
        public decimal BY9
        {
            set { _by9 = value; }
            get { return _by9; }
        }

        private decimal _by10;								/// <summary>
															/// 备用10
        /// </summary>
        public decimal BY10
        {
            set { _by10 = value; }
            get { return _by10; }
        }

        private string _zgjspsj = "";						/// <summary>
															/// 主管级审批时间
        /// </summary>
        public string ZGJSPSJ
        {
            set { _zgjspsj = value; }
            get { return _zgjspsj; }
        }

        /// <summary>
        /// Independent of SPBZ; setting one approval flag neither sets nor checks the other level.
        /// </summary>
        private string _zgjspbz = "0";						/// <summary>
            												/// 主管级审批标志
        /// </summary>
        public string ZGJSPBZ
        {
            set { _zgjspbz = value; }
            get { return _zgjspbz; }
        }

        /// <summary>
        /// Nothing links this name to ZGJSPBZ or ZGJSPSJ, so the three can be set separately.
        /// </summary>
        private string _zgjspry = "";						/// <summary>
															/// 主管级审批人员
        /// </summary>
        public string ZGJSPRY
        {
            set { _zgjspry = value; }
            get { return _zgjspry; }
        }
    }
}
