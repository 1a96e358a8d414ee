/*
 * Holds one row of unit data: codes and names, three nullable decimal fields, a nullable head
 * count, several status and descriptive strings, a software serial number and ten BY fields. It
 * has no ID property and no logic. Every member is a plain stored value, and the object is
 * serializable as a whole.
 */
using System;

namespace CYVEREL.Model
{
    [Serializable]
    public class KH_DW_DWXX
    {

        /// <summary>
        /// The nullable numeric fields are set to 0M and 0 rather than left null. A fresh object
        /// therefore reports QHYXBL, ZGJYXBL, DWYXBL and DWRS with HasValue true and value 0, and
        /// null appears only after a caller assigns it.
        /// </summary>
        public KH_DW_DWXX()
        { 
            _qhbm = "";
            _nd = "";
            _dwbm = "";
            _dwmc = "";
            _glfs = "";
            _dwjb = "";
            _zgdwbm = "";
            _zgdwmc = "";
            _qhyxbl = 0M;
            _zgjyxbl = 0M;
            _dwyxbl = 0M;
            _dwfzr = "";
            _dwlxr = "";
            _lxrdw = "";
            _dwzt = "";
            _dwrs = 0;
            _gmlx = "";
            _kjyxyxdy = "";
            _kjyxyxsy = "";
            _lscc = "";
            _kjyxhsjs = "";
            _rjxlh = "";
            _khsbzt = "";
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
        }

        #region instance properties
        /// <summary>
        /// 区划编码
        /// </summary>
        private string _qhbm;
        public string QHBM
        {
            get { return _qhbm; }
            set { _qhbm = value; }
        }

        /// <summary>
        /// 年度
        /// </summary>
        private string _nd;
        /// <summary>
        /// ND is stored as text with no parsing or range check, so any comparison or sort on it is
        /// string-based.
        /// </summary>
        public string ND
        {
            get { return _nd; }
            set { _nd = value; }
        }

        /// <summary>
        /// 单位编码
        /// </summary>
        private string _dwbm;
        public string DWBM
        {
            get { return _dwbm; }
            set { _dwbm = value; }
        }

        /// <summary>
        /// 单位名称
        /// </summary>
        private string _dwmc;
        public string DWMC
        {
            get { return _dwmc; }
            set { _dwmc = value; }
        }

        private string _glfs;
        public string GLFS
        {
            get { return _glfs; }
            set { _glfs = value; }
        }

        private string _dwjb;
        public string DWJB
        {
            get { return _dwjb; }
            set { _dwjb = value; }
        }

        /// <summary>
        /// ZGDWBM/ZGDWMC are independent of DWBM/DWMC. Nothing prevents them from repeating the
        /// unit's own code, or a name from disagreeing with its code.
        /// </summary>
        private string _zgdwbm;
        public string ZGDWBM
        {
            get { return _zgdwbm; }
            set { _zgdwbm = value; }
        }

        private string _zgdwmc;
        public string ZGDWMC
        {
            get { return _zgdwmc; }
            set { _zgdwmc = value; }
        }

        /// <summary>
        /// The three decimal? fields accept any decimal, negatives included. Because they start at
        /// 0, a stored 0 cannot be told apart from a value that was never set.
        /// </summary>
        private decimal? _qhyxbl;
        public decimal? QHYXBL
        {
            get { return _qhyxbl; }
            set { _qhyxbl = value; }
        }

        private decimal? _zgjyxbl;
        public decimal? ZGJYXBL
        {
            get { return _zgjyxbl; }
            set { _zgjyxbl = value; }
        }

        private decimal? _dwyxbl;
        public decimal? DWYXBL
        {
            get { return _dwyxbl; }
            set { _dwyxbl = value; }
        }

        /// <summary>
        /// 单位负责人
        /// </summary>
        private string _dwfzr;
        public string DWFZR
        {
            get { return _dwfzr; }
            set { _dwfzr = value; }
        }

        /// <summary>
        /// 单位联系人
        /// </summary>
        private string _dwlxr;
        public string DWLXR
        {
            get { return _dwlxr; }
            set { _dwlxr = value; }
        }

