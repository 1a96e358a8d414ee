/*
 * Runs summary and maintenance statements on GZ_RY_LSXX by splicing caller-supplied SQL fragments
 * into text sent through DbHelper. The four-argument GetTJJG splits its filter at "group by" and
 * uses the first half to pick rybh/rsbm pairs in a CTE. It then sums each column named in
 * arrAllField over the rows joined to those pairs, rounding by the mode in pjfs. GetTJJG_EX sums
 * three amounts with plain rounding. Exists, Delete, SetValue and GetColValue wrap count, delete,
 * update and single-value queries around a raw condition.
 */
using System;
using System.Data;
using System.Text;
using System.Data.SqlClient;
using CYVEREL.IDAL;
using CYVEREL.CommonDAL;
namespace CYVEREL.DAL
{
	/// <summary>
	/// 数据访问类:GZ_RY_LSXX
	/// </summary>
	public partial class GZ_RY_LSXX:IGZ_RY_LSXX
	{
        /// <summary>
        /// 工资条统计查询
        /// </summary>
        /// <param name="strWhere">条件内容</param>
        /// <param name="ys">1元2角3分</param>
        /// <returns></returns>
        public DataSet GetTJJG(string strZD, string strWhere, int ys, int pjfs)
        {
            StringBuilder sb = new StringBuilder();

           // strWhere must contain "group by" in any letter case. Without it, IndexOf gives -1 and
           // Substring throws ArgumentOutOfRangeException. For "where RYZT='01' group by DWBM",
           // sql1 is the where part and sql2 starts at "group by".
           int yy= strWhere.ToLower().IndexOf("group by");
           string sql1 = strWhere.Substring(0, yy);//截取groupby之前
           string sql2 = strWhere.Substring(yy);//截取groupby之后
            
            sb.AppendLine(" WITH gzb AS(");
            // sql1 only decides which rybh/rsbm pairs enter gzb. The outer query has no WHERE of
            // its own, so it sums every row carrying a chosen pair unless strZD or sql2 narrow it.
            sb.AppendLine("  SELECT rybh,rsbm FROM GZ_RY_LSXX "+sql1+" group by rybh,rsbm)");
            // sjlx holds the fixed value 995, and sjxh counts the joined rows. A pjfs outside 0 to
            // 3 adds no amount columns, leaving only these two.
            sb.AppendLine(" SELECT 995 as sjlx, count(1) as sjxh ");

            if (pjfs == 0)//平均五舍六入
            {
                foreach (string item in arrAllField)
                {
                    sb.AppendLine(",  round(sum(isnull(" + item + ",0))," + ys.ToString() + ") AS " + item);
                }
            }
            else if (pjfs == 1)//进一法
            {
                foreach (string item in arrAllField)
                {
                    // Rounds up at ys decimal places. With ys 2, a sum of 12.341 becomes
                    // ceiling(1234.1) / 100 = 1235 / 100 = 12.35.
                    sb.AppendLine(",  ceiling(sum(isnull(" + item + ",0)) * power(10," + ys.ToString() + ")) / power(10," + ys.ToString() + ") AS " + item);
                }
            }
            else if (pjfs == 2)//去尾法
            {
                foreach (string item in arrAllField)
                {
                    // A third ROUND argument of 1 truncates instead of rounding, so 12.349 at ys 2
                    // gives 12.34.
                    sb.AppendLine(",  round(sum(isnull(" + item + ",0))," + ys.ToString() + ",1) AS " + item);
                }
            }
            else if (pjfs == 3)//让尾法
            {
                foreach (string item in arrAllField)
                {
                    sb.AppendLine(",  round(sum(isnull(" + item + ",0))," + ys.ToString() + ") AS " + item);
                }
            }

            sb.Append(" FROM GZ_RY_LSXX ");
            if (strZD.Trim() != "")
            {
                sb.Append(strZD);
            }
           
            // strZD sits between the table name and this join, so it is expected to hold join
            // clauses. sql2 then supplies the grouping taken from strWhere.
            sb.AppendLine(" inner join  gzb f on   GZ_RY_LSXX.rybh=f.rybh and  GZ_RY_LSXX.rsbm=f.rsbm " + sql2);

            return DbHelper.Query(sb.ToString());
        }

