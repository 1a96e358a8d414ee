/*
 * Builds table 19 as seven stacked [数值] rows: unit count, average head count, year-end active
 * count, this year's and last year's average annual wage, then the growth of the average wage and
 * of the total wage in percent.
 */
namespace CYVEREL.DRAVOMEX.Config
{
    /// <summary>
    /// 事业单位基本养老保险缴费工资（表19）：各行依次为 NBUtil.GetReport19_RowFilter 的项目，[数值] 为本年的值。
    /// 事业单位为单位类别（NB_DWXX.BY2）2~5，缴费工资为基本工资与津贴补贴之和，上年值取上一统计年度的年报人员。
    /// {0} 单位条件，{1} 统计年度，{2} 统计口径
    /// </summary>
    public static class NewReport19
    {
        private const string ry = @"(select a.* from NB_RYXX a inner join NB_DWXX b on a.DWXX_ID=b.ID
 where a.SFCYTJ=1 and a.TJKJ={2} and b.BY2 in('2','3','4','5') {0} and a.TJND=";

        /// <summary>
        /// pj divides the wage total by head-years, so 120000 over 24 months is 120000/2 = 60000.
        /// Like ry, it ends open and needs a year literal followed by ") q)".
        /// </summary>
        private const string pj = @"(select isnull(sum(isnull(JBGZ,0)+isnull(JTHJ,0))/nullif(sum(cast(BY2 as int))/12.0,0),0) from " + ry;

        /// <summary>
        /// Last year is computed in SQL as cast('{1}' as int)-1, so '2023' reads the rows of 2022.
        /// Growth is this/last*100-100, and a zero last-year value turns into 0 through nullif and
        /// isnull.
        /// </summary>
        public const string sql = @"select cast(count(distinct DWBM) as decimal(20,2)) [数值] from " + ry + @"'{1}') q
union all select cast(isnull(sum(cast(BY2 as int)),0)/12.0 as decimal(20,2)) from " + ry + @"'{1}') q
union all select cast(count(1) as decimal(20,2)) from " + ry + @"'{1}') q where RYZT in('01','02')
union all select cast(" + pj + @"'{1}') q) as decimal(20,2))
union all select cast(" + pj + @"cast(cast('{1}' as int)-1 as varchar(4))) q) as decimal(20,2))
union all select cast(isnull(" + pj + @"'{1}') q)/nullif(" + pj + @"cast(cast('{1}' as int)-1 as varchar(4))) q),0)*100-100,0) as decimal(20,2))
union all select cast(isnull((select sum(isnull(JBGZ,0)+isnull(JTHJ,0)) from " + ry + @"'{1}') q)/nullif((select sum(isnull(JBGZ,0)+isnull(JTHJ,0)) from " + ry + @"cast(cast('{1}' as int)-1 as varchar(4))) q),0)*100-100,0) as decimal(20,2))";
    }
}
