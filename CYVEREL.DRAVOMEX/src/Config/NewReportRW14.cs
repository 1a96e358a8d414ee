/*
 * Holds one query that groups the year's newcomers by unit code; a newcomer is a row whose JRDWSJ
 * starts with the statistical year.
 */
namespace CYVEREL.DRAVOMEX.Config
{
    /// <summary>
    /// 当年新增人员情况（表RW14）：按单位统计本年进入单位的人员数、年平均人数与工资。
    /// {0} 单位条件，{1} 统计年度，{2} 统计口径，{3}~{7} 国家统一津贴、规范津贴、改革性补贴、其他津贴、年终奖的人员列；
    /// @RY_Filter@ 为人员条件
    /// </summary>
    public static class NewReportRW14
    {
        /// <summary>
        /// max(DWMC) gives one name per DWBM. Each of {3} to {6} is null-checked before adding, so
        /// one NULL allowance does not drop a person's whole sum.
        /// </summary>
        public const string sql = @"select b.DWBM [单位编码],max(b.DWMC) [单位名称],
count(1) [新增人数],
sum(case when a.RYZT in('01','02') then 1 else 0 end) [其中在职],
cast(isnull(sum(cast(a.BY2 as int)),0)/12.0 as decimal(20, 2)) [年平均人数],
isnull(sum(isnull(a.JBGZ,0)),0) [基本工资],
isnull(sum(isnull({3},0)+isnull({4},0)+isnull({5},0)+isnull({6},0)),0) [津贴补贴],
isnull(sum(isnull({7},0)),0) [年终一次性奖金]
from NB_RYXX a inner join NB_DWXX b on a.DWXX_ID=b.ID
where a.SFCYTJ=1 and a.TJND='{1}' and a.TJKJ={2} {0} @RY_Filter@ and substring(isnull(a.JRDWSJ,''),1,4)='{1}'
group by b.DWBM
order by b.DWBM";
    }
}
