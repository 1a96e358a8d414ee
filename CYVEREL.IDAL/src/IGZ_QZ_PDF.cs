/*
 * Declares data access for GZ_QZ_PDF records keyed by a long ID: existence, delete and lookup by
 * ID, delete of several IDs passed as one string, single and list insert, update, list, count and
 * paged queries, plus condition-string Exists, Delete and single-column get and set.
 */
using System.Data;
using System.Collections.Generic;
using CYVEREL.Model;
namespace  CYVEREL.IDAL
{
	/// <summary>
	/// 接口层GZ_QZ_PDF
	/// </summary>
	public interface IGZ_QZ_PDF
	{
		#region  BasicMethod

		/// <summary>
		/// 是否存在该记录
		/// </summary>
		bool Exists(long ID);

		bool Add( GZ_QZ_PDF model);
		bool Update(GZ_QZ_PDF model);
		bool Delete(long ID);
		bool DeleteList(string IDlist );
		GZ_QZ_PDF GetModel(long ID);


		GZ_QZ_PDF DataRowToModel(DataRow row);

		/// <summary>
		/// 获得数据列表
		/// </summary>
		DataSet GetList(string strWhere);

        /// <summary>
        /// Returns a DataTable, unlike GetRecordCount, which returns a plain int for its condition.
        /// </summary>
        DataTable GetRecoutCount(string where);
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
        bool Add(List<GZ_QZ_PDF> modelList);

        string SqlInfoList(GZ_QZ_PDF model);

        bool Exists(string strWhere);
        bool Delete(string strWhere);

        bool SetValueByWhere(string where, string ColAndVal);
        string GetValueByWhere(string where, string ColCode);
		#endregion  ExtensionMethod
	}
}
