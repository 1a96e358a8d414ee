/*
 * Builds SQL statements for table zh_hmc and runs them through DbHelper, returning counts, flags,
 * DataSets, one column value or a model. Most methods splice the caller's where, order or column
 * text into the statement as written, so callers pass complete SQL fragments. Only the two keyed
 * Exists lookups bind a typed parameter. Each call builds its own StringBuilder, and the methods
 * share no state and need no call order.
 */
using System.Data;
using System.Text;
using System.Data.SqlClient;
using CYVEREL.IDAL;
using CYVEREL.CommonBLL;
using CYVEREL.CommonDAL;
namespace CYVEREL.DAL
{
	/// <summary>
	/// 数据访问类:zh_hmc
	/// </summary>
	public partial class zh_hmc:Izh_hmc
	{
		public zh_hmc()
		{}
		#region  BasicMethod
        /// <summary>
		/// 得到最大ID
		/// </summary>
		public int GetMaxId()
		{
		// Passes the key column jlid and the table name to DbHelper.GetMaxID and returns its
		// result unchanged.
		return DbHelper.GetMaxID("jlid","zh_hmc"); 
		}
        /// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool Exists(int jlid)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from zh_hmc");
			strSql.Append(" where jlid=@jlid");
			SqlParameter[] parameters = {
					new SqlParameter("@jlid", SqlDbType.Int,4)			};
			parameters[0].Value = jlid;

			return DbHelper.Exists(strSql.ToString(),parameters);
		}
        public bool ExistsByRybm(string rybm)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from zh_hmc");
            strSql.Append(" where rybm=@rybm");
            // rybm is bound as VarChar with size 16, and the count(1) result goes to
            // DbHelper.Exists in the same way as the jlid overload.
            SqlParameter[] parameters = {
					new SqlParameter("@rybm", SqlDbType.VarChar,16)			};
            parameters[0].Value = rybm;

            return DbHelper.Exists(strSql.ToString(), parameters);
        }
		/// <summary>
		/// 获得数据列表
		/// </summary>
		public DataSet GetList(string strWhere)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select * FROM zh_hmc ");
			// Trim is called on strWhere directly, so a null filter throws NullReferenceException,
			// while an empty or blank filter returns every row.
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
			// A Top of zero or less leaves out the top clause. For Top 5 the text begins "select
			// top 5 * FROM zh_hmc ".
			if(Top>0)
			{
				strSql.Append(" top "+Top.ToString());
			}
			strSql.Append(" * FROM zh_hmc ");
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			// The order clause is always appended, so filedOrder must name at least one column for
			// the statement to be complete.
			strSql.Append(" order by " + filedOrder);
			return DbHelper.Query(strSql.ToString());
		}

		/// <summary>
		/// 获取记录总数
		/// </summary>
		public int GetRecordCount(string strWhere)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) FROM zh_hmc ");
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			object obj = DbHelper.GetSingle(strSql.ToString());
			// A null scalar from GetSingle is reported as a count of zero.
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
			// orderby is prefixed with the alias T., so it must begin with a zh_hmc column. A
			// blank value falls back to jlid descending.
			if (!string.IsNullOrEmpty(orderby.Trim()))
			{
				strSql.Append("order by T." + orderby);
			}
			else
			{
				strSql.Append("order by T.jlid desc");
			}
			strSql.Append(")AS Row, T.*  from zh_hmc T ");
			if (!string.IsNullOrEmpty(strWhere.Trim()))
			{
				strSql.Append(" WHERE " + strWhere);
			}
			strSql.Append(" ) TT");
			// ROW_NUMBER starts at 1 and between includes both ends, so startIndex 11 and endIndex
			// 20 return up to ten rows, numbered 11 to 20.
			strSql.AppendFormat(" WHERE TT.Row between {0} and {1}", startIndex, endIndex);
			return DbHelper.Query(strSql.ToString());
		}

		/// <summary>
		/// 按条件判断是否存在记录
		/// </summary>
		public bool Exists(string strWhere)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from zh_hmc");
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			return DbHelper.Exists(strSql.ToString(), new SqlParameter[0]);
		}

		/// <summary>
		/// 按条件删除数据
		/// </summary>
		public bool Delete(string strWhere)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete from zh_hmc ");
			// A blank strWhere adds no where clause, so the delete covers every row. The method
			// returns true when at least one row was affected.
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			if (DbHelper.ExecuteSql(strSql.ToString()) > 0)
			{
				return true;
			}
			return false;
		}

		/// <summary>
		/// 根据条件更新
		/// </summary>
		public bool SetValue(string ColAndVal, string strWhere)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("UPDATE zh_hmc set ");
			// If either the assignment list or the filter is null or empty, the method returns
			// false before any SQL runs.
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
			sb.Append("SELECT " + ColCode + " FROM zh_hmc");
			sb.Append(" WHERE " + strWhere);
			DataSet ds = DbHelper.Query(sb.ToString());
			if (ds != null)
			{
				DataTable dt = ds.Tables[0];
				// Only the first column of the first row is read. A database NULL comes back as
				// DBNull, whose ToString is "", so it gives the same result as no match.
				if (dt != null && dt.Rows.Count > 0 && dt.Rows[0][0] != null)
				{
					strResult = dt.Rows[0][0].ToString();
				}
			}
			return strResult;
		}

		/// <summary>
		/// 按条件得到一个对象实体
		/// </summary>
		public CYVEREL.Model.zh_hmc GetModel(string strWhere)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select * from zh_hmc ");
			if (!string.IsNullOrEmpty(strWhere))
			{
				strSql.Append(" where " + strWhere);
			}
			DataSet ds=DbHelper.Query(strSql.ToString());
			// A null strWhere is accepted here. If no row matches the result is null, and any rows
			// after the first are ignored.
			if(ds.Tables[0].Rows.Count>0)
			{
				return DataRowToModel(ds.Tables[0].Rows[0]);
			}
			return null;
		}

		/// <summary>
		/// 获得指定列的数据列表
		/// </summary>
		public DataSet GetListByCols(string strSelect, string strWhere)
		{
			// A null, empty or whitespace column list becomes * so the select stays valid.
			if (string.IsNullOrWhiteSpace(strSelect))
			{
				strSelect = " * ";
			}
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select " + strSelect + " from zh_hmc ");
			if (!string.IsNullOrWhiteSpace(strWhere))
			{
				strSql.Append(" where " + strWhere);
			}
			return DbHelper.Query(strSql.ToString());
		}
		#endregion  BasicMethod
	}
}
