/*
 * Reads every column of table GZ_CZ_BGl through DbHelper.Query, adding the caller's condition
 * after where only when it is not blank.
 */
using System.Data;
using System.Text;
using CYVEREL.CommonDAL;
namespace CYVEREL.DAL
{
	/// <summary>
	/// 数据访问类:GZ_CZ_BGl
	/// </summary>
	public class GZ_CZ_BGl
	{
		/// <summary>
		/// 获得数据列表
		/// </summary>
		public DataSet GetList(string strWhere)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select * FROM GZ_CZ_BGl ");
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			return DbHelper.Query(strSql.ToString());
		}
	}
}
