using System.Data;
namespace CYVEREL.IDAL
{
    /// <summary>
    /// 接口层GZ_RY_XJRYHZ
    /// </summary>
    public interface IGZ_RY_XJRYHZ
    {
        #region  BasicMethod


        /// <summary>
        /// 是否存在该记录
        /// </summary>
        bool Exists(long BM);
        /// <summary>
        /// 增加一条数据
        /// </summary>
        long Add(CYVEREL.Model.GZ_RY_XJRYHZ model);
        /// <summary>
        /// 更新一条数据
        /// </summary>
        bool Update(CYVEREL.Model.GZ_RY_XJRYHZ model);
        /// <summary>
        /// 删除一条数据
        /// </summary>
        bool Delete(long BM);
        bool DeleteList(string BMlist);


        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        CYVEREL.Model.GZ_RY_XJRYHZ GetModel(long BM);
        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        CYVEREL.Model.GZ_RY_XJRYHZ DataRowToModel(DataRow row);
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
    }
}
namespace CYVEREL.IDAL
{
    /// <summary>
    /// 接口层GZ_RY_XL
    /// </summary>
    public interface IGZ_RY_XL
    {
        #region  BasicMethod


        /// <summary>
        /// 是否存在该记录
        /// </summary>
        bool Exists(string XLLSH, string RYBM);
        /// <summary>
        /// 增加一条数据
        /// </summary>
        bool Add(CYVEREL.Model.GZ_RY_XL model);
        /// <summary>
        /// 更新一条数据
        /// </summary>
        bool Update(CYVEREL.Model.GZ_RY_XL model);
        /// <summary>
        /// 删除一条数据
        /// </summary>
        bool Delete(string XLLSH, string RYBM);


        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        CYVEREL.Model.GZ_RY_XL GetModel(string XLLSH, string RYBM);
        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        CYVEREL.Model.GZ_RY_XL DataRowToModel(DataRow row);
        /// <summary>
        /// 获得数据列表
        /// </summary>
        DataSet GetList(string strWhere);
        string GetListSql(string strWhere);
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
        bool SetValueByID(string XLLSH, string RYBM, string ColAndVal);
        string GetValueByID(string XLLSH, string RYBM, string ColCode);
        bool SetValueByWhere(string where, string ColAndVal);
        string GetValueByWhere(string where, string ColCode);

        //获取传递过来人员编码的学历数据
        DataSet GetListWhere(string strWhere, string gzsf);
        DataSet GetZGXL(string dwbm);

        #endregion  ExtensionMethod

        #region setspzt
        bool ReSetSPZT(string XLRDSJ, string SPBZ, string SPSJ, string SPRY, string RYBM, bool IsRSJSP = false, bool IsZGJSP = false);
        #endregion
    }
}
