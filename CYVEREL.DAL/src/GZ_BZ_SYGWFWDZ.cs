/*
 * Builds SQL Server statements against the GZ_BZ_SYGWFWDZ table and runs them through DbHelper,
 * mapping rows to and from CYVEREL.Model.GZ_BZ_SYGWFWDZ. Single-record methods identify a row by
 * the four columns FBNY, GZLXBM, SFBM and ZWDYBM, passed as typed SqlParameters. List, count and
 * paging methods take a caller-written WHERE fragment and splice it into the SQL text. GetModel
 * turns its result into a model through DataRowToModel, and callers can reuse that mapper on rows
 * returned by the GetList methods.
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
	/// 数据访问类:GZ_BZ_SYGWFWDZ
	/// </summary>
	public class GZ_BZ_SYGWFWDZ:IGZ_BZ_SYGWFWDZ
	{
		public GZ_BZ_SYGWFWDZ()
		{}
		#region BasicMethod

		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool Exists(string FBNY,string GZLXBM,string SFBM,string ZWDYBM)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from GZ_BZ_SYGWFWDZ");
			strSql.Append(" where FBNY=@FBNY and GZLXBM=@GZLXBM and SFBM=@SFBM and ZWDYBM=@ZWDYBM ");
			// These sizes (VarChar 8, VarChar 10, Char 2, Char 6) are repeated in Add, Update,
			// Delete and GetModel, so a column size change must be made in each array.
			SqlParameter[] parameters = {
					new SqlParameter("@FBNY", SqlDbType.VarChar,8),
					new SqlParameter("@GZLXBM", SqlDbType.VarChar,10),
					new SqlParameter("@SFBM", SqlDbType.Char,2),
					new SqlParameter("@ZWDYBM", SqlDbType.Char,6)			};
			// Values are set by array index, so this order must match the order in which the
			// parameters were declared above.
			parameters[0].Value = FBNY;
			parameters[1].Value = GZLXBM;
			parameters[2].Value = SFBM;
			parameters[3].Value = ZWDYBM;

			// The count(1) query text goes to DbHelper.Exists, and its result is returned
			// unchanged.
			return DbHelper.Exists(strSql.ToString(),parameters);
		}


		/// <summary>
		/// 增加一条数据
		/// </summary>
		public bool Add(CYVEREL.Model.GZ_BZ_SYGWFWDZ model)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("insert into GZ_BZ_SYGWFWDZ(");
			strSql.Append("FBNY,GZLXBM,SFBM,ZWDYBM,KSGW,JSGW)");
			strSql.Append(" values (");
			strSql.Append("@FBNY,@GZLXBM,@SFBM,@ZWDYBM,@KSGW,@JSGW)");
			SqlParameter[] parameters = {
					new SqlParameter("@FBNY", SqlDbType.VarChar,8),
					new SqlParameter("@GZLXBM", SqlDbType.VarChar,10),
					new SqlParameter("@SFBM", SqlDbType.Char,2),
					new SqlParameter("@ZWDYBM", SqlDbType.Char,6),
					new SqlParameter("@KSGW", SqlDbType.SmallInt,2),
					new SqlParameter("@JSGW", SqlDbType.SmallInt,2)};
			parameters[0].Value = model.FBNY;
			parameters[1].Value = model.GZLXBM;
			parameters[2].Value = model.SFBM;
			parameters[3].Value = model.ZWDYBM;
			parameters[4].Value = model.KSGW;
			parameters[5].Value = model.JSGW;

			// Returns true when the insert reports at least one affected row, and false when it
			// reports zero.
			int rows=DbHelper.ExecuteSql(strSql.ToString(),parameters);
			if (rows > 0)
			{
				return true;
			}
			else
			{
				return false;
			}
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public bool Update(CYVEREL.Model.GZ_BZ_SYGWFWDZ model)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update GZ_BZ_SYGWFWDZ set ");
			strSql.Append("KSGW=@KSGW,");
			strSql.Append("JSGW=@JSGW");
			strSql.Append(" where FBNY=@FBNY and GZLXBM=@GZLXBM and SFBM=@SFBM and ZWDYBM=@ZWDYBM ");
			// Here the two updated columns come first and the four key columns sit at indexes 2 to
			// 5, unlike Exists and Delete; the index assignments below follow this order.
			SqlParameter[] parameters = {
					new SqlParameter("@KSGW", SqlDbType.SmallInt,2),
					new SqlParameter("@JSGW", SqlDbType.SmallInt,2),
					new SqlParameter("@FBNY", SqlDbType.VarChar,8),
					new SqlParameter("@GZLXBM", SqlDbType.VarChar,10),
					new SqlParameter("@SFBM", SqlDbType.Char,2),
					new SqlParameter("@ZWDYBM", SqlDbType.Char,6)};
			parameters[0].Value = model.KSGW;
			parameters[1].Value = model.JSGW;
			parameters[2].Value = model.FBNY;
			parameters[3].Value = model.GZLXBM;
			parameters[4].Value = model.SFBM;
			parameters[5].Value = model.ZWDYBM;

			// Only KSGW and JSGW are changed. If no row matches the four key values, rows is 0 and
			// the method returns false instead of inserting.
			int rows=DbHelper.ExecuteSql(strSql.ToString(),parameters);
			if (rows > 0)
			{
				return true;
			}
			else
			{
				return false;
			}
		}

		/// <summary>
		/// 删除一条数据
		/// </summary>
		public bool Delete(string FBNY,string GZLXBM,string SFBM,string ZWDYBM)
		{
			
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete from GZ_BZ_SYGWFWDZ ");
			strSql.Append(" where FBNY=@FBNY and GZLXBM=@GZLXBM and SFBM=@SFBM and ZWDYBM=@ZWDYBM ");
			SqlParameter[] parameters = {
					new SqlParameter("@FBNY", SqlDbType.VarChar,8),
					new SqlParameter("@GZLXBM", SqlDbType.VarChar,10),
					new SqlParameter("@SFBM", SqlDbType.Char,2),
					new SqlParameter("@ZWDYBM", SqlDbType.Char,6)			};
			parameters[0].Value = FBNY;
			parameters[1].Value = GZLXBM;
			parameters[2].Value = SFBM;
			parameters[3].Value = ZWDYBM;

			// Returns true when the delete matched at least one row.
			int rows=DbHelper.ExecuteSql(strSql.ToString(),parameters);
			if (rows > 0)
			{
				return true;
			}
			else
			{
				return false;
			}
		}
		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public CYVEREL.Model.GZ_BZ_SYGWFWDZ GetModel(string FBNY,string GZLXBM,string SFBM,string ZWDYBM)
		{
			
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select  top 1 FBNY,GZLXBM,SFBM,ZWDYBM,KSGW,JSGW from GZ_BZ_SYGWFWDZ ");
			strSql.Append(" where FBNY=@FBNY and GZLXBM=@GZLXBM and SFBM=@SFBM and ZWDYBM=@ZWDYBM ");
			SqlParameter[] parameters = {
					new SqlParameter("@FBNY", SqlDbType.VarChar,8),
					new SqlParameter("@GZLXBM", SqlDbType.VarChar,10),
					new SqlParameter("@SFBM", SqlDbType.Char,2),
					new SqlParameter("@ZWDYBM", SqlDbType.Char,6)			};
			parameters[0].Value = FBNY;
			parameters[1].Value = GZLXBM;
			parameters[2].Value = SFBM;
			parameters[3].Value = ZWDYBM;

			CYVEREL.Model.GZ_BZ_SYGWFWDZ model=new CYVEREL.Model.GZ_BZ_SYGWFWDZ();
			// Only the first row of the first table is mapped; an empty result gives null rather
			// than a blank model.
			DataSet ds=DbHelper.Query(strSql.ToString(),parameters);
			if(ds.Tables[0].Rows.Count>0)
			{
				return DataRowToModel(ds.Tables[0].Rows[0]);
			}
			else
			{
				return null;
			}
		}


		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public CYVEREL.Model.GZ_BZ_SYGWFWDZ DataRowToModel(DataRow row)
		{
			CYVEREL.Model.GZ_BZ_SYGWFWDZ model=new CYVEREL.Model.GZ_BZ_SYGWFWDZ();
			// A null row yields a model with every property left at its default.
			if (row != null)
			{
				// For a database NULL the cell holds DBNull, whose ToString is an empty string, so
				// the string properties get "" rather than null.
				if(row["FBNY"]!=null)
				{
					model.FBNY=row["FBNY"].ToString();
				}
				if(row["GZLXBM"]!=null)
				{
					model.GZLXBM=row["GZLXBM"].ToString();
				}
				if(row["SFBM"]!=null)
				{
					model.SFBM=row["SFBM"].ToString();
				}
				if(row["ZWDYBM"]!=null)
				{
					model.ZWDYBM=row["ZWDYBM"].ToString();
				}
				// The empty-string test skips DBNull, which leaves KSGW at its default; otherwise
				// the text is parsed, for example "12" gives 12.
				if(row["KSGW"]!=null && row["KSGW"].ToString()!="")
				{
					model.KSGW=int.Parse(row["KSGW"].ToString());
				}
				if(row["JSGW"]!=null && row["JSGW"].ToString()!="")
				{
					model.JSGW=int.Parse(row["JSGW"].ToString());
				}
			}
			return model;
		}

		/// <summary>
		/// 获得数据列表
		/// </summary>
		public DataSet GetList(string strWhere)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select FBNY,GZLXBM,SFBM,ZWDYBM,KSGW,JSGW ");
			strSql.Append(" FROM GZ_BZ_SYGWFWDZ ");
			// strWhere is appended as raw SQL after " where "; an empty or whitespace value gives
			// no filter, and a null value throws on Trim.
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			return DbHelper.Query(strSql.ToString());
		}
        /// <summary>
        /// 获得数据列表sql
        /// </summary>
        public string  GetListSql(string strWhere)
        {
            // Returns the same SELECT text that GetList(string) would run, without executing it.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select FBNY,GZLXBM,SFBM,ZWDYBM,KSGW,JSGW ");
            strSql.Append(" FROM GZ_BZ_SYGWFWDZ ");
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            return strSql.ToString();
        }
		/// <summary>
		/// 获得前几行数据
		/// </summary>
		public DataSet GetList(int Top,string strWhere,string filedOrder)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select ");
			// With Top = 10 the text becomes "select  top 10 FBNY,...", and zero or a negative
			// value returns all matching rows.
			if(Top>0)
			{
				strSql.Append(" top "+Top.ToString());
			}
			strSql.Append(" FBNY,GZLXBM,SFBM,ZWDYBM,KSGW,JSGW ");
			strSql.Append(" FROM GZ_BZ_SYGWFWDZ ");
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			// The " order by " clause is appended without any check, so filedOrder must be a
			// non-empty column list.
			strSql.Append(" order by " + filedOrder);
			return DbHelper.Query(strSql.ToString());
		}

		/// <summary>
		/// 获取记录总数
		/// </summary>
		public int GetRecordCount(string strWhere)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) FROM GZ_BZ_SYGWFWDZ ");
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			// A null scalar result is reported as 0; any other result goes through
			// Convert.ToInt32.
			object obj = DbHelper.GetSingle(strSql.ToString());
			if (obj == null)
			{
				return 0;
			}
			else
			{
				return Convert.ToInt32(obj);
			}
		}
		/// <summary>
		/// 分页获取数据列表
		/// </summary>
		public DataSet GetListByPage(string strWhere, string orderby, int startIndex, int endIndex)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("SELECT * FROM (");
			strSql.Append(" SELECT ROW_NUMBER() OVER (");
			// Only the start of orderby gets the "T." prefix, so a second sort column needs its
			// own alias. An empty or whitespace orderby falls back to FBNY descending.
			if (!string.IsNullOrEmpty(orderby.Trim()))
			{
				strSql.Append("order by T." + orderby );
			}
			else
			{
				strSql.Append("order by T.FBNY desc");
			}
			strSql.Append(")AS Row, T.*  from GZ_BZ_SYGWFWDZ T ");
			if (!string.IsNullOrEmpty(strWhere.Trim()))
			{
				strSql.Append(" WHERE " + strWhere);
			}
			strSql.Append(" ) TT");
			// BETWEEN includes both ends, and ROW_NUMBER starts at 1, so startIndex 11 and
			// endIndex 20 return rows 11 to 20, which is ten rows.
			strSql.AppendFormat(" WHERE TT.Row between {0} and {1}", startIndex, endIndex);
			return DbHelper.Query(strSql.ToString());
		}
		

		#endregion  BasicMethod
	}
}
