/*
 * Declares two plain record types that hold only string properties, each a direct get/set over a
 * private field, with constructors that set every field to the empty string. LRGZBJ_JCXXList holds
 * five values and LRGZBJ_JCXX holds fourteen, grouped by name prefix. Neither type refers to the
 * other, and neither performs any calculation. Unlike GZ_RY_JBXX, GZ_RY_JC and JBXX_List, neither
 * is marked [Serializable], so formatters that require that attribute reject them.
 */
namespace CYVEREL.Model
{
    /// <summary>
    /// 计算绩效工资数据列表
    /// </summary>
    public class LRGZBJ_JCXXList
    {
        #region 属性
        /// <summary>
        /// XMLB
        /// </summary>
        private string _xmlb;
        /// <summary>
        /// The class holds one row of five strings and no collection; several rows need a separate
        /// list of instances.
        /// </summary>
        public string XMLB
        {
            get { return _xmlb; }
            set { _xmlb = value; }
        }
        /// <summary>
        /// XMMC
        /// </summary>
        private string _xmmc;
        public string XMMC
        {
            get { return _xmmc; }
            set { _xmmc = value; }
        }
        /// <summary>
        /// XMBM
        /// </summary>
        private string _xmbm;
        public string XMBM
        {
            get { return _xmbm; }
            set { _xmbm = value; }
        }
        /// <summary>
        /// RY1XX
        /// </summary>
        private string _ry1xx;
        /// <summary>
        /// RY1XX and RY2XX are two parallel strings with no link between them; setting one leaves
        /// the other as it was.
        /// </summary>
        public string RY1XX
        {
            get { return _ry1xx; }
            set { _ry1xx = value; }
        }
        /// <summary>
        /// RY2XX
        /// </summary>
        private string _ry2xx;
        public string RY2XX
        {
            get { return _ry2xx; }
            set { _ry2xx = value; }
        }
        #endregion

        #region 方法
        /// <summary>
        /// 对应数据集（因子基础数据数据集）各字段初始化。
        /// </summary>
        public LRGZBJ_JCXXList()
        {
            // All five fields start as the empty string, so a fresh instance never returns null
            // from its getters until a setter stores null.
            this._xmlb = "";
            this._xmmc = "";
            this._xmbm = "";
            this._ry1xx = "";
            this._ry2xx = "";
        }
        #endregion
    }

