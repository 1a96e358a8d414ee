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
            SqlParameter[] parameters = {
					new SqlParameter("@SSQY", SqlDbType.VarChar,10),			                    
			        new SqlParameter("@RYBM", SqlDbType.VarChar,16)
             };
            parameters[0].Value = SSQY;
            parameters[1].Value = RYBM;

            if (DbHelper.ExecuteSql(strSql.ToString(), parameters) > 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }
		#endregion  BasicMethod
        #region  ExtensionMethod
        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public CYVEREL.Model.GZ_RY_DQXX GetModel(string SSQY, string RYBM)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select ID,JFDQ,SSQY,RYBM,XM,GW,DQDM,DQMC,XXCJDATE,MEMO  ");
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
            if (ds.Tables[0].Rows.Count > 0)
            {
                return DataRowToModel(ds.Tables[0].Rows[0]);
            }
            else
            {
                return null;
            }
        }
        #endregion
    }
}
