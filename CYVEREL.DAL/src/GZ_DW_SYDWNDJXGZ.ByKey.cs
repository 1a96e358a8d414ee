/*
 * Deletes or fetches one GZ_DW_SYDWNDJXGZ row keyed by the NIAND and DWBM pair, running
 * parameterized SQL through DbHelper. Delete reports whether any row went; GetModel hands the
 * first matching row to DataRowToModel, or returns null.
 */
using System.Data;
using System.Text;
using System.Data.SqlClient;
using CYVEREL.IDAL;
using CYVEREL.CommonDAL;
namespace CYVEREL.DAL
{
	/// <summary>
	/// 数据访问类:GZ_DW_SYDWNDJXGZ
	/// </summary>
	public partial class GZ_DW_SYDWNDJXGZ : IGZ_DW_SYDWNDJXGZ		
	{
        /// <summary>
        /// 删除一条数据
        /// </summary>
        public bool Delete(string niand, string DWBM)
        {

            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from GZ_DW_SYDWNDJXGZ ");
            strSql.Append(" where NIAND=@NIAND and DWBM=@DWBM ");
            // Keys are bound as VarChar parameters of size 4 and 10 rather than concatenated into
            // the SQL text.
            SqlParameter[] parameters = {
					new SqlParameter("@NIAND", SqlDbType.VarChar,4),
					new SqlParameter("@DWBM", SqlDbType.VarChar,10)			};
            parameters[0].Value = niand;
            parameters[1].Value = DWBM;

            int rows = DbHelper.ExecuteSql(strSql.ToString(), parameters);
            // Zero affected rows means no row had this key pair, so the method returns false
            // instead of failing.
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
        public CYVEREL.Model.GZ_DW_SYDWNDJXGZ GetModel(string niand, string DWBM)
        {
            
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select NIAND, DWBM, JXGZFZRY, XJR, XCGZFZRY, DJNGZ FROM GZ_DW_SYDWNDJXGZ ");
            strSql.Append(" where NIAND=@NIAND and DWBM=@DWBM ");
            SqlParameter[] parameters = {
					new SqlParameter("@NIAND", SqlDbType.VarChar,4),
					new SqlParameter("@DWBM", SqlDbType.VarChar,10)			};
            parameters[0].Value = niand;
            parameters[1].Value = DWBM;

            CYVEREL.Model.GZ_DW_SYDWNDJXGZ model = new CYVEREL.Model.GZ_DW_SYDWNDJXGZ();
            DataSet ds = DbHelper.Query(strSql.ToString(), parameters);
            // If several rows match, only the first is used; an empty result gives null, which
            // callers must check.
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
