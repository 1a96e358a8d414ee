/*
 * Carries one serializable record of a long ID, an int SJBDX and sixteen string values: XTBM,
 * XTMC, SSQY, RJBBH, SJKBB, BXSJSJ, SJBSJ, SJBBB, SJBLJ, FBR, SM and BY1 to BY5. The constructor
 * is empty, so the strings start as null and ID and SJBDX start at 0. Each property only stores
 * and returns its private field, with no parsing or checking.
 */
using System;

namespace CYVEREL.Model
{
    /// <summary>
    /// RJBBKZ:实体类(属性说明自动提取数据库字段的描述信息)
    /// </summary>
    [Serializable]
    public class RJBBKZ
    {
        #region Model

        /// <summary>
        /// Assigns nothing, unlike the QX_YHXXB constructor, so callers must not assume empty
        /// strings on a new instance.
        /// </summary>
        public RJBBKZ()
        {
        }

        private long _id;
        private string _xtbm;
        private string _xtmc;
        private string _ssqy;
        private string _rjbbh;
        /// <summary>
        /// RJBBH, SJKBB and SJBBB are plain strings, so any comparison between them is textual
        /// unless a reader parses them, and nothing here orders or validates them.
        /// </summary>
        private string _sjkbb;
        /// <summary>
        /// BXSJSJ and SJBSJ are strings, and the class applies no format to them.
        /// </summary>
        private string _bxsjsj;
        private string _sjbsj;
        private string _sjbbb;
        private string _sjblj;
        /// <summary>
        /// SJBDX is an int, so it cannot be null and its largest value is Int32.MaxValue,
        /// 2,147,483,647, which means a larger number must be converted before it can be assigned.
        /// </summary>
        private int _sjbdx;
        private string _fbr;
        private string _sm;
        /// <summary>
        /// BY1 to BY5 start null and carry no meaning fixed by this class.
        /// </summary>
        private string _by1;
        private string _by2;
        private string _by3;
        private string _by4;
        private string _by5;
        public long ID
        {
            get { return _id; }
            set { _id = value; }
        }
        /// <summary>
        /// 系统编码
        /// </summary>
        public string XTBM
        {
            get { return _xtbm; }
            set { _xtbm = value; }
        }
        /// <summary>
        /// 系统名称
        /// </summary>
        public string XTMC
        {
            get { return _xtmc; }
            set { _xtmc = value; }
        }
        public string SSQY
        {
            get { return _ssqy; }
            set { _ssqy = value; }
        }
        /// <summary>
        /// 软件版本号
        /// </summary>
        public string RJBBH
        {
            get { return _rjbbh; }
            set { _rjbbh = value; }
        }
        /// <summary>
        /// 数据库版本
        /// </summary>
        public string SJKBB
        {
            get { return _sjkbb; }
            set { _sjkbb = value; }
        }
        public string BXSJSJ
        {
            get { return _bxsjsj; }
            set { _bxsjsj = value; }
        }
        public string SJBSJ
        {
            get { return _sjbsj; }
            set { _sjbsj = value; }
        }
        /// <summary>
        /// 升级包版本
        /// </summary>
        public string SJBBB
        {
            get { return _sjbbb; }
            set { _sjbbb = value; }
        }
        /// <summary>
        /// 升级包路径
        /// </summary>
        public string SJBLJ
        {
            get { return _sjblj; }
            set { _sjblj = value; }
        }
        /// <summary>
        /// 升级包大小
        /// </summary>
        public int SJBDX
        {
            get { return _sjbdx; }
            set { _sjbdx = value; }
        }
        /// <summary>
        /// 发布人
        /// </summary>
        public string FBR
        {
            get { return _fbr; }
            set { _fbr = value; }
        }
        /// <summary>
        /// 升级说明
        /// </summary>
        public string SM
        {
            get { return _sm; }
            set { _sm = value; }
        }
        public string BY1
        {
            get { return _by1; }
            set { _by1 = value; }
        }
        public string BY2
        {
            get { return _by2; }
            set { _by2 = value; }
        }
        public string BY3
        {
            get { return _by3; }
            set { _by3 = value; }
        }
        public string BY4
        {
            get { return _by4; }
            set { _by4 = value; }
        }
        public string BY5
        {
            get { return _by5; }
            set { _by5 = value; }
        }
        #endregion Model

    }
}
