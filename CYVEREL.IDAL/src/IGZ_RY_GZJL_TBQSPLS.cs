/*
 * Declares data access for GZ_RY_GZJL_TBQSPLS records identified by TBNY, RYBM, the int GZLSH,
 * GZSFBM and LX, with keyed existence, delete and lookup, model insert and update, and list,
 * top-N, count and paged queries.
 */
using System.Data;

using CYVEREL.Model;
namespace  CYVEREL.IDAL
{
	/// <summary>
	/// 接口层GZ_RY_GZJL_TBQSPLS
	/// </summary>
	public interface IGZ_RY_GZJL_TBQSPLS
	{
		#region  BasicMethod

		/// <summary>
		/// 是否存在该记录
		/// </summary>
		bool Exists(string TBNY,string RYBM,int GZLSH,string GZSFBM,string LX);

		bool Add(GZ_RY_GZJL_TBQSPLS model);
		bool Update(GZ_RY_GZJL_TBQSPLS model);
		/// <summary>
		/// GZLSH is the one int in the five-part key; the other four are strings.
		/// </summary>
		bool Delete(string TBNY,string RYBM,int GZLSH,string GZSFBM,string LX);
		GZ_RY_GZJL_TBQSPLS GetModel(string TBNY,string RYBM,int GZLSH,string GZSFBM,string LX);


		GZ_RY_GZJL_TBQSPLS DataRowToModel(DataRow row);

		/// <summary>
		/// 获得数据列表
		/// </summary>
		DataSet GetList(string strWhere);
		/// <summary>
		/// 获得前几行数据
		/// </summary>
		DataSet GetList(int Top,string strWhere,string filedOrder);
		/// <summary>
		/// 获得查询分页数据
		/// </summary>
		int GetRecordCount(string strWhere);
		/// <summary>
		/// 获得查询分页数据
		/// </summary>
		DataSet GetListByPage(string strWhere, string orderby, int startIndex, int endIndex);
		#endregion  BasicMethod
	}
}
