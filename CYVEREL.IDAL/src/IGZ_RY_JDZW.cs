/*
 * Declares data access for GZ_RY_JDZW records identified by JDZWLSH and RYBM: keyed existence,
 * delete and lookup, model insert and update, list, top-N, count and paged queries, and
 * condition-string Exists and Delete with single-column get and set by the key pair or by a
 * condition.
 */
using System.Data;

using CYVEREL.Model;
namespace  CYVEREL.IDAL
{
	/// <summary>
	/// 接口层GZ_RY_JDZW
	/// </summary>
	public interface IGZ_RY_JDZW
	{
        #region  BasicMethod

        /// <summary>
        /// 是否存在该记录
        /// </summary>
        bool Exists(string JDZWLSH, string RYBM);

        bool Add(GZ_RY_JDZW model);

        bool Update(GZ_RY_JDZW model);

        bool Delete(string JDZWLSH, string RYBM);

        GZ_RY_JDZW GetModel(string JDZWLSH, string RYBM);


        GZ_RY_JDZW DataRowToModel(DataRow row);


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

        bool Exists(string strWhere);

        bool Delete(string strWhere);

        /// <summary>
        /// ByID members take JDZWLSH then RYBM, matching the keyed Exists and Delete.
        /// </summary>
        bool SetValueByID(string JDZWLSH, string RYBM, string ColAndVal);
        string GetValueByID(string JDZWLSH, string RYBM, string ColCode);

        /// <summary>
        /// Condition first, column-and-value text second.
        /// </summary>
        bool SetValueByWhere(string where, string ColAndVal);
        string GetValueByWhere(string where, string ColCode);
        #endregion  BasicMethod
    }
}
