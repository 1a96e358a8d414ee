/*
 * Declares data access for GZ_RY_06GGXX records keyed by the single string RYBM: existence, delete
 * and lookup by RYBM, delete of several RYBM values passed as one string, model insert and update,
 * and list, top-N, count and paged queries.
 */
using System.Data;
using CYVEREL.Model;
namespace CYVEREL.IDAL
{
	/// <summary>
	/// 接口层GZ_RY_06GGXX
	/// </summary>
	public interface IGZ_RY_06GGXX
	{
        #region  BasicMethod

        /// <summary>
        /// 是否存在该记录
        /// </summary>
        bool Exists(string RYBM);

        bool Add(GZ_RY_06GGXX model);

        bool Update(GZ_RY_06GGXX model);

        bool Delete(string RYBM);
        /// <summary>
        /// Takes every RYBM to remove packed into one string rather than a collection.
        /// </summary>
        bool DeleteList(string RYBMlist);
        GZ_RY_06GGXX GetModel(string RYBM);


        GZ_RY_06GGXX DataRowToModel(DataRow row);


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
    }
}
