/*
 * Declares data access for GZ_RY_GZLXBD records identified by LSH and RYBM, with the same
 * key-based, list, count, paged and condition-string members as GZ_RY_FDXX, plus GetListSql
 * returning a string and two extra DataSet queries, one taking DWBM, BMBM and ZCZis_jytb, the
 * other DWBM alone.
 */
using System.Data;

using CYVEREL.Model;
namespace  CYVEREL.IDAL
{
	/// <summary>
	/// 接口层GZ_RY_GZLXBD
	/// </summary>
	public interface IGZ_RY_GZLXBD
	{
        #region  BasicMethod

        /// <summary>
        /// 是否存在该记录
        /// </summary>
        bool Exists(string LSH, string RYBM);

        bool Add(GZ_RY_GZLXBD model);

        bool Update(GZ_RY_GZLXBD model);

        /// <summary>
        /// Key order is LSH, then RYBM.
        /// </summary>
        bool Delete(string LSH, string RYBM);

        GZ_RY_GZLXBD GetModel(string LSH, string RYBM);


        GZ_RY_GZLXBD DataRowToModel(DataRow row);


        /// <summary>
        /// 获得数据列表
        /// </summary>
        DataSet GetList(string strWhere);
        /// <summary>
        /// 获得工资模块人员临时降资名单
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
        /// 获得学历教育月初工资数据
        /// </summary>
        DataSet GetYWJYXXList(string DWBM, string BMBM, string ZCZis_jytb);
        /// <summary>
        /// 获得效益工资数据
        /// </summary>
        DataSet GetGZLXList(string DWBM);

        /// <summary>
        /// A one-argument call binds to this condition overload, a two-argument call to the key
        /// pair.
        /// </summary>
        bool Exists(string strWhere);

        bool Delete(string strWhere);

        /// <summary>
        /// Column-and-value text comes before the condition string.
        /// </summary>
        bool SetValue(string ColAndVal, string strWhere);

        string GetColValue(string ColCode, string strWhere);
        #endregion  BasicMethod
    }
}
