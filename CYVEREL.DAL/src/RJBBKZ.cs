/*
 * Converts one DataRow of the RJBBKZ software-version table into a CYVEREL.Model.RJBBKZ object by
 * copying each named column into the property of the same name. ID is parsed to long and SJBDX to
 * int; every other column is copied as text. A null row yields a model that has not been filled.
 */
namespace CYVEREL.DAL
{
    using System.Data;

    /// <summary>
    /// 数据访问类:RJBBKZ 软件版本控制
    /// </summary>
    public class RJBBKZ
    {
        public RJBBKZ()
        {
        }

        /// <summary>
        /// Reads all eighteen columns by name with no existence check, so the row's table must
        /// contain every one of them or the indexer throws ArgumentException. A database NULL
        /// arrives as DBNull, whose ToString is the empty string.
        /// </summary>
        public CYVEREL.Model.RJBBKZ DataRowToModel(DataRow row)
        {
            CYVEREL.Model.RJBBKZ model = new CYVEREL.Model.RJBBKZ();
            if (row != null)
            {
                // The empty-string test skips NULL IDs, so long.Parse never receives ""; "42"
                // becomes 42L.
                if (row["ID"] != null && row["ID"].ToString() != "")
                {
                    model.ID = long.Parse(row["ID"].ToString());
                }
                if (row["XTBM"] != null)
                {
                    // Text columns have no empty test, so a NULL XTBM is stored as "" rather than
                    // left unset; the same holds for each text column below.
                    model.XTBM = row["XTBM"].ToString();
                }
                if (row["XTMC"] != null)
                {
                    model.XTMC = row["XTMC"].ToString();
                }
                if (row["SSQY"] != null)
                {
                    model.SSQY = row["SSQY"].ToString();
                }
                if (row["RJBBH"] != null)
                {
                    model.RJBBH = row["RJBBH"].ToString();
                }
                if (row["SJKBB"] != null)
                {
                    model.SJKBB = row["SJKBB"].ToString();
                }
                if (row["BXSJSJ"] != null)
                {
                    model.BXSJSJ = row["BXSJSJ"].ToString();
                }
                if (row["SJBSJ"] != null)
                {
                    model.SJBSJ = row["SJBSJ"].ToString();
                }
                if (row["SJBBB"] != null)
                {
                    model.SJBBB = row["SJBBB"].ToString();
                }
                if (row["SJBLJ"] != null)
                {
                    model.SJBLJ = row["SJBLJ"].ToString();
                }
                if (row["SJBDX"] != null && row["SJBDX"].ToString() != "")
                {
                    // SJBDX must be integer text within Int32 range: "2048" becomes 2048, and
                    // "3000000000" throws OverflowException.
                    model.SJBDX = int.Parse(row["SJBDX"].ToString());
                }
                if (row["FBR"] != null)
                {
                    model.FBR = row["FBR"].ToString();
                }
                if (row["SM"] != null)
                {
                    model.SM = row["SM"].ToString();
                }
                if (row["BY1"] != null)
                {
                    model.BY1 = row["BY1"].ToString();
                }
                if (row["BY2"] != null)
                {
                    model.BY2 = row["BY2"].ToString();
                }
                if (row["BY3"] != null)
                {
                    model.BY3 = row["BY3"].ToString();
                }
                if (row["BY4"] != null)
                {
                    model.BY4 = row["BY4"].ToString();
                }
                if (row["BY5"] != null)
                {
                    model.BY5 = row["BY5"].ToString();
                }
            }
            // For a null row this returns a new model that holds only its constructor defaults.
            return model;
        }
    }
}
