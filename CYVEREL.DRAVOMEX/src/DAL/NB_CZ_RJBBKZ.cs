/*
 * Reads the newest NB_CZ_RJBBKZ row for one database version number and copies its columns into a
 * Model.NB_CZ_RJBBKZ. Returns null when no row matches.
 */
using System.Data;
using System.Data.SqlClient;
using CYVEREL.CommonDAL;
namespace CYVEREL.DRAVOMEX.DAL
{
    /// <summary>
    /// 数据访问类:NB_CZ_RJBBKZ 本地软件与数据版本
    /// </summary>
    public class NB_CZ_RJBBKZ
    {
        /// <summary>
        /// 得到数据库版本（SJKBB）对应的版本记录
        /// </summary>
        public Model.NB_CZ_RJBBKZ GetModel(int SJKBB)
        {
            // Several rows may share an SJKBB. Ordering by ID descending with top 1 keeps the one
            // with the highest ID, e.g. rows with IDs 3 and 7 give 7.
            string strSql = "select top 1 * from NB_CZ_RJBBKZ where SJKBB=@SJKBB order by ID desc";
            SqlParameter[] parameters = { new SqlParameter("@SJKBB", SqlDbType.Int, 4) };
            parameters[0].Value = SJKBB;
            DataSet ds = DbHelper.Query(strSql, parameters);
            if (ds.Tables[0].Rows.Count == 0)
            {
                return null;
            }
            DataRow row = ds.Tables[0].Rows[0];
            Model.NB_CZ_RJBBKZ model = new Model.NB_CZ_RJBBKZ();
            model.ID = long.Parse(row["ID"].ToString());
            model.XTBM = row["XTBM"].ToString();
            model.XTMC = row["XTMC"].ToString();
            model.SSQY = row["SSQY"].ToString();
            model.RJBBH = row["RJBBH"].ToString();
            model.SJKBB = row["SJKBB"].ToString();
            model.BXSJSJ = row["BXSJSJ"].ToString();
            model.SJBSJ = row["SJBSJ"].ToString();
            model.SJBBB = row["SJBBB"].ToString();
            model.SJBLJ = row["SJBLJ"].ToString();
            // A NULL SJBDX reads as an empty string, so the parse is skipped and SJBDX keeps the
            // model's own starting value. ID has no such guard and must hold a number.
            if (row["SJBDX"].ToString() != "")
            {
                model.SJBDX = int.Parse(row["SJBDX"].ToString());
            }
            model.FBR = row["FBR"].ToString();
            model.SM = row["SM"].ToString();
            return model;
        }
    }
}
