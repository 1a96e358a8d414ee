/*
 * Declares data access for GZ_JX_DWJXZLNB records identified by ND, SSQY, DWBM and BY2: keyed
 * existence, delete and lookup, model insert and update, list, top-N, count and paged queries, a
 * separate GetJXZLList query, and condition-string variants of Exists, Delete and GetModel with
 * single-column get and set.
 */
using System.Data;

using CYVEREL.Model;
namespace  CYVEREL.IDAL
{
	/// <summary>
	/// 接口层GZ_JX_DWJXZLNB
	/// </summary>
	public interface IGZ_JX_DWJXZLNB
	{
        #region  BasicMethod

        /// <summary>
        /// 是否存在该记录
        /// </summary>
        bool Exists(string ND, string SSQY, string DWBM, string BY2);

        bool Add(GZ_JX_DWJXZLNB model);

        bool Update(GZ_JX_DWJXZLNB model);

        /// <summary>
        /// The key has four string parts in the order ND, SSQY, DWBM, BY2, shared by Exists, Delete
        /// and GetModel.
        /// </summary>
        bool Delete(string ND, string SSQY, string DWBM, string BY2);

        GZ_JX_DWJXZLNB GetModel(string ND, string SSQY, string DWBM, string BY2);


        GZ_JX_DWJXZLNB DataRowToModel(DataRow row);


        /// <summary>
        /// 获得数据列表
        /// </summary>
        DataSet GetList(string strWhere);
        DataSet GetJXZLList(string strWhere);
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

        bool SetValue(string ColAndVal, string strWhere);

        string GetColValue(string ColCode, string strWhere);

        GZ_JX_DWJXZLNB GetModel(string strWhere);
        #endregion  BasicMethod
    }
}
