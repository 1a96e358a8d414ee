/*
 * Holds four string codes and an int start/end pair, KSGW to JSGW, declared together inside a
 * Model region with setters written before getters, which does not affect behaviour. Nothing
 * checks KSGW <= JSGW; for instance KSGW 7 with JSGW 3 is kept as given, so range handling is up
 * to callers. Fresh objects hold null strings and 0 for both ints.
 */
using System;

namespace CYVEREL.Model
{
    /// <summary>
    /// 工资标准对照（事业岗位范围对照）
    /// </summary>
    [Serializable()]
    public class GZ_BZ_SYGWFWDZ
    {
        public GZ_BZ_SYGWFWDZ()
        { }
        #region Model
        private string _fbny;
        private string _gzlxbm;
        private string _sfbm;
        private string _zwdybm;
        /// <summary>
        /// With both ints at their default 0, the pair spans only the value 0 until set.
        /// </summary>
        private int _ksgw;
        private int _jsgw;
        /// <summary>
        /// 发布年月
        /// </summary>
        public string FBNY
        {
            set { _fbny = value; }
            get { return _fbny; }
        }
        /// <summary>
        /// 工资类型编码
        /// </summary>
        public string GZLXBM
        {
            set { _gzlxbm = value; }
            get { return _gzlxbm; }
        }
        /// <summary>
        /// 身份编码
        /// </summary>
        public string SFBM
        {
            set { _sfbm = value; }
            get { return _sfbm; }
        }
        /// <summary>
        /// 职位对应编码
        /// </summary>
        public string ZWDYBM
        {
            set { _zwdybm = value; }
            get { return _zwdybm; }
        }
        /// <summary>
        /// 岗位开始
        /// </summary>
        public int KSGW
        {
            set { _ksgw = value; }
            get { return _ksgw; }
        }
        /// <summary>
        /// 岗位结束
        /// </summary>
        public int JSGW
        {
            set { _jsgw = value; }
            get { return _jsgw; }
        }
        #endregion Model

    }
}
