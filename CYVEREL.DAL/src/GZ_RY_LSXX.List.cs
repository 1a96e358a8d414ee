/*
 * Builds SELECT statements over GZ_RY_LSXX in the database named by DSPage.P_MyAccessDBName, for
 * grouped counts, lists, paging and per-day sums. Every method splices the caller's WHERE, ORDER
 * BY or column text into the SQL as raw text and runs it through DbHelper, so those strings must
 * already be valid SQL fragments. Each filter string is trimmed before it is tested. A null
 * strWhere therefore throws NullReferenceException, while an empty or blank one drops the WHERE
 * clause.
 */
using System;
using System.Data;
using System.Text;
using System.Data.SqlClient;
using CYVEREL.IDAL;
using CYVEREL.CommonDAL;
using CYVEREL.CommonBLL;
using CYVEREL.Model;
using GalneLio;

namespace CYVEREL.DAL {
	/// <summary>
	/// 数据访问类:工作人员离岗信息
	/// </summary>
	public partial class GZ_RY_LSXX:IGZ_RY_LSXX {
		#region  用于统计使用的函数

		/// <summary>
		/// 获得数据列表
		/// </summary>
		public DataSet GetList(string strWhere) {
			StringBuilder strSql=new StringBuilder();
			// Returns one row per LSLB value with its row count. The count column has no alias, so
			// readers must take it by position.
			strSql.Append("SELECT LSLB,count(*) ");
			strSql.Append(" FROM "+DSPage.P_MyAccessDBName+".GZ_RY_LSXX ");
			if(strWhere.Trim()!="") {
				strSql.Append(" where "+strWhere);
			}
			strSql.Append(" group by LSLB");
			return DbHelper.Query(strSql.ToString());
		}


		/// <summary>
		/// 获得前几行数据
		/// </summary>
		public DataSet GetList(int Top,string strWhere,string filedOrder) {
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select ");
			// A Top of zero or below adds no TOP clause, and every matching row is returned.
			if(Top>0) {
				strSql.Append(" top "+Top.ToString());
			}
			strSql.Append(" * FROM "+DSPage.P_MyAccessDBName+".GZ_RY_LSXX ");
			if(strWhere.Trim()!="") {
				strSql.Append(" where "+strWhere);
			}
			// filedOrder is appended without a check and must name at least one sort column, for
			// example "RYBM desc".
			strSql.Append(" order by " + filedOrder);
			return DbHelper.Query(strSql.ToString());
		}

		/// <summary>
		/// 获取记录总数
		/// </summary>
		public int GetRecordCount(string strWhere) {
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) FROM "+DSPage.P_MyAccessDBName+".GZ_RY_LSXX ");
			if(strWhere.Trim()!="") {
				strSql.Append(" where "+strWhere);
			}
			// A null scalar becomes 0; otherwise Convert.ToInt32 turns the count into an int.
			object obj = DbHelper.GetSingle(strSql.ToString());
			if (obj == null) {
				return 0;
			}
			return Convert.ToInt32(obj);
		}

		/// <summary>
		/// 获得查询分页数据
		/// </summary>
		public DataSet GetListByPage(string strWhere, string orderby, int startIndex, int endIndex) {
			StringBuilder strSql=new StringBuilder();
			strSql.Append("SELECT * FROM ( ");
			strSql.Append(" SELECT ROW_NUMBER() OVER (");
			// orderby is prefixed with the alias T, so it must start with a column of this table.
			// When it is blank, rows are numbered by ID descending. A null orderby throws.
			if (!string.IsNullOrEmpty(orderby.Trim())) {
				strSql.Append("order by T." + orderby);
			}
			else {
				strSql.Append("order by T.ID desc");
			}
			strSql.Append(")AS Row, T.*  from "+DSPage.P_MyAccessDBName+".GZ_RY_LSXX T ");
			if (!string.IsNullOrEmpty(strWhere.Trim())) {
				strSql.Append(" WHERE " + strWhere);
			}
			strSql.Append(" ) TT");
			// ROW_NUMBER starts at 1 and BETWEEN includes both ends. So startIndex 11 and endIndex
			// 20 return rows 11 to 20, ten rows in all.
			strSql.AppendFormat(" WHERE TT.Row between {0} and {1}", startIndex, endIndex);
			return DbHelper.Query(strSql.ToString());
		}
		#endregion

		#region  日历2的总数统计


