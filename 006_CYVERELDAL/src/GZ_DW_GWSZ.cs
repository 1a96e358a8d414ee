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
		#endregion  BasicMethod
	}
}
