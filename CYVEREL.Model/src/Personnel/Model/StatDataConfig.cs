/*
 * Holds two text settings for a statistics data table: a validity flag that starts as "0" and a
 * data source that starts as null because the constructor does not set it.
 */
namespace Personnel.Model
{
    /// <summary>
    /// 统计信息数据表配置
    /// </summary>
    public class StatDataConfig
    {
        private string _sfyxsjb;
        /// <summary>
        /// 构造函数
        /// </summary>
        public StatDataConfig()
        {
            _sfyxsjb = "0";
        }
        /// <summary>
        /// 是否有效数据表
        /// </summary>
        public string IsValidDataTable
        {
            get { return _sfyxsjb; }
            set { _sfyxsjb = value; }
        }

        private string _sjly;
        /// <summary>
        /// 数据来源
        /// </summary>
        public string DataSource
        {
            get { return _sjly; }
            set { _sjly = value; }
        }
    }
}