		/// <summary>
		/// 获得数据列表
		/// </summary>
		public DataSet GetTJJG(string strZD,string strWhere,int ys) {
			StringBuilder strSql=new StringBuilder();
			strSql.Append("SELECT ");
			// strZD goes between SELECT and the first sum with nothing added, so a nonempty value
			// must end with a comma, as in "DWBM,".
			if (strZD.Trim() != "") {
				strSql.Append(strZD);
			}
			// ys is joined into each column name, giving DAYn followed by DAYn1 through DAYn31, 32
			// sums in all. With ys 3 the columns are DAY3, DAY31, DAY32 and so on up to DAY331.
			// ISNULL turns the NULL sum of an empty set into 0.
			strSql.AppendLine("		ISNULL(SUM(DAY" + ys.ToString() + "),0) AS DAY" + ys.ToString() + ""+
				        "	, ISNULL(SUM(DAY" + ys.ToString() + "1),0) AS DAY" + ys.ToString() + "1"
				        + "	, ISNULL(SUM(DAY" + ys.ToString() + "2),0) AS DAY" + ys.ToString() + "2"
				        + "	, ISNULL(SUM(DAY" + ys.ToString() + "3),0) AS DAY" + ys.ToString() + "3"
				        + "	, ISNULL(SUM(DAY" + ys.ToString() + "4),0) AS DAY" + ys.ToString() + "4"
				        + "	, ISNULL(SUM(DAY" + ys.ToString() + "5),0) AS DAY" + ys.ToString() + "5"
				        + "	, ISNULL(SUM(DAY" + ys.ToString() + "6),0) AS DAY" + ys.ToString() + "6");
			strSql.AppendLine("	, ISNULL(SUM(DAY" + ys.ToString() + "7),0) AS DAY" + ys.ToString() + "7"+
				        "	, ISNULL(SUM(DAY" + ys.ToString() + "8),0) AS DAY" + ys.ToString() + "8"
				        + "	, ISNULL(SUM(DAY" + ys.ToString() + "9),0) AS DAY" + ys.ToString() + "9"
				        + "	, ISNULL(SUM(DAY" + ys.ToString() + "10),0) AS DAY" + ys.ToString() + "10"
				        + "	, ISNULL(SUM(DAY" + ys.ToString() + "11),0) AS DAY" + ys.ToString() + "11"
				        + "	, ISNULL(SUM(DAY" + ys.ToString() + "12),0) AS DAY" + ys.ToString() + "12"
				        + "	, ISNULL(SUM(DAY" + ys.ToString() + "13),0) AS DAY" + ys.ToString() + "13"
				        + "	, ISNULL(SUM(DAY" + ys.ToString() + "14),0) AS DAY" + ys.ToString() + "14");
			strSql.AppendLine("	, ISNULL(SUM(DAY" + ys.ToString() + "15),0) AS DAY" + ys.ToString() + "15"+
				        "	, ISNULL(SUM(DAY" + ys.ToString() + "16),0) AS DAY" + ys.ToString() + "16"
				        + "	, ISNULL(SUM(DAY" + ys.ToString() + "17),0) AS DAY" + ys.ToString() + "17"
				        + "	, ISNULL(SUM(DAY" + ys.ToString() + "18),0) AS DAY" + ys.ToString() + "18"
				        + "	, ISNULL(SUM(DAY" + ys.ToString() + "19),0) AS DAY" + ys.ToString() + "19"
				        + "	, ISNULL(SUM(DAY" + ys.ToString() + "20),0) AS DAY" + ys.ToString() + "20"
				        + "	, ISNULL(SUM(DAY" + ys.ToString() + "21),0) AS DAY" + ys.ToString() + "21");
			strSql.AppendLine("	, ISNULL(SUM(DAY" + ys.ToString() + "22),0) AS DAY" + ys.ToString() + "22"+
				        "	, ISNULL(SUM(DAY" + ys.ToString() + "23),0) AS DAY" + ys.ToString() + "23"
				        + "	, ISNULL(SUM(DAY" + ys.ToString() + "24),0) AS DAY" + ys.ToString() + "24"
				        + "	, ISNULL(SUM(DAY" + ys.ToString() + "25),0) AS DAY" + ys.ToString() + "25"
				        + "	, ISNULL(SUM(DAY" + ys.ToString() + "26),0) AS DAY" + ys.ToString() + "26"
				        + "	, ISNULL(SUM(DAY" + ys.ToString() + "27),0) AS DAY" + ys.ToString() + "27"
				        + "	, ISNULL(SUM(DAY" + ys.ToString() + "28),0) AS DAY" + ys.ToString() + "28");
			strSql.AppendLine("	, ISNULL(SUM(DAY" + ys.ToString() + "29),0) AS DAY" + ys.ToString() + "29"+
				        "	, ISNULL(SUM(DAY" + ys.ToString() + "30),0) AS DAY" + ys.ToString() + "30"
				        + "	, ISNULL(SUM(DAY" + ys.ToString() + "31),0) AS DAY" + ys.ToString() + "31");
			strSql.Append(" FROM "+DSPage.P_MyAccessDBName+".GZ_RY_LSXX ");
			// Nothing here adds GROUP BY, so any plain column given in strZD needs one inside
			// strWhere. Without a grouping the result is a single row of totals.
			if(strWhere.Trim()!="") {
				strSql.Append(" where "+strWhere);
			}
			return DbHelper.Query(strSql.ToString());
		}
		#endregion
	}
}
