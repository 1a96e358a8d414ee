/*
 * Business-layer wrapper for unit records. Most methods forward to the data-access object, while
 * GetModelList turns its DataSet into typed models and GetXZDW narrows that list to the current
 * flow. The three lookup tables come from dal.GetMCDZ, each named by a table plus its code and
 * name columns.
 */
using System.Collections.Generic;
using System.Data;
using CYVEREL.DRAVOMEX.Common;

namespace CYVEREL.DRAVOMEX.BLL
{
    /// <summary>
    /// 年报单位信息
    /// </summary>
    public class NB_DWXX
    {
        private readonly CYVEREL.DRAVOMEX.DAL.NB_DWXX dal = new CYVEREL.DRAVOMEX.DAL.NB_DWXX();

        /// <summary>
        /// 获取某个表的某个字段的最大值
        /// </summary>
        public int GetMaxValue(string FieldName, string TableName, string where)
        {
            return dal.GetMaxValue(FieldName, TableName, where);
        }

        /// <summary>
        /// 增加一条数据，返回新的ID
        /// </summary>
        public long Add(CYVEREL.DRAVOMEX.Model.NB_DWXX model)
        {
            return dal.Add(model);
        }

        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool Update(CYVEREL.DRAVOMEX.Model.NB_DWXX model)
        {
            return dal.Update(model);
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public List<CYVEREL.DRAVOMEX.Model.NB_DWXX> GetModelList(string strWhere)
        {
            List<CYVEREL.DRAVOMEX.Model.NB_DWXX> list = new List<CYVEREL.DRAVOMEX.Model.NB_DWXX>();
            // Only the first table of the returned DataSet is read. Every row becomes a model with
            // no null filtering, and an empty table yields an empty list.
            foreach (DataRow row in dal.GetList(strWhere).Tables[0].Rows)
            {
                list.Add(dal.DataRowToModel(row));
            }
            return list;
        }

        /// <summary>
        /// 当前流程中选中（启用）的单位
        /// </summary>
        public List<CYVEREL.DRAVOMEX.Model.NB_DWXX> GetXZDW()
        {
            // The filter uses the ID of BusinessCore.CurLCXX, so a current flow must be set first.
            // QYZT=1 keeps only enabled units.
            return GetModelList("SSBBTJLC=" + BusinessCore.CurLCXX.ID + " and QYZT=1");
        }

        /// <summary>
        /// 部分行业类型（DM 编码，MC 名称）
        /// </summary>
        public DataTable GetBFHYLX()
        {
            return dal.GetMCDZ("BFHYLX", "DM", "MC").Tables[0];
        }

        /// <summary>
        /// 单位年度考核分类
        /// </summary>
        public DataTable GetDWNDKH()
        {
            return dal.GetMCDZ("DWNDKH", "分类编码", "分类名称").Tables[0];
        }

        /// <summary>
        /// 单位执行标准分类
        /// </summary>
        public DataTable GetDWZXND()
        {
            return dal.GetMCDZ("DWZXND", "分类编码", "分类名称").Tables[0];
        }
    }
}
