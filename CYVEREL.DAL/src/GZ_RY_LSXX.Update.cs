/*
 * Overwrites one row of the GZ_RY_LSXX table from a model object with a single parameterised
 * UPDATE. The one method builds the SQL text column by column and builds a matching array of typed
 * parameters. It copies each model property into the parameter at the same position, then passes
 * the text and the array to DbHelper.ExecuteSql. The method keeps no state between calls, so
 * calls can run in any order. Every call rewrites all 147 columns at once rather than only the
 * ones that differ, and the affected-row count becomes the boolean result.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using CYVEREL.CommonDAL;
using CYVEREL.IDAL;

namespace CYVEREL.DAL
{
    /// <summary>
    /// 数据访问类:
    /// 历史人员信息(GZ_RY_LSXX)
    /// </summary>
    public partial class GZ_RY_LSXX : IGZ_RY_LSXX
    {
        /// <summary>
        /// Every column is taken from model, so a property the caller left at its default replaces
        /// whatever the row held. To change a single field, the caller must first load the whole
        /// record and then pass it back. The target row is chosen by the SSQY, RYBM and TJYF values
        /// of the same model, and those columns are also set to those same values. So this method
        /// never gives a row a different SSQY, RYBM or TJYF. It returns true when at least one row was
        /// affected.
        /// </summary>
        public bool Update(CYVEREL.Model.GZ_RY_LSXX model)
        {
            // The statement is built anew on every call from fixed literals only. No model value
            // is concatenated into the text; all values travel as parameters.
            StringBuilder strSql=new StringBuilder();
            // Each SET item below ends with a comma except the last. A column inserted between two
            // items needs its own trailing comma, and a column appended after GZGXSZDWBM needs a
            // comma added to that line.
            strSql.Append("UPDATE [GZ_RY_LSXX] SET ");
            // TJYF is set to the same parameter the WHERE clause matches on, so for the matched row
            // it writes back the value it already has. This keeps the SET list in the same order as
            // the parameter array, one entry each.
            strSql.Append("TJYF=@TJYF,");
            strSql.Append("RYXH=@RYXH,");
            strSql.Append("DWBM=@DWBM,");
            strSql.Append("RYGL=@RYGL,");
            strSql.Append("GZSFBM=@GZSFBM,");
            // Many columns from here on are short text fields. The sizes given in the parameter
            // array (8, 3, 2 and so on) limit how much of each model string is sent.
            strSql.Append("DYXLRXSJ=@DYXLRXSJ,");
            strSql.Append("DYXLQDSJ=@DYXLQDSJ,");
            strSql.Append("DYXLRDSJ=@DYXLRDSJ,");
            strSql.Append("DYXLBM=@DYXLBM,");
            strSql.Append("DYXLLBBM=@DYXLLBBM,");
            strSql.Append("DYXLXWBM=@DYXLXWBM,");
            strSql.Append("DYXLBYYX=@DYXLBYYX,");
            strSql.Append("DYXLSXZY=@DYXLSXZY,");
            strSql.Append("ZGXLRXSJ=@ZGXLRXSJ,");
            strSql.Append("ZGXLQDSJ=@ZGXLQDSJ,");
            strSql.Append("ZGXLRDSJ=@ZGXLRDSJ,");
            strSql.Append("ZGXLBM=@ZGXLBM,");
            strSql.Append("ZGXLLBBM=@ZGXLLBBM,");
            strSql.Append("ZGXLXWBM=@ZGXLXWBM,");
            strSql.Append("ZGXLBYYX=@ZGXLBYYX,");
            strSql.Append("ZGXLSXZY=@ZGXLSXZY,");
            // ZWMC is bound as NVarChar, the Unicode type, while most code columns use VarChar.
            // The parameter array below gives each column's type, and a change to a column's
            // database type should be matched there.
            strSql.Append("ZWMC=@ZWMC,");
            strSql.Append("DQZWBM=@DQZWBM,");
            strSql.Append("DQZWRMSJ=@DQZWRMSJ,");
            strSql.Append("DQZWRZNX=@DQZWRZNX,");
            strSql.Append("QYZWDYBM=@QYZWDYBM,");
            strSql.Append("QYZWZXSJ=@QYZWZXSJ,");
            strSql.Append("GBZWBM=@GBZWBM,");
            strSql.Append("DQZJFLBM=@DQZJFLBM,");
            strSql.Append("DQZJZXSJ=@DQZJZXSJ,");
            strSql.Append("ZYJSZWBM=@ZYJSZWBM,");
            // LDBZ is declared one character wide, so only the first character of a longer model
            // value is sent.
            strSql.Append("LDBZ=@LDBZ,");
            strSql.Append("GWDJ=@GWDJ,");
            strSql.Append("GWMC=@GWMC,");
            strSql.Append("ZWGWGZ=@ZWGWGZ,");
            strSql.Append("XJ=@XJ,");
            strSql.Append("XJGZ=@XJGZ,");
            strSql.Append("JB=@JB,");
            strSql.Append("JBDC=@JBDC,");
            strSql.Append("JBJSDJGZ=@JBJSDJGZ,");
            strSql.Append("TGBFBL=@TGBFBL,");
            strSql.Append("TGBFJE=@TGBFJE,");
            strSql.Append("JBKHND=@JBKHND,");
            strSql.Append("DCKHND=@DCKHND,");
            strSql.Append("JZSJ=@JZSJ,");
            strSql.Append("JZDFZW=@JZDFZW,");
            strSql.Append("JBGZHJ=@JBGZHJ,");
            // JT1 to JT60 are sixty decimal columns written in order. Each JTn is bound at
            // parameters[46 + n], so JT1 is at index 47 and JT60 at index 106.
            strSql.Append("JT1=@JT1,");
            strSql.Append("JT2=@JT2,");
            strSql.Append("JT3=@JT3,");
            strSql.Append("JT4=@JT4,");
            strSql.Append("JT5=@JT5,");
            strSql.Append("JT6=@JT6,");
            strSql.Append("JT7=@JT7,");
            strSql.Append("JT8=@JT8,");
            strSql.Append("JT9=@JT9,");
            strSql.Append("JT10=@JT10,");
            strSql.Append("JT11=@JT11,");
            strSql.Append("JT12=@JT12,");
            strSql.Append("JT13=@JT13,");
            strSql.Append("JT14=@JT14,");
            strSql.Append("JT15=@JT15,");
            strSql.Append("JT16=@JT16,");
            strSql.Append("JT17=@JT17,");
            strSql.Append("JT18=@JT18,");
            strSql.Append("JT19=@JT19,");
            strSql.Append("JT20=@JT20,");
            strSql.Append("JT21=@JT21,");
            strSql.Append("JT22=@JT22,");
            strSql.Append("JT23=@JT23,");
            strSql.Append("JT24=@JT24,");
            strSql.Append("JT25=@JT25,");
            strSql.Append("JT26=@JT26,");
            strSql.Append("JT27=@JT27,");
            strSql.Append("JT28=@JT28,");
            strSql.Append("JT29=@JT29,");
            strSql.Append("JT30=@JT30,");
            strSql.Append("JT31=@JT31,");
            strSql.Append("JT32=@JT32,");
            strSql.Append("JT33=@JT33,");
            strSql.Append("JT34=@JT34,");
            strSql.Append("JT35=@JT35,");
            strSql.Append("JT36=@JT36,");
            strSql.Append("JT37=@JT37,");
            strSql.Append("JT38=@JT38,");
            strSql.Append("JT39=@JT39,");
            strSql.Append("JT40=@JT40,");
            strSql.Append("JT41=@JT41,");
            strSql.Append("JT42=@JT42,");
            strSql.Append("JT43=@JT43,");
            strSql.Append("JT44=@JT44,");
            strSql.Append("JT45=@JT45,");
            strSql.Append("JT46=@JT46,");
            strSql.Append("JT47=@JT47,");
            strSql.Append("JT48=@JT48,");
            strSql.Append("JT49=@JT49,");
            strSql.Append("JT50=@JT50,");
            strSql.Append("JT51=@JT51,");
            strSql.Append("JT52=@JT52,");
            strSql.Append("JT53=@JT53,");
            strSql.Append("JT54=@JT54,");
            strSql.Append("JT55=@JT55,");
            strSql.Append("JT56=@JT56,");
            strSql.Append("JT57=@JT57,");
            strSql.Append("JT58=@JT58,");
            strSql.Append("JT59=@JT59,");
            strSql.Append("JT60=@JT60,");
            // JTHJ follows the sixty JT columns. It is written exactly as supplied and is not
            // recomputed from them here.
            strSql.Append("JTHJ=@JTHJ,");
            strSql.Append("BFGZ=@BFGZ,");
            strSql.Append("KFGZ=@KFGZ,");
            strSql.Append("BKHJ=@BKHJ,");
            // DKn is bound at parameters[110 + n], so DK1 sits at index 111 and DK6 at index 116.
            strSql.Append("DK1=@DK1,");
            strSql.Append("DK2=@DK2,");
            strSql.Append("DK3=@DK3,");
            strSql.Append("DK4=@DK4,");
            strSql.Append("DK5=@DK5,");
            strSql.Append("DK6=@DK6,");
            strSql.Append("DKHJ=@DKHJ,");
            strSql.Append("YFGZ=@YFGZ,");
            strSql.Append("SFGZ=@SFGZ,");
            // BYn is bound at parameters[119 + n], so BY1 is at index 120 and BY15 at index 134.
            // BY1 to BY5 are text with sizes 10, 10, 20, 20 and 50, while BY6 to BY15 are
            // decimals. The model value for each must convert to the type its parameter declares.
            strSql.Append("BY1=@BY1,");
            strSql.Append("BY2=@BY2,");
            strSql.Append("BY3=@BY3,");
            strSql.Append("BY4=@BY4,");
            strSql.Append("BY5=@BY5,");
            strSql.Append("BY6=@BY6,");
            strSql.Append("BY7=@BY7,");
            strSql.Append("BY8=@BY8,");
            strSql.Append("BY9=@BY9,");
            strSql.Append("BY10=@BY10,");
            strSql.Append("BY11=@BY11,");
            strSql.Append("BY12=@BY12,");
            strSql.Append("BY13=@BY13,");
            strSql.Append("BY14=@BY14,");
            strSql.Append("BY15=@BY15,");
            strSql.Append("FDGZ=@FDGZ,");
            strSql.Append("GZ1=@GZ1,");
            strSql.Append("GZ2=@GZ2,");
            strSql.Append("GZ3=@GZ3,");
            strSql.Append("JXGZ=@JXGZ,");
            // SSQY and RYBM are text limited to 10 and 16 characters by their parameters. Longer
            // model values are truncated before they reach the table.
            strSql.Append("SSQY=@SSQY,");
            strSql.Append("RYBM=@RYBM,");
            strSql.Append("DQSYGWRZNX=@DQSYGWRZNX,");
            strSql.Append("RYZT=@RYZT,");
            strSql.Append("DQSYGWRZNY=@DQSYGWRZNY,");
            strSql.Append("GZGXSZDWMC=@GZGXSZDWMC,");
            // The last SET item has no trailing comma. A comma here would make the text end in ',
            // WHERE', and the server would reject the whole statement.
            strSql.Append("GZGXSZDWBM=@GZGXSZDWBM");
            // The leading space keeps WHERE from running into the last SET item. The same @SSQY,
            // @RYBM and @TJYF parameters serve both the SET and the WHERE parts, so each key value
            // is sent once, as in Exists, GetModel and Delete.
            strSql.Append(" WHERE SSQY=@SSQY AND RYBM=@RYBM AND TJYF=@TJYF " );
            // Parameters are matched to the SQL by name, but the values below are filled in by
            // position. The order of this array and of the assignments after it must therefore
            // stay identical, and inserting an entry shifts every later index. For text types, the
            // size caps what is sent because SqlParameter truncates a longer string to Size. For
            // example, a seven-character TJYF such as ABCDEFG would go out as ABCDEF and match a
            // different key. Decimal entries set no precision or scale here, so those are inferred
            // from each value.
            SqlParameter[] parameters = {
					new SqlParameter("@TJYF", SqlDbType.VarChar,6),
					new SqlParameter("@RYXH", SqlDbType.Int,4),
					new SqlParameter("@DWBM", SqlDbType.VarChar,10),
					new SqlParameter("@RYGL", SqlDbType.SmallInt,2),
					new SqlParameter("@GZSFBM", SqlDbType.VarChar,2),
					new SqlParameter("@DYXLRXSJ", SqlDbType.VarChar,8),
					new SqlParameter("@DYXLQDSJ", SqlDbType.VarChar,8),
					new SqlParameter("@DYXLRDSJ", SqlDbType.VarChar,8),
					new SqlParameter("@DYXLBM", SqlDbType.VarChar,3),
					new SqlParameter("@DYXLLBBM", SqlDbType.VarChar,2),
					new SqlParameter("@DYXLXWBM", SqlDbType.VarChar,3),
					new SqlParameter("@DYXLBYYX", SqlDbType.VarChar,200),
					new SqlParameter("@DYXLSXZY", SqlDbType.NVarChar,50),
					new SqlParameter("@ZGXLRXSJ", SqlDbType.VarChar,8),
					new SqlParameter("@ZGXLQDSJ", SqlDbType.VarChar,8),
					new SqlParameter("@ZGXLRDSJ", SqlDbType.VarChar,8),
					new SqlParameter("@ZGXLBM", SqlDbType.VarChar,3),
					new SqlParameter("@ZGXLLBBM", SqlDbType.VarChar,2),
					new SqlParameter("@ZGXLXWBM", SqlDbType.VarChar,3),
					new SqlParameter("@ZGXLBYYX", SqlDbType.NVarChar,200),
					new SqlParameter("@ZGXLSXZY", SqlDbType.NVarChar,50),
					new SqlParameter("@ZWMC", SqlDbType.NVarChar,200),
					new SqlParameter("@DQZWBM", SqlDbType.VarChar,6),
					new SqlParameter("@DQZWRMSJ", SqlDbType.VarChar,8),
					new SqlParameter("@DQZWRZNX", SqlDbType.SmallInt,2),
					new SqlParameter("@QYZWDYBM", SqlDbType.VarChar,6),
					new SqlParameter("@QYZWZXSJ", SqlDbType.VarChar,8),
					new SqlParameter("@GBZWBM", SqlDbType.VarChar,4),
					new SqlParameter("@DQZJFLBM", SqlDbType.VarChar,4),
					new SqlParameter("@DQZJZXSJ", SqlDbType.VarChar,8),
					new SqlParameter("@ZYJSZWBM", SqlDbType.VarChar,4),
					new SqlParameter("@LDBZ", SqlDbType.VarChar,1),
					new SqlParameter("@GWDJ", SqlDbType.SmallInt,2),
					new SqlParameter("@GWMC", SqlDbType.NVarChar,10),
					new SqlParameter("@ZWGWGZ", SqlDbType.Decimal,9),
					new SqlParameter("@XJ", SqlDbType.SmallInt,2),
					new SqlParameter("@XJGZ", SqlDbType.Decimal,9),
					new SqlParameter("@JB", SqlDbType.SmallInt,2),
					new SqlParameter("@JBDC", SqlDbType.SmallInt,2),
					new SqlParameter("@JBJSDJGZ", SqlDbType.Decimal,9),
					new SqlParameter("@TGBFBL", SqlDbType.SmallInt,2),
					new SqlParameter("@TGBFJE", SqlDbType.Decimal,9),
					new SqlParameter("@JBKHND", SqlDbType.VarChar,4),
					new SqlParameter("@DCKHND", SqlDbType.VarChar,4),
					new SqlParameter("@JZSJ", SqlDbType.VarChar,8),
					new SqlParameter("@JZDFZW", SqlDbType.VarChar,6),
					new SqlParameter("@JBGZHJ", SqlDbType.Decimal,9),
					new SqlParameter("@JT1", SqlDbType.Decimal,9),
					new SqlParameter("@JT2", SqlDbType.Decimal,9),
					new SqlParameter("@JT3", SqlDbType.Decimal,9),
					new SqlParameter("@JT4", SqlDbType.Decimal,9),
					new SqlParameter("@JT5", SqlDbType.Decimal,9),
					new SqlParameter("@JT6", SqlDbType.Decimal,9),
					new SqlParameter("@JT7", SqlDbType.Decimal,9),
					new SqlParameter("@JT8", SqlDbType.Decimal,9),
					new SqlParameter("@JT9", SqlDbType.Decimal,9),
					new SqlParameter("@JT10", SqlDbType.Decimal,9),
					new SqlParameter("@JT11", SqlDbType.Decimal,9),
					new SqlParameter("@JT12", SqlDbType.Decimal,9),
					new SqlParameter("@JT13", SqlDbType.Decimal,9),
					new SqlParameter("@JT14", SqlDbType.Decimal,9),
					new SqlParameter("@JT15", SqlDbType.Decimal,9),
					new SqlParameter("@JT16", SqlDbType.Decimal,9),
					new SqlParameter("@JT17", SqlDbType.Decimal,9),
					new SqlParameter("@JT18", SqlDbType.Decimal,9),
					new SqlParameter("@JT19", SqlDbType.Decimal,9),
					new SqlParameter("@JT20", SqlDbType.Decimal,9),
					new SqlParameter("@JT21", SqlDbType.Decimal,9),
					new SqlParameter("@JT22", SqlDbType.Decimal,9),
					new SqlParameter("@JT23", SqlDbType.Decimal,9),
					new SqlParameter("@JT24", SqlDbType.Decimal,9),
					new SqlParameter("@JT25", SqlDbType.Decimal,9),
					new SqlParameter("@JT26", SqlDbType.Decimal,9),
					new SqlParameter("@JT27", SqlDbType.Decimal,9),
					new SqlParameter("@JT28", SqlDbType.Decimal,9),
					new SqlParameter("@JT29", SqlDbType.Decimal,9),
					new SqlParameter("@JT30", SqlDbType.Decimal,9),
					new SqlParameter("@JT31", SqlDbType.Decimal,9),
					new SqlParameter("@JT32", SqlDbType.Decimal,9),
					new SqlParameter("@JT33", SqlDbType.Decimal,9),
					new SqlParameter("@JT34", SqlDbType.Decimal,9),
					new SqlParameter("@JT35", SqlDbType.Decimal,9),
					new SqlParameter("@JT36", SqlDbType.Decimal,9),
					new SqlParameter("@JT37", SqlDbType.Decimal,9),
					new SqlParameter("@JT38", SqlDbType.Decimal,9),
					new SqlParameter("@JT39", SqlDbType.Decimal,9),
					new SqlParameter("@JT40", SqlDbType.Decimal,9),
					new SqlParameter("@JT41", SqlDbType.Decimal,9),
					new SqlParameter("@JT42", SqlDbType.Decimal,9),
					new SqlParameter("@JT43", SqlDbType.Decimal,9),
					new SqlParameter("@JT44", SqlDbType.Decimal,9),
					new SqlParameter("@JT45", SqlDbType.Decimal,9),
					new SqlParameter("@JT46", SqlDbType.Decimal,9),
					new SqlParameter("@JT47", SqlDbType.Decimal,9),
					new SqlParameter("@JT48", SqlDbType.Decimal,9),
					new SqlParameter("@JT49", SqlDbType.Decimal,9),
					new SqlParameter("@JT50", SqlDbType.Decimal,9),
					new SqlParameter("@JT51", SqlDbType.Decimal,9),
					new SqlParameter("@JT52", SqlDbType.Decimal,9),
					new SqlParameter("@JT53", SqlDbType.Decimal,9),
					new SqlParameter("@JT54", SqlDbType.Decimal,9),
					new SqlParameter("@JT55", SqlDbType.Decimal,9),
					new SqlParameter("@JT56", SqlDbType.Decimal,9),
					new SqlParameter("@JT57", SqlDbType.Decimal,9),
					new SqlParameter("@JT58", SqlDbType.Decimal,9),
					new SqlParameter("@JT59", SqlDbType.Decimal,9),
					new SqlParameter("@JT60", SqlDbType.Decimal,9),
					new SqlParameter("@JTHJ", SqlDbType.Decimal,9),
					new SqlParameter("@BFGZ", SqlDbType.Decimal,9),
					new SqlParameter("@KFGZ", SqlDbType.Decimal,9),
					new SqlParameter("@BKHJ", SqlDbType.Decimal,9),
					new SqlParameter("@DK1", SqlDbType.Decimal,9),
					new SqlParameter("@DK2", SqlDbType.Decimal,9),
					new SqlParameter("@DK3", SqlDbType.Decimal,9),
					new SqlParameter("@DK4", SqlDbType.Decimal,9),
					new SqlParameter("@DK5", SqlDbType.Decimal,9),
					new SqlParameter("@DK6", SqlDbType.Decimal,9),
					new SqlParameter("@DKHJ", SqlDbType.Decimal,9),
					new SqlParameter("@YFGZ", SqlDbType.Decimal,9),
					new SqlParameter("@SFGZ", SqlDbType.Decimal,9),
					new SqlParameter("@BY1", SqlDbType.NVarChar,10),
					new SqlParameter("@BY2", SqlDbType.NVarChar,10),
					new SqlParameter("@BY3", SqlDbType.NVarChar,20),
					new SqlParameter("@BY4", SqlDbType.NVarChar,20),
					new SqlParameter("@BY5", SqlDbType.NVarChar,50),
					new SqlParameter("@BY6", SqlDbType.Decimal,9),
					new SqlParameter("@BY7", SqlDbType.Decimal,9),
					new SqlParameter("@BY8", SqlDbType.Decimal,9),
					new SqlParameter("@BY9", SqlDbType.Decimal,9),
					new SqlParameter("@BY10", SqlDbType.Decimal,9),
					new SqlParameter("@BY11", SqlDbType.Decimal,9),
					new SqlParameter("@BY12", SqlDbType.Decimal,9),
					new SqlParameter("@BY13", SqlDbType.Decimal,9),
					new SqlParameter("@BY14", SqlDbType.Decimal,9),
					new SqlParameter("@BY15", SqlDbType.Decimal,9),
					new SqlParameter("@FDGZ", SqlDbType.Decimal,9),
					new SqlParameter("@GZ1", SqlDbType.Decimal,9),
					new SqlParameter("@GZ2", SqlDbType.Decimal,9),
					new SqlParameter("@GZ3", SqlDbType.Decimal,9),
					new SqlParameter("@JXGZ", SqlDbType.Decimal,9),
					new SqlParameter("@SSQY", SqlDbType.VarChar,10),
					new SqlParameter("@RYBM", SqlDbType.VarChar,16),
					new SqlParameter("@DQSYGWRZNX", SqlDbType.SmallInt,2),
					new SqlParameter("@RYZT", SqlDbType.VarChar,2),
					new SqlParameter("@DQSYGWRZNY", SqlDbType.VarChar,6),
					new SqlParameter("@GZGXSZDWMC", SqlDbType.NVarChar,100),
					new SqlParameter("@GZGXSZDWBM", SqlDbType.VarChar,10)};
            // Each value goes into the slot its parameter holds in the array above. Index 0 is
            // @TJYF, 1 is @RYXH and 2 is @DWBM, continuing up to 146 for @GZGXSZDWBM: 147
            // parameters in all, one per SET column.
            parameters[0].Value = model.TJYF;
            // TJYF, with SSQY and RYBM below, drives the WHERE clause as well as the SET clause.
            // They must therefore be the stored values of the row meant to change, not new ones.
            parameters[1].Value = model.RYXH;
            parameters[2].Value = model.DWBM;
            parameters[3].Value = model.RYGL;
            parameters[4].Value = model.GZSFBM;
            parameters[5].Value = model.DYXLRXSJ;
            parameters[6].Value = model.DYXLQDSJ;
            parameters[7].Value = model.DYXLRDSJ;
            parameters[8].Value = model.DYXLBM;
            parameters[9].Value = model.DYXLLBBM;
            parameters[10].Value = model.DYXLXWBM;
            parameters[11].Value = model.DYXLBYYX;
            parameters[12].Value = model.DYXLSXZY;
            parameters[13].Value = model.ZGXLRXSJ;
            parameters[14].Value = model.ZGXLQDSJ;
            parameters[15].Value = model.ZGXLRDSJ;
            parameters[16].Value = model.ZGXLBM;
            parameters[17].Value = model.ZGXLLBBM;
            parameters[18].Value = model.ZGXLXWBM;
            parameters[19].Value = model.ZGXLBYYX;
            parameters[20].Value = model.ZGXLSXZY;
            parameters[21].Value = model.ZWMC;
            parameters[22].Value = model.DQZWBM;
            parameters[23].Value = model.DQZWRMSJ;
            // DQZWRZNX is bound as SmallInt. A value outside the range -32768 to 32767 cannot be
            // converted, and the command fails when it runs instead of storing a shortened number.
            parameters[24].Value = model.DQZWRZNX;
            parameters[25].Value = model.QYZWDYBM;
            parameters[26].Value = model.QYZWZXSJ;
            parameters[27].Value = model.GBZWBM;
            parameters[28].Value = model.DQZJFLBM;
            parameters[29].Value = model.DQZJZXSJ;
            parameters[30].Value = model.ZYJSZWBM;
            parameters[31].Value = model.LDBZ;
            parameters[32].Value = model.GWDJ;
            parameters[33].Value = model.GWMC;
            // Amounts such as ZWGWGZ are sent as decimals and converted to the column's own type
            // by the server. Extra decimal places are rounded to that type, and too many whole
            // digits make the update fail.
            parameters[34].Value = model.ZWGWGZ;
            parameters[35].Value = model.XJ;
            parameters[36].Value = model.XJGZ;
            parameters[37].Value = model.JB;
            parameters[38].Value = model.JBDC;
            parameters[39].Value = model.JBJSDJGZ;
            parameters[40].Value = model.TGBFBL;
            parameters[41].Value = model.TGBFJE;
            parameters[42].Value = model.JBKHND;
            parameters[43].Value = model.DCKHND;
            parameters[44].Value = model.JZSJ;
            parameters[45].Value = model.JZDFZW;
            parameters[46].Value = model.JBGZHJ;
            // The assignments at indexes 47 to 106 follow the JTn pattern, with model.JTn going to
            // parameters[46 + n]. For example, JT25 goes to 46 + 25 = 71.
            parameters[47].Value = model.JT1;
            parameters[48].Value = model.JT2;
            parameters[49].Value = model.JT3;
            parameters[50].Value = model.JT4;
            parameters[51].Value = model.JT5;
            parameters[52].Value = model.JT6;
            parameters[53].Value = model.JT7;
            parameters[54].Value = model.JT8;
            parameters[55].Value = model.JT9;
            parameters[56].Value = model.JT10;
            parameters[57].Value = model.JT11;
            parameters[58].Value = model.JT12;
            parameters[59].Value = model.JT13;
            parameters[60].Value = model.JT14;
            parameters[61].Value = model.JT15;
            parameters[62].Value = model.JT16;
            parameters[63].Value = model.JT17;
            parameters[64].Value = model.JT18;
            parameters[65].Value = model.JT19;
            parameters[66].Value = model.JT20;
            parameters[67].Value = model.JT21;
            parameters[68].Value = model.JT22;
            parameters[69].Value = model.JT23;
            parameters[70].Value = model.JT24;
            parameters[71].Value = model.JT25;
            parameters[72].Value = model.JT26;
            parameters[73].Value = model.JT27;
            parameters[74].Value = model.JT28;
            parameters[75].Value = model.JT29;
            parameters[76].Value = model.JT30;
            parameters[77].Value = model.JT31;
            parameters[78].Value = model.JT32;
            parameters[79].Value = model.JT33;
            parameters[80].Value = model.JT34;
            parameters[81].Value = model.JT35;
            parameters[82].Value = model.JT36;
            parameters[83].Value = model.JT37;
            parameters[84].Value = model.JT38;
            parameters[85].Value = model.JT39;
            parameters[86].Value = model.JT40;
            parameters[87].Value = model.JT41;
            parameters[88].Value = model.JT42;
            parameters[89].Value = model.JT43;
            parameters[90].Value = model.JT44;
            parameters[91].Value = model.JT45;
            parameters[92].Value = model.JT46;
            parameters[93].Value = model.JT47;
            parameters[94].Value = model.JT48;
            parameters[95].Value = model.JT49;
            parameters[96].Value = model.JT50;
            parameters[97].Value = model.JT51;
            parameters[98].Value = model.JT52;
            parameters[99].Value = model.JT53;
            parameters[100].Value = model.JT54;
            parameters[101].Value = model.JT55;
            parameters[102].Value = model.JT56;
            parameters[103].Value = model.JT57;
            parameters[104].Value = model.JT58;
            parameters[105].Value = model.JT59;
            parameters[106].Value = model.JT60;
            // JTHJ, and every amount after it, is copied exactly as the model carries it. Nothing
            // in this method adds up the JT, DK or other itemised values, so any total the caller
            // stores must already agree with its parts.
            parameters[107].Value = model.JTHJ;
            parameters[108].Value = model.BFGZ;
            parameters[109].Value = model.KFGZ;
            parameters[110].Value = model.BKHJ;
            parameters[111].Value = model.DK1;
            parameters[112].Value = model.DK2;
            parameters[113].Value = model.DK3;
            parameters[114].Value = model.DK4;
            parameters[115].Value = model.DK5;
            parameters[116].Value = model.DK6;
            parameters[117].Value = model.DKHJ;
            parameters[118].Value = model.YFGZ;
            parameters[119].Value = model.SFGZ;
            // BY1 to BY5 receive strings and BY6 onward receive decimals, matching the parameter
            // types. BY5 is capped at 50 characters, and BY1 and BY2 at 10.
            parameters[120].Value = model.BY1;
            parameters[121].Value = model.BY2;
            parameters[122].Value = model.BY3;
            parameters[123].Value = model.BY4;
            parameters[124].Value = model.BY5;
            parameters[125].Value = model.BY6;
            parameters[126].Value = model.BY7;
            parameters[127].Value = model.BY8;
            parameters[128].Value = model.BY9;
            parameters[129].Value = model.BY10;
            parameters[130].Value = model.BY11;
            parameters[131].Value = model.BY12;
            parameters[132].Value = model.BY13;
            parameters[133].Value = model.BY14;
            parameters[134].Value = model.BY15;
            parameters[135].Value = model.FDGZ;
            parameters[136].Value = model.GZ1;
            parameters[137].Value = model.GZ2;
            parameters[138].Value = model.GZ3;
            parameters[139].Value = model.JXGZ;
            parameters[140].Value = model.SSQY;
            parameters[141].Value = model.RYBM;
            parameters[142].Value = model.DQSYGWRZNX;
            parameters[143].Value = model.RYZT;
            parameters[144].Value = model.DQSYGWRZNY;
            parameters[145].Value = model.GZGXSZDWMC;
            // This is the last slot, index 146. The SET list, the parameter array and these
            // assignments all end with GZGXSZDWBM. A new column must be added to all three at the
            // same position, or later values land in the wrong parameters.
            parameters[146].Value = model.GZGXSZDWBM;

            // The command text and the filled array are handed to DbHelper.ExecuteSql in one call,
            // and its integer result is used as the number of rows the UPDATE changed. This method
            // has no try block, so any exception from ExecuteSql, such as a failed value
            // conversion, passes straight to the caller rather than becoming false.
            int rows=DbHelper.ExecuteSql(strSql.ToString(),parameters);
            // A count of zero means no row has this SSQY, RYBM and TJYF. Any positive count,
            // including one above 1 when the key repeats, gives true. The caller therefore
            // cannot tell a single-row update from a multi-row one.
            if (rows > 0)
            {
                // At least one row now holds all 147 values from model.
                return true;
            }
            else
            {
                // false means the count was not positive. A row that matched but already held
                // identical values is still counted by SQL Server, so it returns true here. As a
                // result, false does not mean the data was simply unchanged.
                return false;
            }
        }
    }
}
