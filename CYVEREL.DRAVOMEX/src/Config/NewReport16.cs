/*
 * Holds one SQL text for table 16 that stacks eight single-value rows with union all: for each
 * grade class in turn, a head count and then an average monthly wage.
 */
namespace CYVEREL.DRAVOMEX.Config
{
    /// <summary>
    /// 在职人员平均工资情况公示（表16）：各行依次为 NBUtil.GetReport16_RowFilter 的项目，
    /// 每类职级（按职级分类名称）一行人数、一行月平均工资（元）。
    /// {0} 单位条件，{1} 统计年度，{2} 统计口径；@RY_Filter@ 为人员条件
    /// </summary>
    public static class NewReport16
    {
        /// <summary>
        /// ry ends open at ZJMC=, so each use must append a quoted class name and the closing
        /// parenthesis, as in '正科级').
        /// </summary>
        private const string ry = @" from NB_RYXX a inner join NB_DWXX b on a.DWXX_ID=b.ID
 where a.SFCYTJ=1 and a.TJND='{1}' and a.TJKJ={2} {0} @RY_Filter@ and a.RYZT in('01','02')
 and a.DQZJFLBM in (select ZJBM from GZ_ZD_ZJFL where ZJMC=";

        private const string rs = @"select cast(count(1) as decimal(20,2)) [数值]" + ry;

        private const string gz = @"select cast(isnull(sum(isnull(a.JBGZ,0)+isnull(a.JTHJ,0))/nullif(sum(cast(a.BY2 as int)),0),0) as decimal(20,2))" + ry;

        public const string sql = rs + @"'正科级')
union all " + gz + @"'正科级')
union all " + rs + @"'副科级')
union all " + gz + @"'副科级')
union all " + rs + @"'一般级')
union all " + gz + @"'一般级')
union all " + rs + @"'普通工人级')
union all " + gz + @"'普通工人级')";
    }
}
