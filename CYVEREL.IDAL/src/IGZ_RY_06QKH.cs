/*
 * Declares data access for GZ_RY_06QKH records identified by KHLSH and RYBM: keyed existence,
 * delete and lookup, model insert and update, list, top-N, count and paged queries, and extension
 * members that read or write one column either by the key pair or by a condition string.
 */
using System.Data;
using CYVEREL.Model;
namespace  CYVEREL.IDAL
{
	/// <summary>
	/// 接口层GZ_RY_06QKH
	/// </summary>
	public interface IGZ_RY_06QKH
	{
        #region  BasicMethod

        /// <summary>
        /// 是否存在该记录
        /// </summary>
        bool Exists(string KHLSH, string RYBM);

        bool Add(GZ_RY_06QKH model);

        bool Update(GZ_RY_06QKH model);

        bool Delete(string KHLSH, string RYBM);

        GZ_RY_06QKH GetModel(string KHLSH, string RYBM);


        GZ_RY_06QKH DataRowToModel(DataRow row);


        /// <summary>
        /// 获得数据列表
        /// </summary>
        DataSet GetList(string strWhere);
        /// <summary>
        /// 获得客户转出统计表
        /// </summary>
        string GetKHListSql(string strWhere);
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
        #region  扩展方法
        bool Exists(string strWhere);
        bool Delete(string strWhere);

        /// <summary>
        /// The ByID pair takes KHLSH and RYBM in the same order as the keyed Exists and Delete,
        /// followed by the column text.
        /// </summary>
        bool SetValueByID(string KHLSH,string RYBM,  string ColAndVal);
        string GetValueByID(string KHLSH, string RYBM,  string ColCode);

        bool SetValueByWhere(string where,  string ColAndVal);
        string GetValueByWhere(string where, string ColCode);

        /// <summary>
        /// Returns rows as a DataSet, whereas GetKHListSql returns only a string.
        /// </summary>
        DataSet GetKHList(string strWhere);
        #endregion  扩扩展方法
    }
}
