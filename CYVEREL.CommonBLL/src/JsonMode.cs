/*
 * Holds a set of string values whose setters pass each incoming value through
 * MAESHelper.DecryptString, so the getters return the decrypted form. JMZFC is the exception and
 * keeps the value exactly as assigned. The constructor writes empty strings straight to the
 * fields, which bypasses the setters, so an unassigned property reads as empty rather than as a
 * decryption result.
 */
using CYVEREL.CommonBLL.DEncrypt;

namespace CYVEREL.CommonBLL
{
    /// <summary>
    /// 返回的Json数据
    /// </summary>
    public class JsonMode
    {
        private string _qhbm;
        private string _dwbm;
        private string _yhm;
        private string _mac;
        private string _dts;
        private string _jmzfc;

        /// <summary>
        /// 区划编码
        /// </summary>
        public string QHBM
        {
            get { return _qhbm; }
            // Every assignment decrypts its input, so callers must assign the encrypted form,
            // never a value read back from a getter.
            set { _qhbm = MAESHelper.DecryptString(value); }
        }

        /// <summary>
        /// 单位编码
        /// </summary>
        public string DWBM
        {
            get { return _dwbm; }
            set { _dwbm = MAESHelper.DecryptString(value); }
        }

        /// <summary>
        /// 用户名
        /// </summary>
        public string YHM
        {
            get { return _yhm; }
            set { _yhm = MAESHelper.DecryptString(value); }
        }

        /// <summary>
        /// mac地址
        /// </summary>
        public string MAC
        {
            get { return _mac; }
            set { _mac = MAESHelper.DecryptString(value); }
        }

        /// <summary>
        /// 时间戳 取自服务器当前时间
        /// </summary>
        public string DTS
        {
            get { return _dts; }
            set { _dts = MAESHelper.DecryptString(value); }
        }

        /// <summary>
        /// 加密字符
        /// </summary>
        public string JMZFC
        {
            get { return _jmzfc; }
            set { _jmzfc = value; }
        }

        public JsonMode()
        {
            _qhbm = "";
            _dwbm = "";
            _yhm = "";
            _mac = "";
            _dts = "";
            _jmzfc = "";
        }
    }
}
