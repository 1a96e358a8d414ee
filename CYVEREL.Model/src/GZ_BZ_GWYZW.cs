/*
 * Holds one decimal amount, ZWGZ, keyed by three string codes and flanked by two ints, QSJB and
 * ZZJB, all as bare fields behind get/set properties. Nothing orders or validates the two ints, so
 * QSJB can exceed ZZJB if a caller sets it that way. Strings start null and numbers at zero.
 */
using System;

namespace CYVEREL.Model
{
    /// <summary>
    /// 机关工作人员职务实体类
    /// </summary>
    [Serializable()]
    public class GZ_BZ_GWYZW
    {
        public GZ_BZ_GWYZW()
        { }

        private string _fbny;
        /// <summary>
        /// 发布年月
        /// </summary>
        public string FBNY
        {
            get { return _fbny; }
            set { _fbny = value; }
        }

        private string _gzlxbm;
        /// <summary>
        /// 工资类型编码
        /// </summary>
        public string GZLXBM
        {
            get { return _gzlxbm; }
            set { _gzlxbm = value; }
        }

        private string _zwdybm;
        /// <summary>
        /// 职位对应编码
        /// </summary>
        public string ZWDYBM
        {
            get { return _zwdybm; }
            set { _zwdybm = value; }
        }

        /// <summary>
        /// ZWGZ is the only money field here and is decimal, so a value such as 123.45 is kept
        /// exactly.
        /// </summary>
        private decimal _zwgz;
        /// <summary>
        /// 职务工资
        /// </summary>
        public decimal ZWGZ
        {
            get { return _zwgz; }
            set { _zwgz = value; }
        }

        private int _qsjb;
        /// <summary>
        /// 起始级别
        /// </summary>
        public int QSJB
        {
            get { return _qsjb; }
            set { _qsjb = value; }
        }

        private int _zzjb;
        /// <summary>
        /// 职级级别
        /// </summary>
        public int ZZJB
        {
            get { return _zzjb; }
            set { _zzjb = value; }
        }


    }
}
