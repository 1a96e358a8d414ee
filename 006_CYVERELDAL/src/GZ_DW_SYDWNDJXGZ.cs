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
            SqlParameter[] parameters = {
					new SqlParameter("@NIAND", SqlDbType.VarChar,4),			
				new SqlParameter("@DWBM", SqlDbType.VarChar,10)			};
            parameters[0].Value = niand;
            parameters[1].Value = DWBM;
            return DbHelper.Exists(strSql.ToString(), parameters);
        }
        #endregion  BasicMethod
    }
}
