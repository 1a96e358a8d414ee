/*
 * Declares data access for GZ_QZ_JJJHSPB records keyed by six strings and the decimal BDHJE, with
 * model insert and update, list, top-N, count and paged queries, and an extra Add that accepts a
 * list of models.
 */
using System.Data;
using System.Collections.Generic;
using CYVEREL.Model;
namespace CYVEREL.IDAL
{
	/// <summary>
	/// 接口层GZ_QZ_JJJHSPB
	/// </summary>
	public interface IGZ_QZ_JJJHSPB
	{
		#region  BasicMethod

		/// <summary>
		/// 是否存在该记录
		/// </summary>
		bool Exists(string RYBM,string ZXSJ,string BDXMBM,string BDYYBM,string SPSJ,string BPSJ,decimal BDHJE);

		bool Add(GZ_QZ_JJJHSPB model);
		bool Update(GZ_QZ_JJJHSPB model);
		/// <summary>
		/// Key order here is RYBM, ZXSJ, BDXMBM, BDYYBM, SPSJ, BPSJ, BDHJE, which places ZXSJ
		/// second, unlike the GZ_QZ_JJHMC key.
		/// </summary>
		bool Delete(string RYBM,string ZXSJ,string BDXMBM,string BDYYBM,string SPSJ,string BPSJ,decimal BDHJE);
        GZ_QZ_JJJHSPB GetModel(string RYBM, string ZXSJ, string BDXMBM, string BDYYBM, string SPSJ, string BPSJ, decimal BDHJE);

        GZ_QZ_JJJHSPB DataRowToModel(DataRow row);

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
		#region  ExtensionMethod
        bool Add(List<GZ_QZ_JJJHSPB> modelList);
		#endregion  ExtensionMethod
	}
}
