/*
 * Declares data access for GZ_JCZC_PJTJXFXDYB records: existence and delete by a condition string,
 * single-model lookup by GUID, list, top-N, count and paged queries, and reading or writing one
 * column by condition.
 */
using System.Data;

using CYVEREL.Model;
namespace  CYVEREL.IDAL
{
	/// <summary>
	/// 接口层GZ_JCZC_PJTJXFXDYB
	/// </summary>
	public interface IGZ_JCZC_PJTJXFXDYB
	{

		#region  BasicMethod

		/// <summary>
		/// 是否存在该记录
		/// </summary>
		bool Exists(string where);

        bool Add(GZ_JCZC_PJTJXFXDYB model);

        bool Update(GZ_JCZC_PJTJXFXDYB model);

        bool Delete(string where);

        GZ_JCZC_PJTJXFXDYB GetModel(string GUID);


        GZ_JCZC_PJTJXFXDYB DataRowToModel(DataRow row);


        /// <summary>
        /// 获得数据列表
        /// </summary>
        DataSet GetList(string strWhere);
        /// <summary>
        /// 获得前几行数据
        /// </summary>
        DataSet GetList(int Top, string strWhere, string filedOrder);
        /// <summary>
        /// 获得查询分页数据
        /// </summary>
        int GetRecordCount(string strWhere);
        /// <summary>
        /// 获得查询分页数据
        /// </summary>
        DataSet GetListByPage(string strWhere, string orderby, int startIndex, int endIndex);
        /// <summary>
        /// Takes the condition first and the column-and-value text second; both are strings, so
        /// swapping them still compiles.
        /// </summary>
        bool SetValueByWhere(string where, string ColAndVal);
        string GetValueByWhere(string where, string ColCode);
        #endregion  BasicMethod

	}
}
