/*
 * Declares data access for GZ_JX_RYJXMXB records identified by NY, SSQY, RYBM and DWBM: keyed
 * existence, delete and lookup, model insert and update, list, top-N, count and paged queries, a
 * separate GetMXList query, and condition-string variants of Exists, Delete and GetModel with
 * single-column get and set.
 */
using System.Data;

using CYVEREL.Model;
namespace  CYVEREL.IDAL
{
	/// <summary>
	/// 接口层GZ_JX_RYJXMXB
	/// </summary>
	public interface IGZ_JX_RYJXMXB
	{

        #region  BasicMethod

        /// <summary>
        /// 是否存在该记录
        /// </summary>
        bool Exists(string NY, string SSQY, string RYBM, string DWBM);

        bool Add(GZ_JX_RYJXMXB model);

        bool Update(GZ_JX_RYJXMXB model);

        /// <summary>
        /// RYBM comes third and DWBM fourth; all four parts are strings, so a misordered call still
        /// compiles.
        /// </summary>
        bool Delete(string NY, string SSQY, string RYBM, string DWBM);

        GZ_JX_RYJXMXB GetModel(string NY, string SSQY, string RYBM, string DWBM);


        GZ_JX_RYJXMXB DataRowToModel(DataRow row);


        /// <summary>
        /// 获得数据列表
        /// </summary>
        DataSet GetList(string strWhere);
        DataSet GetMXList(string strWhere);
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

        bool SetValue(string ColAndVal, string strWhere);

        string GetColValue(string ColCode, string strWhere);

        GZ_JX_RYJXMXB GetModel(string strWhere);
        #endregion  BasicMethod
    }
}
