/*
 * Reads current person information and rolls one month of wages into annual-report person rows.
 * GetList forwards to the data layer. TJ builds a single SQL batch. Its insert adds an
 * annual-report row for each person who has a wage record that month but no row yet. Its update
 * then adds the month's wage items to each matching row and overwrites the status columns with
 * that month's values. Both statements run in one DbHelper.ExecuteSql call and share the same
 * parameters.
 */
using System.Data;
using System.Data.SqlClient;
using System.Text;
using CYVEREL.CommonDAL;
using CYVEREL.DALFactory;
using CYVEREL.IDAL;

namespace CYVEREL.BLL
{
    /// <summary>
    /// 人员当期信息
    /// </summary>
    public class GZ_RY_DQXX
    {
        private readonly IGZ_RY_DQXX dal = DataAccess.CreateGZ_RY_DQXX();

        /// <summary>
        /// 逐月累计的工资项（年报人员列=工资记录列）
        /// </summary>
        private static readonly string[] SumCols = { "XJGZ=XJGZ", "ZWGWGZ=ZWGWGZ", "JBGZ=JBGZHJ", "JTHJ=JTHJ" };

        /// <summary>
        /// 取当月值的人员状态列
        /// </summary>
        private static readonly string[] DqCols = { "GZSFBM", "RYZT", "DQZWBM", "DQZWRMSJ", "DQZWRZNX", "DQSYGWRZNX", "DQZJFLBM", "XJ", "JB", "JBDC", "GWDJ", "GWMC" };

        public GZ_RY_DQXX()
        {
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet GetList(string strWhere)
        {
            return dal.GetList(strWhere);
        }

        /// <summary>
        /// 统计一个月的工资到年报人员（NB_RYXX）：所选单位（DWBMS，带引号的编码列表，须已选入当年年报单位 NB_DWXX）
        /// 中该月有工资记录的人员，没有年报人员记录的先新增（FDKSSJ 为起始月），再累加该月的工资、月数（BY2）并取该月的职务、级别等，
        /// FDJSSJ 记已统计到的月份，已统计过该月的不再累加。
        /// RYBM 为空时统计全部人员；SFDQ 为 true 时取当期信息（GZ_RY_DQXX），否则取该月的历史信息（GZ_RY_LSXX）。
        /// </summary>
        public int TJ(string SSQY, string RYBM, string DWBMS, string TJYF, bool SFDQ)
        {
            string tjnd = TJYF.Substring(0, 4);
            string gz = SFDQ ? "GZ_RY_DQXX" : "GZ_RY_LSXX";
            // The @RYBM parameter is always sent, as DBNull when RYBM is null, but the SQL uses it
            // only when this clause is added.
            string ryWhere = string.IsNullOrEmpty(RYBM) ? "" : " and l.RYBM=@RYBM";
            // Only the history table is filtered by TJYF; the current table is matched on region
            // alone.
            string month = " l.SSQY=@SSQY" + (SFDQ ? "" : " and l.TJYF=@TJYF");

            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into NB_RYXX(TJND,TJKJ,DWXX_ID,RYBM,DWBM,BMBM,XM,SFZH,MZ,SEX,CJGZSJ,GL,CSNY,NL,JRDWSJ,JSSJ,LSCC,SSHY,RYGLFS,RYJFXS,RYXH,SFCYTJ,WCYTJYY,BY2,FDKSSJ)");
            strSql.Append(" select @TJND,d.TJKJ,d.ID,l.RYBM,l.DWBM,j.BMBM,j.XM,j.SFZH,j.MZ,j.SEX,j.CJGZSJ,");
            strSql.Append("case when isnull(j.CJGZSJ,'')='' then 0 else cast(@TJND as int)-cast(substring(j.CJGZSJ,1,4) as int) end,j.CSNY,");
            strSql.Append("case when isnull(j.CSNY,'')='' then 0 else cast(@TJND as int)-cast(substring(j.CSNY,1,4) as int) end,");
            strSql.Append("j.JRDWSJ,j.JSSJ,d.LSCC,d.SSHY,j.RYGLFS,j.RYJFXS,j.RYXH,1,'','0',@TJYF");
            strSql.Append(" from " + gz + " l inner join GZ_RY_JBXX j on j.RYBM=l.RYBM and j.DWBM=l.DWBM");
            strSql.Append(" inner join NB_DWXX d on d.DWBM=l.DWBM and d.TJND=@TJND and d.QYZT=1");
            strSql.Append(" where" + month + " and l.DWBM in (" + DWBMS + ")" + ryWhere);
            // Stops a second row for the same year, period, unit and person; new rows start with
            // BY2 '0', so the update below counts this month for them too.
            strSql.Append(" and not exists(select 1 from NB_RYXX n where n.TJND=@TJND and n.TJKJ=d.TJKJ and n.DWBM=l.DWBM and n.RYBM=l.RYBM);");

            // Scalar subquery template that reads column {0} from the person's row for the month;
            // if more than one row matches, SQL Server raises an error.
            string one = "(select l.{0} from " + gz + " l where" + month + " and l.RYBM=NB_RYXX.RYBM and l.DWBM=NB_RYXX.DWBM)";
            strSql.Append("update NB_RYXX set BY2=cast(isnull(BY2,'0') as int)+1,FDJSSJ=@TJYF");
            foreach (string col in SumCols)
            {
                string[] pair = col.Split('=');
                // E.g. JBGZ=JBGZHJ yields ",JBGZ=isnull(JBGZ,0)+isnull((select l.JBGZHJ from
                // ...),0)", so a missing value adds 0.
                strSql.Append("," + pair[0] + "=isnull(" + pair[0] + ",0)+isnull(" + string.Format(one, pair[1]) + ",0)");
            }
            // Allowance columns JT1 through JT60 are summed the same way, 60 columns in all.
            for (int i = 1; i <= 60; i++)
            {
                strSql.Append(",JT" + i + "=isnull(JT" + i + ",0)+isnull(" + string.Format(one, "JT" + i) + ",0)");
            }
            foreach (string col in DqCols)
            {
                strSql.Append("," + col + "=" + string.Format(one, col));
            }
            strSql.Append(",LDBZ=case when " + string.Format(one, "LDBZ") + "='1' then 1 else 0 end");
            // Rows whose FDJSSJ is already at or past TJYF are skipped, so rerunning a month adds
            // nothing twice; this string comparison needs both values in the same fixed-width
            // format.
            strSql.Append(" where TJND=@TJND and DWBM in (" + DWBMS + ") and isnull(FDJSSJ,'')<@TJYF");
            strSql.Append(" and exists(select 1 from " + gz + " l where" + month + " and l.RYBM=NB_RYXX.RYBM and l.DWBM=NB_RYXX.DWBM" + ryWhere + ")");

            // The insert comes before the update in one batch, so rows added by this call are
            // counted for this month.
            return DbHelper.ExecuteSql(strSql.ToString(),
                new SqlParameter("@TJND", tjnd),
                new SqlParameter("@SSQY", SSQY),
                new SqlParameter("@TJYF", TJYF),
                new SqlParameter("@RYBM", (object)RYBM ?? System.DBNull.Value));
        }
    }
}
