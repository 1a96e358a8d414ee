/*
 * Builds one CYVEREL.Model.GZ_DW_SYDWNDJXGZ from one DataRow by copying each named column into the
 * model property of the same name. Text columns are copied with ToString, so a database NULL
 * becomes an empty string. Int and decimal columns are parsed from that same text and skipped when
 * it is empty, which leaves the property at the value a new model starts with. Most numeric
 * columns come in families whose names end in _0, _7 or _13 after a number: first as int groups,
 * then as two layers of decimal groups with the same numbering. The row must come from a query
 * that selects every column named here.
 */
using System.Data;
using System.Data.SqlClient;
using CYVEREL.IDAL;
namespace CYVEREL.DAL
{
	/// <summary>
	/// 数据访问类:GZ_DW_SYDWNDJXGZ
	/// </summary>
	public partial class GZ_DW_SYDWNDJXGZ:IGZ_DW_SYDWNDJXGZ
	{
        /// <summary>
        /// 根据DataRow对象返回该对象
        /// </summary>
        public CYVEREL.Model.GZ_DW_SYDWNDJXGZ DataRowToModel(DataRow row)
        {
            // A new model is created on every call, so nothing from an earlier row carries over.
            // Any column skipped below keeps the value the model's constructor gives it.
            CYVEREL.Model.GZ_DW_SYDWNDJXGZ model = new CYVEREL.Model.GZ_DW_SYDWNDJXGZ();
            // A null row is not an error: the empty model built above is returned as it is, not
            // null. A caller that needs to detect a missing row must check before calling.
            if (row != null)
            {
                // The DataRow indexer returns DBNull.Value rather than null for a database NULL,
                // so this null test lets a NULL through and niand receives the empty text of
                // DBNull.ToString(). A column name missing from the row's table makes the indexer
                // throw ArgumentException, so the source query must select niand and every other
                // column named below.
                if (row["niand"] != null)
                {
                    model.niand = row["niand"].ToString();
                }
                // DWBM and DWMC follow the same text rule, so a NULL cell becomes an empty string
                // and not null.
                if (row["DWBM"] != null)
                {
                    model.DWBM = row["DWBM"].ToString();
                }
                if (row["DWMC"] != null)
                {
                    model.DWMC = row["DWMC"].ToString();
                }
                // Numeric columns add a second test: a NULL cell gives "" through
                // DBNull.ToString() and is skipped, which leaves BZS untouched. For a stored 25
                // the text is "25" and int.Parse gives 25. A value outside the Int32 range would
                // make int.Parse throw OverflowException.
                if (row["BZS"] != null && row["BZS"].ToString() != "")
                {
                    model.BZS = int.Parse(row["BZS"].ToString());
                }
                // SYRS follows the same int rule. Text that is not a plain integer, such as "12.5"
                // from a decimal column, would make int.Parse throw FormatException, so the column
                // must hold whole numbers.
                if (row["SYRS"] != null && row["SYRS"].ToString() != "")
                {
                    model.SYRS = int.Parse(row["SYRS"].ToString());
                }
                // JFXS is copied as text and not parsed, so its stored form passes through
                // unchanged, and a NULL becomes an empty string.
                if (row["JFXS"] != null)
                {
                    model.JFXS = row["JFXS"].ToString();
                }
                // Amount columns go through decimal.Parse on the cell's ToString() text. Both
                // steps use the current culture, so the text round-trips: a stored 1250.50 becomes
                // "1250.50" and parses back to 1250.50 with its scale kept.
                if (row["shangndjxgzhdse"] != null && row["shangndjxgzhdse"].ToString() != "")
                {
                    model.shangndjxgzhdse = decimal.Parse(row["shangndjxgzhdse"].ToString());
                }
                // This column and the next two share the shangndjxgzsjse prefix, but each is
                // tested and parsed on its own, so a NULL in one leaves the others unaffected.
                if (row["shangndjxgzsjse"] != null && row["shangndjxgzsjse"].ToString() != "")
                {
                    model.shangndjxgzsjse = decimal.Parse(row["shangndjxgzsjse"].ToString());
                }
                if (row["shangndjxgzsjse_czbf"] != null && row["shangndjxgzsjse_czbf"].ToString() != "")
                {
                    model.shangndjxgzsjse_czbf = decimal.Parse(row["shangndjxgzsjse_czbf"].ToString());
                }
                if (row["shangndjxgzsjse_zczj"] != null && row["shangndjxgzsjse_zczj"].ToString() != "")
                {
                    model.shangndjxgzsjse_zczj = decimal.Parse(row["shangndjxgzsjse_zczj"].ToString());
                }
                // gwjtjbspse and gwjthdse are decimals too. A negative amount such as -80.00
                // parses as -80.00, because decimal.Parse accepts a leading sign by default.
                if (row["gwjtjbspse"] != null && row["gwjtjbspse"].ToString() != "")
                {
                    model.gwjtjbspse = decimal.Parse(row["gwjtjbspse"].ToString());
                }
                if (row["gwjthdse"] != null && row["gwjthdse"].ToString() != "")
                {
                    model.gwjthdse = decimal.Parse(row["gwjthdse"].ToString());
                }
                // jlxjxhdse and dwndzczjse are copied with no rounding or range check, so the
                // model holds exactly the parsed value.
                if (row["jlxjxhdse"] != null && row["jlxjxhdse"].ToString() != "")
                {
                    model.jlxjxhdse = decimal.Parse(row["jlxjxhdse"].ToString());
                }
                if (row["dwndzczjse"] != null && row["dwndzczjse"].ToString() != "")
                {
                    model.dwndzczjse = decimal.Parse(row["dwndzczjse"].ToString());
                }
                // The zyrs columns come in triples with the suffixes _0, _7 and _13, one triple
                // for each number from 3 to 10, which makes 24 int columns. Every one of them uses
                // the same empty-text skip and int.Parse.
                if (row["zyrs3_0"] != null && row["zyrs3_0"].ToString() != "")
                {
                    model.zyrs3_0 = int.Parse(row["zyrs3_0"].ToString());
                }
                if (row["zyrs3_7"] != null && row["zyrs3_7"].ToString() != "")
                {
                    model.zyrs3_7 = int.Parse(row["zyrs3_7"].ToString());
                }
                if (row["zyrs3_13"] != null && row["zyrs3_13"].ToString() != "")
                {
                    model.zyrs3_13 = int.Parse(row["zyrs3_13"].ToString());
                }
                if (row["zyrs4_0"] != null && row["zyrs4_0"].ToString() != "")
                {
                    model.zyrs4_0 = int.Parse(row["zyrs4_0"].ToString());
                }
                if (row["zyrs4_7"] != null && row["zyrs4_7"].ToString() != "")
                {
                    model.zyrs4_7 = int.Parse(row["zyrs4_7"].ToString());
                }
                if (row["zyrs4_13"] != null && row["zyrs4_13"].ToString() != "")
                {
                    model.zyrs4_13 = int.Parse(row["zyrs4_13"].ToString());
                }
                if (row["zyrs5_0"] != null && row["zyrs5_0"].ToString() != "")
                {
                    model.zyrs5_0 = int.Parse(row["zyrs5_0"].ToString());
                }
                if (row["zyrs5_7"] != null && row["zyrs5_7"].ToString() != "")
                {
                    model.zyrs5_7 = int.Parse(row["zyrs5_7"].ToString());
                }
                if (row["zyrs5_13"] != null && row["zyrs5_13"].ToString() != "")
                {
                    model.zyrs5_13 = int.Parse(row["zyrs5_13"].ToString());
                }
                // Each cell is read twice, once for the emptiness test and once for parsing. Both
                // reads return the same value, so a stored 7 gives "7" both times and sets zyrs6_0
                // to 7.
                if (row["zyrs6_0"] != null && row["zyrs6_0"].ToString() != "")
                {
                    model.zyrs6_0 = int.Parse(row["zyrs6_0"].ToString());
                }
                if (row["zyrs6_7"] != null && row["zyrs6_7"].ToString() != "")
                {
                    model.zyrs6_7 = int.Parse(row["zyrs6_7"].ToString());
                }
                if (row["zyrs6_13"] != null && row["zyrs6_13"].ToString() != "")
                {
                    model.zyrs6_13 = int.Parse(row["zyrs6_13"].ToString());
                }
                if (row["zyrs7_0"] != null && row["zyrs7_0"].ToString() != "")
                {
                    model.zyrs7_0 = int.Parse(row["zyrs7_0"].ToString());
                }
                if (row["zyrs7_7"] != null && row["zyrs7_7"].ToString() != "")
                {
                    model.zyrs7_7 = int.Parse(row["zyrs7_7"].ToString());
                }
                if (row["zyrs7_13"] != null && row["zyrs7_13"].ToString() != "")
                {
                    model.zyrs7_13 = int.Parse(row["zyrs7_13"].ToString());
                }
                if (row["zyrs8_0"] != null && row["zyrs8_0"].ToString() != "")
                {
                    model.zyrs8_0 = int.Parse(row["zyrs8_0"].ToString());
                }
                if (row["zyrs8_7"] != null && row["zyrs8_7"].ToString() != "")
                {
                    model.zyrs8_7 = int.Parse(row["zyrs8_7"].ToString());
                }
                if (row["zyrs8_13"] != null && row["zyrs8_13"].ToString() != "")
                {
                    model.zyrs8_13 = int.Parse(row["zyrs8_13"].ToString());
                }
                // Names are matched in full, so zyrs9_13 and zyrs10_13 are separate columns, and
                // each must exist in the row even when its value is NULL.
                if (row["zyrs9_0"] != null && row["zyrs9_0"].ToString() != "")
                {
                    model.zyrs9_0 = int.Parse(row["zyrs9_0"].ToString());
                }
                if (row["zyrs9_7"] != null && row["zyrs9_7"].ToString() != "")
                {
                    model.zyrs9_7 = int.Parse(row["zyrs9_7"].ToString());
                }
                if (row["zyrs9_13"] != null && row["zyrs9_13"].ToString() != "")
                {
                    model.zyrs9_13 = int.Parse(row["zyrs9_13"].ToString());
                }
                if (row["zyrs10_0"] != null && row["zyrs10_0"].ToString() != "")
                {
                    model.zyrs10_0 = int.Parse(row["zyrs10_0"].ToString());
                }
                if (row["zyrs10_7"] != null && row["zyrs10_7"].ToString() != "")
                {
                    model.zyrs10_7 = int.Parse(row["zyrs10_7"].ToString());
                }
                if (row["zyrs10_13"] != null && row["zyrs10_13"].ToString() != "")
                {
                    model.zyrs10_13 = int.Parse(row["zyrs10_13"].ToString());
                }
                // The zyjsrs int columns use triples for the numbers 4, 7, 10, 12 and 13 only,
                // which makes 15 columns, and they follow the same rule as the zyrs group.
                if (row["zyjsrs4_0"] != null && row["zyjsrs4_0"].ToString() != "")
                {
                    model.zyjsrs4_0 = int.Parse(row["zyjsrs4_0"].ToString());
                }
                if (row["zyjsrs4_7"] != null && row["zyjsrs4_7"].ToString() != "")
                {
                    model.zyjsrs4_7 = int.Parse(row["zyjsrs4_7"].ToString());
                }
                if (row["zyjsrs4_13"] != null && row["zyjsrs4_13"].ToString() != "")
                {
                    model.zyjsrs4_13 = int.Parse(row["zyjsrs4_13"].ToString());
                }
                if (row["zyjsrs7_0"] != null && row["zyjsrs7_0"].ToString() != "")
                {
                    model.zyjsrs7_0 = int.Parse(row["zyjsrs7_0"].ToString());
                }
                if (row["zyjsrs7_7"] != null && row["zyjsrs7_7"].ToString() != "")
                {
                    model.zyjsrs7_7 = int.Parse(row["zyjsrs7_7"].ToString());
                }
                if (row["zyjsrs7_13"] != null && row["zyjsrs7_13"].ToString() != "")
                {
                    model.zyjsrs7_13 = int.Parse(row["zyjsrs7_13"].ToString());
                }
                if (row["zyjsrs10_0"] != null && row["zyjsrs10_0"].ToString() != "")
                {
                    model.zyjsrs10_0 = int.Parse(row["zyjsrs10_0"].ToString());
                }
                if (row["zyjsrs10_7"] != null && row["zyjsrs10_7"].ToString() != "")
                {
                    model.zyjsrs10_7 = int.Parse(row["zyjsrs10_7"].ToString());
                }
                if (row["zyjsrs10_13"] != null && row["zyjsrs10_13"].ToString() != "")
                {
                    model.zyjsrs10_13 = int.Parse(row["zyjsrs10_13"].ToString());
                }
                // zyjsrs12_* and zyjsrs13_* have no counterpart in the zyrs group, whose numbers
                // stop at 10, so this group's numbering cannot be derived from that one.
                if (row["zyjsrs12_0"] != null && row["zyjsrs12_0"].ToString() != "")
                {
                    model.zyjsrs12_0 = int.Parse(row["zyjsrs12_0"].ToString());
                }
                if (row["zyjsrs12_7"] != null && row["zyjsrs12_7"].ToString() != "")
                {
                    model.zyjsrs12_7 = int.Parse(row["zyjsrs12_7"].ToString());
                }
                if (row["zyjsrs12_13"] != null && row["zyjsrs12_13"].ToString() != "")
                {
                    model.zyjsrs12_13 = int.Parse(row["zyjsrs12_13"].ToString());
                }
                if (row["zyjsrs13_0"] != null && row["zyjsrs13_0"].ToString() != "")
                {
                    model.zyjsrs13_0 = int.Parse(row["zyjsrs13_0"].ToString());
                }
                if (row["zyjsrs13_7"] != null && row["zyjsrs13_7"].ToString() != "")
                {
                    model.zyjsrs13_7 = int.Parse(row["zyjsrs13_7"].ToString());
                }
                if (row["zyjsrs13_13"] != null && row["zyjsrs13_13"].ToString() != "")
                {
                    model.zyjsrs13_13 = int.Parse(row["zyjsrs13_13"].ToString());
                }
                // The jsgrs int columns cover the numbers 1 to 5, each with _0, _7 and _13, which
                // makes 15 columns in all.
                if (row["jsgrs1_0"] != null && row["jsgrs1_0"].ToString() != "")
                {
                    model.jsgrs1_0 = int.Parse(row["jsgrs1_0"].ToString());
                }
                if (row["jsgrs1_7"] != null && row["jsgrs1_7"].ToString() != "")
                {
                    model.jsgrs1_7 = int.Parse(row["jsgrs1_7"].ToString());
                }
                if (row["jsgrs1_13"] != null && row["jsgrs1_13"].ToString() != "")
                {
                    model.jsgrs1_13 = int.Parse(row["jsgrs1_13"].ToString());
                }
                if (row["jsgrs2_0"] != null && row["jsgrs2_0"].ToString() != "")
                {
                    model.jsgrs2_0 = int.Parse(row["jsgrs2_0"].ToString());
                }
                if (row["jsgrs2_7"] != null && row["jsgrs2_7"].ToString() != "")
                {
                    model.jsgrs2_7 = int.Parse(row["jsgrs2_7"].ToString());
                }
                if (row["jsgrs2_13"] != null && row["jsgrs2_13"].ToString() != "")
                {
                    model.jsgrs2_13 = int.Parse(row["jsgrs2_13"].ToString());
                }
                if (row["jsgrs3_0"] != null && row["jsgrs3_0"].ToString() != "")
                {
                    model.jsgrs3_0 = int.Parse(row["jsgrs3_0"].ToString());
                }
                if (row["jsgrs3_7"] != null && row["jsgrs3_7"].ToString() != "")
                {
                    model.jsgrs3_7 = int.Parse(row["jsgrs3_7"].ToString());
                }
                if (row["jsgrs3_13"] != null && row["jsgrs3_13"].ToString() != "")
                {
                    model.jsgrs3_13 = int.Parse(row["jsgrs3_13"].ToString());
                }
                if (row["jsgrs4_0"] != null && row["jsgrs4_0"].ToString() != "")
                {
                    model.jsgrs4_0 = int.Parse(row["jsgrs4_0"].ToString());
                }
                if (row["jsgrs4_7"] != null && row["jsgrs4_7"].ToString() != "")
                {
                    model.jsgrs4_7 = int.Parse(row["jsgrs4_7"].ToString());
                }
                if (row["jsgrs4_13"] != null && row["jsgrs4_13"].ToString() != "")
                {
                    model.jsgrs4_13 = int.Parse(row["jsgrs4_13"].ToString());
                }
                if (row["jsgrs5_0"] != null && row["jsgrs5_0"].ToString() != "")
                {
                    model.jsgrs5_0 = int.Parse(row["jsgrs5_0"].ToString());
                }
                if (row["jsgrs5_7"] != null && row["jsgrs5_7"].ToString() != "")
                {
                    model.jsgrs5_7 = int.Parse(row["jsgrs5_7"].ToString());
                }
                if (row["jsgrs5_13"] != null && row["jsgrs5_13"].ToString() != "")
                {
                    model.jsgrs5_13 = int.Parse(row["jsgrs5_13"].ToString());
                }
                // wzwrs and jxqrs are single int columns with no suffix. An empty cell leaves each
                // at the model's initial value.
                if (row["wzwrs"] != null && row["wzwrs"].ToString() != "")
                {
                    model.wzwrs = int.Parse(row["wzwrs"].ToString());
                }
                if (row["jxqrs"] != null && row["jxqrs"].ToString() != "")
                {
                    model.jxqrs = int.Parse(row["jxqrs"].ToString());
                }
                // The layout now repeats as amounts. The zyjt columns use the same numbers and
                // suffixes as zyrs (3 to 10; _0, _7, _13) but are parsed as decimal, so a stored
                // 300.5 maps to 300.5, where int.Parse would have thrown.
                if (row["zyjt3_0"] != null && row["zyjt3_0"].ToString() != "")
                {
                    model.zyjt3_0 = decimal.Parse(row["zyjt3_0"].ToString());
                }
                if (row["zyjt3_7"] != null && row["zyjt3_7"].ToString() != "")
                {
                    model.zyjt3_7 = decimal.Parse(row["zyjt3_7"].ToString());
                }
                if (row["zyjt3_13"] != null && row["zyjt3_13"].ToString() != "")
                {
                    model.zyjt3_13 = decimal.Parse(row["zyjt3_13"].ToString());
                }
                if (row["zyjt4_0"] != null && row["zyjt4_0"].ToString() != "")
                {
                    model.zyjt4_0 = decimal.Parse(row["zyjt4_0"].ToString());
                }
                if (row["zyjt4_7"] != null && row["zyjt4_7"].ToString() != "")
                {
                    model.zyjt4_7 = decimal.Parse(row["zyjt4_7"].ToString());
                }
                if (row["zyjt4_13"] != null && row["zyjt4_13"].ToString() != "")
                {
                    model.zyjt4_13 = decimal.Parse(row["zyjt4_13"].ToString());
                }
                if (row["zyjt5_0"] != null && row["zyjt5_0"].ToString() != "")
                {
                    model.zyjt5_0 = decimal.Parse(row["zyjt5_0"].ToString());
                }
                if (row["zyjt5_7"] != null && row["zyjt5_7"].ToString() != "")
                {
                    model.zyjt5_7 = decimal.Parse(row["zyjt5_7"].ToString());
                }
                if (row["zyjt5_13"] != null && row["zyjt5_13"].ToString() != "")
                {
                    model.zyjt5_13 = decimal.Parse(row["zyjt5_13"].ToString());
                }
                // The zyjt mappings are independent of the zyrs ones above: a value in zyrs6_0
                // does not require or fill zyjt6_0, and each is set only from its own cell.
                if (row["zyjt6_0"] != null && row["zyjt6_0"].ToString() != "")
                {
                    model.zyjt6_0 = decimal.Parse(row["zyjt6_0"].ToString());
                }
                if (row["zyjt6_7"] != null && row["zyjt6_7"].ToString() != "")
                {
                    model.zyjt6_7 = decimal.Parse(row["zyjt6_7"].ToString());
                }
                if (row["zyjt6_13"] != null && row["zyjt6_13"].ToString() != "")
                {
                    model.zyjt6_13 = decimal.Parse(row["zyjt6_13"].ToString());
                }
                if (row["zyjt7_0"] != null && row["zyjt7_0"].ToString() != "")
                {
                    model.zyjt7_0 = decimal.Parse(row["zyjt7_0"].ToString());
                }
                if (row["zyjt7_7"] != null && row["zyjt7_7"].ToString() != "")
                {
                    model.zyjt7_7 = decimal.Parse(row["zyjt7_7"].ToString());
                }
                if (row["zyjt7_13"] != null && row["zyjt7_13"].ToString() != "")
                {
                    model.zyjt7_13 = decimal.Parse(row["zyjt7_13"].ToString());
                }
                if (row["zyjt8_0"] != null && row["zyjt8_0"].ToString() != "")
                {
                    model.zyjt8_0 = decimal.Parse(row["zyjt8_0"].ToString());
                }
                if (row["zyjt8_7"] != null && row["zyjt8_7"].ToString() != "")
                {
                    model.zyjt8_7 = decimal.Parse(row["zyjt8_7"].ToString());
                }
                if (row["zyjt8_13"] != null && row["zyjt8_13"].ToString() != "")
                {
                    model.zyjt8_13 = decimal.Parse(row["zyjt8_13"].ToString());
                }
                if (row["zyjt9_0"] != null && row["zyjt9_0"].ToString() != "")
                {
                    model.zyjt9_0 = decimal.Parse(row["zyjt9_0"].ToString());
                }
                if (row["zyjt9_7"] != null && row["zyjt9_7"].ToString() != "")
                {
                    model.zyjt9_7 = decimal.Parse(row["zyjt9_7"].ToString());
                }
                if (row["zyjt9_13"] != null && row["zyjt9_13"].ToString() != "")
                {
                    model.zyjt9_13 = decimal.Parse(row["zyjt9_13"].ToString());
                }
                if (row["zyjt10_0"] != null && row["zyjt10_0"].ToString() != "")
                {
                    model.zyjt10_0 = decimal.Parse(row["zyjt10_0"].ToString());
                }
                if (row["zyjt10_7"] != null && row["zyjt10_7"].ToString() != "")
                {
                    model.zyjt10_7 = decimal.Parse(row["zyjt10_7"].ToString());
                }
                if (row["zyjt10_13"] != null && row["zyjt10_13"].ToString() != "")
                {
                    model.zyjt10_13 = decimal.Parse(row["zyjt10_13"].ToString());
                }
                // zyjsjt uses the same numbers as zyjsrs (4, 7, 10, 12 and 13) as decimal columns.
                if (row["zyjsjt4_0"] != null && row["zyjsjt4_0"].ToString() != "")
                {
                    model.zyjsjt4_0 = decimal.Parse(row["zyjsjt4_0"].ToString());
                }
                if (row["zyjsjt4_7"] != null && row["zyjsjt4_7"].ToString() != "")
                {
                    model.zyjsjt4_7 = decimal.Parse(row["zyjsjt4_7"].ToString());
                }
                if (row["zyjsjt4_13"] != null && row["zyjsjt4_13"].ToString() != "")
                {
                    model.zyjsjt4_13 = decimal.Parse(row["zyjsjt4_13"].ToString());
                }
                if (row["zyjsjt7_0"] != null && row["zyjsjt7_0"].ToString() != "")
                {
                    model.zyjsjt7_0 = decimal.Parse(row["zyjsjt7_0"].ToString());
                }
                if (row["zyjsjt7_7"] != null && row["zyjsjt7_7"].ToString() != "")
                {
                    model.zyjsjt7_7 = decimal.Parse(row["zyjsjt7_7"].ToString());
                }
                if (row["zyjsjt7_13"] != null && row["zyjsjt7_13"].ToString() != "")
                {
                    model.zyjsjt7_13 = decimal.Parse(row["zyjsjt7_13"].ToString());
                }
                if (row["zyjsjt10_0"] != null && row["zyjsjt10_0"].ToString() != "")
                {
                    model.zyjsjt10_0 = decimal.Parse(row["zyjsjt10_0"].ToString());
                }
                if (row["zyjsjt10_7"] != null && row["zyjsjt10_7"].ToString() != "")
                {
                    model.zyjsjt10_7 = decimal.Parse(row["zyjsjt10_7"].ToString());
                }
                if (row["zyjsjt10_13"] != null && row["zyjsjt10_13"].ToString() != "")
                {
                    model.zyjsjt10_13 = decimal.Parse(row["zyjsjt10_13"].ToString());
                }
                // As in every decimal mapping here, text that decimal.Parse cannot read in the
                // current culture throws FormatException and stops the whole mapping.
                if (row["zyjsjt12_0"] != null && row["zyjsjt12_0"].ToString() != "")
                {
                    model.zyjsjt12_0 = decimal.Parse(row["zyjsjt12_0"].ToString());
                }
                if (row["zyjsjt12_7"] != null && row["zyjsjt12_7"].ToString() != "")
                {
                    model.zyjsjt12_7 = decimal.Parse(row["zyjsjt12_7"].ToString());
                }
                if (row["zyjsjt12_13"] != null && row["zyjsjt12_13"].ToString() != "")
                {
                    model.zyjsjt12_13 = decimal.Parse(row["zyjsjt12_13"].ToString());
                }
                if (row["zyjsjt13_0"] != null && row["zyjsjt13_0"].ToString() != "")
                {
                    model.zyjsjt13_0 = decimal.Parse(row["zyjsjt13_0"].ToString());
                }
                if (row["zyjsjt13_7"] != null && row["zyjsjt13_7"].ToString() != "")
                {
                    model.zyjsjt13_7 = decimal.Parse(row["zyjsjt13_7"].ToString());
                }
                if (row["zyjsjt13_13"] != null && row["zyjsjt13_13"].ToString() != "")
                {
                    model.zyjsjt13_13 = decimal.Parse(row["zyjsjt13_13"].ToString());
                }
                // jsgjt uses the same numbers as jsgrs (1 to 5) as decimal columns.
                if (row["jsgjt1_0"] != null && row["jsgjt1_0"].ToString() != "")
                {
                    model.jsgjt1_0 = decimal.Parse(row["jsgjt1_0"].ToString());
                }
                if (row["jsgjt1_7"] != null && row["jsgjt1_7"].ToString() != "")
                {
                    model.jsgjt1_7 = decimal.Parse(row["jsgjt1_7"].ToString());
                }
                if (row["jsgjt1_13"] != null && row["jsgjt1_13"].ToString() != "")
                {
                    model.jsgjt1_13 = decimal.Parse(row["jsgjt1_13"].ToString());
                }
                if (row["jsgjt2_0"] != null && row["jsgjt2_0"].ToString() != "")
                {
                    model.jsgjt2_0 = decimal.Parse(row["jsgjt2_0"].ToString());
                }
                if (row["jsgjt2_7"] != null && row["jsgjt2_7"].ToString() != "")
                {
                    model.jsgjt2_7 = decimal.Parse(row["jsgjt2_7"].ToString());
                }
                if (row["jsgjt2_13"] != null && row["jsgjt2_13"].ToString() != "")
                {
                    model.jsgjt2_13 = decimal.Parse(row["jsgjt2_13"].ToString());
                }
                if (row["jsgjt3_0"] != null && row["jsgjt3_0"].ToString() != "")
                {
                    model.jsgjt3_0 = decimal.Parse(row["jsgjt3_0"].ToString());
                }
                if (row["jsgjt3_7"] != null && row["jsgjt3_7"].ToString() != "")
                {
                    model.jsgjt3_7 = decimal.Parse(row["jsgjt3_7"].ToString());
                }
                if (row["jsgjt3_13"] != null && row["jsgjt3_13"].ToString() != "")
                {
                    model.jsgjt3_13 = decimal.Parse(row["jsgjt3_13"].ToString());
                }
                if (row["jsgjt4_0"] != null && row["jsgjt4_0"].ToString() != "")
                {
                    model.jsgjt4_0 = decimal.Parse(row["jsgjt4_0"].ToString());
                }
                if (row["jsgjt4_7"] != null && row["jsgjt4_7"].ToString() != "")
                {
                    model.jsgjt4_7 = decimal.Parse(row["jsgjt4_7"].ToString());
                }
                if (row["jsgjt4_13"] != null && row["jsgjt4_13"].ToString() != "")
                {
                    model.jsgjt4_13 = decimal.Parse(row["jsgjt4_13"].ToString());
                }
                if (row["jsgjt5_0"] != null && row["jsgjt5_0"].ToString() != "")
                {
                    model.jsgjt5_0 = decimal.Parse(row["jsgjt5_0"].ToString());
                }
                if (row["jsgjt5_7"] != null && row["jsgjt5_7"].ToString() != "")
                {
                    model.jsgjt5_7 = decimal.Parse(row["jsgjt5_7"].ToString());
                }
                if (row["jsgjt5_13"] != null && row["jsgjt5_13"].ToString() != "")
                {
                    model.jsgjt5_13 = decimal.Parse(row["jsgjt5_13"].ToString());
                }
                // wzwjt and jxqjt are the single decimal columns that match wzwrs and jxqrs.
                if (row["wzwjt"] != null && row["wzwjt"].ToString() != "")
                {
                    model.wzwjt = decimal.Parse(row["wzwjt"].ToString());
                }
                if (row["jxqjt"] != null && row["jxqjt"].ToString() != "")
                {
                    model.jxqjt = decimal.Parse(row["jxqjt"].ToString());
                }
                // A third layer, with an extra s in each prefix, repeats the three families as
                // decimals: zyjts for 3 to 10, zyjsjts for 4, 7, 10, 12 and 13, jsgjts for 1 to 5,
                // then wzwjts and jxqjts. Each property is set only when its own cell is
                // non-empty, so one model can hold a mix of parsed and untouched values.
                if (row["zyjts3_0"] != null && row["zyjts3_0"].ToString() != "")
                {
                    model.zyjts3_0 = decimal.Parse(row["zyjts3_0"].ToString());
                }
                if (row["zyjts3_7"] != null && row["zyjts3_7"].ToString() != "")
                {
                    model.zyjts3_7 = decimal.Parse(row["zyjts3_7"].ToString());
                }
                if (row["zyjts3_13"] != null && row["zyjts3_13"].ToString() != "")
                {
                    model.zyjts3_13 = decimal.Parse(row["zyjts3_13"].ToString());
                }
                if (row["zyjts4_0"] != null && row["zyjts4_0"].ToString() != "")
                {
                    model.zyjts4_0 = decimal.Parse(row["zyjts4_0"].ToString());
                }
                if (row["zyjts4_7"] != null && row["zyjts4_7"].ToString() != "")
                {
                    model.zyjts4_7 = decimal.Parse(row["zyjts4_7"].ToString());
                }
                if (row["zyjts4_13"] != null && row["zyjts4_13"].ToString() != "")
                {
                    model.zyjts4_13 = decimal.Parse(row["zyjts4_13"].ToString());
                }
                if (row["zyjts5_0"] != null && row["zyjts5_0"].ToString() != "")
                {
                    model.zyjts5_0 = decimal.Parse(row["zyjts5_0"].ToString());
                }
                if (row["zyjts5_7"] != null && row["zyjts5_7"].ToString() != "")
                {
                    model.zyjts5_7 = decimal.Parse(row["zyjts5_7"].ToString());
                }
                if (row["zyjts5_13"] != null && row["zyjts5_13"].ToString() != "")
                {
                    model.zyjts5_13 = decimal.Parse(row["zyjts5_13"].ToString());
                }
                // zyjts6_* continues the 3-to-10 run. A stored 0 is non-empty text ("0"), so it is
                // parsed and assigned, unlike a NULL, which is skipped.
                if (row["zyjts6_0"] != null && row["zyjts6_0"].ToString() != "")
                {
                    model.zyjts6_0 = decimal.Parse(row["zyjts6_0"].ToString());
                }
                if (row["zyjts6_7"] != null && row["zyjts6_7"].ToString() != "")
                {
                    model.zyjts6_7 = decimal.Parse(row["zyjts6_7"].ToString());
                }
                if (row["zyjts6_13"] != null && row["zyjts6_13"].ToString() != "")
                {
                    model.zyjts6_13 = decimal.Parse(row["zyjts6_13"].ToString());
                }
                if (row["zyjts7_0"] != null && row["zyjts7_0"].ToString() != "")
                {
                    model.zyjts7_0 = decimal.Parse(row["zyjts7_0"].ToString());
                }
                if (row["zyjts7_7"] != null && row["zyjts7_7"].ToString() != "")
                {
                    model.zyjts7_7 = decimal.Parse(row["zyjts7_7"].ToString());
                }
                if (row["zyjts7_13"] != null && row["zyjts7_13"].ToString() != "")
                {
                    model.zyjts7_13 = decimal.Parse(row["zyjts7_13"].ToString());
                }
                if (row["zyjts8_0"] != null && row["zyjts8_0"].ToString() != "")
                {
                    model.zyjts8_0 = decimal.Parse(row["zyjts8_0"].ToString());
                }
                if (row["zyjts8_7"] != null && row["zyjts8_7"].ToString() != "")
                {
                    model.zyjts8_7 = decimal.Parse(row["zyjts8_7"].ToString());
                }
                if (row["zyjts8_13"] != null && row["zyjts8_13"].ToString() != "")
                {
                    model.zyjts8_13 = decimal.Parse(row["zyjts8_13"].ToString());
                }
                if (row["zyjts9_0"] != null && row["zyjts9_0"].ToString() != "")
                {
                    model.zyjts9_0 = decimal.Parse(row["zyjts9_0"].ToString());
                }
                if (row["zyjts9_7"] != null && row["zyjts9_7"].ToString() != "")
                {
                    model.zyjts9_7 = decimal.Parse(row["zyjts9_7"].ToString());
                }
                if (row["zyjts9_13"] != null && row["zyjts9_13"].ToString() != "")
                {
                    model.zyjts9_13 = decimal.Parse(row["zyjts9_13"].ToString());
                }
                if (row["zyjts10_0"] != null && row["zyjts10_0"].ToString() != "")
                {
                    model.zyjts10_0 = decimal.Parse(row["zyjts10_0"].ToString());
                }
                if (row["zyjts10_7"] != null && row["zyjts10_7"].ToString() != "")
                {
                    model.zyjts10_7 = decimal.Parse(row["zyjts10_7"].ToString());
                }
                if (row["zyjts10_13"] != null && row["zyjts10_13"].ToString() != "")
                {
                    model.zyjts10_13 = decimal.Parse(row["zyjts10_13"].ToString());
                }
                // zyjsjts uses the numbers 4, 7, 10, 12 and 13, the same set as zyjsrs and zyjsjt.
                if (row["zyjsjts4_0"] != null && row["zyjsjts4_0"].ToString() != "")
                {
                    model.zyjsjts4_0 = decimal.Parse(row["zyjsjts4_0"].ToString());
                }
                if (row["zyjsjts4_7"] != null && row["zyjsjts4_7"].ToString() != "")
                {
                    model.zyjsjts4_7 = decimal.Parse(row["zyjsjts4_7"].ToString());
                }
                if (row["zyjsjts4_13"] != null && row["zyjsjts4_13"].ToString() != "")
                {
                    model.zyjsjts4_13 = decimal.Parse(row["zyjsjts4_13"].ToString());
                }
                if (row["zyjsjts7_0"] != null && row["zyjsjts7_0"].ToString() != "")
                {
                    model.zyjsjts7_0 = decimal.Parse(row["zyjsjts7_0"].ToString());
                }
                if (row["zyjsjts7_7"] != null && row["zyjsjts7_7"].ToString() != "")
                {
                    model.zyjsjts7_7 = decimal.Parse(row["zyjsjts7_7"].ToString());
                }
                if (row["zyjsjts7_13"] != null && row["zyjsjts7_13"].ToString() != "")
                {
                    model.zyjsjts7_13 = decimal.Parse(row["zyjsjts7_13"].ToString());
                }
                if (row["zyjsjts10_0"] != null && row["zyjsjts10_0"].ToString() != "")
                {
                    model.zyjsjts10_0 = decimal.Parse(row["zyjsjts10_0"].ToString());
                }
                if (row["zyjsjts10_7"] != null && row["zyjsjts10_7"].ToString() != "")
                {
                    model.zyjsjts10_7 = decimal.Parse(row["zyjsjts10_7"].ToString());
                }
                if (row["zyjsjts10_13"] != null && row["zyjsjts10_13"].ToString() != "")
                {
                    model.zyjsjts10_13 = decimal.Parse(row["zyjsjts10_13"].ToString());
                }
                // zyjsjts12_* and zyjsjts13_* finish this family. Each of the three columns in a
                // triple is checked separately, so _0 can be set while _7 stays at its initial
                // value.
                if (row["zyjsjts12_0"] != null && row["zyjsjts12_0"].ToString() != "")
                {
                    model.zyjsjts12_0 = decimal.Parse(row["zyjsjts12_0"].ToString());
                }
                if (row["zyjsjts12_7"] != null && row["zyjsjts12_7"].ToString() != "")
                {
                    model.zyjsjts12_7 = decimal.Parse(row["zyjsjts12_7"].ToString());
                }
                if (row["zyjsjts12_13"] != null && row["zyjsjts12_13"].ToString() != "")
                {
                    model.zyjsjts12_13 = decimal.Parse(row["zyjsjts12_13"].ToString());
                }
                if (row["zyjsjts13_0"] != null && row["zyjsjts13_0"].ToString() != "")
                {
                    model.zyjsjts13_0 = decimal.Parse(row["zyjsjts13_0"].ToString());
                }
                if (row["zyjsjts13_7"] != null && row["zyjsjts13_7"].ToString() != "")
                {
                    model.zyjsjts13_7 = decimal.Parse(row["zyjsjts13_7"].ToString());
                }
                if (row["zyjsjts13_13"] != null && row["zyjsjts13_13"].ToString() != "")
                {
                    model.zyjsjts13_13 = decimal.Parse(row["zyjsjts13_13"].ToString());
                }
                // jsgjts uses the numbers 1 to 5, like jsgrs and jsgjt.
                if (row["jsgjts1_0"] != null && row["jsgjts1_0"].ToString() != "")
                {
                    model.jsgjts1_0 = decimal.Parse(row["jsgjts1_0"].ToString());
                }
                if (row["jsgjts1_7"] != null && row["jsgjts1_7"].ToString() != "")
                {
                    model.jsgjts1_7 = decimal.Parse(row["jsgjts1_7"].ToString());
                }
                if (row["jsgjts1_13"] != null && row["jsgjts1_13"].ToString() != "")
                {
                    model.jsgjts1_13 = decimal.Parse(row["jsgjts1_13"].ToString());
                }
                if (row["jsgjts2_0"] != null && row["jsgjts2_0"].ToString() != "")
                {
                    model.jsgjts2_0 = decimal.Parse(row["jsgjts2_0"].ToString());
                }
                if (row["jsgjts2_7"] != null && row["jsgjts2_7"].ToString() != "")
                {
                    model.jsgjts2_7 = decimal.Parse(row["jsgjts2_7"].ToString());
                }
                if (row["jsgjts2_13"] != null && row["jsgjts2_13"].ToString() != "")
                {
                    model.jsgjts2_13 = decimal.Parse(row["jsgjts2_13"].ToString());
                }
                if (row["jsgjts3_0"] != null && row["jsgjts3_0"].ToString() != "")
                {
                    model.jsgjts3_0 = decimal.Parse(row["jsgjts3_0"].ToString());
                }
                if (row["jsgjts3_7"] != null && row["jsgjts3_7"].ToString() != "")
                {
                    model.jsgjts3_7 = decimal.Parse(row["jsgjts3_7"].ToString());
                }
                if (row["jsgjts3_13"] != null && row["jsgjts3_13"].ToString() != "")
                {
                    model.jsgjts3_13 = decimal.Parse(row["jsgjts3_13"].ToString());
                }
                // jsgjts4_* and jsgjts5_* close the last suffixed family. From here on no column
                // name carries a _0, _7 or _13 suffix.
                if (row["jsgjts4_0"] != null && row["jsgjts4_0"].ToString() != "")
                {
                    model.jsgjts4_0 = decimal.Parse(row["jsgjts4_0"].ToString());
                }
                if (row["jsgjts4_7"] != null && row["jsgjts4_7"].ToString() != "")
                {
                    model.jsgjts4_7 = decimal.Parse(row["jsgjts4_7"].ToString());
                }
                if (row["jsgjts4_13"] != null && row["jsgjts4_13"].ToString() != "")
                {
                    model.jsgjts4_13 = decimal.Parse(row["jsgjts4_13"].ToString());
                }
                if (row["jsgjts5_0"] != null && row["jsgjts5_0"].ToString() != "")
                {
                    model.jsgjts5_0 = decimal.Parse(row["jsgjts5_0"].ToString());
                }
                if (row["jsgjts5_7"] != null && row["jsgjts5_7"].ToString() != "")
                {
                    model.jsgjts5_7 = decimal.Parse(row["jsgjts5_7"].ToString());
                }
                if (row["jsgjts5_13"] != null && row["jsgjts5_13"].ToString() != "")
                {
                    model.jsgjts5_13 = decimal.Parse(row["jsgjts5_13"].ToString());
                }
                // wzwjts and jxqjts are the last single decimal columns before the text fields.
                if (row["wzwjts"] != null && row["wzwjts"].ToString() != "")
                {
                    model.wzwjts = decimal.Parse(row["wzwjts"].ToString());
                }
                if (row["jxqjts"] != null && row["jxqjts"].ToString() != "")
                {
                    model.jxqjts = decimal.Parse(row["jxqjts"].ToString());
                }
                // SPRY, SPSJ and SPBZ are copied as text. Whatever type the SPSJ column has, the
                // model receives its ToString() text, so for a date or number the format follows
                // the current culture.
                if (row["SPRY"] != null)
                {
                    model.SPRY = row["SPRY"].ToString();
                }
                if (row["SPSJ"] != null)
                {
                    model.SPSJ = row["SPSJ"].ToString();
                }
                if (row["SPBZ"] != null)
                {
                    model.SPBZ = row["SPBZ"].ToString();
                }
                // BY1 to BY10 are copied as text with ToString, and a NULL in any of them becomes
                // an empty string.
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
                if (row["BY6"] != null)
                {
                    model.BY6 = row["BY6"].ToString();
                }
                if (row["BY7"] != null)
                {
                    model.BY7 = row["BY7"].ToString();
                }
                if (row["BY8"] != null)
                {
                    model.BY8 = row["BY8"].ToString();
                }
                if (row["BY9"] != null)
                {
                    model.BY9 = row["BY9"].ToString();
                }
                if (row["BY10"] != null)
                {
                    model.BY10 = row["BY10"].ToString();
                }
                // BY11 to BY14 use decimal.Parse and BY15 and BY16 use int.Parse, so although the
                // BY columns share a prefix, each conversion is chosen per column to fit its model
                // property.
                if (row["BY11"] != null && row["BY11"].ToString() != "")
                {
                    model.BY11 = decimal.Parse(row["BY11"].ToString());
                }
                if (row["BY12"] != null && row["BY12"].ToString() != "")
                {
                    model.BY12 = decimal.Parse(row["BY12"].ToString());
                }
                if (row["BY13"] != null && row["BY13"].ToString() != "")
                {
                    model.BY13 = decimal.Parse(row["BY13"].ToString());
                }
                if (row["BY14"] != null && row["BY14"].ToString() != "")
                {
                    model.BY14 = decimal.Parse(row["BY14"].ToString());
                }
                // BY15 and BY16 hold whole numbers: a stored 2 becomes "2" and then 2, while a
                // NULL keeps the initial value.
                if (row["BY15"] != null && row["BY15"].ToString() != "")
                {
                    model.BY15 = int.Parse(row["BY15"].ToString());
                }
                if (row["BY16"] != null && row["BY16"].ToString() != "")
                {
                    model.BY16 = int.Parse(row["BY16"].ToString());
                }
            }
            // The model is returned even when every cell was empty, so callers always receive a
            // non-null object, including for a null row.
            return model;
        }

		#region  BasicMethod
		#endregion  BasicMethod
	}
}
