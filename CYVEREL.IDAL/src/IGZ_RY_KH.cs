/*
 * Declares the data-access contract for GZ_RY_KH records. Each record is named by the pair KHLSH
 * and RYBM. The basic members read and write one record through that pair, or read lists through a
 * condition string. The extension members read or set a single column, either by that pair or by a
 * condition, and add DataSet queries over a DWBMList string. GetKHListSql returns a string, while
 * GetKHList returns a DataSet.
 */
using System.Data;
namespace CYVEREL.IDAL
{
    /// <summary>
    /// 接口层GZ_RY_KH
    /// </summary>
    public interface IGZ_RY_KH
    {
        #region  BasicMethod


        /// <summary>
        /// 是否存在该记录
        /// </summary>
        bool Exists(string KHLSH, string RYBM);
        /// <summary>
        /// 增加一条数据
        /// </summary>
        bool Add(CYVEREL.Model.GZ_RY_KH model);
        /// <summary>
        /// 更新一条数据
        /// </summary>
        bool Update(CYVEREL.Model.GZ_RY_KH model);
        /// <summary>
        /// 删除一条数据
        /// </summary>
        bool Delete(string KHLSH, string RYBM);


        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        CYVEREL.Model.GZ_RY_KH GetModel(string KHLSH, string RYBM);
        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        CYVEREL.Model.GZ_RY_KH DataRowToModel(DataRow row);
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

        bool Exists(string strWhere);
        bool Delete(string strWhere);
        /// <summary>
        /// The ById members use the same KHLSH and RYBM pair as Exists and Delete. They carry a
        /// column string instead of a whole model.
        /// </summary>
        bool SetValueByID(string KHLSH, string RYBM, string ColAndVal);
        string GetValueByID(string KHLSH, string RYBM, string ColCode);
        /// <summary>
        /// These members take the condition first and the column second, and return bool on set and
        /// a single string on get.
        /// </summary>
        bool SetValueByWhere(string where, string ColAndVal);
        string GetValueByWhere(string where, string ColCode);
        /// <summary>
        /// Takes four strings: DWBMList, KHND, BMBM and plkaohe_department. The result is a
        /// DataSet.
        /// </summary>
        DataSet GetDKHRYInfo(string DWBMList, string KHND, string BMBM, string plkaohe_department);
        /// <summary>
        /// The result comes back as a DataSet, not as a scalar, so the caller must read the value
        /// out of its first table.
        /// </summary>
        DataSet GetMaxKHLSH(string DWBMList);
        DataSet GetKHList(string strWhere);

        /// <summary>
        /// Takes the same strWhere as GetKHList but returns a string instead of a DataSet.
        /// </summary>
        string GetKHListSql(string strWhere); //用于导出考核
        bool DWExists(string strWhere); //是否存在相关单位的考核
        #endregion  ExtensionMethod
    }
}
