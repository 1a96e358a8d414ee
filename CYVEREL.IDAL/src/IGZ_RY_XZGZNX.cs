using System.Data;
namespace CYVEREL.IDAL
{
    /// <summary>
    /// 接口层GZ_RY_XZGZNX
    /// </summary>
    public interface IGZ_RY_XZGZNX
    {
        #region  BasicMethod


        /// <summary>
        /// 是否存在该记录
        /// </summary>
        bool Exists(string LSH, string RYBM);
        /// <summary>
        /// 增加一条数据
        /// </summary>
        bool Add(CYVEREL.Model.GZ_RY_XZGZNX model);
        /// <summary>
        /// 更新一条数据
        /// </summary>
        bool Update(CYVEREL.Model.GZ_RY_XZGZNX model);
        /// <summary>
        /// 删除一条数据
        /// </summary>
        bool Delete(string LSH, string RYBM);

        bool Delete(string where);

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        CYVEREL.Model.GZ_RY_XZGZNX GetModel(string LSH, string RYBM);
        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        CYVEREL.Model.GZ_RY_XZGZNX DataRowToModel(DataRow row);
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
    /// 接口层GZ_RY_YSBF
    /// </summary>
    public interface IGZ_RY_YSBF
    {
        #region  BasicMethod


        /// <summary>
        /// 是否存在该记录
        /// </summary>
        bool Exists(string RYBM, string BFBM);
        /// <summary>
        /// 增加一条数据
        /// </summary>
        bool Add(CYVEREL.Model.GZ_RY_YSBF model);
        /// <summary>
        /// 更新一条数据
        /// </summary>
        bool Update(CYVEREL.Model.GZ_RY_YSBF model);
        /// <summary>
        /// 删除一条数据
        /// </summary>
        bool Delete(string RYBM, string BFBM);


        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        CYVEREL.Model.GZ_RY_YSBF GetModel(string RYBM, string BFBM);
        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        CYVEREL.Model.GZ_RY_YSBF DataRowToModel(DataRow row);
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
    /// 接口层GZ_RY_ZD
    /// </summary>
    public interface IGZ_RY_ZD
    {
        #region  BasicMethod


        /// <summary>
        /// 是否存在该记录
        /// </summary>
        bool Exists(string ZDLSH, string RYBM);
        /// <summary>
        /// 增加一条数据
        /// </summary>
        bool Add(CYVEREL.Model.GZ_RY_ZD model);
        /// <summary>
        /// 更新一条数据
        /// </summary>
        bool Update(CYVEREL.Model.GZ_RY_ZD model);
        /// <summary>
        /// 删除一条数据
        /// </summary>
        bool Delete(string ZDLSH, string RYBM);


        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        CYVEREL.Model.GZ_RY_ZD GetModel(string ZDLSH, string RYBM);
        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        CYVEREL.Model.GZ_RY_ZD DataRowToModel(DataRow row);
        /// <summary>
        /// 获得数据列表
        /// </summary>
        DataSet GetList(string strWhere);

        /// <summary>
        /// 获取任免时间
        /// </summary>
        DataSet GetListRDSJ(string strWhere);



        string GetListSql(string strWhere);
        string GetZDNSListSql(string strWhere);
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
        bool SetValueByWhere(string where, string ColAndVal);
        string GetValueByWhere(string where, string ColCode);
        DataSet GetZDNSList(string strWhere);
        DataSet GetZDNSList2(string strWhere);
        string GetZDNSList2Sql(string strWhere);
        #endregion  ExtensionMethod
    }
}
namespace CYVEREL.IDAL
{
    /// <summary>
    /// 接口层GZ_RY_ZRJH
    /// </summary>
    public interface IGZ_RY_ZRJH
    {
        #region  BasicMethod


