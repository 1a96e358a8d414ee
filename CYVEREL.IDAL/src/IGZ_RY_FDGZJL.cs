/*
 * Declares data access for GZ_RY_FDGZJL records identified by the int FDGZLSH together with RYBM
 * and GZSFBM, with a max-ID query, keyed and condition-based lookup, insert, update and delete,
 * list, count and paged queries, and extra queries taking condition strings, one of them returning
 * an int.
 */
using System.Data;

using CYVEREL.Model;
namespace  CYVEREL.IDAL
{
	/// <summary>
	/// 接口层GZ_RY_FDGZJL
	/// </summary>
	public interface IGZ_RY_FDGZJL
	{
        #region  BasicMethod

        ///<summary>
        ///取Id最大值
        ///</summary> 
        int GetMaxId();


        /// <summary>
        /// 是否存在该记录
        /// </summary>
        bool Exists(int FDGZLSH, string RYBM, string GZSFBM);

        bool Add(GZ_RY_FDGZJL model);

        bool Update(GZ_RY_FDGZJL model);

        bool Delete(int FDGZLSH, string RYBM, string GZSFBM);

        /// <summary>
        /// The int FDGZLSH comes first, before the two strings.
        /// </summary>
        GZ_RY_FDGZJL GetModel(int FDGZLSH, string RYBM, string GZSFBM);

        GZ_RY_FDGZJL GetModel(string where);

        GZ_RY_FDGZJL DataRowToModel(DataRow row);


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

        DataSet GetMaxJL(string strWhere);

        DataSet GetJBDCFDGZJL(string strWhere);

        bool Delete(string strWhere);





        int PL_FSH_FDGZJL(string SqlWhere);
        /// <summary>
        /// Condition-string existence check, named ExistsWhere instead of being an Exists overload.
        /// </summary>
        bool ExistsWhere(string where);

        #endregion  ExtensionMethod
    }
}
