/*
 * Person history lookups, one record per month, read through the data-access object that
 * DataAccess creates.
 */
using System.Data;
using CYVEREL.DALFactory;
using CYVEREL.IDAL;

namespace CYVEREL.BLL
{
    /// <summary>
    /// 人员历史信息
    /// </summary>
    public class GZ_RY_LSXX
    {
        private readonly IGZ_RY_LSXX dal = DataAccess.CreateGZ_RY_LSXX();

        public GZ_RY_LSXX()
        {
        }

        /// <summary>
        /// 获得数据列表（逐月的记录）
        /// </summary>
        public DataSet GetList(string strWhere)
        {
            // Rows come back sorted by TJYF, so they read month by month.
            return dal.GetList(0, strWhere, "TJYF");
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet GetAllList()
        {
            return GetList("");
        }
    }
}
