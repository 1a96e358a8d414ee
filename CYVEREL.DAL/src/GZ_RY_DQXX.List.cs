/*
 * Data access for GZ_RY_DQXX, keyed by the pair SSQY and RYBM. Delete, Exists and GetModel bind
 * that pair as parameters. The list, count, paging, bulk-update and statistics methods insert the
 * caller's SQL fragments verbatim. GetTJDQAndLS appends GZ_RY_LSXX rows to the current ones with
 * UNION ALL and filters the combined set. The arrAllField column list belongs to the class as a
 * whole and is read by the period statistics queries.
 */
using System.Data;
using System.Text;
using System.Data.SqlClient;
using CYVEREL.IDAL;
using CYVEREL.CommonDAL;
namespace CYVEREL.DAL
{
	/// <summary>
	/// 数据访问类:GZ_RY_DQXX
	/// </summary>
	public partial class GZ_RY_DQXX:IGZ_RY_DQXX
	{
		#region  BasicMethod
        /// <summary>
        /// 删除一条数据
        /// </summary>
        public bool Delete(string SSQY, string RYBM)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from GZ_RY_DQXX ");
            strSql.Append(" where SSQY=@SSQY and RYBM=@RYBM ");
            // Both key parts are VarChar, SSQY with size 10 and RYBM with size 16.
            SqlParameter[] parameters = {
					new SqlParameter("@SSQY", SqlDbType.VarChar,10),			                    
			        new SqlParameter("@RYBM", SqlDbType.VarChar,16)
             };
            parameters[0].Value = SSQY;
            parameters[1].Value = RYBM;

            // Any positive affected count gives true. When no row has this key the count is 0 and
            // the result is false. Nothing here catches exceptions, so database errors reach the
            // caller.
            if (DbHelper.ExecuteSql(strSql.ToString(), parameters) > 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        /// <summary>
        /// 全部列
        /// </summary>
        private string[] arrAllField = "SSQY,RYXH,DWBM,RYBM,RYGL,GZSFBM,DYXLRXSJ,DYXLQDSJ,DYXLRDSJ,DYXLBM,DYXLLBBM,DYXLXWBM,DYXLBYYX,DYXLSXZY,ZGXLRXSJ,ZGXLQDSJ,ZGXLRDSJ,ZGXLBM,ZGXLLBBM,ZGXLXWBM,ZGXLBYYX,ZGXLSXZY,ZWMC,DQZWBM,DQZWRMSJ,DQZWRZNX,QYZWDYBM,QYZWZXSJ,GBZWBM,DQZJFLBM,DQZJZXSJ,ZYJSZWBM,LDBZ,GWDJ,GWMC,ZWGWGZ,XJ,XJGZ,JB,JBDC,JBJSDJGZ,TGBFBL,TGBFJE,JBKHND,DCKHND,JZSJ,JZDFZW,JBGZHJ,JT1,JT2,JT3,JT4,JT5,JT6,JT7,JT8,JT9,JT10,JT11,JT12,JT13,JT14,JT15,JT16,JT17,JT18,JT19,JT20,JT21,JT22,JT23,JT24,JT25,JT26,JT27,JT28,JT29,JT30,JT31,JT32,JT33,JT34,JT35,JT36,JT37,JT38,JT39,JT40,JT41,JT42,JT43,JT44,JT45,JT46,JT47,JT48,JT49,JT50,JT51,JT52,JT53,JT54,JT55,JT56,JT57,JT58,JT59,JT60,JTHJ,BFGZ,KFGZ,BKHJ,DK1,DK2,DK3,DK4,DK5,DK6,DKHJ,YFGZ,SFGZ,BY1,BY2,BY3,BY4,BY5,BY6,BY7,BY8,BY9,BY10,BY11,BY12,BY13,BY14,BY15,FDGZ,GZ1,GZ2,GZ3,JXGZ,DQSYGWRZNX,RYZT,DQSYGWRZNY,GZGXSZDWMC,GZGXSZDWBM".Split(',');

        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public bool Exists(string SSQY, string RYBM)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from GZ_RY_DQXX ");
            strSql.Append(" where SSQY=@SSQY and RYBM=@RYBM ");
            SqlParameter[] parameters = {
					new SqlParameter("@SSQY", SqlDbType.VarChar,10),
			        new SqlParameter("@RYBM", SqlDbType.VarChar,16)
             };
            parameters[0].Value = SSQY;
            parameters[1].Value = RYBM;

            // The count(1) statement and its two bound key values go to DbHelper.Exists, which
            // produces the result.
            return DbHelper.Exists(strSql.ToString(), parameters);
        }

		/// <summary>
		/// 获得数据列表
		/// </summary>
		public DataSet GetList(string strWhere)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select * FROM GZ_RY_DQXX ");
			// A blank or whitespace strWhere adds no WHERE, so the whole table is returned.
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
			if(Top>0)
			{
				strSql.Append(" top "+Top.ToString());
			}
			strSql.Append(" * FROM GZ_RY_DQXX ");
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			// The ORDER BY is always added, so filedOrder must not be empty even when Top is 0.
			strSql.Append(" order by " + filedOrder);
			return DbHelper.Query(strSql.ToString());
		}

