/*
 * Holds a decimal amount JE and an int QDXJ keyed by three string codes and the int GW, as plain
 * fields behind get/set properties. The object computes nothing: JE and QDXJ are stored side by
 * side and neither is derived from GW or from the other. A fresh instance has null strings and
 * zeros for GW, JE and QDXJ.
 */
using System;

namespace CYVEREL.Model
{
    /// <summary>
    /// 事业人员岗位工资岗位实体类
    /// </summary>
    [Serializable()]
    public class GZ_BZ_SYGWGZ
    {
        public GZ_BZ_SYGWGZ()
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

        private string _sfbm;
        /// <summary>
        /// 身份编码
        /// </summary>
        public string SFBM
        {
            get { return _sfbm; }
            set { _sfbm = value; }
        }

        private int _gw;
        /// <summary>
        /// 岗位
        /// </summary>
        public int GW
        {
            get { return _gw; }
            set { _gw = value; }
        }

        private decimal _je;
        /// <summary>
        /// 金额
        /// </summary>
        public decimal JE
        {
            get { return _je; }
            set { _je = value; }
        }

        /// <summary>
        /// QDXJ is an int, the same type as XJ in GZ_BZ_SYXJGZ, so the two compare directly without
        /// conversion.
        /// </summary>
        private int _qdxj;
        /// <summary>
        /// 启动薪级
        /// </summary>
        public int QDXJ
        {
            get { return _qdxj; }
            set { _qdxj = value; }
        }
    }
}
