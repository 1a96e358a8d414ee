/*
 * Post-to-wage mapping lookups for the business layer, passed unchanged to the data-access object
 * that DataAccess creates.
 */
using System.Data;
using CYVEREL.DALFactory;
using CYVEREL.IDAL;

namespace CYVEREL.BLL
{
    /// <summary>
    /// 职务工资对应
    /// </summary>
    public class GZ_ZD_ZWDY
    {
        private readonly IGZ_ZD_ZWDY dal = DataAccess.CreateGZ_ZD_ZWDY();

        public GZ_ZD_ZWDY()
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
