/*
 * The pieces form a CTE over the region's persons for the year and scope, then a select grouped by
 * post grade whose salary-grade columns are added as one sql4 per grade plus one closing sql5.
 */
namespace CYVEREL.DRAVOMEX.Config
{
    /// <summary>
    /// 薪级分布（表29）：某工资身份的人员按岗位等级分行、按薪级分列计人数。
    /// 依次拼接 sql1、sql2、sql3、每个薪级的 sql4（@XJ@）、最高薪级及以上的 sql5（@XJ@）、sql6~sql9；
    /// @DQQH@ 区划，@TJND@ 统计年度，@TJKJ@ 统计口径，@dwWhere@ 单位条件，@GZSF@ 工资身份
    /// </summary>
    public static class NewReport29
    {
        public const string sql1 = @"with NB29 as (select a.* from NB_RYXX a inner join NB_DWXX b on a.DWXX_ID=b.ID
 where a.SFCYTJ=1 and b.SSQY='@DQQH@' and a.TJND='@TJND@' and a.TJKJ=@TJKJ@ @dwWhere@)";
        public const string sql2 = "select isnull(GWDJ,0) [岗位等级],";
        public const string sql3 = "count(1) [人数]";
        /// <summary>
        /// With sql4 for grades 1 to 3 and sql5 at 4, the columns are 薪级1, 薪级2, 薪级3 and 薪级4及以上, and
        /// a grade-5 person counts only in the last one.
        /// </summary>
        public const string sql4 = ",sum(case when XJ=@XJ@ then 1 else 0 end) [薪级@XJ@]";
        public const string sql5 = ",sum(case when XJ>=@XJ@ then 1 else 0 end) [薪级@XJ@及以上]";
        public const string sql6 = "from NB29";
        public const string sql7 = "where GZSFBM='@GZSF@'";
        /// <summary>
        /// People without a GWDJ are grouped under post grade 0.
        /// </summary>
        public const string sql8 = "group by isnull(GWDJ,0)";
        public const string sql9 = "order by isnull(GWDJ,0)";
    }
}
