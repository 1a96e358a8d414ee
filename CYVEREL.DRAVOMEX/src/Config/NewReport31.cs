/*
 * Holds one query that counts persons in four tenure buckets for each post grade.
 */
namespace CYVEREL.DRAVOMEX.Config
{
    /// <summary>
    /// 岗位任职年限情况（表31）：一个单位某工资身份的在职人员按岗位等级分行、按现岗位任职年限分列计人数。
    /// @DQQH@ 区划，@TJND@ 统计年度，@TJKJ@ 统计口径，@GZSFBM@ 工资身份，@dwWhere@ 单位条件
    /// </summary>
    public static class NewReport31
    {
        /// <summary>
        /// The buckets are [0,6), [6,11), [11,16) and 16 up, and NULL tenure counts as 0, so the
        /// buckets add up to 人数; 10 years falls in 6至10. Persons who have ended count only when
        /// JSSJ equals the year followed by 12, for example 202312.
        /// </summary>
        public const string sql31 = @"select isnull(a.GWDJ,0) [岗位等级],
count(1) [人数],
sum(case when isnull(a.DQSYGWRZNX,0)<6 then 1 else 0 end) [任职不满6年],
sum(case when isnull(a.DQSYGWRZNX,0)>=6 and isnull(a.DQSYGWRZNX,0)<11 then 1 else 0 end) [任职6至10年],
sum(case when isnull(a.DQSYGWRZNX,0)>=11 and isnull(a.DQSYGWRZNX,0)<16 then 1 else 0 end) [任职11至15年],
sum(case when isnull(a.DQSYGWRZNX,0)>=16 then 1 else 0 end) [任职16年以上]
from NB_RYXX a inner join NB_DWXX b on a.DWXX_ID=b.ID
where a.SFCYTJ=1 and b.SSQY='@DQQH@' and a.TJND='@TJND@' and a.TJKJ=@TJKJ@ and a.GZSFBM='@GZSFBM@' @dwWhere@
 and (a.RYZT in('01','02') or a.JSSJ='@TJND@12')
group by isnull(a.GWDJ,0)
order by isnull(a.GWDJ,0)";
    }
}
