/*
 * Reads and writes rows of table GZ_DW_GWSZ, whose key is DWBM and whose only other column written
 * here is rep_gwszshb_sfdc. Methods that take a DWBM bind it as a VarChar(10) SQL parameter.
 * Methods that take a condition, order or column text put that text straight into the SQL. Every
 * query runs through DbHelper, and no state is shared between calls, so they can be made in any
 * order. Write methods return true only when the reported affected-row count is above zero.
 */
using System.Text;
using System.Data;
using System.Data.SqlClient;
using CYVEREL.IDAL;
using CYVEREL.CommonDAL;
using System.Data.Common;
namespace CYVEREL.DAL
{
	/// <summary>
	/// 数据访问类:GZ_DW_GWSZ
	/// </summary>
	public partial class GZ_DW_GWSZ:IGZ_DW_GWSZ
	{
		#region  BasicMethod

		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool Exists(string DWBM)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from GZ_DW_GWSZ");
			strSql.Append(" where DWBM=@DWBM");
			SqlParameter[] parameters = {
					new SqlParameter("@DWBM", SqlDbType.VarChar,10)			};
			parameters[0].Value = DWBM;

			return DbHelper.Exists(strSql.ToString(),parameters);
		}
		/// <summary>
		/// 删除一条数据
		/// </summary>
		public bool Delete(string DWBM)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete from GZ_DW_GWSZ ");
			strSql.Append(" where DWBM=@DWBM");
			SqlParameter[] parameters = {
					new SqlParameter("@DWBM", SqlDbType.VarChar,10)			};
			parameters[0].Value = DWBM;