		/// <summary>
		/// 获取记录总数
		/// </summary>
		public int GetRecordCount(string strWhere)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) FROM GZ_RY_DQXX ");
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			object obj = DbHelper.GetSingle(strSql.ToString());
			// A null scalar is treated as zero records.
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
			if (!string.IsNullOrEmpty(orderby.Trim()))
			{
				strSql.Append("order by T." + orderby);
			}
			else
			{
				// With no orderby, rows are numbered by RYBM descending, so page 1 starts at the
				// highest RYBM.
				strSql.Append("order by T.RYBM desc");
			}
			strSql.Append(")AS Row, T.*  from GZ_RY_DQXX T ");
			if (!string.IsNullOrEmpty(strWhere.Trim()))
			{
				strSql.Append(" WHERE " + strWhere);
			}
			strSql.Append(" ) TT");
			// Row numbers start at 1 and both bounds are inclusive. Rows 1 to 10 are the first
			// page of ten.
			strSql.AppendFormat(" WHERE TT.Row between {0} and {1}", startIndex, endIndex);
			return DbHelper.Query(strSql.ToString());
		}
		#endregion  BasicMethod
        #region  ExtensionMethod
        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public CYVEREL.Model.GZ_RY_DQXX GetModel(string SSQY, string RYBM)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select * ");
            strSql.Append("from GZ_RY_DQXX ");
            strSql.Append(" where SSQY=@SSQY and RYBM=@RYBM ");
            SqlParameter[] parameters = {
					new SqlParameter("@SSQY", SqlDbType.VarChar,10),			                    
			        new SqlParameter("@RYBM", SqlDbType.VarChar,16)
					};
            parameters[0].Value = SSQY;
            parameters[1].Value = RYBM;

            CYVEREL.Model.GZ_RY_DQXX model = new CYVEREL.Model.GZ_RY_DQXX();
            DataSet ds = DbHelper.Query(strSql.ToString(), parameters);
            // Only the first row is converted, even if more than one row matches. When nothing
            // matches the method returns null, so callers check for null before using the model.
            if (ds.Tables[0].Rows.Count > 0)
            {
                return DataRowToModel(ds.Tables[0].Rows[0]);
            }
            else
            {
                return null;
            }
        }
		/// <summary>
		/// 按条件设置字段值
		/// </summary>
		public bool SetValueByWhere(string where, string ColAndVal)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update GZ_RY_DQXX set ");
			// A null or empty ColAndVal returns false before any database call.
			if (string.IsNullOrEmpty(ColAndVal))
			{
				return false;
			}
			// ColAndVal is the SET list written as SQL. For example "RYZT='1',GZ1='A'" becomes
			// "update GZ_RY_DQXX set RYZT='1',GZ1='A' where ...".
			strSql.Append(ColAndVal);
			// The WHERE is always appended, so where must hold a complete condition.
			strSql.Append(" where " + where);
			// True means at least one row changed. Zero matched rows gives false.
			if (DbHelper.ExecuteSql(strSql.ToString()) > 0)
			{
				return true;
			}
			return false;
		}

		/// <summary>
		/// 统计查询
		/// </summary>
		public DataSet GetTJJG(string strZD, string strWhere)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("SELECT ");
			// strZD is the entire select list, for example "count(1) as n, sum(JTHJ) as hj". Blank
			// text leaves "SELECT  FROM", so callers always pass a list.
			if (strZD.Trim() != "")
			{
				strSql.Append(strZD);
			}
			strSql.Append(" FROM GZ_RY_DQXX ");
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			return DbHelper.Query(strSql.ToString());
		}

		/// <summary>
		/// 统计查询(带记录数)
		/// </summary>
		public DataSet GetTJJG_EX(string strZD, string strWhere)
		{
			StringBuilder sb = new StringBuilder();
			// Every result starts with the constant sjlx = 995 and the row count as sjxh. strZD is
			// placed right after count(1), so it must begin with a comma, for example ", sum(YFGZ)
			// as yf".
			sb.Append(" SELECT 995 as sjlx, count(1) as sjxh ");
			if (strZD.Trim() != "")
			{
				sb.Append(strZD);
			}
			sb.AppendLine(" FROM GZ_RY_DQXX ");
			if (strWhere.Trim() != "")
			{
				sb.Append(" WHERE " + strWhere);
			}
			return DbHelper.Query(sb.ToString());
		}

		/// <summary>
		/// 当前与历史人员信息合并统计
		/// </summary>
		public DataSet GetTJDQAndLS(string strZD, string strZD2, string strWhere1, string strWhere2, string strWhere3, int ys)
		{
			StringBuilder strSql = new StringBuilder();
			strSql.AppendLine("WITH K AS (");
			// strZD is the column list for the current-table branch and is written without any
			// emptiness check.
			strSql.AppendLine("SELECT " + strZD + " FROM GZ_RY_DQXX ");
			if (strWhere1.Trim() != "")
			{
				strSql.AppendLine("WHERE " + strWhere1);
			}
			strSql.AppendLine("UNION ALL ");
			// The history branch uses strZD2 when it is non-blank and otherwise reuses strZD. Both
			// branches must produce the same number of columns for UNION ALL to accept them.
			strSql.AppendLine("SELECT " + (strZD2.Trim() != "" ? strZD2 : strZD) + " FROM GZ_RY_LSXX ");
			if (strWhere2.Trim() != "")
			{
				strSql.AppendLine("WHERE " + strWhere2);
			}
			strSql.AppendLine(") ");
			// strWhere3 follows "WHERE 1=1", so it must begin with AND, for example " AND
			// RYZT='1'". Blank text keeps every combined row.
			strSql.AppendLine("SELECT * FROM K WHERE 1=1  " + strWhere3);
			return DbHelper.Query(strSql.ToString());
		}
        #endregion
    }
}
