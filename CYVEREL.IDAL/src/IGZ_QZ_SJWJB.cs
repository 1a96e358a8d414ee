/*
 * Declares data access for GZ_QZ_SJWJB records identified by WJBM, SSQY and DWBM: keyed existence,
 * delete and lookup, model insert and update, mapping a DataRow to a model, and list, top-N, count
 * and paged queries by condition string.
 */
using System.Data;
using CYVEREL.Model;
namespace  CYVEREL.IDAL
{
	/// <summary>
	/// 接口层GZ_QZ_SJWJB
	/// </summary>
	public interface IGZ_QZ_SJWJB
	{
        #region  BasicMethod

        /// <summary>
        /// 是否存在该记录
        /// </summary>
        bool Exists(string WJBM, string SSQY, string DWBM);

        bool Add(GZ_QZ_SJWJB model);

        bool Update(GZ_QZ_SJWJB model);

        /// <summary>
        /// The three key parts are strings taken in the order WJBM, SSQY, DWBM.
        /// </summary>
        bool Delete(string WJBM, string SSQY, string DWBM);

        GZ_QZ_SJWJB GetModel(string WJBM, string SSQY, string DWBM);


        GZ_QZ_SJWJB DataRowToModel(DataRow row);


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
