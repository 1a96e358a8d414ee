/*
 * Declares data access for GZ_RY_JBXX records identified by RYBM and DWBM. Beside the keyed and
 * condition-based existence, delete and column get and set members, it offers a keyword Search,
 * many list queries that take conditions, join conditions or date bounds, a DelRYXX removal taking
 * DWBM, RYBM, SSQY and ZCDWGMLX, and RYSP, which receives a list of strings named strSQLs with
 * several settings and returns bool.
 */
using System.Data;

using CYVEREL.Model;
namespace  CYVEREL.IDAL
{
	/// <summary>
	/// 接口层GZ_RY_JBXX
	/// </summary>
	public interface IGZ_RY_JBXX
	{
        #region  BasicMethod

        /// <summary>
        /// 是否存在该记录
        /// </summary>
        bool Exists(string RYBM, string DWBM);

        bool Add(GZ_RY_JBXX model);

        bool Update(GZ_RY_JBXX model);

        /// <summary>
        /// Keyed members take RYBM first and DWBM second.
        /// </summary>
        bool Delete(string RYBM, string DWBM);

        GZ_RY_JBXX GetModel(string RYBM, string DWBM);


        GZ_RY_JBXX DataRowToModel(DataRow row);


        /// <summary>
        /// 获得数据列表
        /// </summary>
        DataSet GetList(string strWhere);

        DataTable Search(string key, int nameIndex, string sql);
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
        /// ByID members take DWBM first and RYBM second, the reverse of Exists, Delete and
        /// GetModel; with all-string parameters a swapped call compiles.
        /// </summary>
        bool SetValueByID(string DWBM, string RYBM, string ColAndVal);
        string GetValueByID(string DWBM, string RYBM, string ColCode);

        bool SetValueByWhere(string where, string ColAndVal);
        string GetValueByWhere(string where, string ColCode);

        DataSet GetRYList(string strWhere);
        DataSet GetRYList_DWPLJSGZ(string strWhere);

        DataTable GetRYHB(string DWBM, string where);

        DataSet GetRYListEx(string strWhere, string joinwhere);
        DataSet GetRYListJTEx(string strWhere, string joinwhere);
        DataSet GetRYListJTEx2(string strWhere, string joinwhere);

        DataSet GetRYList_JHL(string strWhere);

        DataSet GetRYList_JHLEx(string kssj, string jssj, string where);
        DataSet GetRYList_JHLEx2(string kssj, string jssj, string where);

        bool DelRYXX(string DWBM, string RYBM, string SSQY, string ZCDWGMLX);

        DataSet GetPXList(string where);


        /// <summary>
        /// strSQLs is passed as a List, a reference type, so any change the method makes to the
        /// list is visible to the caller.
        /// </summary>
        bool RYSP(string strDWGX, System.Collections.Generic.List<string> strSQLs, string SSQY, string SoftType, string dwbm, string UseFiletransferV2);

        DataSet GetSYRYGWSZList(string DWBM, string GW, string rep_gwszshb_sfdc, string gmlx,string spdw);

        DataSet GetJWJYGZTGList(string DWBM, string TGQZW);
        /// <summary>
        /// This overload adds GWLX as a third string to the two-argument form above.
        /// </summary>
        DataSet GetJWJYGZTGList(string DWBM, string TGQZW, string GWLX);
        DataSet GetCWRYDZ(string DWBM, string HMCDWBM);

        DataSet GetDdjry(string StrDwbm, string BMBM, string djsj, string rybm);


        DataTable GetColsByWhere(string cols, string where);
        #endregion  BasicMethod
    }
}
