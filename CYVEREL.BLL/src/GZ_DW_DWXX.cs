/*
 * Unit information lookups for the business layer, passed unchanged to the data-access object that
 * DataAccess creates.
 */
using System.Data;
using CYVEREL.DALFactory;
using CYVEREL.IDAL;

namespace CYVEREL.BLL
{
    /// <summary>
    /// 单位信息
    /// </summary>
    public class GZ_DW_DWXX
    {
        private readonly IGZ_DW_DWXX dal = DataAccess.CreateGZ_DW_DWXX();

        public GZ_DW_DWXX()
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
