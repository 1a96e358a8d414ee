/*
 * Loads user records as model objects, converting each row of the data layer's list with its
 * DataRowToModel.
 */
using System.Collections.Generic;
using System.Data;
using CYVEREL.DALFactory;
using CYVEREL.IDAL;

namespace CYVEREL.BLL
{
    /// <summary>
    /// 用户信息
    /// </summary>
    public class QX_YHXXB
    {
        private readonly IQX_YHXXB dal = DataAccess.CreateQX_YHXXB();

        public QX_YHXXB()
        {
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public List<CYVEREL.Model.QX_YHXXB> GetModelList(string strWhere)
        {
            // If no rows match, the result is an empty list rather than null.
            List<CYVEREL.Model.QX_YHXXB> modelList = new List<CYVEREL.Model.QX_YHXXB>();
            DataSet ds = dal.GetList(strWhere);
            foreach (DataRow row in ds.Tables[0].Rows)
            {
                modelList.Add(dal.DataRowToModel(row));
            }
            return modelList;
        }
    }
}
