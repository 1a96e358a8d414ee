/*
 * Annual untaken-leave lookups for the business layer, passed unchanged to the data-access object
 * that DataAccess creates.
 */
using System.Data;
using CYVEREL.DALFactory;
using CYVEREL.IDAL;

namespace CYVEREL.BLL
{
    /// <summary>
    /// 年度未休假
    /// </summary>
    public class GZ_RY_NDWXJ
    {
        private readonly IGZ_RY_NDWXJ dal = DataAccess.CreateGZ_RY_NDWXJ();

        public GZ_RY_NDWXJ()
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
