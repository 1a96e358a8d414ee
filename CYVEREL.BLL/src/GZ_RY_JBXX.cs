/*
 * Queries person basic information by running SQL directly through DbHelper rather than through
 * the data-access object; GetList selects every column of GZ_RY_JBXX under an optional condition,
 * and GetRYList runs a complete query text.
 */
using System.Data;
using CYVEREL.CommonDAL;
using CYVEREL.DALFactory;
using CYVEREL.IDAL;

namespace CYVEREL.BLL
{
    /// <summary>
    /// 人员基本信息
    /// </summary>
    public class GZ_RY_JBXX
    {
        /// <summary>
        /// 姓名列
        /// </summary>
        public const string CONST_STR_XM = "XM";
        /// <summary>
        /// 人员序号列
        /// </summary>
        public const string CONST_STR_RYXH = "RYXH";

        private readonly IGZ_RY_JBXX dal = DataAccess.CreateGZ_RY_JBXX();

        public GZ_RY_JBXX()
        {
        }

        /// <summary>
        /// 获得数据列表（人员的全部列）
        /// </summary>
        public DataSet GetList(string strWhere)
        {
            // A blank or whitespace-only condition drops the where clause; a null condition throws
            // on Trim.
            return DbHelper.Query("select * from GZ_RY_JBXX" + (strWhere.Trim() != "" ? " where " + strWhere : ""));
        }

        /// <summary>
        /// 获得人员列表（strSql：完整的查询语句）
        /// </summary>
        public DataSet GetRYList(string strSql)
        {
            return DbHelper.Query(strSql);
        }
    }
}
