/*
 * Holds a fixed set of text values in one object, each behind a get/set property that writes or
 * reads its own private field and does nothing else. No member reads another, so values can be
 * assigned in any order and any subset may be left unset. Every field is a string, so any number,
 * flag or date kept here stays as text and the class itself never parses or checks it.
 */
namespace CYVEREL.Model
{
    public class ZCZModel
    {
        #region "Model"

        /// <summary>
        /// No constructor or initializer sets these fields, so each one starts as null and a
        /// property read before any write returns null, not an empty string.
        /// </summary>
        private string _jiaohljtzxsj;
        private string _jiaohlnxjsff;

        /// <summary>
        /// These two fields are kept apart and nothing links them, so writing one property leaves
        /// the other unchanged.
        /// </summary>
        private string _gongrtxnl_nv;
        private string _gongrtxnl_nan;

        private string _com_jggr_cdcjs;

        private string _zlbjxlgz;

        private string _monikaohe_nzj;
        private string _kaohyxffbs;

        private string _grpgjsfs;

        private string _nianzjsfqe;


        /// <summary>
        /// This field is a plain string, so the class enforces no format here and accepts any text,
        /// including null.
        /// </summary>
        private string _soft_fbdate;

        private string _gs_isklxl;

        private string _zhuanyjswdg;

        private string _diaod_baob;

        private string _rzzdyf;

        private string _taogxuel_zhiw;

        private string _dnrzyf;

        private string _kaolwzw;

        private string _ecdjzjxj;

        /// <summary>
        /// These five fields follow the same pattern as the ones above, with no default value and
        /// no check on what is stored.
        /// </summary>
        private string _ercdj;
        private string _ercdjkhcz;
        private string _jinjdzgt;
        private string _tejiaojt;
        private string _report_print;

   


        /// <summary>
        /// The setter stores the given reference as it is, including null, empty or padded text,
        /// and the getter returns that same reference, so a round trip keeps the exact value.
        /// </summary>
        public string jiaohljtzxsj
        {
            set { _jiaohljtzxsj = value; }
            get { return _jiaohljtzxsj; }
        }
        public string jiaohlnxjsff
        {
            set { _jiaohlnxjsff = value; }
            get { return _jiaohlnxjsff; }
        }
        public string gongrtxnl_nv
        {
            set { _gongrtxnl_nv = value; }
            get { return _gongrtxnl_nv; }
        }
        public string gongrtxnl_nan
        {
            set { _gongrtxnl_nan = value; }
            get { return _gongrtxnl_nan; }
        }
        public string com_jggr_cdcjs
        {
            set { _com_jggr_cdcjs = value; }
            get { return _com_jggr_cdcjs; }
        }
        public string zlbjxlgz
        {
            set { _zlbjxlgz = value; }
            get { return _zlbjxlgz; }
        }
        public string monikaohe_nzj
        {
            set { _monikaohe_nzj = value; }
            get { return _monikaohe_nzj; }
        }
        public string kaohyxffbs
        {
            set { _kaohyxffbs = value; }
            get { return _kaohyxffbs; }
        }
        public string grpgjsfs
        {
            set { _grpgjsfs = value; }
            get { return _grpgjsfs; }
        }
        public string nianzjsfqe
        {
            set { _nianzjsfqe = value; }
            get { return _nianzjsfqe; }
        }

        /// <summary>
        /// The class does not parse or validate this value, so a malformed entry is stored as
        /// readily as a well-formed one.
        /// </summary>
        public string soft_fbdate
        {
            set { _soft_fbdate = value; }
            get { return _soft_fbdate; }
        }
        public string gs_isklxl
        {
            set { _gs_isklxl = value; }
            get { return _gs_isklxl; }
        }
        public string zhuanyjswdg
        {
            set { _zhuanyjswdg = value; }
            get { return _zhuanyjswdg; }
        }
        public string diaod_baob
        {
            set { _diaod_baob = value; }
            get { return _diaod_baob; }
        }
        public string rzzdyf
        {
            set { _rzzdyf = value; }
            get { return _rzzdyf; }
        }
        public string taogxuel_zhiw
        {
            set { _taogxuel_zhiw = value; }
            get { return _taogxuel_zhiw; }
        }
        public string dnrzyf
        {
            set { _dnrzyf = value; }
            get { return _dnrzyf; }
        }
        public string kaolwzw
        {
            set { _kaolwzw = value; }
            get { return _kaolwzw; }
        }
        public string ecdjzjxj
        {
            set { _ecdjzjxj = value; }
            get { return _ecdjzjxj; }
        }
        public string ercdj
        {
            set { _ercdj = value; }
            get { return _ercdj; }
        }
        public string ercdjkhcz
        {
            set { _ercdjkhcz = value; }
            get { return _ercdjkhcz; }
        }
        public string jinjdzgt
        {
            set { _jinjdzgt = value; }
            get { return _jinjdzgt; }
        }
        public string tejiaojt
        {
            set { _tejiaojt = value; }
            get { return _tejiaojt; }
        }
        /// <summary>
        /// Like every property in this class, this one has no side effects, so setting it triggers
        /// nothing else in the object.
        /// </summary>
        public string report_print
        {
            set { _report_print = value; }
            get { return _report_print; }
        }
        #endregion
    }
}
