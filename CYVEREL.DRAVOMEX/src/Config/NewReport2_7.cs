/*
 * Holds two queries that share one column list and one person subquery: sql gives one row per unit
 * category, and sql_yTong gives a single total row.
 */
namespace CYVEREL.DRAVOMEX.Config
{
    /// <summary>
    /// 机关事业单位工资统计表（表2-7）：按单位类别（NB_DWXX.BY2）统计单位数、人数、工资。
    /// {0} 单位条件，{1} 统计年度，{2} 统计口径，{3}~{7} 国家统一津贴、规范津贴、改革性补贴、其他津贴、年终奖的人员列；
    /// @RYZT@、@RY_Filter@ 为人员条件
    /// </summary>
    public static class NewReport2_7
    {
        /// <summary>
        /// count(q.ID) and count(distinct q.DWBM) skip the NULLs of an unmatched left join, so a
        /// category without persons shows 0, and isnull turns its empty sums into 0.
        /// </summary>
        private const string cols = @"
count(distinct q.DWBM) [单位个数],
count(q.ID) [职工年末人数],
cast(isnull(sum(cast(by2 as int)),0)/12.0 as decimal(20, 2)) [职工年平均人数],
isnull(sum(q.ZWGWGZ),0) [岗位工资],
isnull(sum(q.XJGZ),0) [薪级工资],
isnull(sum(q.JT90),0) [绩效工资],
isnull(sum({3}),0) [国家统一的津贴补贴],
isnull(sum({4}),0) [规范津贴补贴],
isnull(sum({5}),0) [改革性补贴],
isnull(sum({6}),0) [其他津贴补贴],
isnull(sum({7}),0) [年终一次性奖金]";

        /// <summary>
        /// DWLB carries the unit's BY2 for the category join. A value outside 1 to 5 still counts
        /// in the total row but in no category row.
        /// </summary>
        private const string ry = @"
(select a.*,b.BY2 DWLB from NB_RYXX a inner join NB_DWXX b on a.DWXX_ID=b.ID
 where a.SFCYTJ=1 and a.TJND='{1}' and a.TJKJ={2} {0} @RYZT@ @RY_Filter@) q";

        /// <summary>
        /// 按单位类别分行
        /// </summary>
        public const string sql = @"select lb.MC [单位类别]," + cols + @"
from (select '1' DM,'行政类' MC union all select '2','公益一类' union all select '3','公益二类'
      union all select '4','经营类' union all select '5','暂未明确类') lb
left join" + ry + @" on q.DWLB=lb.DM
group by lb.DM,lb.MC
order by lb.DM";

        /// <summary>
        /// 各类单位合计一行
        /// </summary>
        public const string sql_yTong = @"select '合计' [单位类别]," + cols + @"
from" + ry;
    }
}
