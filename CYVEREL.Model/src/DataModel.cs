/*
 * Holds one category row as a mutable object whose constructor sets non-null defaults: SFYXSM and
 * AddChild are true, the codes and name are empty, and CJ and PXH are 1. WJSL and SFGDML keep
 * their type defaults of 0 and false. A row refers to its parent through the FDALBBM string rather
 * than an object reference. Properties store values as given, without checks.
 */
using CYVEREL.Common;

namespace CYVEREL.Model
{
    /// <summary>
    /// 归档项目库模型
    /// </summary>
    public class DataModel
    {
        #region 构造方法
        /// <summary>
        /// 构造方法
        /// </summary>
        public DataModel()
        {
            // Defaults to true, so a new instance is in the usable state described on the field
            // until a caller sets it to false.
            _sfyxsm = true;
            _dalbbm = string.Empty;
            _dalbmc = string.Empty;
            _fdalbbm = string.Empty;
            // CJ and PXH start at 1, not 0, so a new row starts at level 1 and sort position 1
            // unless the caller changes them.
            _cj = 1;
            _pxh = 1;
            _addChild = true;
        }
        #endregion

        #region 属性
        /// <summary>
        /// 记录是否有效说明，false为不可用说明，true为可用说明
        /// </summary>
        private bool _sfyxsm;           // 是否有效说明
        public bool SFYXSM
        {
            get { return _sfyxsm; }
            set { _sfyxsm = value; }
        }

        /// <summary>
        /// 未结束数量
        /// </summary>
        private int _wjsl;              // 未结束数量
        /// <summary>
        /// WJSL is not set by the constructor, so it starts at 0.
        /// </summary>
        public int WJSL
        {
            get { return _wjsl; }
            set { _wjsl = value; }
        }

        /// <summary>
        /// 档案类别编码
        /// </summary>
        private string _dalbbm;         // 档案类别编码
        public string DALBBM
        {
            get { return _dalbbm; }
            set { _dalbbm = value; }
        }

        /// <summary>
        /// 档案类别名称
        /// </summary>
        private string _dalbmc;         // 档案类别名称
        public string DALBMC
        {
            get { return _dalbmc; }
            set { _dalbmc = value; }
        }

        /// <summary>
        /// 是否归档目录(true时则当前行为目录，可以添加子类别；false时则为项目类别,不可添加子类别)
        /// </summary>
        private bool _sfgdml;           // 是否归档目录
        /// <summary>
        /// SFGDML is not set by the constructor and stays false, while AddChild starts true.
        /// Nothing in this class ties the two together.
        /// </summary>
        public bool SFGDML
        {
            get { return _sfgdml; }
            set { _sfgdml = value; }
        }

        /// <summary>
        /// 父档案类别编码
        /// </summary>
        private string _fdalbbm;        // 父档案类别编码
        public string FDALBBM
        {
            get { return _fdalbbm; }
            set { _fdalbbm = value; }
        }

        /// <summary>
        /// 层级
        /// </summary>
        private int _cj;
        public int CJ
        {
            get { return _cj; }
            set { _cj = value; }
        }

        /// <summary>
        /// 排序号
        /// </summary>
        private int _pxh;
        public int PXH
        {
            get { return _pxh; }
            set { _pxh = value; }
        }

        /// <summary>
        /// 是否添加下级
        /// </summary>
        private bool _addChild;
        public bool AddChild
        {
            get { return _addChild; }
            set { _addChild = value; }
        }
        #endregion
    }
}
