/*
 * Copies every field of a CYVEREL.Model.GZ_RY_DQXX object into one parameterized UPDATE against the
 * GZ_RY_DQXX table, runs it through DbHelper.ExecuteSql and turns the returned count into a bool.
 * Update works in three fixed steps: it appends one column=@name pair per column to a
 * StringBuilder, declares a SqlParameter array with SQL types and sizes, then fills each
 * parameter's Value from a model property by array index. The statement text is tied to the
 * parameters only by name, while the Value assignments are tied to the array only by position.
 * When a column is added or removed, the SQL text, the array and the index list must all change
 * together. Update works only with locals and its model argument, and callers reach it through the
 * IGZ_RY_DQXX interface this partial class implements.
 */
using System;
using System.Data;
using System.Text;
using System.Data.SqlClient;
using CYVEREL.IDAL;
using CYVEREL.CommonDAL;
using CYVEREL.Model;
namespace CYVEREL.DAL
{
	/// <summary>
	/// 数据访问类:GZ_RY_DQXX
	/// </summary>
	public partial class GZ_RY_DQXX:IGZ_RY_DQXX
	{   
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public bool Update(CYVEREL.Model.GZ_RY_DQXX model)
		{
			// The SET clause is built from fixed literals only. No model value is ever
			// concatenated into the SQL text, so every value reaches the server through the named
			// @parameters declared below.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update GZ_RY_DQXX set ");
			// Each entry has the form column=@column, and the @name must be spelled exactly as in
			// the SqlParameter array, because SqlClient matches placeholders to parameters by name
			// rather than by position. RYXH pairs with parameters[0], which is declared as Int.
			strSql.Append("RYXH=@RYXH,");
			strSql.Append("DWBM=@DWBM,");
			strSql.Append("RYGL=@RYGL,");
			strSql.Append("GZSFBM=@GZSFBM,");
			// The eight DYXL columns here and the eight ZGXL columns that follow share one layout:
			// three VarChar(8) values, code fields of width 3, 2 and 3, then NVarChar(200) and
			// NVarChar(50). They fill index ranges 4 to 11 and 12 to 19. The VarChar(8) values are
			// plain text, not a date type, so nothing here converts or checks them.
			strSql.Append("DYXLRXSJ=@DYXLRXSJ,");
			strSql.Append("DYXLQDSJ=@DYXLQDSJ,");
			strSql.Append("DYXLRDSJ=@DYXLRDSJ,");
			strSql.Append("DYXLBM=@DYXLBM,");
			strSql.Append("DYXLLBBM=@DYXLLBBM,");
			strSql.Append("DYXLXWBM=@DYXLXWBM,");
			strSql.Append("DYXLBYYX=@DYXLBYYX,");
			strSql.Append("DYXLSXZY=@DYXLSXZY,");
			// This group mirrors the DYXL group entry for entry, so ZGXLRXSJ sits at index 12,
			// exactly eight places after DYXLRXSJ at 4.
			strSql.Append("ZGXLRXSJ=@ZGXLRXSJ,");
			strSql.Append("ZGXLQDSJ=@ZGXLQDSJ,");
			strSql.Append("ZGXLRDSJ=@ZGXLRDSJ,");
			strSql.Append("ZGXLBM=@ZGXLBM,");
			strSql.Append("ZGXLLBBM=@ZGXLLBBM,");
			strSql.Append("ZGXLXWBM=@ZGXLXWBM,");
			strSql.Append("ZGXLBYYX=@ZGXLBYYX,");
			strSql.Append("ZGXLSXZY=@ZGXLSXZY,");
			// From ZWMC through JZDFZW, indices 20 to 44, the columns mix NVarChar names, VarChar
			// codes of widths 1 to 6, SmallInt counts and Decimal amounts. The SqlDbType declared
			// for each parameter decides how the model value is sent.
			strSql.Append("ZWMC=@ZWMC,");
			strSql.Append("DQZWBM=@DQZWBM,");
			strSql.Append("DQZWRMSJ=@DQZWRMSJ,");
			// DQZWRZNX is declared SmallInt, so it cannot carry a value outside the range -32,768
			// to 32,767. GWDJ, XJ, JB and JBJSDJGZ below have the same limit.
			strSql.Append("DQZWRZNX=@DQZWRZNX,");
			strSql.Append("QYZWDYBM=@QYZWDYBM,");
			strSql.Append("QYZWZXSJ=@QYZWZXSJ,");
			strSql.Append("GBZWBM=@GBZWBM,");
			strSql.Append("DQZJFLBM=@DQZJFLBM,");
			strSql.Append("DQZJZXSJ=@DQZJZXSJ,");
			strSql.Append("ZYJSZWBM=@ZYJSZWBM,");
			// LDBZ is a one-character VarChar field.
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
			// JBGZHJ takes index 45 and is the last value before the allowance run, which is why
			// JT1 starts at index 46.
			strSql.Append("JBGZHJ=@JBGZHJ,");
			// JT1 through JT60 are sixty Decimal columns in strict numeric order. JTn lands at
			// parameters[45 + n], so JT1 is 46 and JT60 is 105. Reordering any of them breaks that
			// arithmetic for the index assignments below.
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
			// JTHJ, at index 106, is written exactly as the model holds it. Nothing in Update sums
			// JT1 to JT60, so the total stays consistent with them only if the caller computed it
			// that way.
			strSql.Append("JTHJ=@JTHJ,");
			// BFGZ, KFGZ and BKHJ take indices 107, 108 and 109. Like JTHJ, BKHJ is stored as
			// given and not derived here.
			strSql.Append("BFGZ=@BFGZ,");
			strSql.Append("KFGZ=@KFGZ,");
			strSql.Append("BKHJ=@BKHJ,");
			// DK1 through DK6 map to parameters[109 + n], so DK1 is 110 and DK6 is 115. DKHJ
			// follows at 116 and is also taken from the model unchanged.
			strSql.Append("DK1=@DK1,");
			strSql.Append("DK2=@DK2,");
			strSql.Append("DK3=@DK3,");
			strSql.Append("DK4=@DK4,");
			strSql.Append("DK5=@DK5,");
			strSql.Append("DK6=@DK6,");
			strSql.Append("DKHJ=@DKHJ,");
			// YFGZ and SFGZ, at 117 and 118, are stored as supplied. Update does not check them
			// against the allowance, deduction or other totals.
			strSql.Append("YFGZ=@YFGZ,");
			strSql.Append("SFGZ=@SFGZ,");
			// BY1 through BY5 are text and BY6 through BY15 Decimal columns. BYn maps to
			// parameters[118 + n], so BY1 is 119 and BY15 is 133.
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
			// FDGZ, at index 134, is the last Decimal in this stretch.
			strSql.Append("FDGZ=@FDGZ,");
			// GZ1, GZ2, GZ3 and JXGZ sit among the money columns but are declared as NVarChar text
			// of width 10, 10, 20 and 20, at indices 135 to 138, so they carry strings rather than
			// amounts.
			strSql.Append("GZ1=@GZ1,");
			strSql.Append("GZ2=@GZ2,");
			strSql.Append("GZ3=@GZ3,");
			strSql.Append("JXGZ=@JXGZ,");
			strSql.Append("DQSYGWRZNX=@DQSYGWRZNX,");
			strSql.Append("RYZT=@RYZT,");
			strSql.Append("DQSYGWRZNY=@DQSYGWRZNY,");
			strSql.Append("GZGXSZDWMC=@GZGXSZDWMC,");
			// This is the only SET entry without a trailing comma. Appending a column after it
			// means adding a comma here first, or the statement will not parse.
			strSql.Append("GZGXSZDWBM=@GZGXSZDWBM");
			strSql.Append(" where SSQY=@SSQY and RYBM=@RYBM ");
			// Array position matters only to the index assignments that follow, since SqlClient
			// binds the statement by the names given here. For fixed-length types such as Int,
			// SmallInt and Decimal, SqlClient ignores the size argument. For VarChar and NVarChar
			// it is the declared maximum length.
			SqlParameter[] parameters = {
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
					new SqlParameter("@DYXLBYYX", SqlDbType.NVarChar,200),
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
					new SqlParameter("@JBDC", SqlDbType.Decimal,9),
					new SqlParameter("@JBJSDJGZ", SqlDbType.SmallInt,2),
					new SqlParameter("@TGBFBL", SqlDbType.Decimal,9),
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
					new SqlParameter("@GZ1", SqlDbType.NVarChar,10),
					new SqlParameter("@GZ2", SqlDbType.NVarChar,10),
					new SqlParameter("@GZ3", SqlDbType.NVarChar,20),
					new SqlParameter("@JXGZ", SqlDbType.NVarChar,20),
					new SqlParameter("@SSQY", SqlDbType.NVarChar,50),
					new SqlParameter("@RYBM", SqlDbType.VarChar,10),
					new SqlParameter("@DQSYGWRZNX", SqlDbType.SmallInt,2),
					new SqlParameter("@RYZT", SqlDbType.VarChar,2),
					new SqlParameter("@DQSYGWRZNY", SqlDbType.VarChar,10),
					new SqlParameter("@GZGXSZDWMC", SqlDbType.NVarChar,100),
					new SqlParameter("@GZGXSZDWBM", SqlDbType.VarChar,10)};
			// Each Value is set by array index, so parameters[i] must be the same parameter the
			// model property belongs to. Inserting a declaration in the middle of the array shifts
			// every later index by one. A null model throws NullReferenceException here, before
			// any database call. A model property holding null gives a parameter with a null
			// Value, which SqlClient treats as not supplied rather than as SQL NULL.
			parameters[0].Value = model.RYXH;
			parameters[1].Value = model.DWBM;
			parameters[2].Value = model.RYGL;
			parameters[3].Value = model.GZSFBM;
			// The eight DYXL values fill indices 4 to 11 in the same order as their SET entries.
			parameters[4].Value = model.DYXLRXSJ;
			parameters[5].Value = model.DYXLQDSJ;
			parameters[6].Value = model.DYXLRDSJ;
			parameters[7].Value = model.DYXLBM;
			parameters[8].Value = model.DYXLLBBM;
			parameters[9].Value = model.DYXLXWBM;
			parameters[10].Value = model.DYXLBYYX;
			parameters[11].Value = model.DYXLSXZY;
			// The ZGXL values repeat the same pattern at indices 12 to 19.
			parameters[12].Value = model.ZGXLRXSJ;
			parameters[13].Value = model.ZGXLQDSJ;
			parameters[14].Value = model.ZGXLRDSJ;
			parameters[15].Value = model.ZGXLBM;
			parameters[16].Value = model.ZGXLLBBM;
			parameters[17].Value = model.ZGXLXWBM;
			parameters[18].Value = model.ZGXLBYYX;
			parameters[19].Value = model.ZGXLSXZY;
			// Indices 20 to 45 follow the declaration order one for one, from ZWMC to JBGZHJ.
			parameters[20].Value = model.ZWMC;
			parameters[21].Value = model.DQZWBM;
			parameters[22].Value = model.DQZWRMSJ;
			parameters[23].Value = model.DQZWRZNX;
			parameters[24].Value = model.QYZWDYBM;
			parameters[25].Value = model.QYZWZXSJ;
			parameters[26].Value = model.GBZWBM;
			parameters[27].Value = model.DQZJFLBM;
			parameters[28].Value = model.DQZJZXSJ;
			parameters[29].Value = model.ZYJSZWBM;
			parameters[30].Value = model.LDBZ;
			parameters[31].Value = model.GWDJ;
			parameters[32].Value = model.GWMC;
			parameters[33].Value = model.ZWGWGZ;
			parameters[34].Value = model.XJ;
			parameters[35].Value = model.XJGZ;
			parameters[36].Value = model.JB;
			parameters[37].Value = model.JBDC;
			parameters[38].Value = model.JBJSDJGZ;
			parameters[39].Value = model.TGBFBL;
			parameters[40].Value = model.TGBFJE;
			parameters[41].Value = model.JBKHND;
			parameters[42].Value = model.DCKHND;
			parameters[43].Value = model.JZSJ;
			parameters[44].Value = model.JZDFZW;
			parameters[45].Value = model.JBGZHJ;
			// The JT assignments follow the rule parameters[45 + n] = JTn. For example, JT25 goes
			// to index 70 and JT60 to index 105.
			parameters[46].Value = model.JT1;
			parameters[47].Value = model.JT2;
			parameters[48].Value = model.JT3;
			parameters[49].Value = model.JT4;
			parameters[50].Value = model.JT5;
			parameters[51].Value = model.JT6;
			parameters[52].Value = model.JT7;
			parameters[53].Value = model.JT8;
			parameters[54].Value = model.JT9;
			parameters[55].Value = model.JT10;
			parameters[56].Value = model.JT11;
			parameters[57].Value = model.JT12;
			parameters[58].Value = model.JT13;
			parameters[59].Value = model.JT14;
			parameters[60].Value = model.JT15;
			parameters[61].Value = model.JT16;
			parameters[62].Value = model.JT17;
			parameters[63].Value = model.JT18;
			parameters[64].Value = model.JT19;
			parameters[65].Value = model.JT20;
			parameters[66].Value = model.JT21;
			parameters[67].Value = model.JT22;
			parameters[68].Value = model.JT23;
			parameters[69].Value = model.JT24;
			parameters[70].Value = model.JT25;
			parameters[71].Value = model.JT26;
			parameters[72].Value = model.JT27;
			parameters[73].Value = model.JT28;
			parameters[74].Value = model.JT29;
			parameters[75].Value = model.JT30;
			parameters[76].Value = model.JT31;
			parameters[77].Value = model.JT32;
			parameters[78].Value = model.JT33;
			parameters[79].Value = model.JT34;
			parameters[80].Value = model.JT35;
			parameters[81].Value = model.JT36;
			parameters[82].Value = model.JT37;
			parameters[83].Value = model.JT38;
			parameters[84].Value = model.JT39;
			parameters[85].Value = model.JT40;
			parameters[86].Value = model.JT41;
			parameters[87].Value = model.JT42;
			parameters[88].Value = model.JT43;
			parameters[89].Value = model.JT44;
			parameters[90].Value = model.JT45;
			parameters[91].Value = model.JT46;
			parameters[92].Value = model.JT47;
			parameters[93].Value = model.JT48;
			parameters[94].Value = model.JT49;
			parameters[95].Value = model.JT50;
			parameters[96].Value = model.JT51;
			parameters[97].Value = model.JT52;
			parameters[98].Value = model.JT53;
			parameters[99].Value = model.JT54;
			parameters[100].Value = model.JT55;
			parameters[101].Value = model.JT56;
			parameters[102].Value = model.JT57;
			parameters[103].Value = model.JT58;
			parameters[104].Value = model.JT59;
			parameters[105].Value = model.JT60;
			// JTHJ is copied straight from the model, with no recomputation from the JT values
			// above.
			parameters[106].Value = model.JTHJ;
			parameters[107].Value = model.BFGZ;
			parameters[108].Value = model.KFGZ;
			parameters[109].Value = model.BKHJ;
			// The DK assignments follow parameters[109 + n] = DKn, so DK4 goes to index 113.
			parameters[110].Value = model.DK1;
			parameters[111].Value = model.DK2;
			parameters[112].Value = model.DK3;
			parameters[113].Value = model.DK4;
			parameters[114].Value = model.DK5;
			parameters[115].Value = model.DK6;
			// DKHJ, YFGZ and SFGZ are copied as supplied and are not derived from the values
			// around them.
			parameters[116].Value = model.DKHJ;
			parameters[117].Value = model.YFGZ;
			parameters[118].Value = model.SFGZ;
			// The BY assignments follow parameters[118 + n] = BYn. For example, BY10 goes to index
			// 128.
			parameters[119].Value = model.BY1;
			parameters[120].Value = model.BY2;
			parameters[121].Value = model.BY3;
			parameters[122].Value = model.BY4;
			parameters[123].Value = model.BY5;
			parameters[124].Value = model.BY6;
			parameters[125].Value = model.BY7;
			parameters[126].Value = model.BY8;
			parameters[127].Value = model.BY9;
			parameters[128].Value = model.BY10;
			parameters[129].Value = model.BY11;
			parameters[130].Value = model.BY12;
			parameters[131].Value = model.BY13;
			parameters[132].Value = model.BY14;
			parameters[133].Value = model.BY15;
			parameters[134].Value = model.FDGZ;
			// GZ1 and GZ2 go into NVarChar(10) parameters, and GZ3 and JXGZ into NVarChar(20)
			// ones, so these model properties are expected to hold text.
			parameters[135].Value = model.GZ1;
			parameters[136].Value = model.GZ2;
			parameters[137].Value = model.GZ3;
			parameters[138].Value = model.JXGZ;
			parameters[139].Value = model.SSQY;
			parameters[140].Value = model.RYBM;
			parameters[141].Value = model.DQSYGWRZNX;
			parameters[142].Value = model.RYZT;
			parameters[143].Value = model.DQSYGWRZNY;
			parameters[144].Value = model.GZGXSZDWMC;
			parameters[145].Value = model.GZGXSZDWBM;

			// strSql.ToString() produces the full statement only at this point, and the same array
			// instance is passed on, so the Values set above are exactly what ExecuteSql receives.
			// Nothing here catches exceptions, so a connection or SQL error from ExecuteSql
			// reaches the caller rather than becoming false.
			int rows=DbHelper.ExecuteSql(strSql.ToString(),parameters);
			// Only a positive count gives true. A count of 1 or 5 returns true, while 0 or any
			// negative number returns false. False therefore means nothing matched, not that the
			// call failed.
			if (rows > 0)
			{
				return true;
			}
			else
			{
				return false;
			}
		}
	}
}
