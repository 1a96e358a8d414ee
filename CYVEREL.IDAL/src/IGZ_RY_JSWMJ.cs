/*
 * Declares data access for GZ_RY_JSWMJ records identified by ND, DWBM, RYBM and ZXNY, with keyed
 * existence, delete and lookup, model insert and update, list, top-N, count and paged queries, and
 * condition-string Delete and Exists.
 */
using System.Data;

using CYVEREL.Model;
namespace  CYVEREL.IDAL
{
	/// <summary>
	/// 接口层GZ_RY_JSWMJ
	/// </summary>
	public interface IGZ_RY_JSWMJ
	{
        #region  BasicMethod

        /// <summary>
        /// 是否存在该记录
        /// </summary>
        bool Exists(string ND, string DWBM, string RYBM, string ZXNY);

        bool Add(GZ_RY_JSWMJ model);

        bool Update(GZ_RY_JSWMJ model);

        /// <summary>
        /// All four key parts are strings taken as ND, DWBM, RYBM, ZXNY.
        /// </summary>
        bool Delete(string ND, string DWBM, string RYBM, string ZXNY);

        GZ_RY_JSWMJ GetModel(string ND, string DWBM, string RYBM, string ZXNY);
        GZ_RY_JSWMJ DataRowToModel(DataRow row);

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

        bool Delete(string strWhere);

        /// <summary>
        /// A one-string call binds here, a four-string call to the keyed Exists.
        /// </summary>
        bool Exists(string strWhere);

        #endregion  BasicMethod
    }
}
