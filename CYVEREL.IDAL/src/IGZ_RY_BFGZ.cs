/*
 * Declares data access for GZ_RY_BFGZ records identified by five strings, DWBM, RYBM, FFSJ, BHYYBM
 * and GZXMBM, with keyed existence, delete and lookup, model insert and update, list, top-N, count
 * and paged queries, and condition-string Exists and Delete with single-column get and set.
 */
using System.Data;

using CYVEREL.Model;
namespace  CYVEREL.IDAL
{
	/// <summary>
	/// 接口层GZ_RY_BFGZ
	/// </summary>
	public interface IGZ_RY_BFGZ
	{
        #region  BasicMethod

        /// <summary>
        /// 是否存在该记录
        /// </summary>
        bool Exists(string DWBM, string RYBM, string FFSJ, string BHYYBM, string GZXMBM);

        bool Add(GZ_RY_BFGZ model);

        bool Update(GZ_RY_BFGZ model);

        /// <summary>
        /// Every keyed method takes the five parts in the same order, starting with DWBM.
        /// </summary>
        bool Delete(string DWBM, string RYBM, string FFSJ, string BHYYBM, string GZXMBM);

        GZ_RY_BFGZ GetModel(string DWBM, string RYBM, string FFSJ, string BHYYBM, string GZXMBM);


        GZ_RY_BFGZ DataRowToModel(DataRow row);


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
        /// Column-and-value text first, condition second.
        /// </summary>
        bool SetValue(string ColAndVal, string strWhere);

        string GetColValue(string ColCode, string strWhere);
        #endregion  BasicMethod
    }
}
