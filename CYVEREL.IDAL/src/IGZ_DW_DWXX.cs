using CYVEREL.Model;
using System.Data;
using System.Collections.Generic;

namespace CYVEREL.IDAL
{
    /// <summary>
    /// 接口层GZ_DW_DWXX 的摘要说明。
    /// </summary>
    public interface IGZ_DW_DWXX
    {

        /// <summary>
        /// 是否存在该记录
        /// </summary>
        bool Exists(string SSQY, string DWBM);


        /// <summary>
        /// 增加一条数据
        /// </summary>
        bool Add(CYVEREL.Model.GZ_DW_DWXX model);
        /// <summary>
        /// 更新一条数据
        /// </summary>
        bool Update(CYVEREL.Model.GZ_DW_DWXX model);
        /// <summary>
        /// 删除一条数据
        /// </summary>
        bool Delete(string SSQY, string DWBM);
        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        CYVEREL.Model.GZ_DW_DWXX GetModel(string SSQY, string DWBM);
        CYVEREL.Model.GZ_DW_DWXX DataRowToModel(DataRow row);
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

        /// <summary>
        /// 是否存在该记录
        /// </summary>
        bool Exists(string strWhere);
        /// <summary>
        /// 根据条件删除数据
        /// </summary>
        bool Delete(string strWhere);
        /// <summary>
        /// 设置指定ID的单位的列值
        /// </summary>
        bool SetValueByID(string SSQY, string DWBM, string ColAndVal);
        /// <summary>
        /// 获得指定ID的单位的列值
        /// </summary>
        string GetValueByID(string SSQY, string DWBM, string ColCode);
        /// <summary>
        /// 设置指定Where条件下的值
        /// </summary>
        bool SetValueByWhere(string where, string ColAndVal);
        /// <summary>
        /// 获取指定Where条件下的值
        /// </summary>
        string GetValueByWhere(string where, string ColCode);

        /// <summary>
        /// 获得单位信息表数据列表(根据权限与过滤条件)
        /// </summary>
        DataSet GetDWXX(string strWhere, string qydwpxgn = "0");
        /// <summary>
        /// 获取单位信息实体
        /// </summary>
        CYVEREL.Model.GZ_DW_DWXX GetModel(string where);
        /// <summary>
        /// 取得DWTreeList
        /// </summary>
        DataSet GetDWTreeList(string strWhere);
        /// <summary>
        /// 取得DWTreeList
        /// </summary>
        DataSet GetDWTreeList(string strWhere, string OrderBySql);
        /// <summary>
        /// 获取单位同步信息
        /// </summary>
        DataSet Get_DWTBXX(string strWhere, string TBRQ, string BHYYBM);

        /// <summary>
        /// 更新单位信息的排序
        /// </summary>
        bool UpdatePX(List<CYVEREL.Model.GZ_DW_DWXX> dwxxs);
        /// <summary>
        /// 取得单位列表类似TreeView节点形式
        /// </summary>
        System.Data.DataTable GetSortDWXX(string strWhere);
    }
}
