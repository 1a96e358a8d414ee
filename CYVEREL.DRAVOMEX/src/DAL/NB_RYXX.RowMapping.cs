/*
 * Builds a new CYVEREL.DRAVOMEX.Model.NB_RYXX from one DataRow by copying each named column into
 * the model property of the same name. Text properties take the cell's ToString result. Numeric
 * properties are parsed with long.Parse, int.Parse or decimal.Parse, and two flag properties are
 * set from "1" or "true" text. A numeric or flag cell whose text is empty is skipped. A database
 * NULL arrives as DBNull and prints as an empty string, so it leaves that property as the new
 * model had it. Every column name used here must exist in the row's table, and any failed parse
 * ends the call with an exception instead of returning a model.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using CYVEREL.CommonDAL;
using CYVEREL.DRAVOMEX.Model;
using CYVEREL.DRAVOMEX.DAL;

namespace CYVEREL.DRAVOMEX.DAL
{
    /// <summary>
    /// 数据访问类:NB_RYXX
    /// </summary>
	public partial class NB_RYXX
	{
        /// <summary>
        /// Takes a row whose table has all the columns named below and returns a newly created
        /// model; nothing is kept between calls. The model type is written with its full namespace
        /// because inside this DAL class the bare name NB_RYXX resolves to the class itself, not to
        /// the model. A null row is not an error: the method returns the new model with none of its
        /// properties assigned.
        /// </summary>
        public CYVEREL.DRAVOMEX.Model.NB_RYXX DataRowToModel(DataRow row)
        {
            // Created before the null test and returned at the end, so the method never returns
            // null. Any property not assigned below keeps the value the model's constructor and
            // initialisers give it.
            CYVEREL.DRAVOMEX.Model.NB_RYXX model = new CYVEREL.DRAVOMEX.Model.NB_RYXX();
            // For a null row every assignment is skipped and the blank model is returned. For a
            // non-null row, DataRow's indexer throws ArgumentException for a column name the table
            // does not have, so the row source must supply every column listed below.
            if (row != null)
            {
                // ID goes through ToString and then long.Parse, so any cell whose text is an
                // integer works; a stored 123 prints as "123" and becomes 123L. A DBNull prints as
                // "", which the second test catches, leaving ID unset. Text such as "12.0", or a
                // value above 9223372036854775807, makes long.Parse throw.
                if (row["ID"] != null && row["ID"].ToString() != "")
                {
                    model.ID = long.Parse(row["ID"].ToString());
                }
                // Text columns test only for null, not for empty. DataRow hands back DBNull rather
                // than null for a database NULL, and DBNull.ToString() is an empty string, so a
                // NULL here sets TJND to "" instead of leaving it untouched.
                if (row["TJND"] != null)
                {
                    model.TJND = row["TJND"].ToString();
                }
                // int.Parse uses the default integer style, which allows surrounding white space
                // and a leading sign, so " 5 " gives 5 and "-3" gives -3. "3.5" throws
                // FormatException, and anything above 2147483647 throws OverflowException.
                // Whitespace-only text passes the empty test and then makes int.Parse throw.
                if (row["TJKJ"] != null && row["TJKJ"].ToString() != "")
                {
                    model.TJKJ = int.Parse(row["TJKJ"].ToString());
                }
                // Copied as text, unlike ID above, so no numeric check happens and any cell
                // content is accepted as it prints.
                if (row["DWXX_ID"] != null)
                {
                    model.DWXX_ID = row["DWXX_ID"].ToString();
                }
                // From RYBM through SEX each column is a plain text copy. If a cell holds a
                // non-string value, its ToString output is what the property receives.
                if (row["RYBM"] != null)
                {
                    model.RYBM = row["RYBM"].ToString();
                }
                if (row["DWBM"] != null)
                {
                    model.DWBM = row["DWBM"].ToString();
                }
                if (row["BMBM"] != null)
                {
                    model.BMBM = row["BMBM"].ToString();
                }
                if (row["XM"] != null)
                {
                    model.XM = row["XM"].ToString();
                }
                if (row["SFZH"] != null)
                {
                    model.SFZH = row["SFZH"].ToString();
                }
                if (row["MZ"] != null)
                {
                    model.MZ = row["MZ"].ToString();
                }
                if (row["SEX"] != null)
                {
                    model.SEX = row["SEX"].ToString();
                }
                // If a text-mapped column holds a DateTime, ToString formats it with the current
                // culture. The same stored value can then give different text on machines with
                // different regional settings.
                if (row["CJGZSJ"] != null)
                {
                    model.CJGZSJ = row["CJGZSJ"].ToString();
                }
                // Each integer column is tested and parsed on its own, so an empty GL does not
                // affect NL or any other column. For example, GL "" with NL "40" leaves GL unset
                // and sets NL to 40.
                if (row["GL"] != null && row["GL"].ToString() != "")
                {
                    model.GL = int.Parse(row["GL"].ToString());
                }
                if (row["CSNY"] != null)
                {
                    model.CSNY = row["CSNY"].ToString();
                }
                if (row["NL"] != null && row["NL"].ToString() != "")
                {
                    model.NL = int.Parse(row["NL"].ToString());
                }
                if (row["JRDWSJ"] != null)
                {
                    model.JRDWSJ = row["JRDWSJ"].ToString();
                }
                if (row["RYZT"] != null)
                {
                    model.RYZT = row["RYZT"].ToString();
                }
                if (row["JSSJ"] != null)
                {
                    model.JSSJ = row["JSSJ"].ToString();
                }
                if (row["LSCC"] != null)
                {
                    model.LSCC = row["LSCC"].ToString();
                }
                // The text copies for RYZT through RYJFXS keep whatever characters the cell holds,
                // including leading or trailing spaces; no trimming is done anywhere in this
                // method.
                if (row["SSHY"] != null)
                {
                    model.SSHY = row["SSHY"].ToString();
                }
                if (row["RYGLFS"] != null)
                {
                    model.RYGLFS = row["RYGLFS"].ToString();
                }
                if (row["RYJFXS"] != null)
                {
                    model.RYJFXS = row["RYJFXS"].ToString();
                }
                // The flag is true only for the exact text "1" or for "true" in any letter case.
                // That covers a boxed bool, whose ToString gives "True", and an integer 1. Any
                // other non-empty text, such as "0", "False", "2" or "yes", sets it to false,
                // while empty text leaves it unset.
                if (row["LDBZ"] != null && row["LDBZ"].ToString() != "")
                {
                    // The two comparisons are joined with ||, so the lower-case conversion runs
                    // only when the text is not "1".
                    if ((row["LDBZ"].ToString() == "1") || (row["LDBZ"].ToString().ToLower() == "true"))
                    {
                        model.LDBZ = true;
                    }
                    else
                    {
                        model.LDBZ = false;
                    }
                }
                // RYXH follows the same rule as GL: a stored 12 prints as "12" and parses to 12,
                // while a NULL prints as "" and is skipped.
                if (row["RYXH"] != null && row["RYXH"].ToString() != "")
                {
                    model.RYXH = int.Parse(row["RYXH"].ToString());
                }
                // GZSFBM through DQZWRMSJ are text copies under the same DBNull-to-empty rule as
                // the other text columns.
                if (row["GZSFBM"] != null)
                {
                    model.GZSFBM = row["GZSFBM"].ToString();
                }
                if (row["SRZW"] != null)
                {
                    model.SRZW = row["SRZW"].ToString();
                }
                if (row["DQZWBM"] != null)
                {
                    model.DQZWBM = row["DQZWBM"].ToString();
                }
                if (row["DQZWRMSJ"] != null)
                {
                    model.DQZWRMSJ = row["DQZWRMSJ"].ToString();
                }
                // Each of these two integer columns is skipped or parsed independently. DQZWRZNX
                // "" and DQSYGWRZNX "4" leave the first unset and set the second to 4.
                if (row["DQZWRZNX"] != null && row["DQZWRZNX"].ToString() != "")
                {
                    model.DQZWRZNX = int.Parse(row["DQZWRZNX"].ToString());
                }
                if (row["DQSYGWRZNX"] != null && row["DQSYGWRZNX"].ToString() != "")
                {
                    model.DQSYGWRZNX = int.Parse(row["DQSYGWRZNX"].ToString());
                }
                if (row["DQZJFLBM"] != null)
                {
                    model.DQZJFLBM = row["DQZJFLBM"].ToString();
                }
                if (row["XJ"] != null && row["XJ"].ToString() != "")
                {
                    model.XJ = int.Parse(row["XJ"].ToString());
                }
                // decimal.Parse uses the Number style with the current culture, so the decimal
                // point and group separator in the text must match that culture. Under a culture
                // with '.' as decimal point and ',' as group separator, "1,234.50" parses to
                // 1234.50. A boxed decimal's ToString also uses the current culture, so a decimal
                // cell printed and parsed on the same thread comes back with the same value and
                // scale.
                if (row["XJGZ"] != null && row["XJGZ"].ToString() != "")
                {
                    model.XJGZ = decimal.Parse(row["XJGZ"].ToString());
                }
                if (row["ZWGWGZ"] != null && row["ZWGWGZ"].ToString() != "")
                {
                    model.ZWGWGZ = decimal.Parse(row["ZWGWGZ"].ToString());
                }
                // ZWGWGZ, JBGZ and JTHJ are each read from their own columns. No total is computed
                // here, so JTHJ is taken as stored rather than summed from the other amounts.
                if (row["JBGZ"] != null && row["JBGZ"].ToString() != "")
                {
                    model.JBGZ = decimal.Parse(row["JBGZ"].ToString());
                }
                if (row["JTHJ"] != null && row["JTHJ"].ToString() != "")
                {
                    model.JTHJ = decimal.Parse(row["JTHJ"].ToString());
                }
                // JTDY sits among the amount columns but keeps the text rule and is not parsed, so
                // any content, including non-numeric text, is accepted.
                if (row["JTDY"] != null)
                {
                    model.JTDY = row["JTDY"].ToString();
                }
                // JB, JBDC and GWDJ go back to int parsing, so the same FormatException and
                // OverflowException limits described for TJKJ apply to them.
                if (row["JB"] != null && row["JB"].ToString() != "")
                {
                    model.JB = int.Parse(row["JB"].ToString());
                }
                if (row["JBDC"] != null && row["JBDC"].ToString() != "")
                {
                    model.JBDC = int.Parse(row["JBDC"].ToString());
                }
                if (row["GWDJ"] != null && row["GWDJ"].ToString() != "")
                {
                    model.GWDJ = int.Parse(row["GWDJ"].ToString());
                }
                if (row["GWMC"] != null)
                {
                    model.GWMC = row["GWMC"].ToString();
                }
                // Same true/false rule as LDBZ: "1" or case-insensitive "true" sets it, any other
                // non-empty text clears it, and empty text leaves the model's starting value.
                if (row["SFCYTJ"] != null && row["SFCYTJ"].ToString() != "")
                {
                    if ((row["SFCYTJ"].ToString() == "1") || (row["SFCYTJ"].ToString().ToLower() == "true"))
                    {
                        model.SFCYTJ = true;
                    }
                    else
                    {
                        model.SFCYTJ = false;
                    }
                }
                // NZJ_1 and NZJ_2 use the decimal rule; a NULL in either is skipped rather than
                // turned into zero.
                if (row["NZJ_1"] != null && row["NZJ_1"].ToString() != "")
                {
                    model.NZJ_1 = decimal.Parse(row["NZJ_1"].ToString());
                }
                if (row["NZJ_2"] != null && row["NZJ_2"].ToString() != "")
                {
                    model.NZJ_2 = decimal.Parse(row["NZJ_2"].ToString());
                }
                // Text copy in the middle of the numeric columns; a NULL becomes "" here, unlike
                // the numeric columns around it, which skip on NULL.
                if (row["WCYTJYY"] != null)
                {
                    model.WCYTJYY = row["WCYTJYY"].ToString();
                }
                // JT1 through JT100 all follow the same decimal pattern, each test and parse
                // standing alone. The first value that fails to parse throws, and the columns
                // after it are not read. Adding or removing one of these columns means changing
                // this mapping and the row source together, since a name missing from the table
                // throws ArgumentException.
                if (row["JT1"] != null && row["JT1"].ToString() != "")
                {
                    model.JT1 = decimal.Parse(row["JT1"].ToString());
                }
                if (row["JT2"] != null && row["JT2"].ToString() != "")
                {
                    model.JT2 = decimal.Parse(row["JT2"].ToString());
                }
                if (row["JT3"] != null && row["JT3"].ToString() != "")
                {
                    model.JT3 = decimal.Parse(row["JT3"].ToString());
                }
                if (row["JT4"] != null && row["JT4"].ToString() != "")
                {
                    model.JT4 = decimal.Parse(row["JT4"].ToString());
                }
                if (row["JT5"] != null && row["JT5"].ToString() != "")
                {
                    model.JT5 = decimal.Parse(row["JT5"].ToString());
                }
                if (row["JT6"] != null && row["JT6"].ToString() != "")
                {
                    model.JT6 = decimal.Parse(row["JT6"].ToString());
                }
                if (row["JT7"] != null && row["JT7"].ToString() != "")
                {
                    model.JT7 = decimal.Parse(row["JT7"].ToString());
                }
                if (row["JT8"] != null && row["JT8"].ToString() != "")
                {
                    model.JT8 = decimal.Parse(row["JT8"].ToString());
                }
                if (row["JT9"] != null && row["JT9"].ToString() != "")
                {
                    model.JT9 = decimal.Parse(row["JT9"].ToString());
                }
                // A DBNull in JT10 prints as "" and is skipped, while "0" parses to 0m. A missing
                // amount and a zero amount therefore end up different only if the model's starting
                // value for JT10 is not zero.
                if (row["JT10"] != null && row["JT10"].ToString() != "")
                {
                    model.JT10 = decimal.Parse(row["JT10"].ToString());
                }
                if (row["JT11"] != null && row["JT11"].ToString() != "")
                {
                    model.JT11 = decimal.Parse(row["JT11"].ToString());
                }
                if (row["JT12"] != null && row["JT12"].ToString() != "")
                {
                    model.JT12 = decimal.Parse(row["JT12"].ToString());
                }
                if (row["JT13"] != null && row["JT13"].ToString() != "")
                {
                    model.JT13 = decimal.Parse(row["JT13"].ToString());
                }
                if (row["JT14"] != null && row["JT14"].ToString() != "")
                {
                    model.JT14 = decimal.Parse(row["JT14"].ToString());
                }
                if (row["JT15"] != null && row["JT15"].ToString() != "")
                {
                    model.JT15 = decimal.Parse(row["JT15"].ToString());
                }
                if (row["JT16"] != null && row["JT16"].ToString() != "")
                {
                    model.JT16 = decimal.Parse(row["JT16"].ToString());
                }
                if (row["JT17"] != null && row["JT17"].ToString() != "")
                {
                    model.JT17 = decimal.Parse(row["JT17"].ToString());
                }
                if (row["JT18"] != null && row["JT18"].ToString() != "")
                {
                    model.JT18 = decimal.Parse(row["JT18"].ToString());
                }
                if (row["JT19"] != null && row["JT19"].ToString() != "")
                {
                    model.JT19 = decimal.Parse(row["JT19"].ToString());
                }
                if (row["JT20"] != null && row["JT20"].ToString() != "")
                {
                    model.JT20 = decimal.Parse(row["JT20"].ToString());
                }
                if (row["JT21"] != null && row["JT21"].ToString() != "")
                {
                    model.JT21 = decimal.Parse(row["JT21"].ToString());
                }
                if (row["JT22"] != null && row["JT22"].ToString() != "")
                {
                    model.JT22 = decimal.Parse(row["JT22"].ToString());
                }
                if (row["JT23"] != null && row["JT23"].ToString() != "")
                {
                    model.JT23 = decimal.Parse(row["JT23"].ToString());
                }
                if (row["JT24"] != null && row["JT24"].ToString() != "")
                {
                    model.JT24 = decimal.Parse(row["JT24"].ToString());
                }
                if (row["JT25"] != null && row["JT25"].ToString() != "")
                {
                    model.JT25 = decimal.Parse(row["JT25"].ToString());
                }
                if (row["JT26"] != null && row["JT26"].ToString() != "")
                {
                    model.JT26 = decimal.Parse(row["JT26"].ToString());
                }
                if (row["JT27"] != null && row["JT27"].ToString() != "")
                {
                    model.JT27 = decimal.Parse(row["JT27"].ToString());
                }
                if (row["JT28"] != null && row["JT28"].ToString() != "")
                {
                    model.JT28 = decimal.Parse(row["JT28"].ToString());
                }
                if (row["JT29"] != null && row["JT29"].ToString() != "")
                {
                    model.JT29 = decimal.Parse(row["JT29"].ToString());
                }
                if (row["JT30"] != null && row["JT30"].ToString() != "")
                {
                    model.JT30 = decimal.Parse(row["JT30"].ToString());
                }
                if (row["JT31"] != null && row["JT31"].ToString() != "")
                {
                    model.JT31 = decimal.Parse(row["JT31"].ToString());
                }
                if (row["JT32"] != null && row["JT32"].ToString() != "")
                {
                    model.JT32 = decimal.Parse(row["JT32"].ToString());
                }
                if (row["JT33"] != null && row["JT33"].ToString() != "")
                {
                    model.JT33 = decimal.Parse(row["JT33"].ToString());
                }
                if (row["JT34"] != null && row["JT34"].ToString() != "")
                {
                    model.JT34 = decimal.Parse(row["JT34"].ToString());
                }
                // The number in each name only selects the column and the property. Nothing loops
                // over it, so JT35 reads only the JT35 cell and writes only the JT35 property.
                if (row["JT35"] != null && row["JT35"].ToString() != "")
                {
                    model.JT35 = decimal.Parse(row["JT35"].ToString());
                }
                if (row["JT36"] != null && row["JT36"].ToString() != "")
                {
                    model.JT36 = decimal.Parse(row["JT36"].ToString());
                }
                if (row["JT37"] != null && row["JT37"].ToString() != "")
                {
                    model.JT37 = decimal.Parse(row["JT37"].ToString());
                }
                if (row["JT38"] != null && row["JT38"].ToString() != "")
                {
                    model.JT38 = decimal.Parse(row["JT38"].ToString());
                }
                if (row["JT39"] != null && row["JT39"].ToString() != "")
                {
                    model.JT39 = decimal.Parse(row["JT39"].ToString());
                }
                if (row["JT40"] != null && row["JT40"].ToString() != "")
                {
                    model.JT40 = decimal.Parse(row["JT40"].ToString());
                }
                if (row["JT41"] != null && row["JT41"].ToString() != "")
                {
                    model.JT41 = decimal.Parse(row["JT41"].ToString());
                }
                if (row["JT42"] != null && row["JT42"].ToString() != "")
                {
                    model.JT42 = decimal.Parse(row["JT42"].ToString());
                }
                if (row["JT43"] != null && row["JT43"].ToString() != "")
                {
                    model.JT43 = decimal.Parse(row["JT43"].ToString());
                }
                if (row["JT44"] != null && row["JT44"].ToString() != "")
                {
                    model.JT44 = decimal.Parse(row["JT44"].ToString());
                }
                if (row["JT45"] != null && row["JT45"].ToString() != "")
                {
                    model.JT45 = decimal.Parse(row["JT45"].ToString());
                }
                if (row["JT46"] != null && row["JT46"].ToString() != "")
                {
                    model.JT46 = decimal.Parse(row["JT46"].ToString());
                }
                if (row["JT47"] != null && row["JT47"].ToString() != "")
                {
                    model.JT47 = decimal.Parse(row["JT47"].ToString());
                }
                if (row["JT48"] != null && row["JT48"].ToString() != "")
                {
                    model.JT48 = decimal.Parse(row["JT48"].ToString());
                }
                if (row["JT49"] != null && row["JT49"].ToString() != "")
                {
                    model.JT49 = decimal.Parse(row["JT49"].ToString());
                }
                if (row["JT50"] != null && row["JT50"].ToString() != "")
                {
                    model.JT50 = decimal.Parse(row["JT50"].ToString());
                }
                if (row["JT51"] != null && row["JT51"].ToString() != "")
                {
                    model.JT51 = decimal.Parse(row["JT51"].ToString());
                }
                if (row["JT52"] != null && row["JT52"].ToString() != "")
                {
                    model.JT52 = decimal.Parse(row["JT52"].ToString());
                }
                if (row["JT53"] != null && row["JT53"].ToString() != "")
                {
                    model.JT53 = decimal.Parse(row["JT53"].ToString());
                }
                if (row["JT54"] != null && row["JT54"].ToString() != "")
                {
                    model.JT54 = decimal.Parse(row["JT54"].ToString());
                }
                if (row["JT55"] != null && row["JT55"].ToString() != "")
                {
                    model.JT55 = decimal.Parse(row["JT55"].ToString());
                }
                if (row["JT56"] != null && row["JT56"].ToString() != "")
                {
                    model.JT56 = decimal.Parse(row["JT56"].ToString());
                }
                if (row["JT57"] != null && row["JT57"].ToString() != "")
                {
                    model.JT57 = decimal.Parse(row["JT57"].ToString());
                }
                if (row["JT58"] != null && row["JT58"].ToString() != "")
                {
                    model.JT58 = decimal.Parse(row["JT58"].ToString());
                }
                if (row["JT59"] != null && row["JT59"].ToString() != "")
                {
                    model.JT59 = decimal.Parse(row["JT59"].ToString());
                }
                // Each JTn cell is read through the indexer twice, once for the tests and once for
                // the parse. Both reads see the same value within this call.
                if (row["JT60"] != null && row["JT60"].ToString() != "")
                {
                    model.JT60 = decimal.Parse(row["JT60"].ToString());
                }
                if (row["JT61"] != null && row["JT61"].ToString() != "")
                {
                    model.JT61 = decimal.Parse(row["JT61"].ToString());
                }
                if (row["JT62"] != null && row["JT62"].ToString() != "")
                {
                    model.JT62 = decimal.Parse(row["JT62"].ToString());
                }
                if (row["JT63"] != null && row["JT63"].ToString() != "")
                {
                    model.JT63 = decimal.Parse(row["JT63"].ToString());
                }
                if (row["JT64"] != null && row["JT64"].ToString() != "")
                {
                    model.JT64 = decimal.Parse(row["JT64"].ToString());
                }
                if (row["JT65"] != null && row["JT65"].ToString() != "")
                {
                    model.JT65 = decimal.Parse(row["JT65"].ToString());
                }
                if (row["JT66"] != null && row["JT66"].ToString() != "")
                {
                    model.JT66 = decimal.Parse(row["JT66"].ToString());
                }
                if (row["JT67"] != null && row["JT67"].ToString() != "")
                {
                    model.JT67 = decimal.Parse(row["JT67"].ToString());
                }
                if (row["JT68"] != null && row["JT68"].ToString() != "")
                {
                    model.JT68 = decimal.Parse(row["JT68"].ToString());
                }
                if (row["JT69"] != null && row["JT69"].ToString() != "")
                {
                    model.JT69 = decimal.Parse(row["JT69"].ToString());
                }
                if (row["JT70"] != null && row["JT70"].ToString() != "")
                {
                    model.JT70 = decimal.Parse(row["JT70"].ToString());
                }
                if (row["JT71"] != null && row["JT71"].ToString() != "")
                {
                    model.JT71 = decimal.Parse(row["JT71"].ToString());
                }
                if (row["JT72"] != null && row["JT72"].ToString() != "")
                {
                    model.JT72 = decimal.Parse(row["JT72"].ToString());
                }
                if (row["JT73"] != null && row["JT73"].ToString() != "")
                {
                    model.JT73 = decimal.Parse(row["JT73"].ToString());
                }
                if (row["JT74"] != null && row["JT74"].ToString() != "")
                {
                    model.JT74 = decimal.Parse(row["JT74"].ToString());
                }
                if (row["JT75"] != null && row["JT75"].ToString() != "")
                {
                    model.JT75 = decimal.Parse(row["JT75"].ToString());
                }
                if (row["JT76"] != null && row["JT76"].ToString() != "")
                {
                    model.JT76 = decimal.Parse(row["JT76"].ToString());
                }
                if (row["JT77"] != null && row["JT77"].ToString() != "")
                {
                    model.JT77 = decimal.Parse(row["JT77"].ToString());
                }
                if (row["JT78"] != null && row["JT78"].ToString() != "")
                {
                    model.JT78 = decimal.Parse(row["JT78"].ToString());
                }
                if (row["JT79"] != null && row["JT79"].ToString() != "")
                {
                    model.JT79 = decimal.Parse(row["JT79"].ToString());
                }
                if (row["JT80"] != null && row["JT80"].ToString() != "")
                {
                    model.JT80 = decimal.Parse(row["JT80"].ToString());
                }
                if (row["JT81"] != null && row["JT81"].ToString() != "")
                {
                    model.JT81 = decimal.Parse(row["JT81"].ToString());
                }
                if (row["JT82"] != null && row["JT82"].ToString() != "")
                {
                    model.JT82 = decimal.Parse(row["JT82"].ToString());
                }
                if (row["JT83"] != null && row["JT83"].ToString() != "")
                {
                    model.JT83 = decimal.Parse(row["JT83"].ToString());
                }
                if (row["JT84"] != null && row["JT84"].ToString() != "")
                {
                    model.JT84 = decimal.Parse(row["JT84"].ToString());
                }
                // decimal.Parse accepts a leading or trailing sign and surrounding spaces, so
                // "-12.5" gives -12.5m. The Number style has no exponent, so "1E+5" throws
                // FormatException. Text beyond the decimal range, above about 7.9E+28, throws
                // OverflowException.
                if (row["JT85"] != null && row["JT85"].ToString() != "")
                {
                    model.JT85 = decimal.Parse(row["JT85"].ToString());
                }
                if (row["JT86"] != null && row["JT86"].ToString() != "")
                {
                    model.JT86 = decimal.Parse(row["JT86"].ToString());
                }
                if (row["JT87"] != null && row["JT87"].ToString() != "")
                {
                    model.JT87 = decimal.Parse(row["JT87"].ToString());
                }
                if (row["JT88"] != null && row["JT88"].ToString() != "")
                {
                    model.JT88 = decimal.Parse(row["JT88"].ToString());
                }
                if (row["JT89"] != null && row["JT89"].ToString() != "")
                {
                    model.JT89 = decimal.Parse(row["JT89"].ToString());
                }
                if (row["JT90"] != null && row["JT90"].ToString() != "")
                {
                    model.JT90 = decimal.Parse(row["JT90"].ToString());
                }
                if (row["JT91"] != null && row["JT91"].ToString() != "")
                {
                    model.JT91 = decimal.Parse(row["JT91"].ToString());
                }
                if (row["JT92"] != null && row["JT92"].ToString() != "")
                {
                    model.JT92 = decimal.Parse(row["JT92"].ToString());
                }
                if (row["JT93"] != null && row["JT93"].ToString() != "")
                {
                    model.JT93 = decimal.Parse(row["JT93"].ToString());
                }
                if (row["JT94"] != null && row["JT94"].ToString() != "")
                {
                    model.JT94 = decimal.Parse(row["JT94"].ToString());
                }
                if (row["JT95"] != null && row["JT95"].ToString() != "")
                {
                    model.JT95 = decimal.Parse(row["JT95"].ToString());
                }
                if (row["JT96"] != null && row["JT96"].ToString() != "")
                {
                    model.JT96 = decimal.Parse(row["JT96"].ToString());
                }
                if (row["JT97"] != null && row["JT97"].ToString() != "")
                {
                    model.JT97 = decimal.Parse(row["JT97"].ToString());
                }
                if (row["JT98"] != null && row["JT98"].ToString() != "")
                {
                    model.JT98 = decimal.Parse(row["JT98"].ToString());
                }
                if (row["JT99"] != null && row["JT99"].ToString() != "")
                {
                    model.JT99 = decimal.Parse(row["JT99"].ToString());
                }
                // JT100 is the last amount before the BY text block; the amount columns resume at
                // JT101 after BY20.
                if (row["JT100"] != null && row["JT100"].ToString() != "")
                {
                    model.JT100 = decimal.Parse(row["JT100"].ToString());
                }
                // BY1 to BY20 are text copies placed between JT100 and JT101. The order of
                // statements matters only for which bad column throws first, since no assignment
                // depends on another.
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
                // BY10 onward follow the same text rule; empty cells and NULLs both give "" on the
                // model.
                if (row["BY10"] != null)
                {
                    model.BY10 = row["BY10"].ToString();
                }
                if (row["BY11"] != null)
                {
                    model.BY11 = row["BY11"].ToString();
                }
                if (row["BY12"] != null)
                {
                    model.BY12 = row["BY12"].ToString();
                }
                if (row["BY13"] != null)
                {
                    model.BY13 = row["BY13"].ToString();
                }
                if (row["BY14"] != null)
                {
                    model.BY14 = row["BY14"].ToString();
                }
                if (row["BY15"] != null)
                {
                    model.BY15 = row["BY15"].ToString();
                }
                if (row["BY16"] != null)
                {
                    model.BY16 = row["BY16"].ToString();
                }
                if (row["BY17"] != null)
                {
                    model.BY17 = row["BY17"].ToString();
                }
                if (row["BY18"] != null)
                {
                    model.BY18 = row["BY18"].ToString();
                }
                if (row["BY19"] != null)
                {
                    model.BY19 = row["BY19"].ToString();
                }
                if (row["BY20"] != null)
                {
                    model.BY20 = row["BY20"].ToString();
                }
                // JT101 to JT120 continue the decimal pattern after the BY block with the same
                // skip-on-empty rule. Together with JT1 to JT100, this maps 120 JT amount columns.
                if (row["JT101"] != null && row["JT101"].ToString() != "")
                {
                    model.JT101 = decimal.Parse(row["JT101"].ToString());
                }
                if (row["JT102"] != null && row["JT102"].ToString() != "")
                {
                    model.JT102 = decimal.Parse(row["JT102"].ToString());
                }
                if (row["JT103"] != null && row["JT103"].ToString() != "")
                {
                    model.JT103 = decimal.Parse(row["JT103"].ToString());
                }
                if (row["JT104"] != null && row["JT104"].ToString() != "")
                {
                    model.JT104 = decimal.Parse(row["JT104"].ToString());
                }
                if (row["JT105"] != null && row["JT105"].ToString() != "")
                {
                    model.JT105 = decimal.Parse(row["JT105"].ToString());
                }
                if (row["JT106"] != null && row["JT106"].ToString() != "")
                {
                    model.JT106 = decimal.Parse(row["JT106"].ToString());
                }
                if (row["JT107"] != null && row["JT107"].ToString() != "")
                {
                    model.JT107 = decimal.Parse(row["JT107"].ToString());
                }
                if (row["JT108"] != null && row["JT108"].ToString() != "")
                {
                    model.JT108 = decimal.Parse(row["JT108"].ToString());
                }
                if (row["JT109"] != null && row["JT109"].ToString() != "")
                {
                    model.JT109 = decimal.Parse(row["JT109"].ToString());
                }
                if (row["JT110"] != null && row["JT110"].ToString() != "")
                {
                    model.JT110 = decimal.Parse(row["JT110"].ToString());
                }
                // As with the earlier amounts, a value such as "3,5" is read according to the
                // current culture, so a comma can act as the decimal separator on one machine and
                // as a group separator on another.
                if (row["JT111"] != null && row["JT111"].ToString() != "")
                {
                    model.JT111 = decimal.Parse(row["JT111"].ToString());
                }
                if (row["JT112"] != null && row["JT112"].ToString() != "")
                {
                    model.JT112 = decimal.Parse(row["JT112"].ToString());
                }
                if (row["JT113"] != null && row["JT113"].ToString() != "")
                {
                    model.JT113 = decimal.Parse(row["JT113"].ToString());
                }
                if (row["JT114"] != null && row["JT114"].ToString() != "")
                {
                    model.JT114 = decimal.Parse(row["JT114"].ToString());
                }
                if (row["JT115"] != null && row["JT115"].ToString() != "")
                {
                    model.JT115 = decimal.Parse(row["JT115"].ToString());
                }
                if (row["JT116"] != null && row["JT116"].ToString() != "")
                {
                    model.JT116 = decimal.Parse(row["JT116"].ToString());
                }
                if (row["JT117"] != null && row["JT117"].ToString() != "")
                {
                    model.JT117 = decimal.Parse(row["JT117"].ToString());
                }
                if (row["JT118"] != null && row["JT118"].ToString() != "")
                {
                    model.JT118 = decimal.Parse(row["JT118"].ToString());
                }
                if (row["JT119"] != null && row["JT119"].ToString() != "")
                {
                    model.JT119 = decimal.Parse(row["JT119"].ToString());
                }
                if (row["JT120"] != null && row["JT120"].ToString() != "")
                {
                    model.JT120 = decimal.Parse(row["JT120"].ToString());
                }
                // FDKSSJ and FDJSSJ are the last columns read and are text copies, so a NULL in
                // either becomes "" on the model.
                if (row["FDKSSJ"] != null)
                {
                    model.FDKSSJ = row["FDKSSJ"].ToString();
                }
                if (row["FDJSSJ"] != null)
                {
                    model.FDJSSJ = row["FDJSSJ"].ToString();
                }
            }
            // Reaching this return means every cell was either copied, parsed or skipped. An
            // exception anywhere above means the partly filled object is never handed to the
            // caller.
            return model;
        }
	}
}
