/*
 * Builds SQL statements for the gz_dw_sydwndjxgz table and runs them through DbHelper to check
 * whether a record exists, list rows, count rows and read one page of rows. Exists binds its two
 * key values as typed parameters. The list, count and paging methods add the caller's WHERE and
 * ORDER BY text to the statement exactly as given. Nothing is kept between calls, so the methods
 * can be called in any order.
 */
using System.Data;
using System.Text;
using System.Data.SqlClient;
using CYVEREL.IDAL;
using CYVEREL.CommonDAL;
using CYVEREL.Model;
namespace CYVEREL.DAL
{
	/// <summary>
	/// 数据访问类:GZ_DW_SYDWNDJXGZ
	/// </summary>
	public partial class GZ_DW_SYDWNDJXGZ:IGZ_DW_SYDWNDJXGZ
	{
		public GZ_DW_SYDWNDJXGZ()
		{}
        #region  BasicMethod
        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public bool Exists(string niand,string DWBM)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from  gz_dw_sydwndjxgz ");
            strSql.Append(" where NIAND=@NIAND and DWBM=@DWBM ");
            // NIAND is bound as VarChar(4) and DWBM as VarChar(10), and the statement refers to
            // them by the names @NIAND and @DWBM.
            SqlParameter[] parameters = {
					new SqlParameter("@NIAND", SqlDbType.VarChar,4),			
				new SqlParameter("@DWBM", SqlDbType.VarChar,10)			};
            parameters[0].Value = niand;
            parameters[1].Value = DWBM;
            return DbHelper.Exists(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet GetList(string strWhere)
        {
            StringBuilder strSql=new StringBuilder();
            strSql.Append("select * FROM gz_dw_sydwndjxgz ");
            // strWhere is trimmed only for this test, and non-empty text is appended untrimmed. A
            // null strWhere throws NullReferenceException at Trim before any query runs.
            if(strWhere.Trim()!="")
            {
                strSql.Append(" where "+strWhere);
            }
            return DbHelper.Query(strSql.ToString());
        }

        /// <summary>
        /// 获得前几行数据
        /// </summary>
        public DataSet GetList(int Top,string strWhere,string filedOrder)
        {
            StringBuilder strSql=new StringBuilder();
            strSql.Append("select ");
            // A Top of 0 or less leaves out TOP, so every matching row comes back. Top = 20 gives
            // "select  top 20 * FROM ...".
            if(Top>0)
            {
                strSql.Append(" top "+Top.ToString());
            }
            strSql.Append(" * FROM gz_dw_sydwndjxgz ");
            if(strWhere.Trim()!="")
            {
                strSql.Append(" where "+strWhere);
            }
            // ORDER BY is appended whether or not filedOrder has text, so callers pass at least
            // one column, for example "DWBM desc".
            strSql.Append(" order by " + filedOrder);
            return DbHelper.Query(strSql.ToString());
        }

        /// <summary>
        /// 获取记录总数
        /// </summary>
        public int GetRecordCount(string strWhere)
        {
            StringBuilder strSql=new StringBuilder();
            strSql.Append("select count(1) FROM gz_dw_sydwndjxgz ");
            if(strWhere.Trim()!="")
            {
                strSql.Append(" where "+strWhere);
            }
            object obj = DbHelper.GetSingle(strSql.ToString());
            // A null from GetSingle becomes 0. Any other value goes through Convert.ToInt32.
            if (obj == null)
            {
                return 0;
            }
            else
            {
                return System.Convert.ToInt32(obj);
            }
        }

        /// <summary>
        /// 分页获取数据列表
        /// </summary>
        public DataSet GetListByPage(string strWhere, string orderby, int startIndex, int endIndex)
        {
            StringBuilder strSql=new StringBuilder();
            strSql.Append("SELECT * FROM ( ");
            strSql.Append(" SELECT ROW_NUMBER() OVER (");
            // A non-empty orderby gets the prefix "T.", so its first column must belong to alias
            // T. Blank text falls back to DWBM descending. A null orderby throws at Trim.
            if (!string.IsNullOrEmpty(orderby.Trim()))
            {
                strSql.Append("order by T." + orderby);
            }
            else
            {
                strSql.Append("order by T.DWBM desc");
            }
            strSql.Append(")AS Row, T.*  from gz_dw_sydwndjxgz T ");
            if (!string.IsNullOrEmpty(strWhere.Trim()))
            {
                strSql.Append(" WHERE " + strWhere);
            }
            strSql.Append(" ) TT");
            // ROW_NUMBER counts from 1 and BETWEEN includes both ends, so startIndex 11 and
            // endIndex 20 return rows 11 to 20, which is ten rows.
            strSql.AppendFormat(" WHERE TT.Row between {0} and {1}", startIndex, endIndex);
            return DbHelper.Query(strSql.ToString());
        }
        #endregion  BasicMethod
    }
}
