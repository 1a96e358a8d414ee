/*
 * Deletes and looks up zh_lshmc rows, keyed either by the jlid and jjyf pair or by jjyf and rybm.
 * Each method builds its SQL in a StringBuilder, binds the key values through SqlParameter objects
 * and runs the statement through DbHelper. The lookups pass the first returned row to
 * DataRowToModel.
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
	/// 数据访问类:zh_lshmc
	/// </summary>
	public partial class zh_lshmc:Izh_lshmc
	{
		/// <summary>
		/// Returns true only when DbHelper.ExecuteSql reports a count above zero, so a key pair
		/// with no matching row gives false.
		/// </summary>
		public bool Delete(int jlid,int jjyf)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete from zh_lshmc");
			strSql.Append(" where jlid=@jlid and jjyf=@jjyf ");
			SqlParameter[] parameters = {
					new SqlParameter("@jlid", SqlDbType.Int,4),
					new SqlParameter("@jjyf", SqlDbType.Int,4)			};
			parameters[0].Value = jlid;
			parameters[1].Value = jjyf;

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
		public CYVEREL.Model.zh_lshmc GetModel(int jlid,int jjyf)
		{
			StringBuilder strSql=new StringBuilder();
			// With no order by, if several rows share jlid and jjyf, which one top 1 returns is
			// not fixed.
			strSql.Append("select top 1 * from zh_lshmc ");
			strSql.Append(" where jlid=@jlid and jjyf=@jjyf ");
			SqlParameter[] parameters = {
					new SqlParameter("@jlid", SqlDbType.Int,4),
					new SqlParameter("@jjyf", SqlDbType.Int,4)			};
			parameters[0].Value = jlid;
			parameters[1].Value = jjyf;

			CYVEREL.Model.zh_lshmc model=new CYVEREL.Model.zh_lshmc();
			DataSet ds=DbHelper.Query(strSql.ToString(),parameters);
			if(ds.Tables[0].Rows.Count>0)
			{
				return DataRowToModel(ds.Tables[0].Rows[0]);
			}
			else
			{
				// Null means no match, so callers must check the result before using it.
				return null;
			}
		}

        /// <summary>
        /// Works like the lookup above but matches on jjyf and rybm, with rybm bound as VarChar of
        /// length 16.
        /// </summary>
        public CYVEREL.Model.zh_lshmc GetModel(int jjyf, string rybm)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select top 1 * from zh_lshmc ");
            strSql.Append(" where jjyf=@jjyf and rybm=@rybm ");
            SqlParameter[] parameters = {
					new SqlParameter("@jjyf", SqlDbType.Int,6),
					new SqlParameter("@rybm", SqlDbType.VarChar,16)			};
            parameters[0].Value = jjyf;
            parameters[1].Value = rybm;

            CYVEREL.Model.zh_lshmc model = new CYVEREL.Model.zh_lshmc();
            DataSet ds = DbHelper.Query(strSql.ToString(), parameters);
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
