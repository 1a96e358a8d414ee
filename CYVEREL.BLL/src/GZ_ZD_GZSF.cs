/*
 * Wage status dictionary lookups for the business layer, passed unchanged to the data-access
 * object that DataAccess creates.
 */
using System.Data;
using CYVEREL.DALFactory;
using CYVEREL.IDAL;

namespace CYVEREL.BLL
{
    /// <summary>
    /// 工资身份
    /// </summary>
    public class GZ_ZD_GZSF
    {
        private readonly IGZ_ZD_GZSF dal = DataAccess.CreateGZ_ZD_GZSF();

        public GZ_ZD_GZSF()
        {
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet GetList(string strWhere)
        {
            return dal.GetList(strWhere);
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet GetAllList()
        {
            // Sends an empty condition through GetList; what comes back is decided by the data
            // layer's GetList.
            return GetList("");
        }
    }
}
