/*
 * Serializable data holder for one record: a 64-bit ID and seven strings, SSQY, DWBM, DWMC, MKMC,
 * YMBM, CWSJ and CWNR. Every property is a plain getter and setter over its own private field,
 * with no validation, trimming or conversion, so CWSJ is kept as text rather than a date type and
 * callers decide its format. A new instance has ID 0 and every string null until assigned.
 */
using System;

namespace CYVEREL.Model
{
    /// <summary>
    /// XTCWRZ5:系统错误日志实体类
    /// </summary>
    [Serializable]
    public class XTCWRZ5
    {
        #region Model

        public XTCWRZ5()
        {
        }

        private long _id;
        private string _ssqy;
        private string _dwbm;
        private string _dwmc;
        private string _mkmc;
        private string _ymbm;
        private string _cwsj;
        private string _cwnr;
        public long ID
        {
            get { return _id; }
            set { _id = value; }
        }
        public string SSQY
        {
            get { return _ssqy; }
            set { _ssqy = value; }
        }
        public string DWBM
        {
            get { return _dwbm; }
            set { _dwbm = value; }
        }
        public string DWMC
        {
            get { return _dwmc; }
            set { _dwmc = value; }
        }
        public string MKMC
        {
            get { return _mkmc; }
            set { _mkmc = value; }
        }
        public string YMBM
        {
            get { return _ymbm; }
            set { _ymbm = value; }
        }
        public string CWSJ
        {
            get { return _cwsj; }
            set { _cwsj = value; }
        }
        public string CWNR
        {
            get { return _cwnr; }
            set { _cwnr = value; }
        }
        #endregion Model
    }
}