        /// <summary>
        /// 是否存在该记录
        /// </summary>
        bool Exists(string ZRJHH);
        /// <summary>
        /// 增加一条数据
        /// </summary>
        bool Add(CYVEREL.Model.GZ_RY_ZRJH model);
        /// <summary>
        /// 更新一条数据
        /// </summary>
        bool Update(CYVEREL.Model.GZ_RY_ZRJH model);
        /// <summary>
        /// 删除一条数据
        /// </summary>
        bool Delete(string ZRJHH);
        bool Delete(string DWBM, string XM,string SFZH);
        bool DeleteList(string ZRJHHlist);


        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        CYVEREL.Model.GZ_RY_ZRJH GetModel(string ZRJHH);
        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        CYVEREL.Model.GZ_RY_ZRJH DataRowToModel(DataRow row);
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
        #region 特殊查询
        bool ExistsByWhere(string strWhere);

        #endregion
    }
}
namespace CYVEREL.IDAL
{
    /// <summary>
    /// 接口层GZ_RY_ZW
    /// </summary>
    public interface IGZ_RY_ZW
    {
        #region  BasicMethod


        /// <summary>
        /// 是否存在该记录
        /// </summary>
        bool Exists(string ZWJLLSH, string RYBM);
        /// <summary>
        /// 增加一条数据
        /// </summary>
        bool Add(CYVEREL.Model.GZ_RY_ZW model);
        /// <summary>
        /// 更新一条数据
        /// </summary>
        bool Update(CYVEREL.Model.GZ_RY_ZW model);
        /// <summary>
        /// 删除一条数据
        /// </summary>
        bool Delete(string ZWJLLSH, string RYBM);


        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        CYVEREL.Model.GZ_RY_ZW GetModel(string ZWJLLSH, string RYBM);

        CYVEREL.Model.GZ_RY_ZW GetModel(string where);
        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        CYVEREL.Model.GZ_RY_ZW DataRowToModel(DataRow row);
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
        bool SetValueByID(string ZWJLLSH, string RYBM, string ColAndVal);
        string GetValueByID(string ZWJLLSH, string RYBM, string ColCode);
        bool SetValueByWhere(string where, string ColAndVal);
        string GetValueByWhere(string where, string ColCode);

        DataSet GetListSYGWSZ(string rybms, string gw);

        /// <summary>
        /// （RY_RSJPYZ）任免映射
        /// </summary>
        void GetInsertSqls(CYVEREL.Model.GZ_RY_ZW model, ref string Sql, ref  System.Data.SqlClient.SqlParameter[] param);


        //受聘时拼接是否受聘，修改到期日期
        void GetUpdateSqls(CYVEREL.Model.GZ_RY_ZW model, ref string Sql, ref System.Data.SqlClient.SqlParameter[] param,string NZWJLLSH);

        /// <summary>
        /// 取人员编码最近的一次职务信息 job获取职称标识时使用
        /// </summary>
        DataRow GetLatestZW(string rybm,string gzsf,string sj);

        /// <summary>
        /// 格式化的添加语句
        /// </summary>
        string GetAddSql();
        System.Data.SqlClient.SqlParameter[] GetAddParams(CYVEREL.Model.GZ_RY_ZW model);



        #endregion  ExtensionMethod

        #region setspzt
        bool ReSetSPBZ(string RYBM, string ZXSJ, string SPBZ, string SPSJ, string SPRY, string BHYYBM, string SFSYQ, string BDSJ, string TBSJ, bool IsRSJSP = false, bool IsZGJSP = false);
        #endregion
        /// <summary>
        /// 增加"离退合同签定日期"、"续签日期"条件，导出Excel
        /// </summary>
        System.Data.DataSet GetListYRMSJOrYBHYY(string strWhere);
        /// <summary>
        /// 获取将到期的劳动合同信息
        /// </summary>
        System.Data.DataTable GetSYQXXByRYBMS(string strRYBM);
        /// <summary>
        /// 获取合同到期信息
        /// </summary>
        System.Data.DataTable GetSYQXX(string strRYBM,string RMSJ,string BHYYBM);
    }
}
