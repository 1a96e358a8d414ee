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
		return DbHelper.GetMaxID("zh_hmc","jlid"); 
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
            SqlParameter[] parameters = {
					new SqlParameter("@rybm", SqlDbType.VarChar,16)			};
            parameters[0].Value = rybm;

            return DbHelper.Exists(strSql.ToString(), parameters);
        }
		#endregion  BasicMethod
	}
}
