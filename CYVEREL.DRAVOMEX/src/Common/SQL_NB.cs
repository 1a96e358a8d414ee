namespace CYVEREL.DRAVOMEX.SQLNB2Model
{
    /// <summary>
    /// 年报的 SQL 语句
    /// </summary>
    public class SQL_NB
    {
        /// <summary>
        /// 统计指导
        /// </summary>
        public const string NB_Tjzd_C1 = "select * from NB_TJZD";

        /// <summary>
        /// 统计指导 C22
        /// </summary>
        public const string NB_TJZD_C6 = "insert into NB_TJZD(BM) select 'C22' where not exists (select 1 from NB_TJZD where BM='C22')";

        /// <summary>
        /// 统计指导 C36
        /// </summary>
        public const string NB_TJZD_C12 = "insert into NB_TJZD(BM) select 'C36' where not exists (select 1 from NB_TJZD where BM='C36')";
    }
}
