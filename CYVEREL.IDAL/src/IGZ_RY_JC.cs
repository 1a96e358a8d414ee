/*
 * Declares data access for GZ_RY_JC records identified by JCLSH and RYBM, with keyed and
 * condition-based existence and delete, column get and set by the key pair or a condition, list,
 * count and paged queries, GetListSql returning a string, GetListYJCSJ, and ReSetSPBZ, which takes
 * a set of field values with two optional flags.
 */
using System.Data;
using CYVEREL.Model;
namespace  CYVEREL.IDAL
{
	/// <summary>
	/// 接口层GZ_RY_JC
	/// </summary>
	public interface IGZ_RY_JC
	{
        #region  BasicMethod

        /// <summary>
        /// 是否存在该记录
        /// </summary>
        bool Exists(string JCLSH, string RYBM);

        bool Add(GZ_RY_JC model);

        bool Update(GZ_RY_JC model);

        bool Delete(string JCLSH, string RYBM);

        GZ_RY_JC GetModel(string JCLSH, string RYBM);


        GZ_RY_JC DataRowToModel(DataRow row);


        /// <summary>
        /// 获得数据列表
        /// </summary>
        DataSet GetList(string strWhere);

        /// <summary>
        /// 获得表现考察人员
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
        /// 是否存在该记录
        /// </summary>
        bool Exists(string strWhere);

        bool Delete(string strWhere);

        /// <summary>
        /// ByID members take JCLSH then RYBM, the same order as the keyed Exists and Delete.
        /// </summary>
        bool SetValueByID(string JCLSH, string RYBM, string ColAndVal);
        string GetValueByID(string JCLSH, string RYBM, string ColCode);

        bool SetValueByWhere(string where, string ColAndVal);
        string GetValueByWhere(string where, string ColCode);

        /// <summary>
        /// IsRSJSP and IsZGJSP both default to false; callers passing only the seven strings get
        /// that behaviour, and setting the second alone needs a named argument.
        /// </summary>
        bool ReSetSPBZ(string RYBM, string JCKSSJ, string JCMCBM, string SPBZ, string SPSJ, string SPRY, string BDSJ, bool IsRSJSP = false, bool IsZGJSP = false);

        /// <summary>
        /// 获得已考察员和DWMC
        /// </summary>
        DataSet GetListYJCSJ(string strWhere);
        #endregion  BasicMethod
    }
}
