/*
 * Holds one row keyed by a long ID: region and unit codes, a unit name, a software type, four
 * address strings (WJCSFWDZ, DACSFWDZ, YCCKFWDZ, QZCSFWDZ), entry and change audit fields, and ten
 * BY fields. It is a serializable property bag. Getters return the stored field and setters
 * overwrite it, with no checks and no change notification.
 */
using System;

namespace CYVEREL.Model
{
    /// <summary>
    /// KHFWGL
    /// </summary>
    [Serializable]
    public class KHFWGL
    {

        /// <summary>
        /// Every string field starts empty and ID starts at 0. An object built here and never
        /// filled therefore still returns non-null strings from every getter.
        /// </summary>
        public KHFWGL()
        { 
            _qhbm = "";
            _dwbm = "";
            _dwmc = "";
            _rjlx = "";
            _wjcsfwdz = "";
            _dacsfwdz = "";
            _ycckfwdz = "";
            _qzcsfwdz = "";
            _lrry = "";
            _lrsj = "";
            _xgry = "";
            _xgsj = "";
            _zjgxsj = "";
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
        /// 服务管理id
        /// </summary>
        private long _id;
        /// <summary>
        /// ID is neither generated nor validated here; it keeps whatever the caller assigns.
        /// </summary>
        public long ID
        {
            get { return _id; }
            set { _id = value; }
        }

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

        /// <summary>
        /// 软件类型
        /// </summary>
        private string _rjlx;
        public string RJLX
        {
            get { return _rjlx; }
            set { _rjlx = value; }
        }

        /// <summary>
        /// The four FWDZ values are stored as raw text. Nothing checks that they are well formed,
        /// so any code that parses or connects with them must handle empty or malformed strings,
        /// including the empty default.
        /// </summary>
        private string _wjcsfwdz;
        public string WJCSFWDZ
        {
            get { return _wjcsfwdz; }
            set { _wjcsfwdz = value; }
        }

        private string _dacsfwdz;
        public string DACSFWDZ
        {
            get { return _dacsfwdz; }
            set { _dacsfwdz = value; }
        }

        private string _ycckfwdz;
        public string YCCKFWDZ
        {
            get { return _ycckfwdz; }
            set { _ycckfwdz = value; }
        }

        private string _qzcsfwdz;
        public string QZCSFWDZ
        {
            get { return _qzcsfwdz; }
            set { _qzcsfwdz = value; }
        }

        /// <summary>
        /// 录入人员
        /// </summary>
        private string _lrry;
        /// <summary>
        /// LRRY/LRSJ and XGRY/XGSJ are set independently. The class never stamps a user or a time
        /// itself, so the caller must fill them when a record is created and again when it is
        /// changed.
        /// </summary>
        public string LRRY
        {
            get { return _lrry; }
            set { _lrry = value; }
        }

        /// <summary>
        /// 录入时间
        /// </summary>
        private string _lrsj;
        public string LRSJ
        {
            get { return _lrsj; }
            set { _lrsj = value; }
        }

        /// <summary>
        /// 修改人员
        /// </summary>
        private string _xgry;
        public string XGRY
        {
            get { return _xgry; }
            set { _xgry = value; }
        }

        /// <summary>
        /// 修改时间
        /// </summary>
        private string _xgsj;
        public string XGSJ
        {
            get { return _xgsj; }
            set { _xgsj = value; }
        }

        /// <summary>
        /// 最近更新时间
        /// </summary>
        private string _zjgxsj;
        /// <summary>
        /// ZJGXSJ is also a caller-set string. No ordering against LRSJ or XGSJ is checked, and
        /// since all three are text, any comparison between them is string-based.
        /// </summary>
        public string ZJGXSJ
        {
            get { return _zjgxsj; }
            set { _zjgxsj = value; }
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
        /// BY10 is the last field. Adding one means a backing field, a property and an empty-string
        /// line in the constructor.
        /// </summary>
        public string BY10
        {
            get { return _by10; }
            set { _by10 = value; }
        }
        #endregion
    }

}
