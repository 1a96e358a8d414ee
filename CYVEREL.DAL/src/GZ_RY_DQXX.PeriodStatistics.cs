/*
 * Builds T-SQL batches for period statistics over GZ_RY_DQXX joined to GZ_RY_GZCL_YGQ on
 * cmcfactorycode, then runs each one through DbHelper.Query as a single string. Each batch
 * declares @cs and @cs2, defines a CTE K from two UNION ALL branches that select the caller's
 * columns plus createtime as BZRQ, and finishes with a SELECT over K filtered by strWhere3. The
 * six-argument GetTJDQAndLS_EX fills @cs and @cs2 from Tab_OPZD_ZD and returns every K row. The
 * seven-argument overload keeps only rows whose [key] is 1 and builds a per-column summary from
 * arrAllField, chosen by pjfs. GetTJDQAndLS_EX2 drops the row numbering and reads only rows with
 * DISABLED 0 or 1.
 */
using System;
using System.Data;
using System.Text;
using System.Data.SqlClient;
using CYVEREL.IDAL;
using CYVEREL.CommonDAL;//Please add references
namespace CYVEREL.DAL
{
    /// <summary>
    /// 数据访问类:GZ_RY_DQXX
    /// </summary>
    public partial class GZ_RY_DQXX : IGZ_RY_DQXX
    {
        #region  时间段查询
        /// <summary>
        /// 因FUNC无法建立有效的DBO，因此直接读取函数
        /// </summary>
        public DataSet GetTJDQAndLS_EX(string strZD, string strZD2, string strWhere1, string strWhere2, string strWhere3, int ys)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.AppendLine("DECLARE @cs varchar(max),@cs2 varchar(max)");
            // A non-blank strZD2 is written on its own line, with a trailing comma, directly after
            // the DECLARE.
            if (strZD2.Trim() != "")
            {
                strSql.AppendLine(strZD2 + ",");
            }
            // For each Tab_OPZD_ZD row with CHECKED=1, taken in XH order, @cs gains a call to
            // dbo.FUN_GetData whose name carries zdnum formatted by str(zdnum,3,0), which
            // right-justifies it to three characters. A zdnum of 7 becomes "  7". ys is written
            // into the text as the call's last argument.
            strSql.AppendLine("select @cs = @cs + ' dbo.FUN_GetData'+str(zdnum,3,0)+'(a.createtime,0123456789,"
                + ys.ToString() + ") as '+ZD+',' FROM Tab_OPZD_ZD  WITH (NOLOCK) WHERE CHECKED=1 ORDER BY XH");
            // FOR XML PATH('') joins the distinct ",ZDNUM|ZD" pieces into one string, and
            // STUFF(...,1,1,'') removes the leading comma, so two pairs give a result like
            // "1|A,2|B".
            strSql.AppendLine("select @cs2=stuff((select DISTINCT ','+ZDNUM+'|'+ZD FROM Tab_OPZD_ZD  WITH (NOLOCK) WHERE CHECKED=1  for XML PATH('')),1,1,'') ");
            strSql.AppendLine("");
            strSql.AppendLine("");
            strSql.AppendLine("");
            strSql.AppendLine("");
            strSql.AppendLine("");
            strSql.AppendLine("");
            strSql.AppendLine("");
            strSql.AppendLine("");
            strSql.AppendLine("");
            strSql.AppendLine("");
            strSql.AppendLine("");
            // The leading semicolon ends the statements before it, because a WITH that starts a
            // CTE has to begin its own statement.
            strSql.AppendLine(";WITH K AS (");
            strSql.AppendLine("SELECT ");
            if (strZD.Trim() != "")
            {
                strSql.AppendLine(strZD);
            }
            // This line begins with a comma, so strZD must supply at least one column. ROW_NUMBER
            // numbers rows within each (CMCFACTORYCODE, id, createtime) group by ascending
            // ChangeCode. If a group's ChangeCodes are 3, 1 and 2, the row with 1 gets key 1.
            strSql.AppendLine(",a.createtime as BZRQ,ROW_NUMBER() OVER(PARTITION BY a.CMCFACTORYCODE,a.id,a.createtime ORDER BY a.ChangeCode asc) AS [key] ");
            strSql.AppendLine("FROM GZ_RY_DQXX a  WITH (NOLOCK) ");
            // This inner join drops any row whose cmcfactorycode is absent from GZ_RY_GZCL_YGQ. If
            // h has two matching rows, the row from a appears twice.
            strSql.AppendLine("JOIN GZ_RY_GZCL_YGQ h  WITH (NOLOCK) ON h.cmcfactorycode=a.cmcfactorycode ");
            strSql.AppendLine("");
            strSql.AppendLine("");
            strSql.AppendLine("");
            strSql.AppendLine("");
            strSql.AppendLine("");
            strSql.AppendLine("");
            strSql.AppendLine("");
            strSql.AppendLine("");
            strSql.AppendLine("");
            strSql.AppendLine("");
            strSql.AppendLine("");
            if (strWhere1.Trim() != "")
            {
                // strWhere1 filters only the first branch.
                strSql.AppendLine("WHERE " + strWhere1);
            }
            strSql.AppendLine("UNION ALL ");
            strSql.AppendLine("SELECT ");
            if (strZD.Trim() != "")
            {
                strSql.AppendLine(strZD);
            }
            strSql.AppendLine(",a.createtime as BZRQ,ROW_NUMBER() OVER(PARTITION BY a.CMCFACTORYCODE,a.id,a.createtime ORDER BY a.ChangeCode asc) AS [key] ");
            strSql.AppendLine("FROM GZ_RY_DQXX a  WITH (NOLOCK) ");
            strSql.AppendLine("JOIN GZ_RY_GZCL_YGQ h  WITH (NOLOCK) ON h.cmcfactorycode=a.cmcfactorycode ");
            strSql.AppendLine("");
            strSql.AppendLine("");
            strSql.AppendLine("");
            strSql.AppendLine("");
            strSql.AppendLine("");
            strSql.AppendLine("");
            strSql.AppendLine("");
            strSql.AppendLine("");
            strSql.AppendLine("");
            strSql.AppendLine("");
            strSql.AppendLine("");
            // strWhere2 filters only the second branch. UNION ALL keeps rows that appear in both
            // branches.
            if (strWhere2.Trim() != "")
            {
                strSql.AppendLine("WHERE " + strWhere2);
            }
            strSql.AppendLine(") ");
            // [key] is not filtered here, so K rows with any key value come back, not only the
            // first in each group.
            strSql.AppendLine("SELECT * FROM K WHERE 1=1  " + strWhere3);
            return DbHelper.Query(strSql.ToString()); 
        }
        /// <summary>
        /// 因FUNC无法建立有效的DBO，因此直接读取函数，带其他过滤条件的
        /// </summary>
        public DataSet GetTJDQAndLS_EX(string strZD, string strZD2, string strWhere1, string strWhere2, string strWhere3, int ys, int pjfs)
        {
            // This overload only declares @cs and @cs2 and never assigns them.
            StringBuilder strSql = new StringBuilder();
            strSql.AppendLine("DECLARE @cs varchar(max),@cs2 varchar(max)");
            if (strZD2.Trim() != "")
            {
                strSql.AppendLine(strZD2 + ",");
            }
            strSql.AppendLine(";WITH K AS (");
            strSql.AppendLine("SELECT ");
            if (strZD.Trim() != "")
            {
                strSql.AppendLine(strZD);
            }
            strSql.AppendLine(",a.createtime as BZRQ,ROW_NUMBER() OVER(PARTITION BY a.CMCFACTORYCODE,a.id,a.createtime ORDER BY a.ChangeCode asc) AS [key] ");
            strSql.AppendLine("FROM GZ_RY_DQXX a  WITH (NOLOCK) ");
            strSql.AppendLine("JOIN GZ_RY_GZCL_YGQ h  WITH (NOLOCK) ON h.cmcfactorycode=a.cmcfactorycode ");
            strSql.AppendLine("");
            strSql.AppendLine("");
            strSql.AppendLine("");
            strSql.AppendLine("");
            strSql.AppendLine("");
            strSql.AppendLine("");
            strSql.AppendLine("");
            strSql.AppendLine("");
            strSql.AppendLine("");
            strSql.AppendLine("");
            strSql.AppendLine("");
            if (strWhere1.Trim() != "")
            {
                strSql.AppendLine("WHERE " + strWhere1);
            }
            strSql.AppendLine("UNION ALL ");
            strSql.AppendLine("SELECT ");
            if (strZD.Trim() != "")
            {
                strSql.AppendLine(strZD);
            }
            strSql.AppendLine(",a.createtime as BZRQ,ROW_NUMBER() OVER(PARTITION BY a.CMCFACTORYCODE,a.id,a.createtime ORDER BY a.ChangeCode asc) AS [key] ");
            strSql.AppendLine("FROM GZ_RY_DQXX a  WITH (NOLOCK) ");
            strSql.AppendLine("JOIN GZ_RY_GZCL_YGQ h  WITH (NOLOCK) ON h.cmcfactorycode=a.cmcfactorycode ");
            strSql.AppendLine("");
            strSql.AppendLine("");
            strSql.AppendLine("");
            strSql.AppendLine("");
            strSql.AppendLine("");
            strSql.AppendLine("");
            strSql.AppendLine("");
            strSql.AppendLine("");
            strSql.AppendLine("");
            strSql.AppendLine("");
            strSql.AppendLine("");
            if (strWhere2.Trim() != "")
            {
                strSql.AppendLine("WHERE " + strWhere2);
            }
            strSql.AppendLine(") ");


            // The final SELECT is built in a separate builder and joined onto the CTE text when
            // the query runs.
            StringBuilder strSqlQJPJ = new StringBuilder();
            strSqlQJPJ.AppendLine("SELECT ");
            if (strZD2.Trim() != "")
            {
                strSqlQJPJ.AppendLine(strZD2 + ",");
            }
            // With pjfs 0, every column in arrAllField becomes its minimum taken as float and cast
            // to nvarchar(10). JT1 values of 120.5 and 98 give "98".
            if (pjfs == 0)
            {
                foreach (string ZD in arrAllField)
                {
                    strSqlQJPJ.AppendLine("CAST(MIN(cast(" + ZD + " as float)) as nvarchar(10)) as " + ZD + ",");
                }
            }
            else if (pjfs == 1)
            {
                foreach (string ZD in arrAllField)
                {
                    strSqlQJPJ.AppendLine("SELECT '" + ZD + "' as FIELDS , " + ZD + "" + ZD + ",");
                }
            }
            else if (pjfs == 2)
            {
                    // With pjfs 2, every arrAllField entry produces an AVG of the column taken as
                    // float and cast to nvarchar(100). Values of 120.5 and 98 average to 109.25. A
                    // pjfs outside 0 to 3 adds no per-column lines.
                    foreach (string ZD in arrAllField)
                    {
                        strSqlQJPJ.AppendLine("SELECT '" + ZD + "' as FIELDS , CAST(AVG(cast(" + ZD + " as float)) as nvarchar(100)) as " + ZD + ",");
                    }
            }
            else if (pjfs == 3)
            {
                foreach (string ZD in arrAllField)
                {
                    strSqlQJPJ.AppendLine("SELECT '" + ZD + "' as FIELDS , " + ZD + "" + ZD + " as float)) as nvarchar(100)) as " + ZD + ",");
                }
            }
            // Each generated line ends with a comma, so BZRQ closes the select list. [KEY]=1 keeps
            // only the lowest-ChangeCode row of each group. strWhere3 must begin with AND.
            strSqlQJPJ.AppendLine("BZRQ FROM K WHERE [KEY]=1 " + strWhere3);


            // The CTE text ends with ") " and the summary SELECT follows it directly, so together
            // they form one statement.
            return DbHelper.Query(strSql.ToString() + strSqlQJPJ.ToString());
        }

