/*
 * Returns one unit registration model for a where condition, handing the work to the data-access
 * object that DataAccess creates.
 */
using CYVEREL.DALFactory;
using CYVEREL.IDAL;

namespace CYVEREL.BLL
{
    /// <summary>
    /// 单位注册信息
    /// </summary>
    public class GZ_DW_DWZC
    {
        private readonly IGZ_DW_DWZC dal = DataAccess.CreateGZ_DW_DWZC();

        public GZ_DW_DWZC()
        {
        }

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public CYVEREL.Model.GZ_DW_DWZC GetModel(string strWhere)
        {
            // Which row is used when several match is decided by dal.GetModel.
            return dal.GetModel(strWhere);
        }
    }
}
