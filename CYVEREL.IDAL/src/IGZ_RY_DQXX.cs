/*
 * Declares data access for GZ_RY_DQXX records identified by SSQY and RYBM, with keyed existence,
 * delete and lookup, list, count and paged queries, a conditional column write, and several query
 * methods that take field-list text and conditions and return DataSet or DataTable results.
 */
using System.Data;

using CYVEREL.Model;
namespace  CYVEREL.IDAL
{
	/// <summary>
	/// 接口层GZ_RY_DQXX
	/// </summary>
	public interface IGZ_RY_DQXX
	{
        #region  BasicMethod

        /// <summary>
        /// 是否存在该记录
        /// </summary>
        bool Exists(string SSQY, string RYBM);

        bool Add(GZ_RY_DQXX model);

        bool Update(GZ_RY_DQXX model);

        bool Delete(string SSQY, string RYBM);

        GZ_RY_DQXX GetModel(string SSQY, string RYBM);


        GZ_RY_DQXX DataRowToModel(DataRow row);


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

        bool SetValueByWhere(string where, string ColAndVal);

        DataSet GetTJJG(string strZD, string strWhere);

        DataSet GetTJJG_EX(string strZD, string strWhere);

        /// <summary>
        /// The _EX and _EX2 variants below share this exact signature, two field strings, three
        /// conditions and the int ys, so callers choose among them by name only.
        /// </summary>
        DataSet GetTJDQAndLS(string strZD, string strZD2, string strWhere1, string strWhere2, string strWhere3, int ys);

        DataSet GetTJDQAndLS_EX(string strZD, string strZD2, string strWhere1, string strWhere2, string strWhere3, int ys);

        DataSet GetTJDQAndLS_EX2(string strZD, string strZD2, string strWhere1, string strWhere2, string strWhere3, int ys);

        /// <summary>
        /// chbSFADWXS defaults to false, so callers that omit it get the false behaviour.
        /// </summary>
        DataTable GZHZTJ(string SSQY, string DWBMS, string StartDate, string EndDate, string FL, int PJFS, bool chbSFADWXS = false);
        #endregion  BasicMethod
    }
}
