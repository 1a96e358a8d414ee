/*
 * Runs report SQL through DbHelper and shapes the results into DataTables. GetReport takes any
 * report query and keeps only those rows of its last result set that pass every filter expression.
 * GetData_SY and GetNewReport2_4_zz build their own queries from BusinessCore.CurLCXX's TJND and
 * TJKJ and from the unit codes in BusinessCore.BBSC_DWBMS, so that state has to be set before
 * either is called. GetNewReport2_4_zz groups person rows by unit and turns each person's start
 * and end months into paid months through MonthIndex.
 */
using CYVEREL.CommonDAL;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace CYVEREL.DRAVOMEX.Common
{
    public partial class NBUtil
    {
        /// <summary>
        /// 执行报表SQL，取最后一个结果表；filterSqls 为结果行须同时满足的条件（DataTable 筛选表达式）
        /// </summary>
        /// <param name="sql">报表SQL</param>
        /// <param name="filterSqls">过滤条件</param>
        /// <returns></returns>
        public DataTable GetReport(string sql, List<string> filterSqls)
        {
            DataSet ds = DbHelper.Query(sql);
            // Only the last result set is read, so a report SQL may run earlier statements before
            // its final select.
            DataTable dt = ds.Tables[ds.Tables.Count - 1];
            if (filterSqls != null && filterSqls.Count > 0)
            {
                // Each condition is wrapped in parentheses before joining, so "A>1" and "B=2 or
                // C=3" become "(A>1) and (B=2 or C=3)", and an or inside one condition cannot
                // loosen the others.
                DataRow[] rows = dt.Select(string.Join(" and ", filterSqls.Select(m => "(" + m + ")")));
                // CopyToDataTable throws when it gets no rows, so an empty match returns Clone(),
                // which has the same columns and no rows.
                dt = rows.Length > 0 ? rows.CopyToDataTable() : dt.Clone();
            }
            return dt;
        }

        /// <summary>
        /// 取上报单位参与统计人员的年平均人数（月数之和/12），filter 为附加条件（a 人员，b 单位）
        /// </summary>
        /// <param name="filter"></param>
        /// <returns></returns>
        public int GetData_SY(string filter)
        {
            // The sum is an int, so the division truncates: 30 months give 2, not 2.5, and no
            // matching rows give 0 through isnull.
            string sql = "select isnull(sum(cast(a.BY2 as int)),0)/12 from NB_RYXX a inner join NB_DWXX b on a.DWXX_ID=b.ID" +
                " where a.SFCYTJ=1 and a.TJND='" + BusinessCore.CurLCXX.TJND + "' and a.TJKJ=" + BusinessCore.CurLCXX.TJKJ +
                " AND b.DWBM in(" + string.Join(",", BusinessCore.BBSC_DWBMS) + ") " + filter;
            object obj = DbHelper.GetSingle(sql);
            return obj == null ? 0 : Convert.ToInt32(obj);
        }

        /// <summary>
        /// 城镇基本养老保险参保人员基本情况（按单位）：人数、本年缴费月数（按进入单位、参加工作、退出时间计）、
        /// 年平均人数与缴费工资；isFGJCG 为 true 时另列工资构成（岗位工资、薪级工资、津贴补贴）
        /// </summary>
        /// <param name="filterSql">人员条件（a 人员，b 单位）</param>
        /// <param name="isFGJCG">是否分工资构成</param>
        /// <returns></returns>
        private static DataTable GetNewReport2_4_zz(string filterSql, bool isFGJCG)
        {
            string sql = "select b.DWBM,b.DWMC,a.JSSJ,a.JRDWSJ,a.CJGZSJ,a.RYZT,isnull(a.ZWGWGZ,0) ZWGWGZ,isnull(a.XJGZ,0) XJGZ,isnull(a.JTHJ,0) JTHJ,isnull(a.JBGZ,0) JBGZ" +
                " from NB_RYXX a inner join NB_DWXX b on a.DWXX_ID=b.ID where a.SFCYTJ=1 and a.TJND='" + BusinessCore.CurLCXX.TJND + "' and a.TJKJ=" + BusinessCore.CurLCXX.TJKJ +
                " AND b.DWBM in(" + string.Join(",", BusinessCore.BBSC_DWBMS) + ") " + filterSql + " order by b.DWBM";
            DataTable ry = DbHelper.Query(sql).Tables[0];

            DataTable dt = new DataTable();
            dt.Columns.Add("单位编码", typeof(string));
            dt.Columns.Add("单位名称", typeof(string));
            dt.Columns.Add("人数", typeof(int));
            dt.Columns.Add("缴费月数", typeof(int));
            dt.Columns.Add("年平均人数", typeof(decimal));
            dt.Columns.Add("缴费工资", typeof(decimal));
            if (isFGJCG)
            {
                dt.Columns.Add("岗位工资", typeof(decimal));
                dt.Columns.Add("薪级工资", typeof(decimal));
                dt.Columns.Add("津贴补贴", typeof(decimal));
            }
            // The query orders rows by DWBM and GroupBy keeps the order in which keys first
            // appear, so output rows follow unit-code order. DWMC is taken from the first row of
            // each group.
            foreach (var dw in ry.AsEnumerable().GroupBy(m => m["DWBM"].ToString()))
            {
                int ys = 0;
                foreach (DataRow r in dw)
                {
                    JSNNLQGZKSJSSJ(r["JSSJ"].ToString(), r["JRDWSJ"].ToString(), r["CJGZSJ"].ToString(), r["RYZT"].ToString(), out string ks, out string js);
                    // Each person adds the inclusive month span from ks to js, and a span that
                    // ends before it starts counts 0. Example: ks 2023-03 and js 2023-12 give
                    // 24288-24279+1 = 10.
                    ys += Math.Max(0, MonthIndex(js) - MonthIndex(ks) + 1);
                }
                DataRow row = dt.NewRow();
                row["单位编码"] = dw.Key;
                row["单位名称"] = dw.First()["DWMC"];
                row["人数"] = dw.Count();
                row["缴费月数"] = ys;
                row["年平均人数"] = Math.Round(ys / 12m, 2);
                row["缴费工资"] = dw.Sum(m => Convert.ToDecimal(m["JBGZ"]) + Convert.ToDecimal(m["JTHJ"]));
                if (isFGJCG)
                {
                    row["岗位工资"] = dw.Sum(m => Convert.ToDecimal(m["ZWGWGZ"]));
                    row["薪级工资"] = dw.Sum(m => Convert.ToDecimal(m["XJGZ"]));
                    row["津贴补贴"] = dw.Sum(m => Convert.ToDecimal(m["JTHJ"]));
                }
                dt.Rows.Add(row);
            }
            return dt;
        }

        /// <summary>
        /// 年月（yyyy-MM、yyyyMM 或 yyyyMMdd）的月序号
        /// </summary>
        private static int MonthIndex(string ny)
        {
            // Dashes are removed, then the first four digits are read as the year and the next two
            // as the month, so any day part is ignored: 2023-07 gives 2023*12+7 = 24283. Fewer
            // than six characters after stripping make Substring throw.
            string s = ny.Replace("-", "");
            return int.Parse(s.Substring(0, 4)) * 12 + int.Parse(s.Substring(4, 2));
        }
    }
}
