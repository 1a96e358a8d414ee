/*
 * Holds six string codes and one int, XJ, as a bare record with pass-through properties and no
 * validation. The empty constructor leaves every code null and XJ at 0, unlike GZ_BZ_GWYDJ, whose
 * constructor blanks its strings to "", so code shared between the two cannot assume the same
 * empty value. It is [Serializable], so its private field names shape its binary form.
 */
using System;

namespace CYVEREL.Model
{
    /// <summary>
    /// 事业人员工龄补贴工龄档次实体类
    /// </summary>
    [Serializable()]
    public class GZ_BZ_SYGBDJ
    {
        public GZ_BZ_SYGBDJ()
        { }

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

        /// <summary>
        /// XJ accepts any int, and 0 is also the unset default, so a stored 0 cannot be told apart
        /// from one never assigned.
        /// </summary>
        private int _xj;
        /// <summary>
        /// 薪级
        /// </summary>
        public int XJ
        {
            get { return _xj; }
            set { _xj = value; }
        }
    }
}
