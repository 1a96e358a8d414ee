/*
 * Declares data access for GZ_RY_GZSQ records identified by DWBM and RYBM: keyed existence, delete
 * and lookup, model insert and update, list, top-N, count and paged queries, and GetZZGZ, which
 * returns a DataTable for a single dwbm.
 */
using System.Data;

using CYVEREL.Model;
namespace  CYVEREL.IDAL
{
	/// <summary>
	/// 接口层GZ_RY_GZSQ
	/// </summary>
	public interface IGZ_RY_GZSQ
	{
        #region  BasicMethod

        /// <summary>
        /// 是否存在该记录
        /// </summary>
        bool Exists(string DWBM, string RYBM);

        bool Add(GZ_RY_GZSQ model);

        bool Update(GZ_RY_GZSQ model);

        /// <summary>
        /// Key order is DWBM first, then RYBM, the reverse of GZ_RY_JBXX; both are strings, so a
        /// swap compiles.
        /// </summary>
        bool Delete(string DWBM, string RYBM);

        GZ_RY_GZSQ GetModel(string DWBM, string RYBM);


        GZ_RY_GZSQ DataRowToModel(DataRow row);


        /// <summary>
        /// 获得数据列表
        /// </summary>
        DataSet GetList(string strWhere);
        /// <summary>
        /// 获得重新上岗职工个数
        /// </summary>
        DataTable GetZZGZ(string dwbm);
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
        #endregion  BasicMethod
    }
}
