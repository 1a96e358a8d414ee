/*
 * Declares data access for GZ_RY_BZGRY records identified by RYBM and DWBM: keyed existence,
 * delete and lookup, model insert and update, list, top-N, count and paged queries, and
 * condition-string Exists and Delete with single-column get and set.
 */
using System.Data;

using CYVEREL.Model;
namespace  CYVEREL.IDAL
{
	/// <summary>
	/// 接口层GZ_RY_BZGRY
	/// </summary>
	public interface IGZ_RY_BZGRY
	{
        #region  BasicMethod

        /// <summary>
        /// 是否存在该记录
        /// </summary>
        bool Exists(string RYBM, string DWBM);

        bool Add(GZ_RY_BZGRY model);

        bool Update(GZ_RY_BZGRY model);

        bool Delete(string RYBM, string DWBM);

        GZ_RY_BZGRY GetModel(string RYBM, string DWBM);


        GZ_RY_BZGRY DataRowToModel(DataRow row);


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
        /// 自定义
        /// </summary>
        bool Exists(string strWhere);

        bool Delete(string strWhere);

        /// <summary>
        /// The condition comes first here, the reverse of the SetValue(ColAndVal, strWhere) order
        /// in several sibling interfaces; both are strings, so a swap compiles.
        /// </summary>
        bool SetValueByWhere(string where, string ColAndVal);

        string GetValueByWhere(string where, string ColCode);
        #endregion  BasicMethod
    }
}
