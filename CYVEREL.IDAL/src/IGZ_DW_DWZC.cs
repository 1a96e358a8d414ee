using CYVEREL.Model;
using System.Data;
namespace CYVEREL.IDAL
{
    public interface IGZ_DW_DWZC
    {

        
        bool Exists(string DWBM, string SSQY);


        /// <summary>
        /// 增加一条数据
        /// </summary>
        bool Add(CYVEREL.Model.GZ_DW_DWZC model);
        /// <summary>
        /// 更新一条数据
        /// </summary>
        bool Update(CYVEREL.Model.GZ_DW_DWZC model);
        /// <summary>
        /// 删除一条数据
        /// </summary>
        bool Delete(string DWBM, string SSQY);
        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        CYVEREL.Model.GZ_DW_DWZC GetModel(string DWBM, string SSQY);
        CYVEREL.Model.GZ_DW_DWZC DataRowToModel(DataRow row);
        /// <summary>
        /// 获得数据列表
        /// </summary>
        DataSet GetList(string strWhere);
        DataSet GetList(int Top, string strWhere, string filedOrder);
        /// <summary>
        /// 获取记录总数
        /// </summary>
        int GetRecordCount(string strWhere);
        /// <summary>
        /// 分页
        /// </summary>
        DataSet GetListByPage(string strWhere, string orderby, int startIndex, int endIndex);

        /// <summary>
        /// 是否存在该记录
        /// </summary>
        bool Exists(string strWhere);
        /// <summary>
        /// 根据条件删除数据
        /// </summary>
        bool Delete(string strWhere);
        /// <summary>
        /// 设置指定Where条件下的值
        /// </summary>
        bool SetValue(string ColAndVal, string strWhere);
        /// <summary>
        /// 获取指定Where条件下的值
        /// </summary>
        string GetColValue(string ColCode, string strWhere);
        /// <summary>
        /// 获得数据实体
        /// </summary>
        CYVEREL.Model.GZ_DW_DWZC GetModel(string strWhere);
    }
}
