/*
 * Declares data access for GZ_RY_DZDAB records keyed by a long ID: existence, delete and lookup by
 * ID, delete of several IDs passed as one string, insert, update, list, count and paged queries,
 * and condition-string Exists, Delete and single-column get and set.
 */
using System.Data;
using CYVEREL.Model;
namespace  CYVEREL.IDAL
{
	/// <summary>
	/// 接口层GZ_RY_DZDAB
	/// </summary>
	public interface IGZ_RY_DZDAB
	{
        #region  BasicMethod

        /// <summary>
        /// 是否存在该记录
        /// </summary>
        bool Exists(long ID);

        /// <summary>
        /// Returns a long, not the bool the other Add methods in these interfaces return.
        /// </summary>
        long Add(GZ_RY_DZDAB model);

        bool Update(GZ_RY_DZDAB model);

        bool Delete(long ID);
        bool DeleteList(string IDlist);

        GZ_RY_DZDAB GetModel(long ID);


        GZ_RY_DZDAB DataRowToModel(DataRow row);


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
        #endregion  BasicMethod
        #region  扩展
        bool Exists(string strWhere);

        bool Delete(string strWhere);

        bool SetValueByWhere(string where, string ColAndVal);

        string GetValueByWhere(string where, string ColCode);
        #endregion  扩展
    }
}
