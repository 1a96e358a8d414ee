/*
 * Holds, by its field comments, a ratio for one person over a start and end time, with spare
 * columns. It has two approval levels, the SP fields and the ZGJ fields, each made of a flag, a
 * time and an approver. All properties are plain get/set pairs over private fields. The
 * constructor gives every string a non-null default, so a new instance reads "" or "0" for strings
 * and 0 for numbers.
 */
using System;

namespace CYVEREL.Model
{
    /// <summary>
    /// 实体类GZ_RY_TGBL 

    /// </summary>
    [Serializable]
    public class GZ_RY_TGBL
    {
        /// <summary>
        /// Unlike GZ_RY_TFGZXX, this constructor also sets the key strings LSH and RYBM, so none of
        /// this type's strings start null. The initializers below hold the same values, and these
        /// assignments are the ones that take effect.
        /// </summary>
        public GZ_RY_TGBL()
        {	
			_lsh = "";
            _rybm = "";
            _kssj = "";
            _jssj = "";
            _spbz = "0";
            _spsj = "";
            _spry = "";
            _by1 = "";
            _by2 = "";
            _by3 = "";
            _zgjspsj = "";
            _zgjspbz = "0";
            _zgjspry = "";
        }

        private string _lsh = "";							/// <summary>
															/// 流水号
        /// </summary>
        public string LSH
        {
            set { _lsh = value; }
            get { return _lsh; }
        }

        private string _rybm = "";							/// <summary>
															/// rybm
        /// </summary>
        public string RYBM
        {
            set { _rybm = value; }
            get { return _rybm; }
        }

        /// <summary>
        /// KSSJ and JSSJ are plain strings; nothing parses them or checks that the start comes
        /// before the end.
        /// </summary>
        private string _kssj = "";							/// <summary>
															/// 开始时间
        /// </summary>
        public string KSSJ
        {
            set { _kssj = value; }
            get { return _kssj; }
        }

        private string _jssj = "";							/// <summary>
															/// 结束时间
        /// </summary>
        public string JSSJ
        {
            set { _jssj = value; }
            get { return _jssj; }
        }

        /// <summary>
        /// Stored as int, so only whole numbers fit: a ratio such as 12.5 cannot be held, and
        /// nothing limits the sign or range of the value.
        /// </summary>
        private int _tgbl;									/// <summary>
															/// 突工比例
        /// </summary>
        public int TGBL
        {
            set { _tgbl = value; }
            get { return _tgbl; }
        }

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
        /// BY4 and BY5 are decimal spares defaulting to 0, while BY1 to BY3 are strings defaulting
        /// to "".
        /// </summary>
        private decimal _by4;								/// <summary>
															/// 备用4
        /// </summary>
        public decimal BY4
        {
            set { _by4 = value; }
            get { return _by4; }
        }

        private decimal _by5;								/// <summary>
															/// 备用5
        /// </summary>
        public decimal BY5
        {
            set { _by5 = value; }
            get { return _by5; }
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
        /// Starts at "0" independently of SPBZ; the class does not tie the two approval levels
        /// together, so either flag can change without the other.
        /// </summary>
        private string _zgjspbz = "0";						/// <summary>
            												/// 主管级审批标志
        /// </summary>
        public string ZGJSPBZ
        {
            set { _zgjspbz = value; }
            get { return _zgjspbz; }
        }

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