        /// <summary>
        /// 联系人单位
        /// </summary>
        private string _lxrdw;
        public string LXRDW
        {
            get { return _lxrdw; }
            set { _lxrdw = value; }
        }

        private string _dwzt;
        public string DWZT
        {
            get { return _dwzt; }
            set { _dwzt = value; }
        }

        /// <summary>
        /// 单位人数
        /// </summary>
        private int? _dwrs;
        /// <summary>
        /// DWRS is int?, so it can hold a negative count or null. Code reading it must handle
        /// HasValue false once a caller has cleared it.
        /// </summary>
        public int? DWRS
        {
            get { return _dwrs; }
            set { _dwrs = value; }
        }

        private string _gmlx;
        public string GMLX
        {
            get { return _gmlx; }
            set { _gmlx = value; }
        }

        private string _kjyxyxdy;
        public string KJYXYXDY
        {
            get { return _kjyxyxdy; }
            set { _kjyxyxdy = value; }
        }

        private string _kjyxyxsy;
        public string KJYXYXSY
        {
            get { return _kjyxyxsy; }
            set { _kjyxyxsy = value; }
        }

        private string _lscc;
        public string LSCC
        {
            get { return _lscc; }
            set { _lscc = value; }
        }

        private string _kjyxhsjs;
        public string KJYXHSJS
        {
            get { return _kjyxhsjs; }
            set { _kjyxhsjs = value; }
        }

        /// <summary>
        /// 软件序列号
        /// </summary>
        private string _rjxlh;
        public string RJXLH
        {
            get { return _rjxlh; }
            set { _rjxlh = value; }
        }

        /// <summary>
        /// The property is spelled kHSBZT with a lower-case k, while its field is _khsbzt. Code or
        /// bindings that look it up by name must use that exact casing.
        /// </summary>
        private string _khsbzt;
        public string kHSBZT
        {
            get { return _khsbzt; }
            set { _khsbzt = value; }
        }

        /// <summary>
        /// 备用1
        /// </summary>
        private string _by1;
        /// <summary>
        /// BY1 to BY10 are unconstrained strings with empty defaults.
        /// </summary>
        public string BY1
        {
            get { return _by1; }
            set { _by1 = value; }
        }

        /// <summary>
        /// 备用2
        /// </summary>
        private string _by2;
        public string BY2
        {
            get { return _by2; }
            set { _by2 = value; }
        }

        /// <summary>
        /// 备用3
        /// </summary>
        private string _by3;
        public string BY3
        {
            get { return _by3; }
            set { _by3 = value; }
        }

        /// <summary>
        /// 备用4
        /// </summary>
        private string _by4;
        public string BY4
        {
            get { return _by4; }
            set { _by4 = value; }
        }

        /// <summary>
        /// 备用5
        /// </summary>
        private string _by5;
        public string BY5
        {
            get { return _by5; }
            set { _by5 = value; }
        }

        /// <summary>
        /// 备用6
        /// </summary>
        private string _by6;
        public string BY6
        {
            get { return _by6; }
            set { _by6 = value; }
        }

        /// <summary>
        /// 备用7
        /// </summary>
        private string _by7;
        public string BY7
        {
            get { return _by7; }
            set { _by7 = value; }
        }

        /// <summary>
        /// 备用8
        /// </summary>
        private string _by8;
        public string BY8
        {
            get { return _by8; }
            set { _by8 = value; }
        }

        /// <summary>
        /// 备用9
        /// </summary>
        private string _by9;
        public string BY9
        {
            get { return _by9; }
            set { _by9 = value; }
        }

        /// <summary>
        /// 备用10
        /// </summary>
        private string _by10;
        /// <summary>
        /// BY10 closes the row. A new column needs a backing field, a property and a constructor
        /// line, using "" for strings or 0 for numeric fields to match the existing defaults.
        /// </summary>
        public string BY10
        {
            get { return _by10; }
            set { _by10 = value; }
        }
        #endregion
    }

}
