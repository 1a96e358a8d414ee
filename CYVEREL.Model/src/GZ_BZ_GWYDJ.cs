/*
 * Carries one record of seven string codes plus two ints, JB and DC, through pass-through
 * properties. Unlike GZ_BZ_GRSYQ, its constructor blanks every string to "", so a fresh object
 * never hands out a null code, while JB and DC start at 0. It is marked [Serializable], so its
 * private field names are part of its binary serialized shape.
 */
using System;

namespace CYVEREL.Model
{
    /// <summary> 
    ///机关在职在编人员公务员等级实体类
    /// </summary>
    [Serializable()]
    public class GZ_BZ_GWYDJ
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public GZ_BZ_GWYDJ()
        {
            // All seven string fields are set to "" here, and a check for "" rather than null on a
            // new object holds only because of these lines; a string field left out of this list
            // would start as null instead.
            _sbm = "";
            _fbny = "";
            _gzlxbm = "";
            _sfbm = "";
            _xlbm = "";
            _zwdybm = "";
            _gwlxbm = "";
        }

        private string _sbm;
        /// <summary>
        /// 申报码
        /// </summary>
        public string SBM
        {
            get { return _sbm; }
            set { _sbm = value; }
        }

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

        private string _xlbm;
        /// <summary>
        /// 学历编码
        /// </summary>
        public string XLBM
        {
            get { return _xlbm; }
            set { _xlbm = value; }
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

        private int _jb;
        /// <summary>
        /// 级别
        /// </summary>
        public int JB
        {
            get { return _jb; }
            set { _jb = value; }
        }

        private int _dc;
        /// <summary>
        /// 档次
        /// </summary>
        public int DC
        {
            get { return _dc; }
            set { _dc = value; }
        }

        private string _gwlxbm;
        /// <summary>
        /// 干部类型编码
        /// </summary>
        public string gwlxbm
        {
            get { return _gwlxbm; }
            set { _gwlxbm = value; }
        }
    }
}
