/*
 * Builds a CYVEREL.Model.GZ_DW_GWSZ from one DataRow by reading each expected column by name and
 * assigning it to the property of the same name. Text columns are copied through ToString().
 * Numeric columns are first tested for an empty string and then parsed with int.Parse or
 * decimal.Parse, so a database NULL leaves that property untouched. The columns come in groups
 * that share a stem (glgw, zyjs, gqgw, ptgr), then text fields, sc_ counts and bz_n1 to bz_n20.
 * Nothing is shared between calls: each call creates and returns a new model, and the first
 * missing or unparsable column ends the call with an exception.
 */
using System.Data;
using System.Data.SqlClient;
using GalneLio;
using CYVEREL.IDAL;
namespace CYVEREL.DAL
{
	/// <summary>
	/// 数据访问类:GZ_DW_GWSZ
	/// </summary>
	public partial class GZ_DW_GWSZ:IGZ_DW_GWSZ
	{
		#region  BasicMethod
        /// <summary>
        /// 由数据行得到一个对象实体
        /// </summary>
        public CYVEREL.Model.GZ_DW_GWSZ DataRowToModel(DataRow row)
        {
            // The model is created before the null test, so a null row still yields an object
            // rather than null. That object carries only what the model's constructor sets, and a
            // caller cannot tell it apart from a row whose columns were all NULL.
            CYVEREL.Model.GZ_DW_GWSZ model = new CYVEREL.Model.GZ_DW_GWSZ();
            // When row is null, the whole mapping is skipped and no column is touched. The indexer
            // therefore cannot throw in that case.
            if (row != null)
            {
                // Text columns get only the null test. For a database NULL the DataRow indexer
                // returns DBNull.Value, not null, and DBNull.Value.ToString() is an empty string,
                // so a NULL DWBM is stored as "" rather than left unset. Asking for a column name
                // the row's table does not contain throws ArgumentException, so the source query
                // must return every column this method names.
                if (row["DWBM"] != null)
                {
                    model.DWBM = row["DWBM"].ToString();
                }
                // szdate is copied as text whatever the column's type. If the column holds dates,
                // the string follows the current culture's date format, so code that parses
                // model.szdate back must use the same culture.
                if (row["szdate"] != null)
                {
                    model.szdate = row["szdate"].ToString();
                }
                if (row["guig"] != null)
                {
                    model.guig = row["guig"].ToString();
                }
                // Numeric columns add the empty-string test. A NULL column prints as "", and
                // int.Parse("") would throw FormatException, so this test is what lets NULLs
                // through and leaves bzzs as the new model already had it. Example: a stored 12
                // becomes the text "12" and then the int 12.
                if (row["bzzs"] != null && row["bzzs"].ToString() != "")
                {
                    // int.Parse accepts only whole-number text in Int32 range. Text such as
                    // "12.50" from a scaled decimal column throws FormatException, and a value
                    // above 2147483647 throws OverflowException. Either one aborts the whole
                    // mapping, and the partly filled model is never returned.
                    model.bzzs = int.Parse(row["bzzs"].ToString());
                }
                // Each numeric column is read through the indexer twice, once for the tests and
                // once for the parse. Nothing changes the row in between, so both reads see the
                // same value.
                if (row["gwzs"] != null && row["gwzs"].ToString() != "")
                {
                    model.gwzs = int.Parse(row["gwzs"].ToString());
                }
                if (row["tsgw"] != null && row["tsgw"].ToString() != "")
                {
                    model.tsgw = int.Parse(row["tsgw"].ToString());
                }
                // SYQJQT is looked up in upper case. DataColumnCollection falls back to a
                // case-insensitive match when no column has the exact casing, so a result column
                // spelled in lower case is still found.
                if (row["SYQJQT"] != null && row["SYQJQT"].ToString() != "")
                {
                    model.SYQJQT = int.Parse(row["SYQJQT"].ToString());
                }
                // glgwzs and bl_glgw lead the glgw block: an int followed by a decimal, read
                // before the numbered columns glgw3 to glgw10.
                if (row["glgwzs"] != null && row["glgwzs"].ToString() != "")
                {
                    model.glgwzs = int.Parse(row["glgwzs"].ToString());
                }
                // decimal.Parse uses the current culture, and so does ToString() on a decimal
                // column, so the round trip holds. For example, 0.35 prints as "0.35" under a
                // culture using '.' or as "0,35" under one using ',', and parses back to 0.35
                // either way. Text stored in a string column with a different separator is read
                // differently: "0,35" under a '.' culture becomes 35, because NumberStyles.Number
                // allows group separators.
                if (row["bl_glgw"] != null && row["bl_glgw"].ToString() != "")
                {
                    model.bl_glgw = decimal.Parse(row["bl_glgw"].ToString());
                }
                // This method reads no glgw1 or glgw2 columns; the numbered glgw groups begin at
                // 3. Each group has four columns: the plain int, a ts_ int, a bl_ decimal and an
                // sy_ int. This first group reads ts_ before bl_, while later groups read bl_
                // first. The order has no effect because each assignment stands alone.
                if (row["glgw3"] != null && row["glgw3"].ToString() != "")
                {
                    model.glgw3 = int.Parse(row["glgw3"].ToString());
                }
                if (row["ts_glgw3"] != null && row["ts_glgw3"].ToString() != "")
                {
                    model.ts_glgw3 = int.Parse(row["ts_glgw3"].ToString());
                }
                // bl_glgw3 is the decimal member of its group. An empty value skips it without
                // affecting the ints read around it.
                if (row["bl_glgw3"] != null && row["bl_glgw3"].ToString() != "")
                {
                    model.bl_glgw3 = decimal.Parse(row["bl_glgw3"].ToString());
                }
                if (row["sy_glgw3"] != null && row["sy_glgw3"].ToString() != "")
                {
                    model.sy_glgw3 = int.Parse(row["sy_glgw3"].ToString());
                }
                // From glgw4 on, each group is read in the order plain, bl_, ts_, sy_, repeated
                // unchanged through glgw10. Adding a group means copying all four blocks and
                // matching both the column and property names exactly.
                if (row["glgw4"] != null && row["glgw4"].ToString() != "")
                {
                    model.glgw4 = int.Parse(row["glgw4"].ToString());
                }
                if (row["bl_glgw4"] != null && row["bl_glgw4"].ToString() != "")
                {
                    model.bl_glgw4 = decimal.Parse(row["bl_glgw4"].ToString());
                }
                if (row["ts_glgw4"] != null && row["ts_glgw4"].ToString() != "")
                {
                    model.ts_glgw4 = int.Parse(row["ts_glgw4"].ToString());
                }
                if (row["sy_glgw4"] != null && row["sy_glgw4"].ToString() != "")
                {
                    model.sy_glgw4 = int.Parse(row["sy_glgw4"].ToString());
                }
                if (row["glgw5"] != null && row["glgw5"].ToString() != "")
                {
                    model.glgw5 = int.Parse(row["glgw5"].ToString());
                }
                if (row["bl_glgw5"] != null && row["bl_glgw5"].ToString() != "")
                {
                    model.bl_glgw5 = decimal.Parse(row["bl_glgw5"].ToString());
                }
                if (row["ts_glgw5"] != null && row["ts_glgw5"].ToString() != "")
                {
                    model.ts_glgw5 = int.Parse(row["ts_glgw5"].ToString());
                }
                if (row["sy_glgw5"] != null && row["sy_glgw5"].ToString() != "")
                {
                    model.sy_glgw5 = int.Parse(row["sy_glgw5"].ToString());
                }
                // glgw6 repeats the same four-column shape; only the numeric suffix in each
                // literal name changes.
                if (row["glgw6"] != null && row["glgw6"].ToString() != "")
                {
                    model.glgw6 = int.Parse(row["glgw6"].ToString());
                }
                if (row["bl_glgw6"] != null && row["bl_glgw6"].ToString() != "")
                {
                    model.bl_glgw6 = decimal.Parse(row["bl_glgw6"].ToString());
                }
                if (row["ts_glgw6"] != null && row["ts_glgw6"].ToString() != "")
                {
                    model.ts_glgw6 = int.Parse(row["ts_glgw6"].ToString());
                }
                if (row["sy_glgw6"] != null && row["sy_glgw6"].ToString() != "")
                {
                    model.sy_glgw6 = int.Parse(row["sy_glgw6"].ToString());
                }
                if (row["glgw7"] != null && row["glgw7"].ToString() != "")
                {
                    model.glgw7 = int.Parse(row["glgw7"].ToString());
                }
                if (row["bl_glgw7"] != null && row["bl_glgw7"].ToString() != "")
                {
                    model.bl_glgw7 = decimal.Parse(row["bl_glgw7"].ToString());
                }
                if (row["ts_glgw7"] != null && row["ts_glgw7"].ToString() != "")
                {
                    model.ts_glgw7 = int.Parse(row["ts_glgw7"].ToString());
                }
                if (row["sy_glgw7"] != null && row["sy_glgw7"].ToString() != "")
                {
                    model.sy_glgw7 = int.Parse(row["sy_glgw7"].ToString());
                }
                if (row["glgw8"] != null && row["glgw8"].ToString() != "")
                {
                    model.glgw8 = int.Parse(row["glgw8"].ToString());
                }
                if (row["bl_glgw8"] != null && row["bl_glgw8"].ToString() != "")
                {
                    model.bl_glgw8 = decimal.Parse(row["bl_glgw8"].ToString());
                }
                if (row["ts_glgw8"] != null && row["ts_glgw8"].ToString() != "")
                {
                    model.ts_glgw8 = int.Parse(row["ts_glgw8"].ToString());
                }
                if (row["sy_glgw8"] != null && row["sy_glgw8"].ToString() != "")
                {
                    model.sy_glgw8 = int.Parse(row["sy_glgw8"].ToString());
                }
                if (row["glgw9"] != null && row["glgw9"].ToString() != "")
                {
                    model.glgw9 = int.Parse(row["glgw9"].ToString());
                }
                if (row["bl_glgw9"] != null && row["bl_glgw9"].ToString() != "")
                {
                    model.bl_glgw9 = decimal.Parse(row["bl_glgw9"].ToString());
                }
                if (row["ts_glgw9"] != null && row["ts_glgw9"].ToString() != "")
                {
                    model.ts_glgw9 = int.Parse(row["ts_glgw9"].ToString());
                }
                if (row["sy_glgw9"] != null && row["sy_glgw9"].ToString() != "")
                {
                    model.sy_glgw9 = int.Parse(row["sy_glgw9"].ToString());
                }
                // glgw10 ends the numbered glgw groups. Its sc_ counterpart, sc_glgw10, is read
                // much further down, in the sc_ run, not beside it.
                if (row["glgw10"] != null && row["glgw10"].ToString() != "")
                {
                    model.glgw10 = int.Parse(row["glgw10"].ToString());
                }
                if (row["bl_glgw10"] != null && row["bl_glgw10"].ToString() != "")
                {
                    model.bl_glgw10 = decimal.Parse(row["bl_glgw10"].ToString());
                }
                if (row["ts_glgw10"] != null && row["ts_glgw10"].ToString() != "")
                {
                    model.ts_glgw10 = int.Parse(row["ts_glgw10"].ToString());
                }
                if (row["sy_glgw10"] != null && row["sy_glgw10"].ToString() != "")
                {
                    model.sy_glgw10 = int.Parse(row["sy_glgw10"].ToString());
                }
                // zyjszs and bl_zyjs lead the zyjs block the same way glgwzs and bl_glgw lead the
                // glgw block: an int, then a decimal.
                if (row["zyjszs"] != null && row["zyjszs"].ToString() != "")
                {
                    model.zyjszs = int.Parse(row["zyjszs"].ToString());
                }
                if (row["bl_zyjs"] != null && row["bl_zyjs"].ToString() != "")
                {
                    model.bl_zyjs = decimal.Parse(row["bl_zyjs"].ToString());
                }
                // The zyjs groups run from 1 to 13 with the same four-column shape. Their ts_
                // column is spelled ts_zygw plus the index, while the other three use zyjs. Every
                // name here must match the query's column name, apart from case, or the indexer
                // throws.
                if (row["zyjs1"] != null && row["zyjs1"].ToString() != "")
                {
                    model.zyjs1 = int.Parse(row["zyjs1"].ToString());
                }
                if (row["bl_zyjs1"] != null && row["bl_zyjs1"].ToString() != "")
                {
                    model.bl_zyjs1 = decimal.Parse(row["bl_zyjs1"].ToString());
                }
                // The model property is also named ts_zygw1, so the zygw stem carries through from
                // the column to the model.
                if (row["ts_zygw1"] != null && row["ts_zygw1"].ToString() != "")
                {
                    model.ts_zygw1 = int.Parse(row["ts_zygw1"].ToString());
                }
                if (row["sy_zyjs1"] != null && row["sy_zyjs1"].ToString() != "")
                {
                    model.sy_zyjs1 = int.Parse(row["sy_zyjs1"].ToString());
                }
                if (row["zyjs2"] != null && row["zyjs2"].ToString() != "")
                {
                    model.zyjs2 = int.Parse(row["zyjs2"].ToString());
                }
                if (row["bl_zyjs2"] != null && row["bl_zyjs2"].ToString() != "")
                {
                    model.bl_zyjs2 = decimal.Parse(row["bl_zyjs2"].ToString());
                }
                if (row["ts_zygw2"] != null && row["ts_zygw2"].ToString() != "")
                {
                    model.ts_zygw2 = int.Parse(row["ts_zygw2"].ToString());
                }
                if (row["sy_zyjs2"] != null && row["sy_zyjs2"].ToString() != "")
                {
                    model.sy_zyjs2 = int.Parse(row["sy_zyjs2"].ToString());
                }
                if (row["zyjs3"] != null && row["zyjs3"].ToString() != "")
                {
                    model.zyjs3 = int.Parse(row["zyjs3"].ToString());
                }
                if (row["bl_zyjs3"] != null && row["bl_zyjs3"].ToString() != "")
                {
                    model.bl_zyjs3 = decimal.Parse(row["bl_zyjs3"].ToString());
                }
                if (row["ts_zygw3"] != null && row["ts_zygw3"].ToString() != "")
                {
                    model.ts_zygw3 = int.Parse(row["ts_zygw3"].ToString());
                }
                if (row["sy_zyjs3"] != null && row["sy_zyjs3"].ToString() != "")
                {
                    model.sy_zyjs3 = int.Parse(row["sy_zyjs3"].ToString());
                }
                if (row["zyjs4"] != null && row["zyjs4"].ToString() != "")
                {
                    model.zyjs4 = int.Parse(row["zyjs4"].ToString());
                }
                if (row["bl_zyjs4"] != null && row["bl_zyjs4"].ToString() != "")
                {
                    model.bl_zyjs4 = decimal.Parse(row["bl_zyjs4"].ToString());
                }
                if (row["ts_zygw4"] != null && row["ts_zygw4"].ToString() != "")
                {
                    model.ts_zygw4 = int.Parse(row["ts_zygw4"].ToString());
                }
                if (row["sy_zyjs4"] != null && row["sy_zyjs4"].ToString() != "")
                {
                    model.sy_zyjs4 = int.Parse(row["sy_zyjs4"].ToString());
                }
                if (row["zyjs5"] != null && row["zyjs5"].ToString() != "")
                {
                    model.zyjs5 = int.Parse(row["zyjs5"].ToString());
                }
                if (row["bl_zyjs5"] != null && row["bl_zyjs5"].ToString() != "")
                {
                    model.bl_zyjs5 = decimal.Parse(row["bl_zyjs5"].ToString());
                }
                if (row["ts_zygw5"] != null && row["ts_zygw5"].ToString() != "")
                {
                    model.ts_zygw5 = int.Parse(row["ts_zygw5"].ToString());
                }
                if (row["sy_zyjs5"] != null && row["sy_zyjs5"].ToString() != "")
                {
                    model.sy_zyjs5 = int.Parse(row["sy_zyjs5"].ToString());
                }
                if (row["zyjs6"] != null && row["zyjs6"].ToString() != "")
                {
                    model.zyjs6 = int.Parse(row["zyjs6"].ToString());
                }
                if (row["bl_zyjs6"] != null && row["bl_zyjs6"].ToString() != "")
                {
                    model.bl_zyjs6 = decimal.Parse(row["bl_zyjs6"].ToString());
                }
                if (row["ts_zygw6"] != null && row["ts_zygw6"].ToString() != "")
                {
                    model.ts_zygw6 = int.Parse(row["ts_zygw6"].ToString());
                }
                if (row["sy_zyjs6"] != null && row["sy_zyjs6"].ToString() != "")
                {
                    model.sy_zyjs6 = int.Parse(row["sy_zyjs6"].ToString());
                }
                if (row["zyjs7"] != null && row["zyjs7"].ToString() != "")
                {
                    model.zyjs7 = int.Parse(row["zyjs7"].ToString());
                }
                if (row["bl_zyjs7"] != null && row["bl_zyjs7"].ToString() != "")
                {
                    model.bl_zyjs7 = decimal.Parse(row["bl_zyjs7"].ToString());
                }
                if (row["ts_zygw7"] != null && row["ts_zygw7"].ToString() != "")
                {
                    model.ts_zygw7 = int.Parse(row["ts_zygw7"].ToString());
                }
                if (row["sy_zyjs7"] != null && row["sy_zyjs7"].ToString() != "")
                {
                    model.sy_zyjs7 = int.Parse(row["sy_zyjs7"].ToString());
                }
                if (row["zyjs8"] != null && row["zyjs8"].ToString() != "")
                {
                    model.zyjs8 = int.Parse(row["zyjs8"].ToString());
                }
                if (row["bl_zyjs8"] != null && row["bl_zyjs8"].ToString() != "")
                {
                    model.bl_zyjs8 = decimal.Parse(row["bl_zyjs8"].ToString());
                }
                if (row["ts_zygw8"] != null && row["ts_zygw8"].ToString() != "")
                {
                    model.ts_zygw8 = int.Parse(row["ts_zygw8"].ToString());
                }
                if (row["sy_zyjs8"] != null && row["sy_zyjs8"].ToString() != "")
                {
                    model.sy_zyjs8 = int.Parse(row["sy_zyjs8"].ToString());
                }
                if (row["zyjs9"] != null && row["zyjs9"].ToString() != "")
                {
                    model.zyjs9 = int.Parse(row["zyjs9"].ToString());
                }
                if (row["bl_zyjs9"] != null && row["bl_zyjs9"].ToString() != "")
                {
                    model.bl_zyjs9 = decimal.Parse(row["bl_zyjs9"].ToString());
                }
                if (row["ts_zygw9"] != null && row["ts_zygw9"].ToString() != "")
                {
                    model.ts_zygw9 = int.Parse(row["ts_zygw9"].ToString());
                }
                if (row["sy_zyjs9"] != null && row["sy_zyjs9"].ToString() != "")
                {
                    model.sy_zyjs9 = int.Parse(row["sy_zyjs9"].ToString());
                }
                // Indexes 10 to 13 follow the same pattern. Two-digit suffixes need no special
                // handling because every column name is a literal string.
                if (row["zyjs10"] != null && row["zyjs10"].ToString() != "")
                {
                    model.zyjs10 = int.Parse(row["zyjs10"].ToString());
                }
                if (row["bl_zyjs10"] != null && row["bl_zyjs10"].ToString() != "")
                {
                    model.bl_zyjs10 = decimal.Parse(row["bl_zyjs10"].ToString());
                }
                if (row["ts_zygw10"] != null && row["ts_zygw10"].ToString() != "")
                {
                    model.ts_zygw10 = int.Parse(row["ts_zygw10"].ToString());
                }
                if (row["sy_zyjs10"] != null && row["sy_zyjs10"].ToString() != "")
                {
                    model.sy_zyjs10 = int.Parse(row["sy_zyjs10"].ToString());
                }
                if (row["zyjs11"] != null && row["zyjs11"].ToString() != "")
                {
                    model.zyjs11 = int.Parse(row["zyjs11"].ToString());
                }
                if (row["bl_zyjs11"] != null && row["bl_zyjs11"].ToString() != "")
                {
                    model.bl_zyjs11 = decimal.Parse(row["bl_zyjs11"].ToString());
                }
                if (row["ts_zygw11"] != null && row["ts_zygw11"].ToString() != "")
                {
                    model.ts_zygw11 = int.Parse(row["ts_zygw11"].ToString());
                }
                if (row["sy_zyjs11"] != null && row["sy_zyjs11"].ToString() != "")
                {
                    model.sy_zyjs11 = int.Parse(row["sy_zyjs11"].ToString());
                }
                if (row["zyjs12"] != null && row["zyjs12"].ToString() != "")
                {
                    model.zyjs12 = int.Parse(row["zyjs12"].ToString());
                }
                if (row["bl_zyjs12"] != null && row["bl_zyjs12"].ToString() != "")
                {
                    model.bl_zyjs12 = decimal.Parse(row["bl_zyjs12"].ToString());
                }
                if (row["ts_zygw12"] != null && row["ts_zygw12"].ToString() != "")
                {
                    model.ts_zygw12 = int.Parse(row["ts_zygw12"].ToString());
                }
                if (row["sy_zyjs12"] != null && row["sy_zyjs12"].ToString() != "")
                {
                    model.sy_zyjs12 = int.Parse(row["sy_zyjs12"].ToString());
                }
                if (row["zyjs13"] != null && row["zyjs13"].ToString() != "")
                {
                    model.zyjs13 = int.Parse(row["zyjs13"].ToString());
                }
                if (row["bl_zyjs13"] != null && row["bl_zyjs13"].ToString() != "")
                {
                    model.bl_zyjs13 = decimal.Parse(row["bl_zyjs13"].ToString());
                }
                if (row["ts_zygw13"] != null && row["ts_zygw13"].ToString() != "")
                {
                    model.ts_zygw13 = int.Parse(row["ts_zygw13"].ToString());
                }
                if (row["sy_zyjs13"] != null && row["sy_zyjs13"].ToString() != "")
                {
                    model.sy_zyjs13 = int.Parse(row["sy_zyjs13"].ToString());
                }
                // gqgwzs and bl_gqgw lead the gqgw block, followed by gqgw1 to gqgw5 read in the
                // order plain, bl_, ts_, sy_.
                if (row["gqgwzs"] != null && row["gqgwzs"].ToString() != "")
                {
                    model.gqgwzs = int.Parse(row["gqgwzs"].ToString());
                }
                if (row["bl_gqgw"] != null && row["bl_gqgw"].ToString() != "")
                {
                    model.bl_gqgw = decimal.Parse(row["bl_gqgw"].ToString());
                }
                if (row["gqgw1"] != null && row["gqgw1"].ToString() != "")
                {
                    model.gqgw1 = int.Parse(row["gqgw1"].ToString());
                }
                if (row["bl_gqgw1"] != null && row["bl_gqgw1"].ToString() != "")
                {
                    model.bl_gqgw1 = decimal.Parse(row["bl_gqgw1"].ToString());
                }
                if (row["ts_gqgw1"] != null && row["ts_gqgw1"].ToString() != "")
                {
                    model.ts_gqgw1 = int.Parse(row["ts_gqgw1"].ToString());
                }
                if (row["sy_gqgw1"] != null && row["sy_gqgw1"].ToString() != "")
                {
                    model.sy_gqgw1 = int.Parse(row["sy_gqgw1"].ToString());
                }
                if (row["gqgw2"] != null && row["gqgw2"].ToString() != "")
                {
                    model.gqgw2 = int.Parse(row["gqgw2"].ToString());
                }
                if (row["bl_gqgw2"] != null && row["bl_gqgw2"].ToString() != "")
                {
                    model.bl_gqgw2 = decimal.Parse(row["bl_gqgw2"].ToString());
                }
                if (row["ts_gqgw2"] != null && row["ts_gqgw2"].ToString() != "")
                {
                    model.ts_gqgw2 = int.Parse(row["ts_gqgw2"].ToString());
                }
                if (row["sy_gqgw2"] != null && row["sy_gqgw2"].ToString() != "")
                {
                    model.sy_gqgw2 = int.Parse(row["sy_gqgw2"].ToString());
                }
                if (row["gqgw3"] != null && row["gqgw3"].ToString() != "")
                {
                    model.gqgw3 = int.Parse(row["gqgw3"].ToString());
                }
                if (row["bl_gqgw3"] != null && row["bl_gqgw3"].ToString() != "")
                {
                    model.bl_gqgw3 = decimal.Parse(row["bl_gqgw3"].ToString());
                }
                if (row["ts_gqgw3"] != null && row["ts_gqgw3"].ToString() != "")
                {
                    model.ts_gqgw3 = int.Parse(row["ts_gqgw3"].ToString());
                }
                if (row["sy_gqgw3"] != null && row["sy_gqgw3"].ToString() != "")
                {
                    model.sy_gqgw3 = int.Parse(row["sy_gqgw3"].ToString());
                }
                if (row["gqgw4"] != null && row["gqgw4"].ToString() != "")
                {
                    model.gqgw4 = int.Parse(row["gqgw4"].ToString());
                }
                if (row["bl_gqgw4"] != null && row["bl_gqgw4"].ToString() != "")
                {
                    model.bl_gqgw4 = decimal.Parse(row["bl_gqgw4"].ToString());
                }
                if (row["ts_gqgw4"] != null && row["ts_gqgw4"].ToString() != "")
                {
                    model.ts_gqgw4 = int.Parse(row["ts_gqgw4"].ToString());
                }
                if (row["sy_gqgw4"] != null && row["sy_gqgw4"].ToString() != "")
                {
                    model.sy_gqgw4 = int.Parse(row["sy_gqgw4"].ToString());
                }
                if (row["gqgw5"] != null && row["gqgw5"].ToString() != "")
                {
                    model.gqgw5 = int.Parse(row["gqgw5"].ToString());
                }
                if (row["bl_gqgw5"] != null && row["bl_gqgw5"].ToString() != "")
                {
                    model.bl_gqgw5 = decimal.Parse(row["bl_gqgw5"].ToString());
                }
                if (row["ts_gqgw5"] != null && row["ts_gqgw5"].ToString() != "")
                {
                    model.ts_gqgw5 = int.Parse(row["ts_gqgw5"].ToString());
                }
                if (row["sy_gqgw5"] != null && row["sy_gqgw5"].ToString() != "")
                {
                    model.sy_gqgw5 = int.Parse(row["sy_gqgw5"].ToString());
                }
                // The ptgr group has only three columns: there is no ts_ptgr, and sy_ptgr is read
                // before bl_ptgr.
                if (row["ptgr"] != null && row["ptgr"].ToString() != "")
                {
                    model.ptgr = int.Parse(row["ptgr"].ToString());
                }
                if (row["sy_ptgr"] != null && row["sy_ptgr"].ToString() != "")
                {
                    model.sy_ptgr = int.Parse(row["sy_ptgr"].ToString());
                }
                if (row["bl_ptgr"] != null && row["bl_ptgr"].ToString() != "")
                {
                    model.bl_ptgr = decimal.Parse(row["bl_ptgr"].ToString());
                }
                // SPSJ, SPBZ and SPRY are kept as text, so a NULL in any of them becomes an empty
                // string. Callers testing for a missing value should check for "" as well as null.
                if (row["SPSJ"] != null)
                {
                    model.SPSJ = row["SPSJ"].ToString();
                }
                if (row["SPBZ"] != null)
                {
                    model.SPBZ = row["SPBZ"].ToString();
                }
                if (row["SPRY"] != null)
                {
                    model.SPRY = row["SPRY"].ToString();
                }
                // JZRY is the only int among these upper-case columns, so it needs the
                // empty-string test that its text neighbours skip.
                if (row["JZRY"] != null && row["JZRY"].ToString() != "")
                {
                    model.JZRY = int.Parse(row["JZRY"].ToString());
                }
                // ZGJBL, FGJBL, ZJBL and CJBL are parsed as decimal under the same culture rule as
                // the bl_ columns. An empty value leaves the property as constructed.
                if (row["ZGJBL"] != null && row["ZGJBL"].ToString() != "")
                {
                    model.ZGJBL = decimal.Parse(row["ZGJBL"].ToString());
                }
                if (row["FGJBL"] != null && row["FGJBL"].ToString() != "")
                {
                    model.FGJBL = decimal.Parse(row["FGJBL"].ToString());
                }
                if (row["ZJBL"] != null && row["ZJBL"].ToString() != "")
                {
                    model.ZJBL = decimal.Parse(row["ZJBL"].ToString());
                }
                if (row["CJBL"] != null && row["CJBL"].ToString() != "")
                {
                    model.CJBL = decimal.Parse(row["CJBL"].ToString());
                }
                // bz6 to bz10 are text, copied like DWBM. The similarly named bz_n1 to bz_n20 are
                // ints and are read separately at the end.
                if (row["bz6"] != null)
                {
                    model.bz6 = row["bz6"].ToString();
                }
                if (row["bz7"] != null)
                {
                    model.bz7 = row["bz7"].ToString();
                }
                if (row["bz8"] != null)
                {
                    model.bz8 = row["bz8"].ToString();
                }
                if (row["bz9"] != null)
                {
                    model.bz9 = row["bz9"].ToString();
                }
                if (row["bz10"] != null)
                {
                    model.bz10 = row["bz10"].ToString();
                }
                // The sc_ columns are one int per index. They are read here in a single run
                // covering glgw3 to glgw10, zyjs1 to zyjs13, gqgw1 to gqgw5 and ptgr, the same
                // index ranges as the groups above.
                if (row["sc_glgw3"] != null && row["sc_glgw3"].ToString() != "")
                {
                    model.sc_glgw3 = int.Parse(row["sc_glgw3"].ToString());
                }
                if (row["sc_glgw4"] != null && row["sc_glgw4"].ToString() != "")
                {
                    model.sc_glgw4 = int.Parse(row["sc_glgw4"].ToString());
                }
                if (row["sc_glgw5"] != null && row["sc_glgw5"].ToString() != "")
                {
                    model.sc_glgw5 = int.Parse(row["sc_glgw5"].ToString());
                }
                if (row["sc_glgw6"] != null && row["sc_glgw6"].ToString() != "")
                {
                    model.sc_glgw6 = int.Parse(row["sc_glgw6"].ToString());
                }
                if (row["sc_glgw7"] != null && row["sc_glgw7"].ToString() != "")
                {
                    model.sc_glgw7 = int.Parse(row["sc_glgw7"].ToString());
                }
                if (row["sc_glgw8"] != null && row["sc_glgw8"].ToString() != "")
                {
                    model.sc_glgw8 = int.Parse(row["sc_glgw8"].ToString());
                }
                if (row["sc_glgw9"] != null && row["sc_glgw9"].ToString() != "")
                {
                    model.sc_glgw9 = int.Parse(row["sc_glgw9"].ToString());
                }
                if (row["sc_glgw10"] != null && row["sc_glgw10"].ToString() != "")
                {
                    model.sc_glgw10 = int.Parse(row["sc_glgw10"].ToString());
                }
                // sc_zyjs columns use the zyjs stem, unlike the ts_zygw columns, so the two
                // spellings must not be mixed up when editing.
                if (row["sc_zyjs1"] != null && row["sc_zyjs1"].ToString() != "")
                {
                    model.sc_zyjs1 = int.Parse(row["sc_zyjs1"].ToString());
                }
                if (row["sc_zyjs2"] != null && row["sc_zyjs2"].ToString() != "")
                {
                    model.sc_zyjs2 = int.Parse(row["sc_zyjs2"].ToString());
                }
                if (row["sc_zyjs3"] != null && row["sc_zyjs3"].ToString() != "")
                {
                    model.sc_zyjs3 = int.Parse(row["sc_zyjs3"].ToString());
                }
                if (row["sc_zyjs4"] != null && row["sc_zyjs4"].ToString() != "")
                {
                    model.sc_zyjs4 = int.Parse(row["sc_zyjs4"].ToString());
                }
                if (row["sc_zyjs5"] != null && row["sc_zyjs5"].ToString() != "")
                {
                    model.sc_zyjs5 = int.Parse(row["sc_zyjs5"].ToString());
                }
                if (row["sc_zyjs6"] != null && row["sc_zyjs6"].ToString() != "")
                {
                    model.sc_zyjs6 = int.Parse(row["sc_zyjs6"].ToString());
                }
                if (row["sc_zyjs7"] != null && row["sc_zyjs7"].ToString() != "")
                {
                    model.sc_zyjs7 = int.Parse(row["sc_zyjs7"].ToString());
                }
                if (row["sc_zyjs8"] != null && row["sc_zyjs8"].ToString() != "")
                {
                    model.sc_zyjs8 = int.Parse(row["sc_zyjs8"].ToString());
                }
                if (row["sc_zyjs9"] != null && row["sc_zyjs9"].ToString() != "")
                {
                    model.sc_zyjs9 = int.Parse(row["sc_zyjs9"].ToString());
                }
                if (row["sc_zyjs10"] != null && row["sc_zyjs10"].ToString() != "")
                {
                    model.sc_zyjs10 = int.Parse(row["sc_zyjs10"].ToString());
                }
                if (row["sc_zyjs11"] != null && row["sc_zyjs11"].ToString() != "")
                {
                    model.sc_zyjs11 = int.Parse(row["sc_zyjs11"].ToString());
                }
                if (row["sc_zyjs12"] != null && row["sc_zyjs12"].ToString() != "")
                {
                    model.sc_zyjs12 = int.Parse(row["sc_zyjs12"].ToString());
                }
                if (row["sc_zyjs13"] != null && row["sc_zyjs13"].ToString() != "")
                {
                    model.sc_zyjs13 = int.Parse(row["sc_zyjs13"].ToString());
                }
                // sc_gqgw1 to sc_gqgw5 match the five gqgw groups one for one.
                if (row["sc_gqgw1"] != null && row["sc_gqgw1"].ToString() != "")
                {
                    model.sc_gqgw1 = int.Parse(row["sc_gqgw1"].ToString());
                }
                if (row["sc_gqgw2"] != null && row["sc_gqgw2"].ToString() != "")
                {
                    model.sc_gqgw2 = int.Parse(row["sc_gqgw2"].ToString());
                }
                if (row["sc_gqgw3"] != null && row["sc_gqgw3"].ToString() != "")
                {
                    model.sc_gqgw3 = int.Parse(row["sc_gqgw3"].ToString());
                }
                if (row["sc_gqgw4"] != null && row["sc_gqgw4"].ToString() != "")
                {
                    model.sc_gqgw4 = int.Parse(row["sc_gqgw4"].ToString());
                }
                if (row["sc_gqgw5"] != null && row["sc_gqgw5"].ToString() != "")
                {
                    model.sc_gqgw5 = int.Parse(row["sc_gqgw5"].ToString());
                }
                // sc_ptgr is the only sc_ column outside a numbered range.
                if (row["sc_ptgr"] != null && row["sc_ptgr"].ToString() != "")
                {
                    model.sc_ptgr = int.Parse(row["sc_ptgr"].ToString());
                }
                // bz_n1 to bz_n20 are twenty int columns handled identically. A single non-numeric
                // value in any of them throws, and the assignments already made are lost with the
                // model.
                if (row["bz_n1"] != null && row["bz_n1"].ToString() != "")
                {
                    model.bz_n1 = int.Parse(row["bz_n1"].ToString());
                }
                if (row["bz_n2"] != null && row["bz_n2"].ToString() != "")
                {
                    model.bz_n2 = int.Parse(row["bz_n2"].ToString());
                }
                if (row["bz_n3"] != null && row["bz_n3"].ToString() != "")
                {
                    model.bz_n3 = int.Parse(row["bz_n3"].ToString());
                }
                if (row["bz_n4"] != null && row["bz_n4"].ToString() != "")
                {
                    model.bz_n4 = int.Parse(row["bz_n4"].ToString());
                }
                if (row["bz_n5"] != null && row["bz_n5"].ToString() != "")
                {
                    model.bz_n5 = int.Parse(row["bz_n5"].ToString());
                }
                if (row["bz_n6"] != null && row["bz_n6"].ToString() != "")
                {
                    model.bz_n6 = int.Parse(row["bz_n6"].ToString());
                }
                if (row["bz_n7"] != null && row["bz_n7"].ToString() != "")
                {
                    model.bz_n7 = int.Parse(row["bz_n7"].ToString());
                }
                if (row["bz_n8"] != null && row["bz_n8"].ToString() != "")
                {
                    model.bz_n8 = int.Parse(row["bz_n8"].ToString());
                }
                if (row["bz_n9"] != null && row["bz_n9"].ToString() != "")
                {
                    model.bz_n9 = int.Parse(row["bz_n9"].ToString());
                }
                if (row["bz_n10"] != null && row["bz_n10"].ToString() != "")
                {
                    model.bz_n10 = int.Parse(row["bz_n10"].ToString());
                }
                if (row["bz_n11"] != null && row["bz_n11"].ToString() != "")
                {
                    model.bz_n11 = int.Parse(row["bz_n11"].ToString());
                }
                if (row["bz_n12"] != null && row["bz_n12"].ToString() != "")
                {
                    model.bz_n12 = int.Parse(row["bz_n12"].ToString());
                }
                if (row["bz_n13"] != null && row["bz_n13"].ToString() != "")
                {
                    model.bz_n13 = int.Parse(row["bz_n13"].ToString());
                }
                if (row["bz_n14"] != null && row["bz_n14"].ToString() != "")
                {
                    model.bz_n14 = int.Parse(row["bz_n14"].ToString());
                }
                if (row["bz_n15"] != null && row["bz_n15"].ToString() != "")
                {
                    model.bz_n15 = int.Parse(row["bz_n15"].ToString());
                }
                if (row["bz_n16"] != null && row["bz_n16"].ToString() != "")
                {
                    model.bz_n16 = int.Parse(row["bz_n16"].ToString());
                }
                if (row["bz_n17"] != null && row["bz_n17"].ToString() != "")
                {
                    model.bz_n17 = int.Parse(row["bz_n17"].ToString());
                }
                if (row["bz_n18"] != null && row["bz_n18"].ToString() != "")
                {
                    model.bz_n18 = int.Parse(row["bz_n18"].ToString());
                }
                if (row["bz_n19"] != null && row["bz_n19"].ToString() != "")
                {
                    model.bz_n19 = int.Parse(row["bz_n19"].ToString());
                }
                // bz_n20 is the last column read. A call that gets past it has found every listed
                // column and parsed every non-empty numeric value.
                if (row["bz_n20"] != null && row["bz_n20"].ToString() != "")
                {
                    model.bz_n20 = int.Parse(row["bz_n20"].ToString());
                }
            }
            // The model created at the top is returned, filled only where columns held values. No
            // property is ever reset, so whatever the constructor set survives for every NULL
            // numeric column.
            return model;
        }
		#endregion  BasicMethod
	}
}
