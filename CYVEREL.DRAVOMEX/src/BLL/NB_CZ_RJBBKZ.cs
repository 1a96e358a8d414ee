/*
 * Fetches the version record for a database version number by handing the call to its own
 * data-access object.
 */
namespace CYVEREL.DRAVOMEX.BLL
{
    /// <summary>
    /// 本地软件与数据版本
    /// </summary>
    public class NB_CZ_RJBBKZ
    {
        private readonly CYVEREL.DRAVOMEX.DAL.NB_CZ_RJBBKZ dal = new CYVEREL.DRAVOMEX.DAL.NB_CZ_RJBBKZ();

        /// <summary>
        /// 得到数据库版本（SJKBB）对应的版本记录
        /// </summary>
        public CYVEREL.DRAVOMEX.Model.NB_CZ_RJBBKZ GetModel(int SJKBB)
        {
            return dal.GetModel(SJKBB);
        }
    }
}