			// Returns false, not an error, when no row has this key.
			if (DbHelper.ExecuteSql(strSql.ToString(),parameters) > 0)
			{
				return true;
			}
			return false;
		}

		/// <summary>
		/// 批量删除数据
		/// </summary>
		public bool DeleteList(string DWBMlist )
		{
			System.Collections.Generic.List<string> names = new System.Collections.Generic.List<string>();
			System.Collections.Generic.List<SqlParameter> parameters = new System.Collections.Generic.List<SqlParameter>();
			// A null list is treated as empty. Each comma-separated item has its spaces and single
			// quotes trimmed, so "'A01', 'B02'" yields A01 and B02.
			foreach (string item in (DWBMlist ?? "").Split(','))
			{
				string value = item.Trim().Trim('\'');
				// Blank items, as in "A01,,B02", are skipped and get no parameter.
				if (value == "")
				{
					continue;
				}
				// The name comes from the current parameter count, so numbering has no gaps after
				// skipped items: @DWBM0, @DWBM1.
				string name = "@DWBM" + parameters.Count;
				SqlParameter parameter = new SqlParameter(name, SqlDbType.VarChar, 10);
				parameter.Value = value;
				names.Add(name);
				parameters.Add(parameter);
			}
			// Returns before any query when nothing is left, because an empty "in ()" list is not
			// valid SQL.
			if (parameters.Count == 0)
			{
				return false;
			}
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete from GZ_DW_GWSZ ");
			// For two keys the condition reads "DWBM in (@DWBM0,@DWBM1)". A key given twice is
			// bound twice but matches its row only once.
			strSql.Append(" where DWBM in (" + string.Join(",", names.ToArray()) + ")  ");
			if (DbHelper.ExecuteSql(strSql.ToString(),parameters.ToArray()) > 0)
			{
				return true;
			}
			return false;
		}

		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public CYVEREL.Model.GZ_DW_GWSZ GetModel(string DWBM)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select * from GZ_DW_GWSZ ");
			strSql.Append(" where DWBM=@DWBM");
			SqlParameter[] parameters = {
					new SqlParameter("@DWBM", SqlDbType.VarChar,10)			};
			parameters[0].Value = DWBM;

			DataSet ds=DbHelper.Query(strSql.ToString(),parameters);
			// Only the first returned row is turned into a model. Null means no row matched.
			if(ds.Tables[0].Rows.Count>0)
			{
				return DataRowToModel(ds.Tables[0].Rows[0]);
			}
			return null;
		}

		/// <summary>
		/// 获得数据列表
		/// </summary>
		public DataSet GetList(string strWhere)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select * FROM GZ_DW_GWSZ ");
			// The condition is placed after "where" exactly as given. A blank or whitespace-only
			// condition returns every row, and a null one throws on Trim.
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
			// Top of zero or less adds no top clause, so all matching rows come back.
			if(Top>0)
			{
				strSql.Append(" top "+Top.ToString());
			}
			strSql.Append(" * FROM GZ_DW_GWSZ ");
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			// The order clause is always added, so filedOrder must be a non-empty sort expression.
			strSql.Append(" order by " + filedOrder);
			return DbHelper.Query(strSql.ToString());
		}

		/// <summary>
		/// 获取记录总数
		/// </summary>
		public int GetRecordCount(string strWhere)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) FROM GZ_DW_GWSZ ");
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			object obj = DbHelper.GetSingle(strSql.ToString());
			// A null scalar is reported as a count of 0.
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
			// The order text gets a "T." prefix, so it must start with a column of T. A blank
			// order falls back to DWBM descending. A null order throws on Trim.
			if (!string.IsNullOrEmpty(orderby.Trim()))
			{
				strSql.Append("order by T." + orderby);
			}
			else
			{
				strSql.Append("order by T.DWBM desc");
			}
			strSql.Append(")AS Row, T.*  from GZ_DW_GWSZ T ");
			if (!string.IsNullOrEmpty(strWhere.Trim()))
			{
				strSql.Append(" WHERE " + strWhere);
			}
			strSql.Append(" ) TT");
			// Row numbers start at 1 and both bounds are inclusive, so 11 and 20 return the second
			// page of ten rows.
			strSql.AppendFormat(" WHERE TT.Row between {0} and {1}", startIndex, endIndex);
			return DbHelper.Query(strSql.ToString());
		}
		#endregion  BasicMethod
		#region  ExtensionMethod

		/// <summary>
		/// 添加一条数据
		/// </summary>
		public bool Add(string DWBM, string rep_gwszshb_sfdc)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("insert into GZ_DW_GWSZ(DWBM,rep_gwszshb_sfdc)");
			strSql.Append(" values (@DWBM,@rep_gwszshb_sfdc)");
			// DWBM is sized 10 and rep_gwszshb_sfdc is sized 1, matching the VarChar lengths used
			// elsewhere in this class.
			SqlParameter[] parameters = {
					new SqlParameter("@DWBM", SqlDbType.VarChar,10),
					new SqlParameter("@rep_gwszshb_sfdc", SqlDbType.VarChar,1)			};
			parameters[0].Value = DWBM;
			parameters[1].Value = rep_gwszshb_sfdc;

			if (DbHelper.ExecuteSql(strSql.ToString(),parameters) > 0)
			{
				return true;
			}
			return false;
		}

		/// <summary>
		/// 更新一条数据
		/// </summary>
		public bool Update(string DWBM, string rep_gwszshb_sfdc)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update GZ_DW_GWSZ set rep_gwszshb_sfdc=@rep_gwszshb_sfdc");
			strSql.Append(" where DWBM=@DWBM");
			// The array order differs from the SQL text. That is fine because the values are
			// matched by parameter name.
			SqlParameter[] parameters = {
					new SqlParameter("@rep_gwszshb_sfdc", SqlDbType.VarChar,1),
					new SqlParameter("@DWBM", SqlDbType.VarChar,10)			};
			parameters[0].Value = rep_gwszshb_sfdc;
			parameters[1].Value = DWBM;

			if (DbHelper.ExecuteSql(strSql.ToString(),parameters) > 0)
			{
				return true;
			}
			return false;
		}

		/// <summary>
		/// 按条件判断是否存在记录
		/// </summary>
		public bool ExistsWhere(string strWhere)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from GZ_DW_GWSZ");
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			// An empty parameter array is passed because the whole condition is already in the SQL
			// text.
			return DbHelper.Exists(strSql.ToString(), new SqlParameter[0]);
		}

		/// <summary>
		/// 按条件删除数据
		/// </summary>
		public bool DeleteWhere(string strWhere)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete from GZ_DW_GWSZ ");
			// A blank condition leaves out the where clause, so every row in the table is deleted.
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
		/// 按条件设置字段值
		/// </summary>
		public bool SetValueByWhere(string where, string ColAndVal)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update GZ_DW_GWSZ set ");
			// ColAndVal is the raw set list, for example rep_gwszshb_sfdc='1'. When it is empty,
			// false is returned before any query is run.
			if (string.IsNullOrEmpty(ColAndVal))
			{
				return false;
			}
			strSql.Append(ColAndVal);
			// The where clause is always added, so the condition must be non-empty for the SQL to
			// be valid.
			strSql.Append(" where " + where);
			if (DbHelper.ExecuteSql(strSql.ToString()) > 0)
			{
				return true;
			}
			return false;
		}

		/// <summary>
		/// 按条件取字段值
		/// </summary>
		public string GetValueByWhere(string where, string ColCode)
		{
			string result = string.Empty;
			// An empty column text returns an empty string without a query.
			if (string.IsNullOrEmpty(ColCode))
			{
				return result;
			}
			StringBuilder strSql=new StringBuilder();
			strSql.Append("SELECT " + ColCode + " FROM GZ_DW_GWSZ ");
			strSql.Append(" where " + where);
			DataSet ds = DbHelper.Query(strSql.ToString());
			if (ds != null)
			{
				DataTable dt = ds.Tables[0];
				// Only the first column of the first row is read. A database null converts to an
				// empty string through ToString.
				if (dt != null && dt.Rows.Count > 0 && dt.Rows[0][0] != null)
				{
					result = dt.Rows[0][0].ToString();
				}
			}
			return result;
		}
		#endregion  ExtensionMethod
	}
}
