/*
 * Copies one DataRow of a person's current-position record into a new CYVEREL.Model.GZ_RY_DQXX,
 * column by column, and returns it; the partial class is the data-access side bound to
 * IGZ_RY_DQXX. Text columns are copied through ToString. Numeric columns are turned into text
 * first and then parsed back with int.Parse or decimal.Parse, and any column whose text is empty
 * is skipped. Every column except the last three is read by name with no presence check, so the
 * row's table must carry all of them; DQSYGWRZNY, GZGXSZDWMC and GZGXSZDWBM are looked up in the
 * table's Columns first and may be absent. The method keeps no state of its own between calls.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using CYVEREL.IDAL;
namespace CYVEREL.DAL
{
	/// <summary>
	/// 人员当前档案定位数据访问类
	/// </summary>
	public partial class GZ_RY_DQXX:IGZ_RY_DQXX
	{
		#region  BasicMethod

		/// <summary>
		/// 人员当前档案定位数据访问类：获取实体
		/// </summary>
        public CYVEREL.Model.GZ_RY_DQXX DataRowToModel(DataRow row)
        {
            // The model is created before the null check, so a null row yields a fresh model with
            // every property at its own default instead of a null reference; from the result alone
            // a caller cannot tell a null row from a row of empty cells.
            CYVEREL.Model.GZ_RY_DQXX model = new CYVEREL.Model.GZ_RY_DQXX();
            // Inside this block every column goes through the same steps: read, test, assign.
            // Nothing is compared across columns, and a failure at any column stops the method
            // with the earlier properties already set on a model that is then discarded.
            if (row != null)
            {	
				// A database NULL comes back from the DataRow indexer as DBNull.Value, not null,
				// so this test passes and DBNull's ToString stores an empty string. A text column
				// that exists therefore always sets its property. Asking for a column name the
				// table lacks throws ArgumentException at the indexer.
				if(row["SSQY"]!=null)
				{
					model.SSQY=row["SSQY"].ToString();
				}
				// Numeric columns follow a second pattern: the cell is turned into text, and only
				// non-empty text is parsed, so a NULL cell (text "") leaves RYXH at the model's
				// default. Any other text must parse as an int in the current culture: 42 gives
				// 42, but a cell holding 3.5, a value past Int32's range, or letters throws and
				// aborts the whole mapping.
				if(row["RYXH"]!=null && row["RYXH"].ToString()!="")
				{
					model.RYXH=int.Parse(row["RYXH"].ToString());
				}
				if(row["DWBM"]!=null)
				{
					model.DWBM=row["DWBM"].ToString();
				}
				if(row["RYBM"]!=null)
				{
					model.RYBM=row["RYBM"].ToString();
				}
				// RYGL uses the same empty-check-then-int.Parse step as RYXH, so a fractional or
				// non-numeric value here stops the mapping in the same way.
				if(row["RYGL"]!=null && row["RYGL"].ToString()!="")
				{
					model.RYGL=int.Parse(row["RYGL"].ToString());
				}
				if(row["GZSFBM"]!=null)
				{
					model.GZSFBM=row["GZSFBM"].ToString();
				}
				// The DYXL and ZGXL columns are copied as plain text whatever their database type.
				// If any of them holds a date or number, it becomes its ToString text under the
				// current culture, so the stored string's format depends on the machine running
				// the code.
				if(row["DYXLRXSJ"]!=null)
				{
					model.DYXLRXSJ=row["DYXLRXSJ"].ToString();
				}
				if(row["DYXLQDSJ"]!=null)
				{
					model.DYXLQDSJ=row["DYXLQDSJ"].ToString();
				}
				if(row["DYXLRDSJ"]!=null)
				{
					model.DYXLRDSJ=row["DYXLRDSJ"].ToString();
				}
				if(row["DYXLBM"]!=null)
				{
					model.DYXLBM=row["DYXLBM"].ToString();
				}
				if(row["DYXLLBBM"]!=null)
				{
					model.DYXLLBBM=row["DYXLLBBM"].ToString();
				}
				if(row["DYXLXWBM"]!=null)
				{
					model.DYXLXWBM=row["DYXLXWBM"].ToString();
				}
				if(row["DYXLBYYX"]!=null)
				{
					model.DYXLBYYX=row["DYXLBYYX"].ToString();
				}
				if(row["DYXLSXZY"]!=null)
				{
					model.DYXLSXZY=row["DYXLSXZY"].ToString();
				}
				if(row["ZGXLRXSJ"]!=null)
				{
					model.ZGXLRXSJ=row["ZGXLRXSJ"].ToString();
				}
				if(row["ZGXLQDSJ"]!=null)
				{
					model.ZGXLQDSJ=row["ZGXLQDSJ"].ToString();
				}
				if(row["ZGXLRDSJ"]!=null)
				{
					model.ZGXLRDSJ=row["ZGXLRDSJ"].ToString();
				}
				if(row["ZGXLBM"]!=null)
				{
					model.ZGXLBM=row["ZGXLBM"].ToString();
				}
				if(row["ZGXLLBBM"]!=null)
				{
					model.ZGXLLBBM=row["ZGXLLBBM"].ToString();
				}
				if(row["ZGXLXWBM"]!=null)
				{
					model.ZGXLXWBM=row["ZGXLXWBM"].ToString();
				}
				if(row["ZGXLBYYX"]!=null)
				{
					model.ZGXLBYYX=row["ZGXLBYYX"].ToString();
				}
				if(row["ZGXLSXZY"]!=null)
				{
					model.ZGXLSXZY=row["ZGXLSXZY"].ToString();
				}
				// ZWMC through ZYJSZWBM are text columns, with the one exception of DQZWRZNX,
				// which goes through int.Parse and must hold a whole number.
				if(row["ZWMC"]!=null)
				{
					model.ZWMC=row["ZWMC"].ToString();
				}
				if(row["DQZWBM"]!=null)
				{
					model.DQZWBM=row["DQZWBM"].ToString();
				}
				if(row["DQZWRMSJ"]!=null)
				{
					model.DQZWRMSJ=row["DQZWRMSJ"].ToString();
				}
				// DQZWRZNX sits among text columns but is parsed as an int; an empty cell leaves
				// its default, and a fractional value throws FormatException.
				if(row["DQZWRZNX"]!=null && row["DQZWRZNX"].ToString()!="")
				{
					model.DQZWRZNX=int.Parse(row["DQZWRZNX"].ToString());
				}
				if(row["QYZWDYBM"]!=null)
				{
					model.QYZWDYBM=row["QYZWDYBM"].ToString();
				}
				if(row["QYZWZXSJ"]!=null)
				{
					model.QYZWZXSJ=row["QYZWZXSJ"].ToString();
				}
				if(row["GBZWBM"]!=null)
				{
					model.GBZWBM=row["GBZWBM"].ToString();
				}
				if(row["DQZJFLBM"]!=null)
				{
					model.DQZJFLBM=row["DQZJFLBM"].ToString();
				}
				if(row["DQZJZXSJ"]!=null)
				{
					model.DQZJZXSJ=row["DQZJZXSJ"].ToString();
				}
				if(row["ZYJSZWBM"]!=null)
				{
					model.ZYJSZWBM=row["ZYJSZWBM"].ToString();
				}
				if(row["LDBZ"]!=null)
				{
					model.LDBZ=row["LDBZ"].ToString();
				}
				if(row["GWDJ"]!=null && row["GWDJ"].ToString()!="")
				{
					model.GWDJ=int.Parse(row["GWDJ"].ToString());
				}
				if(row["GWMC"]!=null)
				{
					model.GWMC=row["GWMC"].ToString();
				}
				// ZWGWGZ is the first column read through decimal.Parse. For a decimal cell,
				// 1520.75 is rendered as "1520.75" and parsed back in the same current culture, so
				// the value round-trips unchanged; text that is not a decimal number throws
				// FormatException.
				if(row["ZWGWGZ"]!=null && row["ZWGWGZ"].ToString()!="")
				{
					model.ZWGWGZ=decimal.Parse(row["ZWGWGZ"].ToString());
				}
				// XJ, and below it JB, JBDC and TGBFBL, go through int.Parse, so they must hold
				// whole numbers. The neighbouring XJGZ, JBJSDJGZ and TGBFJE use decimal.Parse and
				// accept fractions, so changing the parse call for a column changes which stored
				// values throw.
				if(row["XJ"]!=null && row["XJ"].ToString()!="")
				{
					model.XJ=int.Parse(row["XJ"].ToString());
				}
				if(row["XJGZ"]!=null && row["XJGZ"].ToString()!="")
				{
					model.XJGZ=decimal.Parse(row["XJGZ"].ToString());
				}
				if(row["JB"]!=null && row["JB"].ToString()!="")
				{
					model.JB=int.Parse(row["JB"].ToString());
				}
				if(row["JBDC"]!=null && row["JBDC"].ToString()!="")
				{
					model.JBDC=int.Parse(row["JBDC"].ToString());
				}
				if(row["JBJSDJGZ"]!=null && row["JBJSDJGZ"].ToString()!="")
				{
					model.JBJSDJGZ=decimal.Parse(row["JBJSDJGZ"].ToString());
				}
				if(row["TGBFBL"]!=null && row["TGBFBL"].ToString()!="")
				{
					model.TGBFBL=int.Parse(row["TGBFBL"].ToString());
				}
				if(row["TGBFJE"]!=null && row["TGBFJE"].ToString()!="")
				{
					model.TGBFJE=decimal.Parse(row["TGBFJE"].ToString());
				}
				// JBKHND, DCKHND, JZSJ and JZDFZW are taken as text, so a NULL gives "" rather
				// than leaving the default.
				if(row["JBKHND"]!=null)
				{
					model.JBKHND=row["JBKHND"].ToString();
				}
				if(row["DCKHND"]!=null)
				{
					model.DCKHND=row["DCKHND"].ToString();
				}
				if(row["JZSJ"]!=null)
				{
					model.JZSJ=row["JZSJ"].ToString();
				}
				if(row["JZDFZW"]!=null)
				{
					model.JZDFZW=row["JZDFZW"].ToString();
				}
				if(row["JBGZHJ"]!=null && row["JBGZHJ"].ToString()!="")
				{
					model.JBGZHJ=decimal.Parse(row["JBGZHJ"].ToString());
				}
				// JT1 through JT60 are sixty decimal columns, each mapped on its own. An empty
				// cell leaves only that property at its default, so a row can carry any mix of
				// filled and empty ones. Adding a JT61 needs a matching column in the row's table
				// and a matching model property, since the indexer throws on a missing name.
				if(row["JT1"]!=null && row["JT1"].ToString()!="")
				{
					model.JT1=decimal.Parse(row["JT1"].ToString());
				}
				if(row["JT2"]!=null && row["JT2"].ToString()!="")
				{
					model.JT2=decimal.Parse(row["JT2"].ToString());
				}
				if(row["JT3"]!=null && row["JT3"].ToString()!="")
				{
					model.JT3=decimal.Parse(row["JT3"].ToString());
				}
				if(row["JT4"]!=null && row["JT4"].ToString()!="")
				{
					model.JT4=decimal.Parse(row["JT4"].ToString());
				}
				if(row["JT5"]!=null && row["JT5"].ToString()!="")
				{
					model.JT5=decimal.Parse(row["JT5"].ToString());
				}
				if(row["JT6"]!=null && row["JT6"].ToString()!="")
				{
					model.JT6=decimal.Parse(row["JT6"].ToString());
				}
				if(row["JT7"]!=null && row["JT7"].ToString()!="")
				{
					model.JT7=decimal.Parse(row["JT7"].ToString());
				}
				if(row["JT8"]!=null && row["JT8"].ToString()!="")
				{
					model.JT8=decimal.Parse(row["JT8"].ToString());
				}
				if(row["JT9"]!=null && row["JT9"].ToString()!="")
				{
					model.JT9=decimal.Parse(row["JT9"].ToString());
				}
				if(row["JT10"]!=null && row["JT10"].ToString()!="")
				{
					model.JT10=decimal.Parse(row["JT10"].ToString());
				}
				if(row["JT11"]!=null && row["JT11"].ToString()!="")
				{
					model.JT11=decimal.Parse(row["JT11"].ToString());
				}
				if(row["JT12"]!=null && row["JT12"].ToString()!="")
				{
					model.JT12=decimal.Parse(row["JT12"].ToString());
				}
				if(row["JT13"]!=null && row["JT13"].ToString()!="")
				{
					model.JT13=decimal.Parse(row["JT13"].ToString());
				}
				if(row["JT14"]!=null && row["JT14"].ToString()!="")
				{
					model.JT14=decimal.Parse(row["JT14"].ToString());
				}
				if(row["JT15"]!=null && row["JT15"].ToString()!="")
				{
					model.JT15=decimal.Parse(row["JT15"].ToString());
				}
				if(row["JT16"]!=null && row["JT16"].ToString()!="")
				{
					model.JT16=decimal.Parse(row["JT16"].ToString());
				}
				if(row["JT17"]!=null && row["JT17"].ToString()!="")
				{
					model.JT17=decimal.Parse(row["JT17"].ToString());
				}
				if(row["JT18"]!=null && row["JT18"].ToString()!="")
				{
					model.JT18=decimal.Parse(row["JT18"].ToString());
				}
				if(row["JT19"]!=null && row["JT19"].ToString()!="")
				{
					model.JT19=decimal.Parse(row["JT19"].ToString());
				}
				if(row["JT20"]!=null && row["JT20"].ToString()!="")
				{
					model.JT20=decimal.Parse(row["JT20"].ToString());
				}
				if(row["JT21"]!=null && row["JT21"].ToString()!="")
				{
					model.JT21=decimal.Parse(row["JT21"].ToString());
				}
				if(row["JT22"]!=null && row["JT22"].ToString()!="")
				{
					model.JT22=decimal.Parse(row["JT22"].ToString());
				}
				if(row["JT23"]!=null && row["JT23"].ToString()!="")
				{
					model.JT23=decimal.Parse(row["JT23"].ToString());
				}
				if(row["JT24"]!=null && row["JT24"].ToString()!="")
				{
					model.JT24=decimal.Parse(row["JT24"].ToString());
				}
				if(row["JT25"]!=null && row["JT25"].ToString()!="")
				{
					model.JT25=decimal.Parse(row["JT25"].ToString());
				}
				if(row["JT26"]!=null && row["JT26"].ToString()!="")
				{
					model.JT26=decimal.Parse(row["JT26"].ToString());
				}
				if(row["JT27"]!=null && row["JT27"].ToString()!="")
				{
					model.JT27=decimal.Parse(row["JT27"].ToString());
				}
				if(row["JT28"]!=null && row["JT28"].ToString()!="")
				{
					model.JT28=decimal.Parse(row["JT28"].ToString());
				}
				if(row["JT29"]!=null && row["JT29"].ToString()!="")
				{
					model.JT29=decimal.Parse(row["JT29"].ToString());
				}
				if(row["JT30"]!=null && row["JT30"].ToString()!="")
				{
					model.JT30=decimal.Parse(row["JT30"].ToString());
				}
				if(row["JT31"]!=null && row["JT31"].ToString()!="")
				{
					model.JT31=decimal.Parse(row["JT31"].ToString());
				}
				if(row["JT32"]!=null && row["JT32"].ToString()!="")
				{
					model.JT32=decimal.Parse(row["JT32"].ToString());
				}
				if(row["JT33"]!=null && row["JT33"].ToString()!="")
				{
					model.JT33=decimal.Parse(row["JT33"].ToString());
				}
				if(row["JT34"]!=null && row["JT34"].ToString()!="")
				{
					model.JT34=decimal.Parse(row["JT34"].ToString());
				}
				if(row["JT35"]!=null && row["JT35"].ToString()!="")
				{
					model.JT35=decimal.Parse(row["JT35"].ToString());
				}
				if(row["JT36"]!=null && row["JT36"].ToString()!="")
				{
					model.JT36=decimal.Parse(row["JT36"].ToString());
				}
				if(row["JT37"]!=null && row["JT37"].ToString()!="")
				{
					model.JT37=decimal.Parse(row["JT37"].ToString());
				}
				if(row["JT38"]!=null && row["JT38"].ToString()!="")
				{
					model.JT38=decimal.Parse(row["JT38"].ToString());
				}
				if(row["JT39"]!=null && row["JT39"].ToString()!="")
				{
					model.JT39=decimal.Parse(row["JT39"].ToString());
				}
				if(row["JT40"]!=null && row["JT40"].ToString()!="")
				{
					model.JT40=decimal.Parse(row["JT40"].ToString());
				}
				if(row["JT41"]!=null && row["JT41"].ToString()!="")
				{
					model.JT41=decimal.Parse(row["JT41"].ToString());
				}
				if(row["JT42"]!=null && row["JT42"].ToString()!="")
				{
					model.JT42=decimal.Parse(row["JT42"].ToString());
				}
				if(row["JT43"]!=null && row["JT43"].ToString()!="")
				{
					model.JT43=decimal.Parse(row["JT43"].ToString());
				}
				if(row["JT44"]!=null && row["JT44"].ToString()!="")
				{
					model.JT44=decimal.Parse(row["JT44"].ToString());
				}
				if(row["JT45"]!=null && row["JT45"].ToString()!="")
				{
					model.JT45=decimal.Parse(row["JT45"].ToString());
				}
				if(row["JT46"]!=null && row["JT46"].ToString()!="")
				{
					model.JT46=decimal.Parse(row["JT46"].ToString());
				}
				if(row["JT47"]!=null && row["JT47"].ToString()!="")
				{
					model.JT47=decimal.Parse(row["JT47"].ToString());
				}
				if(row["JT48"]!=null && row["JT48"].ToString()!="")
				{
					model.JT48=decimal.Parse(row["JT48"].ToString());
				}
				if(row["JT49"]!=null && row["JT49"].ToString()!="")
				{
					model.JT49=decimal.Parse(row["JT49"].ToString());
				}
				if(row["JT50"]!=null && row["JT50"].ToString()!="")
				{
					model.JT50=decimal.Parse(row["JT50"].ToString());
				}
				if(row["JT51"]!=null && row["JT51"].ToString()!="")
				{
					model.JT51=decimal.Parse(row["JT51"].ToString());
				}
				if(row["JT52"]!=null && row["JT52"].ToString()!="")
				{
					model.JT52=decimal.Parse(row["JT52"].ToString());
				}
				if(row["JT53"]!=null && row["JT53"].ToString()!="")
				{
					model.JT53=decimal.Parse(row["JT53"].ToString());
				}
				if(row["JT54"]!=null && row["JT54"].ToString()!="")
				{
					model.JT54=decimal.Parse(row["JT54"].ToString());
				}
				if(row["JT55"]!=null && row["JT55"].ToString()!="")
				{
					model.JT55=decimal.Parse(row["JT55"].ToString());
				}
				if(row["JT56"]!=null && row["JT56"].ToString()!="")
				{
					model.JT56=decimal.Parse(row["JT56"].ToString());
				}
				if(row["JT57"]!=null && row["JT57"].ToString()!="")
				{
					model.JT57=decimal.Parse(row["JT57"].ToString());
				}
				if(row["JT58"]!=null && row["JT58"].ToString()!="")
				{
					model.JT58=decimal.Parse(row["JT58"].ToString());
				}
				if(row["JT59"]!=null && row["JT59"].ToString()!="")
				{
					model.JT59=decimal.Parse(row["JT59"].ToString());
				}
				if(row["JT60"]!=null && row["JT60"].ToString()!="")
				{
					model.JT60=decimal.Parse(row["JT60"].ToString());
				}
				// JTHJ is read as stored, not summed from JT1 to JT60 here, so the model holds
				// whatever total the row carries even if it differs from the parts.
				if(row["JTHJ"]!=null && row["JTHJ"].ToString()!="")
				{
					model.JTHJ=decimal.Parse(row["JTHJ"].ToString());
				}
				if(row["BFGZ"]!=null && row["BFGZ"].ToString()!="")
				{
					model.BFGZ=decimal.Parse(row["BFGZ"].ToString());
				}
				if(row["KFGZ"]!=null && row["KFGZ"].ToString()!="")
				{
					model.KFGZ=decimal.Parse(row["KFGZ"].ToString());
				}
				// BKHJ is also taken from the row directly; BFGZ and KFGZ are not combined into it
				// by this method.
				if(row["BKHJ"]!=null && row["BKHJ"].ToString()!="")
				{
					model.BKHJ=decimal.Parse(row["BKHJ"].ToString());
				}
				if(row["DK1"]!=null && row["DK1"].ToString()!="")
				{
					model.DK1=decimal.Parse(row["DK1"].ToString());
				}
				if(row["DK2"]!=null && row["DK2"].ToString()!="")
				{
					model.DK2=decimal.Parse(row["DK2"].ToString());
				}
				if(row["DK3"]!=null && row["DK3"].ToString()!="")
				{
					model.DK3=decimal.Parse(row["DK3"].ToString());
				}
				if(row["DK4"]!=null && row["DK4"].ToString()!="")
				{
					model.DK4=decimal.Parse(row["DK4"].ToString());
				}
				if(row["DK5"]!=null && row["DK5"].ToString()!="")
				{
					model.DK5=decimal.Parse(row["DK5"].ToString());
				}
				if(row["DK6"]!=null && row["DK6"].ToString()!="")
				{
					model.DK6=decimal.Parse(row["DK6"].ToString());
				}
				// DKHJ is likewise taken from the row and not recomputed from DK1 to DK6.
				if(row["DKHJ"]!=null && row["DKHJ"].ToString()!="")
				{
					model.DKHJ=decimal.Parse(row["DKHJ"].ToString());
				}
				// YFGZ and SFGZ are read independently, and no relation between them or the totals
				// above is checked here.
				if(row["YFGZ"]!=null && row["YFGZ"].ToString()!="")
				{
					model.YFGZ=decimal.Parse(row["YFGZ"].ToString());
				}
				if(row["SFGZ"]!=null && row["SFGZ"].ToString()!="")
				{
					model.SFGZ=decimal.Parse(row["SFGZ"].ToString());
				}
				// BY1 to BY5 are text and get "" for a NULL cell.
				if(row["BY1"]!=null)
				{
					model.BY1=row["BY1"].ToString();
				}
				if(row["BY2"]!=null)
				{
					model.BY2=row["BY2"].ToString();
				}
				if(row["BY3"]!=null)
				{
					model.BY3=row["BY3"].ToString();
				}
				if(row["BY4"]!=null)
				{
					model.BY4=row["BY4"].ToString();
				}
				if(row["BY5"]!=null)
				{
					model.BY5=row["BY5"].ToString();
				}
				// From BY6 on, the BY columns switch to decimal.Parse. These cells must hold
				// numbers, and a NULL leaves the property at its default instead of setting an
				// empty string.
				if(row["BY6"]!=null && row["BY6"].ToString()!="")
				{
					model.BY6=decimal.Parse(row["BY6"].ToString());
				}
				if(row["BY7"]!=null && row["BY7"].ToString()!="")
				{
					model.BY7=decimal.Parse(row["BY7"].ToString());
				}
				if(row["BY8"]!=null && row["BY8"].ToString()!="")
				{
					model.BY8=decimal.Parse(row["BY8"].ToString());
				}
				if(row["BY9"]!=null && row["BY9"].ToString()!="")
				{
					model.BY9=decimal.Parse(row["BY9"].ToString());
				}
				if(row["BY10"]!=null && row["BY10"].ToString()!="")
				{
					model.BY10=decimal.Parse(row["BY10"].ToString());
				}
				if(row["BY11"]!=null && row["BY11"].ToString()!="")
				{
					model.BY11=decimal.Parse(row["BY11"].ToString());
				}
				if(row["BY12"]!=null && row["BY12"].ToString()!="")
				{
					model.BY12=decimal.Parse(row["BY12"].ToString());
				}
				if(row["BY13"]!=null && row["BY13"].ToString()!="")
				{
					model.BY13=decimal.Parse(row["BY13"].ToString());
				}
				if(row["BY14"]!=null && row["BY14"].ToString()!="")
				{
					model.BY14=decimal.Parse(row["BY14"].ToString());
				}
				if(row["BY15"]!=null && row["BY15"].ToString()!="")
				{
					model.BY15=decimal.Parse(row["BY15"].ToString());
				}
				// FDGZ, GZ1 to GZ3 and JXGZ are decimals handled the same way as the columns
				// above: an empty cell is skipped and a non-numeric one throws.
				if(row["FDGZ"]!=null && row["FDGZ"].ToString()!="")
				{
					model.FDGZ=decimal.Parse(row["FDGZ"].ToString());
				}
				if(row["GZ1"]!=null && row["GZ1"].ToString()!="")
				{
					model.GZ1=decimal.Parse(row["GZ1"].ToString());
				}
				if(row["GZ2"]!=null && row["GZ2"].ToString()!="")
				{
					model.GZ2=decimal.Parse(row["GZ2"].ToString());
				}
				if(row["GZ3"]!=null && row["GZ3"].ToString()!="")
				{
					model.GZ3=decimal.Parse(row["GZ3"].ToString());
				}
				if(row["JXGZ"]!=null && row["JXGZ"].ToString()!="")
				{
					model.JXGZ=decimal.Parse(row["JXGZ"].ToString());
				}
				// DQSYGWRZNX is parsed as an int, so a fractional value such as 2.5 throws here.
				if(row["DQSYGWRZNX"]!=null && row["DQSYGWRZNX"].ToString()!="")
				{
					model.DQSYGWRZNX=int.Parse(row["DQSYGWRZNX"].ToString());
				}
				// RYZT is the last column read without a presence check, so it still has to exist
				// in the row's table.
				if(row["RYZT"]!=null)
				{
					model.RYZT=row["RYZT"].ToString();
				}
				// From here on the columns are optional. Columns.Contains runs first, and the
				// short-circuit && keeps the indexer from being reached when the column is
				// missing, so a query that omits DQSYGWRZNY still maps and the property keeps its
				// default. When the column is present, a NULL still becomes "".
				if(row.Table.Columns.Contains("DQSYGWRZNY") && row["DQSYGWRZNY"]!=null)
				{
					model.DQSYGWRZNY=row["DQSYGWRZNY"].ToString();
				}
				// GZGXSZDWMC and GZGXSZDWBM are checked separately, so a table may carry either,
				// both or neither of them.
				if(row.Table.Columns.Contains("GZGXSZDWMC") && row["GZGXSZDWMC"]!=null)
				{
					model.GZGXSZDWMC=row["GZGXSZDWMC"].ToString();
				}
				if(row.Table.Columns.Contains("GZGXSZDWBM") && row["GZGXSZDWBM"]!=null)
				{
					model.GZGXSZDWBM=row["GZGXSZDWBM"].ToString();
				}
			}
			// The same instance is returned whether or not the row was null. The method throws
			// rather than returning a partly filled model when a required column is missing or a
			// numeric cell does not parse.
			return model;
        }

        #endregion  BasicMethod
    }
}
