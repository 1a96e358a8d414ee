/*
 * Declares the data-access contract for GZ_RY_NDMBKHJ records. Each record is named by NIAND, DWBM
 * and RYBM. Beyond the basic members it offers condition-string lookups, a column-level get and
 * set, SP (which takes SPBZ and SPRY), TJmbkhj, and HZTJ. HZTJ returns a DataTable, while the
 * other list reads return a DataSet.
 */
using System.Data;
namespace CYVEREL.IDAL
{
    /// <summary>
    /// 接口层GZ_RY_NDMBKHJ
    /// </summary>
    public interface IGZ_RY_NDMBKHJ
    {
        #region  BasicMethod


        /// <summary>
        /// 是否存在该记录
        /// </summary>
        bool Exists(string NIAND, string DWBM, string RYBM);
        /// <summary>
        /// 增加一条数据
        /// </summary>
        bool Add(CYVEREL.Model.GZ_RY_NDMBKHJ model);
        /// <summary>
        /// 更新一条数据
        /// </summary>
        bool Update(CYVEREL.Model.GZ_RY_NDMBKHJ model);
        /// <summary>
        /// 删除一条数据
        /// </summary>
        bool Delete(string NIAND, string DWBM, string RYBM);


        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        CYVEREL.Model.GZ_RY_NDMBKHJ GetModel(string NIAND, string DWBM, string RYBM);
        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        CYVEREL.Model.GZ_RY_NDMBKHJ DataRowToModel(DataRow row);
        /// <summary>
        /// 获得数据列表
        /// </summary>
        DataSet GetList(string strWhere);
        /// <summary>
        /// GetListRYXM takes the same single strWhere as GetList(string) and also returns a
        /// DataSet.
        /// </summary>
        DataSet GetListRYXM(string strWhere);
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
        /// Here the condition comes first and the column second, the reverse of SetValue(ColAndVal,
        /// strWhere) in IGZ_RY_LSXX. Because both arguments are strings, swapped arguments compile
        /// without error.
        /// </summary>
        bool SetValue(string where, string ColAndVal);
        string GetValue(string where, string ColCode);
        #endregion ExtensionMethod
        #region setspzt
        /// <summary>
        /// SP takes ND, while the keyed members call the year argument NIAND. It also takes SPBZ
        /// and SPRY, and reports its result as bool.
        /// </summary>
        bool SP(string DWBM, string ND, string SPBZ, string SPRY);
        #endregion
        /// <summary>
        /// TJmbkhj takes DWBM, ND, YSDWBM and Select_RYBM, all strings, and returns only bool.
        /// </summary>
        bool TJmbkhj(string DWBM, string ND,string YSDWBM, string Select_RYBM);
        #region 统计汇总方法
        /// <summary>
        /// HZTJ returns a System.Data.DataTable rather than a DataSet, so callers use the result
        /// directly without picking a table.
        /// </summary>
        System.Data.DataTable HZTJ(string select_DWBM, string ND);
        #endregion
    }
}