        /// <summary>
        /// 工资条统计查询(不处理尾数)
        /// </summary>
        /// <param name="strWhere">条件内容</param>
        /// <param name="ys">1元2角3分</param>
        /// <returns></returns>
        public DataSet GetTJJG_EX(string strZD, string strWhere, int ys)
        {
            StringBuilder sb = new StringBuilder();

            sb.Append(" SELECT 995 as sjlx, count(1) as sjxh ");

            // strZD comes right after sjxh and before ",round", so a nonempty value must begin
            // with a comma and must not end with one.
            if (strZD.Trim() != "")
            {
                sb.Append(strZD);
            }

            // Unlike GetTJJG, no ISNULL is applied here. With no matching rows the three sums come
            // back NULL while sjxh is 0.
            sb.AppendLine(" ,round(sum(yfje)," + ys.ToString() + ") AS yfje ");
            sb.AppendLine(",round(sum(sfje)," + ys.ToString() + ") AS sfje ");
            sb.AppendLine(",round(sum(sbc)," + ys.ToString() + ") AS sbc ");

            sb.AppendLine("FROM GZ_RY_LSXX ");

            if (strWhere.Trim() != "")
            {
                sb.Append(" WHERE " + strWhere);
            }

            return DbHelper.Query(sb.ToString());
        }

		 
		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool Exists(string strWhere)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from GZ_RY_LSXX");
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			return DbHelper.Exists(strSql.ToString());
		}

		
		/// <summary>
		/// 删除一条数据
		/// </summary>
		public bool Delete(string strWhere)
		{
			
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete from GZ_RY_LSXX ");
			// A blank strWhere leaves out WHERE, and the statement then removes every row in the
			// table.
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			if (DbHelper.ExecuteSql(strSql.ToString())>0)
				return true;
			else
				return false;		
		}

        /// <summary>
        /// 根据条件更新
        /// </summary>
        /// <param name="ColAndVal">列以及对应的值内容</param>
        /// <param name="strWhere">条件</param>
        /// <returns></returns>
        public bool SetValue(string ColAndVal, string strWhere)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("UPDATE GZ_RY_LSXX set ");
            // If either argument is empty, the method returns false without running anything.
            // ColAndVal is the raw SET list, such as "RYZT='01'".
            if (string.IsNullOrEmpty(ColAndVal) || string.IsNullOrEmpty(strWhere))
            {
                return false;
            }
            strSql.Append(ColAndVal);
            strSql.Append(" WHERE " + strWhere);

            if (DbHelper.ExecuteSql(strSql.ToString()) > 0)
                return true;
            else
                return false;
        }

        /// <summary>
        /// 获取指定的列的值
        /// </summary>
        public string GetColValue(string ColCode, string strWhere)
        {
            string strResult = string.Empty;
            if (string.IsNullOrEmpty(ColCode) || string.IsNullOrEmpty(strWhere)) 
            {
                return strResult;
            }
            StringBuilder sb = new StringBuilder();
            // ColCode may be any select expression, and only the first column of the first row is
            // read.
            sb.Append("SELECT " + ColCode + " FROM GZ_RY_LSXX");
            sb.Append(" WHERE " + strWhere);

            DataSet ds = DbHelper.Query(sb.ToString());
            if (ds != null)
            {
                DataTable dt = ds.Tables[0];
                // A DataRow holds DBNull rather than null for a missing value, and
                // DBNull.ToString() gives an empty string. So a NULL cell and an empty result both
                // yield string.Empty.
                if (dt != null && dt.Rows.Count > 0
                    && dt.Rows[0][0] != null)
                {
                    strResult = dt.Rows[0][0].ToString();
                }
            }

            return strResult;
        }
	}
}
