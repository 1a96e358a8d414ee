/*
 * Looks up the ZCQZ value in GZ_XZZC for the given ZCND, ZCMC and SSQY, retries with only the
 * first four characters of SSQY when the exact match finds nothing, and returns an empty string
 * when neither query yields a value.
 */
using System;
using CYVEREL.DRAVOMEX.BLL;
using CYVEREL.DRAVOMEX.Model;
using CYVEREL.DRAVOMEX.Common;
using CYVEREL.CommonDAL;

namespace CYVEREL.DRAVOMEX.BLL
{
    /// <summary>
    /// 企业年报政策库记录
    /// </summary>
    public class NB_ZCXX
    {
        public string GetZCZ(string ZCND, string ZCMC, string SSQY)
        {
            object zcInfo = DbHelper.GetSingle("SELECT ZCQZ FROM GZ_XZZC WHERE ZCND='" + EscapeSql(ZCND) + "' AND ZCMC='" + EscapeSql(ZCMC) + "' AND SSQH='" + EscapeSql(SSQY) + "'");
            if (zcInfo == null && SSQY != null && SSQY.Length >= 4)
            {
                // For example, SSQY "41010203" is retried as "4101".
                zcInfo = DbHelper.GetSingle("SELECT ZCQZ FROM GZ_XZZC WHERE ZCND='" + EscapeSql(ZCND) + "' AND ZCMC='" + EscapeSql(ZCMC) + "' AND SSQH='" + EscapeSql(SSQY.Substring(0, 4)) + "'");
            }
            if (zcInfo == null)
            {
                return "";
            }
            else
            {
                return zcInfo.ToString();
            }
        }

        private static string EscapeSql(string value)
        {
            // Doubling each single quote keeps the value inside its quoted SQL literal.
            return value == null ? null : value.Replace("'", "''");
        }
    }
}
