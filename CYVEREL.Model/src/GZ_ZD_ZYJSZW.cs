/*
 * Holds seven string values, ZYJSZWBM, ZYJSZWMC, GWLXBM, ZWDYBM and BY1 to BY3, as a serializable
 * object whose properties are direct wrappers over private fields.
 */
using System;

namespace CYVEREL.Model
{
    /// <summary>
    /// GZ_ZD_ZYJSZW:实体类(属性说明自动提取数据库字段的描述信息)
    /// </summary>
    [Serializable]
    public class GZ_ZD_ZYJSZW
    {
        #region Model

        /// <summary>
        /// Sets nothing, so a new instance returns null from all seven properties.
        /// </summary>
        public GZ_ZD_ZYJSZW()
        {
        }

        private string _zyjszwbm;
        private string _zyjszwmc;
        private string _gwlxbm;
        private string _zwdybm;
        private string _by1;
        private string _by2;
        private string _by3;
        public string ZYJSZWBM
        {
            get { return _zyjszwbm; }
            set { _zyjszwbm = value; }
        }
        public string ZYJSZWMC
        {
            get { return _zyjszwmc; }
            set { _zyjszwmc = value; }
        }
        /// <summary>
        /// GWLXBM and ZWDYBM are stored as given, with no lookup, trimming or format check when
        /// they are set.
        /// </summary>
        public string GWLXBM
        {
            get { return _gwlxbm; }
            set { _gwlxbm = value; }
        }
        public string ZWDYBM
        {
            get { return _zwdybm; }
            set { _zwdybm = value; }
        }
        /// <summary>
        /// BY1 to BY3 carry no meaning fixed here.
        /// </summary>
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
        #endregion Model

    }
}
