/*
 * Post type dictionary lookups for the business layer, passed unchanged to the data-access object
 * that DataAccess creates.
 */
using System.Data;
using CYVEREL.DALFactory;
using CYVEREL.IDAL;

namespace CYVEREL.BLL
{
    /// <summary>
    /// 岗位类型
    /// </summary>
    public class GZ_ZD_GWLX
    {
        private readonly IGZ_ZD_GWLX dal = DataAccess.CreateGZ_ZD_GWLX();

        public GZ_ZD_GWLX()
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