        /// <summary>
        /// 因FUNC无法建立有效的DBO，因此直接读取函数 ,比上面的函数去掉了KEY=1的最新记录的要求
        /// </summary>
        public DataSet GetTJDQAndLS_EX2(string strZD, string strZD2, string strWhere1, string strWhere2, string strWhere3, int ys)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.AppendLine("DECLARE @cs varchar(max),@cs2 varchar(max)");
            if (strZD2.Trim() != "")
            {
                strSql.AppendLine(strZD2 + ",");
            }
            strSql.AppendLine("select @cs = @cs + ' dbo.FUN_GetData'+str(zdnum,3,0)+'(a.createtime,0123456789," + ys.ToString() + ") as '+ZD+',' FROM Tab_OPZD_ZD WITH (NOLOCK) where checked=1 ORDER BY XH");
            strSql.AppendLine("select @cs2=stuff((select distinct ','+ZDNUM+'|'+ZD from Tab_OPZD_ZD  WITH (NOLOCK) WHERE CHECKED=1  for XML PATH('')),1,1,'') ");
            strSql.AppendLine("");
            strSql.AppendLine(";WITH K AS (");
            strSql.AppendLine("SELECT ");
            if (strZD.Trim() != "")
            {
                strSql.AppendLine(strZD);
            }
            // The subquery keeps only rows with DISABLED 0 or 1. With no ROW_NUMBER there is no
            // [key] column, so every matching row stays in K.
            strSql.AppendLine(",a.createtime as BZRQ"
                +" from (select * from GZ_RY_DQXX where DISABLED in(0,1) )a ");
            strSql.AppendLine(" JOIN GZ_RY_GZCL_YGQ h  WITH (NOLOCK) ON h.cmcfactorycode=a.cmcfactorycode ");
            strSql.AppendLine("");
            strSql.AppendLine("");
            if (strWhere1.Trim() != "")
            {
                strSql.AppendLine("WHERE " + strWhere1);
            }
            strSql.AppendLine("UNION ALL ");
            strSql.AppendLine("SELECT ");
            if (strZD.Trim() != "")
            {
                strSql.AppendLine(strZD);
            }
            strSql.AppendLine(",a.createtime as BZRQ"
                +" from (select * from GZ_RY_DQXX where DISABLED in(0,1) )a ");
            strSql.AppendLine(" JOIN GZ_RY_GZCL_YGQ h  WITH (NOLOCK) ON h.cmcfactorycode=a.cmcfactorycode ");
            strSql.AppendLine("");
            strSql.AppendLine("");
            if (strWhere2.Trim() != "")
            {
                strSql.AppendLine("WHERE " + strWhere2);
            }
            strSql.AppendLine(") ");
            // Unlike the seven-argument overload, this SELECT applies no [KEY]=1 filter, only
            // strWhere3.
            strSql.AppendLine("SELECT * FROM K WHERE 1=1  " + strWhere3);
            return DbHelper.Query(strSql.ToString());
        }
        /// <summary>
        /// 用来删掉SQLS脚本中替代的无效字符
        /// </summary>
        private string ClearPrefix(string field)
        {
            string[] prefix = new string[] { "min", "AVG", "max", "MEDIAN", "stdev" };
            foreach (string s in prefix)
            {
                // String.Replace matches case-sensitively and removes every occurrence anywhere in
                // the text, not only at the start. "AVGJT1" becomes "JT1", while "Min" is left
                // unchanged.
                field = field.Replace(s, "");
            }
            return field;
        }
        #endregion
    }
}
