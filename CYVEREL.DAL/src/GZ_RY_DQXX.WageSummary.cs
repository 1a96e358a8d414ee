/*
 * Builds and runs one SQL Server batch that totals and averages wage fields from gz_gwgz26 per
 * unit and month, for one region, a list of unit codes and a month range. GZHZTJ picks join and
 * filter fragments from the FL category and collects matching rows into the temp table #GZHZ,
 * using a current-month query, a range query, or both joined by union all. It then groups those
 * rows and divides each field of arrAllField by a head count chosen by PJFS. GetTGJT supplies the
 * field names that PJFS 1 and 3 average over a subset of people. EscapeSqlValue doubles quotes in
 * the caller's values before they are placed inside string literals.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using CYVEREL.IDAL;
using CYVEREL.Model;
using CYVEREL.CommonDAL;//Please add references
namespace CYVEREL.DAL
{
    /// <summary>
	/// 数据访问类:GZ_RY_DQXX
	/// </summary>
	public partial class GZ_RY_DQXX:IGZ_RY_DQXX
	{
        #region 岗位工资汇总统计

        /// <summary>
        /// 岗位工资汇总统计
        /// </summary>
        /// <param name="SSQY">SSQY 数据区域</param>
        /// <param name="DWBMS">DWBMS 单位编码 多个使用英文逗号分隔</param>
        /// <param name="StartDate">StartDate 开始月份 yyyy-MM</param>
        /// <param name="EndDate">EndDate 结束月份 yyyy-MM</param>
        /// <param name="FL">FL 序列ID GWGZFLId常量</param>
        /// <param name="PJFS">PJFS 平均方式 0 总人数算平均； 1 年初机关人数算平均2 每月人数算平均 3 年初机关人数平均(在编人员+机关管理聘用人员)</param>
        /// <param name="chbSFADWXS">是否按照单位显示</param>
        /// <returns></returns>
        public DataTable GZHZTJ(string SSQY, string DWBMS, string StartDate
            , string EndDate, string FL, int PJFS, bool chbSFADWXS = false)
        {
            // The current month, formatted by DateTimeFormat.FSD7YM, decides whether the
            // current-month query is built, and it is written as that query's MONTHOF value.
            DateTime now = DateTime.Now;
            string EndDateMin = now.ToString(DateTimeFormat.FSD7YM);
           
            // SqlFormat.Month02 is stripped from both bounds, which are then compared as strings
            // with MONTHOF and EndDateMin, so all of them must share one format.
            string monContract = EscapeSqlValue(StartDate.Replace(SqlFormat.Month02, ""));
            string Monthof = EscapeSqlValue(EndDate.Replace(SqlFormat.Month02, ""));
            string DWBM = EscapeSqlValue(DWBMS);
            string DQYBM = EscapeSqlValue(SSQY);
            // Tail of the range filter: it closes the charindex test and opens a subquery that
            // limits e0180 to unit codes present in gz_gwgz26. The closing parenthesis is added
            // where the fragment is used.
            string jtdwhjHBName = ",')>0 and e0180 in (select distinct DWBM from gz_gwgz26 ";
            string monthofAlias = "";
            string jtdwhjAliasName = "";
            string ncjgygsName = "";
            string ncjgygs = "";
            // Each category sets four things: the month column for the outer select, the inner
            // column list, the table joined on t.DW, and an extra condition that only the PJFS 1
            // and 2 averages use. An FL matching none of them leaves all four empty, so only
            // MONTHOF is selected.
            if (FL == GWGZFLConst.GWGZId)//ljs 岗位工资
            {
                monthofAlias = " t.MONTHOF";
                jtdwhjAliasName = " DW=e0180,";
                ncjgygsName = " left outer join GZ_CSSZ24 ncjgygs on ncjgygs.DWBM=t.DW ";
                ncjgygs = " and C_XZJGYGS= '5'";
            }
            else if (FL == GWGZFLConst.GJBFId)//ljs 国家补贴
            {
                monthofAlias = " MONTHOF";
                jtdwhjAliasName = " DW=e0180,";
                ncjgygsName = " left outer join JXGZ_GJBT25 ncjgygs on ncjgygs.DWBM=t.DW ";
                ncjgygs = "";
            }
            else if (FL == GWGZFLConst.ZCJCId)//ljs 奖励补贴
            {
                monthofAlias = " MONTHOF";
                jtdwhjAliasName = " DW=e0180,";
                ncjgygsName = " left outer join JXGZ_GJBT25 ncjgygs on ncjgygs.DWBM=t.DW ";
                ncjgygs = "";
            }
            else if (FL == GWGZFLConst.ZSTYId)//ljs 什两同益
            {
                monthofAlias = " t.MONTHOF";
                jtdwhjAliasName = " DW=e0180,";
                ncjgygsName = " left outer join JXGZ_GRZHQDY ncjgygs on ncjgygs.DWBM=t.DW ";
                ncjgygs = " and HXFS= '恒定'";
            }
            // The list now ends in MONTHOF. The current-month query turns this into
            // MONTHOF='<month>' by appending the literal.
            jtdwhjAliasName += "MONTHOF";
            // Per-unit display puts DBZ into the selected and grouped columns, joins UNIT_INFO24
            // as i and requires DBZ. The salary category does not get this treatment.
            if (chbSFADWXS && FL != GWGZFLConst.GWGZId)
            {
                monthofAlias = "DBZ," + monthofAlias;
                jtdwhjAliasName = "DBZ," + jtdwhjAliasName;
                ncjgygs = " and DBZ is not null" + ncjgygs;
                ncjgygsName = " left outer join [UNIT_INFO24] i on i.ORGCODE=t.DW " + ncjgygsName;
            }

            string sbGetMonthof = "";
            string sbWhile = "";
            string sbWhile2 = "";
            // Wrapping both sides in commas makes charindex match whole codes only: with DWBMS
            // '01,02', e0180 '01' matches, while '0' does not.
            string sbWhereX = " and SSQY='" + DQYBM + "' and MONTHOF='" + Monthof + "' and charindex(','+e0180+',', '," + DWBM + ",')>0";
            string sbWhereX2 = " and SSQY='" + DQYBM + "' and MONTHOF >= '" + monContract + "' and MONTHOF <= '" + Monthof + "' and charindex(','+e0180+',', '," + DWBM + jtdwhjHBName + ")";
            if (FL == GWGZFLConst.ZSTYId)
            {
                sbWhereX += " and e0180 is not null";
                sbWhereX2 += " and e0180 is not null";
            }
            if (Monthof == EndDateMin)
            {
                sbWhile = " select " + jtdwhjAliasName + "='" + EndDateMin + "'," + string.Join(",", arrAllField) + " from gz_gwgz26 jtdwhj where E0188 = '33' and E0186 = '36' and C_ZYLX in ('11','12','32','34')" + sbWhereX;
            }
            // The range query runs when the start month is before the current month, or when no
            // current-month query was built.
            if (monContract.CompareTo(EndDateMin) < 0 || string.IsNullOrWhiteSpace(sbWhile))
            {
                sbWhile2 = " select " + jtdwhjAliasName + "," + string.Join(",", arrAllField) + " from gz_gwgz26 jtdwhj where E0188 = '33' and E0186 = '36' and C_ZYLX in ('11','12','32','34')" + sbWhereX2;
            }
            string sbWhile2Union = "";
            // Whichever queries exist are combined. When both exist, union all keeps every row of
            // each.
            if (string.IsNullOrWhiteSpace(sbWhile) || string.IsNullOrWhiteSpace(sbWhile2))
            {
                if (!string.IsNullOrWhiteSpace(sbWhile))
                {
                    sbWhile2Union = sbWhile;
                }
                else
                {
                    sbWhile2Union = sbWhile2;
                }
            }
            else
            {
                sbWhile2Union = sbWhile + " union all " + sbWhile2;
            }

            // SELECT INTO creates #GZHZ, which the grouped query reads as t later in the same
            // batch.
            sbGetMonthof = " select * into #GZHZ from (" + sbWhile2Union + ") as A";

            string monthofn = ClearPrefix(monthofAlias);

            StringBuilder subSelectFieldSql = new StringBuilder();

            // Each field is looked up in this list in lowercase by the PJFS 1 and 3 branches.
            List<string> tgjtList = GetTGJT(SSQY);

            // Each branch emits one expression per field ending in a comma; the LJS column that
            // follows in the format string absorbs the last comma. For PJFS 0, a field summing to
            // 1000 with totalpj 3 gives round(1000*1.0/3,2) = 333.33. Any other PJFS value adds no
            // field columns.
            if (PJFS == 0)//ljs 总人数算平均
            {
                foreach (string filedName in arrAllField)
                {
                    subSelectFieldSql.AppendLine("round(sum(" + filedName + ")*1.0/t.totalpj,2) as " + filedName + ",");
                }
            }
            else if (PJFS == 1)//ljs 年初机关人数算平均
            {
                foreach (string filedName in arrAllField)
                {
                    string subWhere = "";
                    if (tgjtList.Contains(filedName.ToLower()))
                    {
                        // Listed fields sum only rows with E0123 '4', a non-null value and the
                        // category condition. Unlisted fields use 0 as the numerator. Either way,
                        // a JGPJ of 0 shows the plain sum instead.
                        subWhere = "sum(case when E0123='4' and " + filedName + " is not null" + ncjgygs + " then " + filedName + " else 0 end)";
                    }
                    else
                    {
                        subWhere = 0 + "";
                    }
                    subSelectFieldSql.AppendLine("case when max(" + filedName + ") is null then null when t.JGPJ=0 then sum(" + filedName + ") else round(" + subWhere + "*1.0/t.JGPJ,2) end as " + filedName + ",");
                }
            }
            else if (PJFS == 2)//ljs 每月人数算平均
            {
                foreach (string filedName in arrAllField)
                {
                    // The 1=1 lets the category condition, which begins with ' and', attach to the
                    // divisor's case. The zero test uses the unfiltered sum(rsl).
                    subSelectFieldSql.AppendLine("case when sum(" + filedName + ") is null then null when sum(rsl)=0 then sum(" + filedName + ") else round(sum(" + filedName + ")*1.0/sum(case when 1=1" + ncjgygs + " then rsl else 0 end),2) end as " + filedName + ",");
                }
            }
            else if (PJFS == 3)//ljs  年初机关人数算平均(在编人员+机关管理聘用人员)
            {
                foreach (string filedName in arrAllField)
                {
                    string subWhere = "";
                    if (tgjtList.Contains(filedName.ToLower()))
                    {
                        // Unlike PJFS 1, this counts rows with E0123 '4' or C_ZYLX '34', and it
                        // adds no category condition.
                        subWhere = "sum(case when E0123='4' or C_ZYLX='34' then " + filedName + " else 0 end)";
                    }
                    else
                    {
                        subWhere = 0 + "";
                    }
                    subSelectFieldSql.AppendLine("case when sum(" + filedName + ") is null then null when t.JGPJ=0 then sum(" + filedName + ") else round(" + subWhere + "*1.0/t.JGPJ,2) end as " + filedName + ",");
                }
            }

            // {0} and {2} receive the same month columns so that SELECT and GROUP BY agree, and
            // {3} adds the category join. The C_XZJGYGS codes 3 and A, 4 and B, 5, and 6 map to
            // the labels 全额, 差额, 自费 and 定补; any other code maps to 'END'.
            string sbSql = string.Format(@"
select DW,{0},
{1}LJS= CASE WHEN R.C_XZJGYGS='3' THEN '全额' 
WHEN R.C_XZJGYGS='A'  THEN '全额' 
WHEN R.C_XZJGYGS='4'  THEN '差额' 
WHEN R.C_XZJGYGS='B'  THEN '差额' 
WHEN R.C_XZJGYGS='5'  THEN '自费' WHEN R.C_XZJGYGS='6'  THEN '定补'ELSE 'END' END 
from #GZHZ t
LEFT OUTER JOIN [UNIT_INFO24] R
ON R.placenum =t.DW
{3}
group by DW,{2},R.C_XZJGYGS,t.totalpj,t.JGPJ
", monthofn, subSelectFieldSql, monthofn, ncjgygsName);
            string realSql = sbGetMonthof + Environment.NewLine + sbSql;
            Console.WriteLine("岗位工资汇总统计HZ：" + realSql);
            // SELECT INTO sends no result set back, so the first table holds the grouped rows.
            return DbHelper.Query(realSql).Tables[0];
        }

        /// <summary>
        /// 获取统管经田的id
        /// </summary>
        /// <param name="SSQY"></param>
        /// <returns></returns>
        private List<string> GetTGJT(string SSQY)
        {
            // Each entry is ZDMC and PJLB joined by an underscore, taken from GZ_PJRSSZ25 rows
            // whose KLPDXH equals the region. A missing data set or table yields an empty list.
            List<string> tgjtsl = new List<string>();
            DataSet tgjtds = DbHelper.Query("SELECT GZ_ZDXM31.ZDMC+'_'+PJLB AS PJLB FROM GZ_PJRSSZ25 LEFT OUTER JOIN GZ_ZDXM31 ON GZ_ZDXM31.ZDXH=GZ_PJRSSZ25.PJLB AND GZ_ZDXM31.ZDLB='tgjt' WHERE KLPDXH='" + EscapeSqlValue(SSQY) + "'");
            if (tgjtds != null && tgjtds.Tables.Count > 0)
            {
                foreach (DataRow row in tgjtds.Tables[0].Rows)
                {
                    tgjtsl.Add(row["PJLB"].ToString());
                }
            }
            return tgjtsl;
        }

        private static string EscapeSqlValue(string value)
        {
            // Doubling each single quote keeps the value inside its quoted literal. A null value
            // comes back as null.
            return value == null ? null : value.Replace("'", "''");
        }
        #endregion
	}
}
