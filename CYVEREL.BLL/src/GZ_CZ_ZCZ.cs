/*
 * Reads a policy value: the latest row for a policy name whose enable time is on or before a given
 * time, optionally limited to one region, falling back to the caller's default.
 */
using System.Data;
using CYVEREL.DALFactory;
using CYVEREL.IDAL;

namespace CYVEREL.BLL
{
    /// <summary>
    /// 政策值
    /// </summary>
    public class GZ_CZ_ZCZ
    {
        private readonly IGZ_CZ_ZCZ dal = DataAccess.CreateGZ_CZ_ZCZ();

        public GZ_CZ_ZCZ()
        {
        }

        /// <summary>
        /// 获得政策在某时间（年、年月或年月日）最后启用的值，区域为空时不限区域，无值时为defaultValue
        /// </summary>
        public string GetZCZValue(string ZCMC, string date, string SSQY, string defaultValue)
        {
            // QYSJ is cut to the length of date, so a four-character date compares only the first
            // four characters and a longer date compares more; single quotes in every value are
            // doubled.
            string where = "ZCMC='" + ZCMC.Replace("'", "''") + "' and substring(QYSJ,1," + date.Length + ")<='" + date.Replace("'", "''") + "'";
            if (!string.IsNullOrEmpty(SSQY))
            {
                where += " and SSQY='" + SSQY.Replace("'", "''") + "'";
            }
            DataSet ds = dal.GetList(1, where, "QYSJ desc");
            if (ds.Tables[0].Rows.Count == 0)
            {
                return defaultValue;
            }
            return ds.Tables[0].Rows[0]["ZCZ"].ToString();
        }
    }
}