    /// <summary>
    /// 计算绩效工资数据
    /// </summary>
    public class LRGZBJ_JCXX
    {
        #region 属性
        /// <summary>
        /// JBXX_CJGZSJ
        /// </summary>
        private string _jbxx_cjgzsj;
        /// <summary>
        /// JBXX_CJGZSJ shares its suffix with GZ_RY_JBXX.CJGZSJ, but nothing here copies one into
        /// the other; callers must fill it themselves.
        /// </summary>
        public string JBXX_CJGZSJ
        {
            get { return _jbxx_cjgzsj; }
            set { _jbxx_cjgzsj = value; }
        }
        /// <summary>
        /// JBXX_06TGNX
        /// </summary>
        private string _jbxx_06tgnx;
        /// <summary>
        /// Names containing digits, such as JBXX_06TGNX, still hold plain strings; nothing parses
        /// them as numbers.
        /// </summary>
        public string JBXX_06TGNX
        {
            get { return _jbxx_06tgnx; }
            set { _jbxx_06tgnx = value; }
        }
        /// <summary>
        /// XLXX_ZGXL
        /// </summary>
        private string _xlxx_zgxl;
        public string XLXX_ZGXL
        {
            get { return _xlxx_zgxl; }
            set { _xlxx_zgxl = value; }
        }
        /// <summary>
        /// XLXX_06TGXL
        /// </summary>
        private string _xlxx_06tgxl;
        public string XLXX_06TGXL
        {
            get { return _xlxx_06tgxl; }
            set { _xlxx_06tgxl = value; }
        }
        /// <summary>
        /// XLXX_CJGZQZGXL
        /// </summary>
        private string _xlxx_cjgzqzgxl;
        public string XLXX_CJGZQZGXL
        {
            get { return _xlxx_cjgzqzgxl; }
            set { _xlxx_cjgzqzgxl = value; }
        }
        /// <summary>
        /// ZWXX_ZGZW
        /// </summary>
        private string _zwxx_zgzw;
        /// <summary>
        /// ZWXX_ZGZW and ZWXX_ZGZWQDSJ are independent fields, as are ZWXX_DJZW and ZWXX_DJZWQDSJ;
        /// no member keeps either pair consistent.
        /// </summary>
        public string ZWXX_ZGZW
        {
            get { return _zwxx_zgzw; }
            set { _zwxx_zgzw = value; }
        }
        /// <summary>
        /// ZWXX_ZGZWQDSJ
        /// </summary>
        private string _zwxx_zgzwqdsj;
        public string ZWXX_ZGZWQDSJ
        {
            get { return _zwxx_zgzwqdsj; }
            set { _zwxx_zgzwqdsj = value; }
        }
        /// <summary>
        /// ZWXX_DJZW
        /// </summary>
        private string _zwxx_djzw;
        public string ZWXX_DJZW
        {
            get { return _zwxx_djzw; }
            set { _zwxx_djzw = value; }
        }
        /// <summary>
        /// ZWXX_DJZWQDSJ
        /// </summary>
        private string _zwxx_djzwqdsj;
        public string ZWXX_DJZWQDSJ
        {
            get { return _zwxx_djzwqdsj; }
            set { _zwxx_djzwqdsj = value; }
        }
        /// <summary>
        /// ZWXX_06TGZW
        /// </summary>
        private string _zwxx_06tgzw;
        public string ZWXX_06TGZW
        {
            get { return _zwxx_06tgzw; }
            set { _zwxx_06tgzw = value; }
        }
        /// <summary>
        /// KHXX_YCJG
        /// </summary>
        private string _khxx_ycjg;
        public string KHXX_YCJG
        {
            get { return _khxx_ycjg; }
            set { _khxx_ycjg = value; }
        }
        /// <summary>
        /// KHXX_KHQSND
        /// </summary>
        private string _khxx_khqsnd;
        public string KHXX_KHQSND
        {
            get { return _khxx_khqsnd; }
            set { _khxx_khqsnd = value; }
        }
        /// <summary>
        /// JCXX_JCMC
        /// </summary>
        private string _jcxx_jcmc;
        public string JCXX_JCMC
        {
            get { return _jcxx_jcmc; }
            set { _jcxx_jcmc = value; }
        }
        /// <summary>
        /// GZXX_DQGZ
        /// </summary>
        private string _gzxx_dqgz;
        public string GZXX_DQGZ
        {
            get { return _gzxx_dqgz; }
            set { _gzxx_dqgz = value; }
        }
        #endregion

        #region 方法
        /// <summary>
        /// 对应数据集（因子基础数据数据集）各字段初始化。
        /// </summary>
        public LRGZBJ_JCXX()
        {
            // Each of the fourteen fields is set to the empty string; the assignments are
            // independent, so their order does not matter.
            this._jbxx_cjgzsj = "";
            this._jbxx_06tgnx = "";
            this._xlxx_zgxl = "";
            this._xlxx_06tgxl = "";
            this._xlxx_cjgzqzgxl = "";
            this._zwxx_zgzw = "";
            this._zwxx_zgzwqdsj = "";
            this._zwxx_djzw = "";
            this._zwxx_djzwqdsj = "";
            this._zwxx_06tgzw = "";
            this._khxx_ycjg = "";
            this._khxx_khqsnd = "";
            this._jcxx_jcmc = "";
            this._gzxx_dqgz = "";
        }
        #endregion
    }
}
