/*
 * Builds table 20 as one row for administrative units. The inner select splits this year's and
 * last year's rows with case expressions, and the outer select adds the growth rate from the two
 * average wages.
 */
namespace CYVEREL.DRAVOMEX.Config
{
    /// <summary>
    /// 机关工资增长情况（表20）：行政类单位（NB_DWXX.BY2 为 1）本年与上年的人数、工资总额、年平均工资与增长率。
    /// {0} 单位条件，{1} 统计年度，{2} 统计口径
    /// </summary>
    public static class NewReport20
    {
        /// <summary>
        /// ry has no year filter, so rows of both years reach the case sums. YS is each person's
        /// paid months and GZ is base wage plus allowances.
        /// </summary>
        private const string ry = @"(select a.TJND,a.DWBM,cast(a.BY2 as int) YS,isnull(a.JBGZ,0)+isnull(a.JTHJ,0) GZ from NB_RYXX a inner join NB_DWXX b on a.DWXX_ID=b.ID
 where a.SFCYTJ=1 and a.TJKJ={2} and b.BY2='1' {0}) q";

        /// <summary>
        /// Average annual wage is the GZ total*12/months, so 600000*12/120 = 60000. Zero months
        /// give 0, and so does a zero last-year average in the rate.
        /// </summary>
        public const string sql = @"select t.*,
cast(isnull((t.[本年年平均工资]-t.[上年年平均工资])*100.0/nullif(t.[上年年平均工资],0),0) as decimal(20,2)) [增长率(%)]
from (select
count(distinct case when q.TJND='{1}' then q.DWBM end) [单位个数],
cast(isnull(sum(case when q.TJND='{1}' then q.YS else 0 end),0)/12.0 as decimal(20,2)) [本年年平均人数],
isnull(sum(case when q.TJND='{1}' then q.GZ else 0 end),0) [本年工资总额],
cast(isnull(sum(case when q.TJND='{1}' then q.GZ else 0 end)*12.0/nullif(sum(case when q.TJND='{1}' then q.YS else 0 end),0),0) as decimal(20,2)) [本年年平均工资],
cast(isnull(sum(case when q.TJND=cast(cast('{1}' as int)-1 as varchar(4)) then q.YS else 0 end),0)/12.0 as decimal(20,2)) [上年年平均人数],
isnull(sum(case when q.TJND=cast(cast('{1}' as int)-1 as varchar(4)) then q.GZ else 0 end),0) [上年工资总额],
cast(isnull(sum(case when q.TJND=cast(cast('{1}' as int)-1 as varchar(4)) then q.GZ else 0 end)*12.0/nullif(sum(case when q.TJND=cast(cast('{1}' as int)-1 as varchar(4)) then q.YS else 0 end),0),0) as decimal(20,2)) [上年年平均工资]
from " + ry + @") t";
    }
}
