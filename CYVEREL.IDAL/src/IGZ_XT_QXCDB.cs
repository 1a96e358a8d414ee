using System.Data;
namespace CYVEREL.IDAL
{
    /// <summary>
    /// 接口层GZ_XT_QXCDB
    /// </summary>
    public interface IGZ_XT_QXCDB
    {
        #region  BasicMethod


        /// <summary>
        /// 是否存在该记录
        /// </summary>
        bool Exists(string SSQY, string JSBM, string FCDBM, string CDBM);
        /// <summary>
        /// 增加一条数据
        /// </summary>
        bool Add(CYVEREL.Model.GZ_XT_QXCDB model);
        /// <summary>
        /// 更新一条数据
        /// </summary>
        bool Update(CYVEREL.Model.GZ_XT_QXCDB model);
        /// <summary>
        /// 删除一条数据
        /// </summary>
        bool Delete(string SSQY, string JSBM, string FCDBM, string CDBM);


        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        CYVEREL.Model.GZ_XT_QXCDB GetModel(string SSQY, string JSBM, string FCDBM, string CDBM);
        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        CYVEREL.Model.GZ_XT_QXCDB DataRowToModel(DataRow row);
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
        bool Delete(string strWhere);
        bool DeleteQX(string strWhere);
        bool CopyPower(string ssqy, string fromjsbm, string tojsbm);
        #endregion
    }
}
