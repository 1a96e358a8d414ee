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
        public zh_lshmc()
		{}
		#region  BasicMethod
		/// <summary>
		/// 查询最大ID
		/// </summary>
		public int GetMaxId()
		{
		return DbHelper.GetMaxID("id", "zh_lshmc"); 
		}
		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool Exists(int jlid,int jjyf)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from zh_lshmc");
			strSql.Append(" where id=@jlid and jjyf=@jjyf");
			SqlParameter[] parameters = {
					new SqlParameter("@jlid", SqlDbType.Int,4),
					new SqlParameter("@jjyf", SqlDbType.Int,4)			};
			parameters[0].Value = jlid;
			parameters[1].Value = jjyf;

			return DbHelper.Exists(strSql.ToString(),parameters);
		}
		#endregion  BasicMethod
	}
}
