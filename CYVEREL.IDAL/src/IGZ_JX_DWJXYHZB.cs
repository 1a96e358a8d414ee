/*
 * Declares data access for GZ_JX_DWJXYHZB records identified by the triple NY, SSQY, DWBM: keyed
 * existence, delete and lookup, model insert and update, list, top-N, count and paged queries,
 * plus condition-string variants of Exists, Delete and GetModel and single-column get and set.
 */
using System.Data;

using CYVEREL.Model;
namespace  CYVEREL.IDAL
{
	/// <summary>
	/// 接口层GZ_JX_DWJXYHZB
	/// </summary>
	public interface IGZ_JX_DWJXYHZB
	{

        #region  BasicMethod

        /// <summary>
        /// 是否存在该记录
        /// </summary>
        bool Exists(string NY, string SSQY, string DWBM);

        bool Add(GZ_JX_DWJXYHZB model);

        bool Update(GZ_JX_DWJXYHZB model);

        /// <summary>
        /// Keyed variants take NY, SSQY, DWBM in that order; all three are strings, so a reordered
        /// call still compiles.
        /// </summary>
        bool Delete(string NY, string SSQY, string DWBM);

        GZ_JX_DWJXYHZB GetModel(string NY, string SSQY, string DWBM);


        GZ_JX_DWJXYHZB DataRowToModel(DataRow row);


        /// <summary>
        /// 获得数据列表
        /// </summary>
        DataSet GetList(string strWhere);
        DataSet GetYHZList(string strWhere);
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
        bool Exists(string strWhere);

        bool Delete(string strWhere);

        /// <summary>
        /// Column-and-value text comes before the condition here.
        /// </summary>
        bool SetValue(string ColAndVal, string strWhere);

        string GetColValue(string ColCode, string strWhere);

        GZ_JX_DWJXYHZB GetModel(string strWhere);
        #endregion  BasicMethod
    }
}
