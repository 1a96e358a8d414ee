/*
 * Builds table 22 as five stacked [数值] rows: last year's head count, this year's new retirees
 * (non-active rows whose JSSJ starts with the year), their average annual wage, then this year's
 * active count and average annual wage.
 */
namespace CYVEREL.DRAVOMEX.Config
{
    /// <summary>
    /// 年末在职离退休人员基本情况及工资情况（表22）：各行依次为 NBUtil.GetReport22_RowFilter 的项目，[数值] 为其值。
    /// 在职为人员状态 01、02，离退休为其他状态；工资为基本工资与津贴补贴之和。
    /// {0} 单位条件，{1} 统计年度，{2} 统计口径；@RYZT@、@RY_Filter@ 为人员条件
    /// </summary>
    public static class NewReport22
    {
        private const string ry = @"(select a.* from NB_RYXX a inner join NB_DWXX b on a.DWXX_ID=b.ID
 where a.SFCYTJ=1 and a.TJKJ={2} {0} @RY_Filter@ and a.TJND=";

        public const string sql = @"select cast(count(1) as decimal(20,2)) [数值] from " + ry + @"cast(cast('{1}' as int)-1 as varchar(4))) q
union all select cast(count(1) as decimal(20,2)) from " + ry + @"'{1}' @RYZT@) q where RYZT not in('01','02') and substring(isnull(JSSJ,''),1,4)='{1}'
union all select cast(isnull(sum(isnull(JBGZ,0)+isnull(JTHJ,0))*12.0/nullif(sum(cast(BY2 as int)),0),0) as decimal(20,2)) from " + ry + @"'{1}' @RYZT@) q where RYZT not in('01','02')
union all select cast(count(1) as decimal(20,2)) from " + ry + @"'{1}' @RYZT@) q where RYZT in('01','02')
union all select cast(isnull(sum(isnull(JBGZ,0)+isnull(JTHJ,0))*12.0/nullif(sum(cast(BY2 as int)),0),0) as decimal(20,2)) from " + ry + @"'{1}' @RYZT@) q where RYZT in('01','02')";
    }
}
