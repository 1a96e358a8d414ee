/*
 * Declares data access for GZ_RY_GLBD records identified by LSH and RYBM, with every member of the
 * GZ_RY_FDXX contract plus GetListSql, which returns a string, and GetGLBDList, which returns a
 * DataSet, both driven by a condition string.
 */
using System.Data;

using CYVEREL.Model;
namespace  CYVEREL.IDAL
{
	/// <summary>
	/// 接口层GZ_RY_GLBD
	/// </summary>
	public interface IGZ_RY_GLBD
	{
        #region  BasicMethod

        /// <summary>
        /// 是否存在该记录
        /// </summary>
        bool Exists(string LSH, string RYBM);

        bool Add(GZ_RY_GLBD model);

        bool Update(GZ_RY_GLBD model);

        /// <summary>
        /// Key order is LSH, then RYBM.
        /// </summary>
        bool Delete(string LSH, string RYBM);

        GZ_RY_GLBD GetModel(string LSH, string RYBM);


        GZ_RY_GLBD DataRowToModel(DataRow row);


        /// <summary>
        /// 获得数据列表
        /// </summary>
        DataSet GetList(string strWhere);
        /// <summary>
        /// 获得公路变动列表
        /// </summary>
        string GetListSql(string strWhere);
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
        /// 获得变动数据列表
        /// </summary>
        DataSet GetGLBDList(string strWhere);

        bool Exists(string strWhere);

        bool Delete(string strWhere);

        /// <summary>
        /// Column-and-value text comes before the condition; both are strings, so a swap compiles.
        /// </summary>
        bool SetValue(string ColAndVal, string strWhere);

        string GetColValue(string ColCode, string strWhere);
        #endregion  BasicMethod
    }
}
