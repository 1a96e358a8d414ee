/*
 * Declares the data-access contract for GZ_RY_LSXX records. Each record is named by SSQY, RYBM and
 * TJYF, and the keyed Exists, Delete and GetModel all need that order. The extension members add
 * GetTJJG queries, which take a field string strZD, a condition and an int ys, plus column-level
 * get and set driven by condition strings. Every list query returns a DataSet.
 */
using System.Data;
namespace CYVEREL.IDAL
{
    /// <summary>
    /// 接口层GZ_RY_LSXX
    /// </summary>
    public interface IGZ_RY_LSXX
    {
        #region  BasicMethod


        /// <summary>
        /// 是否存在该记录
        /// </summary>
        bool Exists(string SSQY, string RYBM, string TJYF);
        /// <summary>
        /// 增加一条数据
        /// </summary>
        bool Add(CYVEREL.Model.GZ_RY_LSXX model);
        /// <summary>
        /// 更新一条数据
        /// </summary>
        bool Update(CYVEREL.Model.GZ_RY_LSXX model);
        /// <summary>
        /// 删除一条数据
        /// </summary>
        bool Delete(string SSQY, string RYBM, string TJYF);


        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        CYVEREL.Model.GZ_RY_LSXX GetModel(string SSQY, string RYBM, string TJYF);
        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        CYVEREL.Model.GZ_RY_LSXX DataRowToModel(DataRow row);
        /// <summary>
        /// 获得数据列表
        /// </summary>
        DataSet GetList(string strWhere);
        /// <summary>
        /// 获得前几行数据
        /// </summary>
        DataSet GetList(int Top, string strWhere, string filedOrder);
        
        /// <summary>
        /// 获取记录总数
        /// </summary>
        int GetRecordCount(string strWhere);
        /// <summary>
        /// 分页获取数据列表
        /// </summary>
        DataSet GetListByPage(string strWhere, string orderby, int startIndex, int endIndex);

        #endregion  BasicMethod
        #region  ExtensionMethod

        /// <summary>
        /// The two GetTJJG overloads differ only by the trailing int pjfs. Leaving pjfs out selects
        /// the three-argument version.
        /// </summary>
        DataSet GetTJJG(string strZD, string strWhere,int ys);
        /// <summary>
        /// GetTJJG_EX takes the same three arguments as the first GetTJJG but is a separate member
        /// with its own query.
        /// </summary>
        DataSet GetTJJG(string strZD, string strWhere, int ys,int pjfs);
        /// <summary>
        /// 获取计算月工资总值
        /// </summary>
        DataSet GetTJJG_EX(string strZD, string strWhere, int ys);

        bool Exists(string strWhere);
        bool Delete(string strWhere);
        /// <summary>
        /// SetValue and GetColValue take the column string first and the condition second. That is
        /// the reverse of SetValue(where, ColAndVal) in IGZ_RY_NDMBKHJ, and since both arguments
        /// are strings, a swap still compiles.
        /// </summary>
        bool SetValue(string ColAndVal, string strWhere);
        string GetColValue(string ColCode, string strWhere);

        #endregion  ExtensionMethod
    }
}
