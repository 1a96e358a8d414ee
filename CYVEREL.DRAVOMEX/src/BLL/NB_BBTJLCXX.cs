/*
 * Business-layer pass-through for report statistics flow records. Each method forwards straight to
 * one private data-access object to add a record, update it, or fetch the one matching a
 * statistics year and scope.
 */
namespace CYVEREL.DRAVOMEX.BLL
{
    /// <summary>
    /// 报表统计流程信息
    /// </summary>
    public class NB_BBTJLCXX
    {
        /// <summary>
        /// Each instance holds this one data-access object and no other state.
        /// </summary>
        private readonly CYVEREL.DRAVOMEX.DAL.NB_BBTJLCXX dal = new CYVEREL.DRAVOMEX.DAL.NB_BBTJLCXX();

        /// <summary>
        /// 增加一条数据，返回新的ID
        /// </summary>
        public long Add(CYVEREL.DRAVOMEX.Model.NB_BBTJLCXX model)
        {
            return dal.Add(model);
        }

        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool Update(CYVEREL.DRAVOMEX.Model.NB_BBTJLCXX model)
        {
            return dal.Update(model);
        }

        /// <summary>
        /// 得到统计年度、统计口径的流程
        /// </summary>
        public CYVEREL.DRAVOMEX.Model.NB_BBTJLCXX GetModel(string TJND, int TJKJ)
        {
            return dal.GetModel(TJND, TJKJ);
        }
    }
}
