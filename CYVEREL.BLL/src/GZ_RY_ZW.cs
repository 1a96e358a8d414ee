/*
 * Person post lookups for the business layer, passed unchanged to the data-access object that
 * DataAccess creates.
 */
using System.Data;
using CYVEREL.DALFactory;
using CYVEREL.IDAL;

namespace CYVEREL.BLL
{
    /// <summary>
    /// 人员职务
    /// </summary>
    public class GZ_RY_ZW
    {
        private readonly IGZ_RY_ZW dal = DataAccess.CreateGZ_RY_ZW();

        public GZ_RY_ZW()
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
