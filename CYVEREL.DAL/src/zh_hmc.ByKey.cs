/*
 * Deletes and reads zh_hmc rows by key for the zh_hmc data-access class. Each method builds its
 * SQL in a StringBuilder, binds values through SqlParameter objects and hands both to DbHelper.
 * Deletes return true only when DbHelper reports a positive count. Reads map the first returned
 * row through DataRowToModel, or return null when nothing matches.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Data.SqlClient;
using CYVEREL.IDAL;
using CYVEREL.CommonDAL;
namespace CYVEREL.DAL
{
	/// <summary>
	/// 数据访问类:zh_hmc
	/// </summary>
	public partial class zh_hmc:Izh_hmc
	{
		/// <summary>
		/// 删除一条数据
		/// </summary>
		public bool Delete(int jlid)
		{
			
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete from zh_hmc ");
			strSql.Append(" where jlid=@jlid");
			SqlParameter[] parameters = {
					new SqlParameter("@jlid", SqlDbType.Int,4)
			};
			parameters[0].Value = jlid;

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
		/// 批量删除数据
		/// </summary>
		public bool DeleteList(string jlidlist )
		{
			// A null list counts as empty, and empty pieces are dropped, so "1,,2" yields two ids.
			string[] ids = (jlidlist ?? string.Empty).Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
			List<string> names = new List<string>();
			List<SqlParameter> parameters = new List<SqlParameter>();
			foreach (string id in ids)
			{
				int value;
				// Any non-integer piece, such as the "x" in "1,x", makes the call return false
				// before anything is deleted.
				if (!int.TryParse(id.Trim(), out value))
				{
					return false;
				}
				// Names are numbered by position, so "5, 9" binds @jlid0=5 and @jlid1=9, giving in
				// (@jlid0,@jlid1).
				string name = "@jlid" + parameters.Count;
				SqlParameter parameter = new SqlParameter(name, SqlDbType.Int, 4);
				parameter.Value = value;
				names.Add(name);
				parameters.Add(parameter);
			}
			// An empty or all-comma list deletes nothing and returns false.
			if (parameters.Count == 0)
			{
				return false;
			}
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete from zh_hmc ");
			strSql.Append(" where jlid in ("+string.Join(",", names.ToArray()) + ")  ");
			int rows=DbHelper.ExecuteSql(strSql.ToString(),parameters.ToArray());
			if (rows > 0)
			{				return true;			}			else			{				return false;			}
		}


		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public CYVEREL.Model.zh_hmc GetModel(int jlid)
		{
			
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select jlid, rybm, hmclx, djbt, hmcqd_fm, hmcqd_bm, hmcqd_sj, hmcqbm_fm, hmcqbm_bm, hmcqbm_sj, hmcqsm, note, addUser, addTime, updUser, updTime, isValid, extends1, extends2, extends3 from zh_hmc ");
			strSql.Append(" where jlid=@jlid");
			SqlParameter[] parameters = {
					new SqlParameter("@jlid", SqlDbType.Int,4)
			};
			parameters[0].Value = jlid;

			CYVEREL.Model.zh_hmc model=new CYVEREL.Model.zh_hmc();
			DataSet ds=DbHelper.Query(strSql.ToString(),parameters);
			// Only the first row is mapped.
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
		/// 根据人员编码得到一个对象实体
		/// </summary>
		public CYVEREL.Model.zh_hmc GetModelByRybm(string rybm)
		{

			StringBuilder strSql = new StringBuilder();
			strSql.Append("select jlid, rybm, hmclx, djbt, hmcqd_fm, hmcqd_bm, hmcqd_sj, hmcqbm_fm, hmcqbm_bm, hmcqbm_sj, hmcqsm, note, addUser, addTime, updUser, updTime, isValid, extends1, extends2, extends3 from zh_hmc ");
			strSql.Append(" where rybm=@rybm");
			SqlParameter[] parameters = {
                    new SqlParameter("@rybm", SqlDbType.VarChar,16)
			};
			parameters[0].Value = rybm;

			CYVEREL.Model.zh_hmc model = new CYVEREL.Model.zh_hmc();
			DataSet ds = DbHelper.Query(strSql.ToString(), parameters);
			// If several rows share this rybm, only the first row the query returns is mapped.
			if (ds.Tables[0].Rows.Count > 0)
			{
				return DataRowToModel(ds.Tables[0].Rows[0]);
			}
			else
			{
				return null;
			}
		}

	}
}
