/*
 * Declares the data-access contract for GZ_ZD_BHYY records. Each record is named by BHYYBM and
 * SSQY, in that order, for Exists, Delete, GetModel, SetValueByID and GetValueByID. The extension
 * members also offer condition-string variants of Exists and Delete, and column-level get and set
 * by condition. Single reads return CYVEREL.Model.GZ_ZD_BHYY, and list reads return a DataSet.
 */
using System.Data;
namespace CYVEREL.IDAL
{
    /// <summary>
    /// 接口层GZ_ZD_BHYY
    /// </summary>
    public interface IGZ_ZD_BHYY
    {
        #region  BasicMethod


        /// <summary>
        /// 是否存在该记录
        /// </summary>
        bool Exists(string BHYYBM, string SSQY);
        /// <summary>
        /// 增加一条数据
        /// </summary>
        bool Add(CYVEREL.Model.GZ_ZD_BHYY model);
        /// <summary>
        /// 更新一条数据
        /// </summary>
        bool Update(CYVEREL.Model.GZ_ZD_BHYY model);
        /// <summary>
        /// 删除一条数据
        /// </summary>
        bool Delete(string BHYYBM, string SSQY);


        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        CYVEREL.Model.GZ_ZD_BHYY GetModel(string BHYYBM, string SSQY);
        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        CYVEREL.Model.GZ_ZD_BHYY DataRowToModel(DataRow row);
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
        /// The one-string Exists and Delete overloads sit beside the two-string keyed versions.
        /// Calling with two strings always picks the keyed pair, never a condition.
        /// </summary>
        bool Exists(string strWhere);
        bool Delete(string strWhere);
        /// <summary>
        /// The ById members take BHYYBM, then SSQY, then a column string. Each of them is a string,
        /// so a misordered call still compiles.
        /// </summary>
        bool SetValueByID(string BHYYBM, string SSQY, string ColAndVal);
        string GetValueByID(string BHYYBM, string SSQY, string ColCode);
        /// <summary>
        /// The where-based members take the condition first and the column second, and
        /// GetValueByWhere returns a single string.
        /// </summary>
        bool SetValueByWhere(string where, string ColAndVal);
        string GetValueByWhere(string where, string ColCode);

        #endregion  ExtensionMethod
    }
}
