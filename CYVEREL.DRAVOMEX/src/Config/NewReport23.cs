/*
 * Holds one grouped query for a single unit, with one row per current job code showing head count,
 * average head count and the summed wage parts.
 */
namespace CYVEREL.DRAVOMEX.Config
{
    /// <summary>
    /// 人员工资分职务情况统计表（附表一）：一个单位的人员按当前职务统计人数与工资。
    /// @DQQH@ 区划，@DWBM@ 单位，@TJND@ 统计年度，@TJKJ@ 统计口径，@RYZT@、@RY_Filter@ 人员条件
    /// </summary>
    public static class NewReport23
    {
        public const string sqlTJ = @"select q.DQZWBM [职务编码],
(select max(z.ZWGZDYMC) from GZ_ZD_ZWDY z where z.ZWGZDYBM=q.DQZWBM) [职务],
count(1) [年末人数],
cast(isnull(sum(cast(by2 as int)),0)/12.0 as decimal(20, 2)) [年平均人数],
isnull(sum(q.ZWGWGZ),0) [岗位工资],
isnull(sum(q.XJGZ),0) [薪级工资],
isnull(sum(q.JT90),0) [绩效工资],
isnull(sum(q.JTHJ),0) [津贴补贴]
from (select a.* from NB_RYXX a inner join NB_DWXX b on a.DWXX_ID=b.ID
      where a.SFCYTJ=1 and b.SSQY='@DQQH@' and b.DWBM='@DWBM@' and a.TJND='@TJND@' and a.TJKJ=@TJKJ@ @RY_Filter@) q
where 1=1 @RYZT@
group by q.DQZWBM
order by q.DQZWBM";
    }
}
