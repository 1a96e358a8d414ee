/*
 * Inserts one monthly pay-history row for an employee into GZ_RY_LSXX with a single parameterized
 * INSERT statement. Add builds a fixed column list and a matching list of named placeholders, then
 * declares one typed SqlParameter for each placeholder. It copies each model property into the
 * parameter at the same array position and passes the text and the array to DbHelper.ExecuteSql.
 * The class keeps no state between calls, so each call stands alone, and the bool result comes
 * only from the affected-row count.
 */
namespace CYVEREL.DAL
{
	using CYVEREL.CommonDAL;
	using CYVEREL.Model;
	using System;
	using System.Data;
	using System.Data.SqlClient;
	using System.Text;

	/// <summary>
	/// 数据访问类:GZ_RY_LSXX
	/// </summary>
	public partial class GZ_RY_LSXX : CYVEREL.IDAL.IGZ_RY_LSXX
	{
		/// <summary>
		/// 增加一条数据
		/// </summary>
		/// <param name="model"></param>
		public bool Add(CYVEREL.Model.GZ_RY_LSXX model)
		{
			// The statement text is fixed and only the parameter values change from call to call,
			// so no model value is ever joined into the SQL string itself.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("insert into GZ_RY_LSXX(");
			// Columns here and placeholders on the values line below are paired by position, not
			// by name: the nth column gets the nth placeholder. There are 147 columns, so both
			// lists must keep the same count and order. Adding a column to only one list either
			// shifts every later value into the wrong column or makes the server reject the INSERT
			// for a column/value count mismatch.
			strSql.Append("SSQY,TJYF,RYXH,DWBM,RYBM,RYGL,GZSFBM,DYXLRXSJ,DYXLQDSJ,DYXLRDSJ,DYXLBM,DYXLLBBM,DYXLXWBM,DYXLBYYX,DYXLSXZY,ZGXLRXSJ,ZGXLQDSJ,ZGXLRDSJ,ZGXLBM,ZGXLLBBM,ZGXLXWBM,ZGXLBYYX,ZGXLSXZY,ZWMC,DQZWBM,DQZWRMSJ,DQZWRZNX,QYZWDYBM,QYZWZXSJ,GBZWBM,DQZJFLBM,DQZJZXSJ,ZYJSZWBM,LDBZ,GWDJ,GWMC,ZWGWGZ,XJ,XJGZ,JB,JBDC,JBJSDJGZ,TGBFBL,TGBFJE,JBKHND,DCKHND,JZSJ,JZDFZW,JBGZHJ,JT1,JT2,JT3,JT4,JT5,JT6,JT7,JT8,JT9,JT10,JT11,JT12,JT13,JT14,JT15,JT16,JT17,JT18,JT19,JT20,JT21,JT22,JT23,JT24,JT25,JT26,JT27,JT28,JT29,JT30,JT31,JT32,JT33,JT34,JT35,JT36,JT37,JT38,JT39,JT40,JT41,JT42,JT43,JT44,JT45,JT46,JT47,JT48,JT49,JT50,JT51,JT52,JT53,JT54,JT55,JT56,JT57,JT58,JT59,JT60,JTHJ,BFGZ,KFGZ,BKHJ,DK1,DK2,DK3,DK4,DK5,DK6,DKHJ,YFGZ,SFGZ,BY1,BY2,BY3,BY4,BY5,BY6,BY7,BY8,BY9,BY10,BY11,BY12,BY13,BY14,BY15,FDGZ,GZ1,GZ2,GZ3,JXGZ,DQSYGWRZNX,RYZT,DQSYGWRZNY,GZGXSZDWMC,GZGXSZDWBM)");
			strSql.Append(" values (");
			// Every placeholder named here must also appear in the parameter array, because
			// SqlClient binds parameters to placeholders by name. If a placeholder has no matching
			// parameter, the statement fails when it runs.
			strSql.Append("@SSQY,@TJYF,@RYXH,@DWBM,@RYBM,@RYGL,@GZSFBM,@DYXLRXSJ,@DYXLQDSJ,@DYXLRDSJ,@DYXLBM,@DYXLLBBM,@DYXLXWBM,@DYXLBYYX,@DYXLSXZY,@ZGXLRXSJ,@ZGXLQDSJ,@ZGXLRDSJ,@ZGXLBM,@ZGXLLBBM,@ZGXLXWBM,@ZGXLBYYX,@ZGXLSXZY,@ZWMC,@DQZWBM,@DQZWRMSJ,@DQZWRZNX,@QYZWDYBM,@QYZWZXSJ,@GBZWBM,@DQZJFLBM,@DQZJZXSJ,@ZYJSZWBM,@LDBZ,@GWDJ,@GWMC,@ZWGWGZ,@XJ,@XJGZ,@JB,@JBDC,@JBJSDJGZ,@TGBFBL,@TGBFJE,@JBKHND,@DCKHND,@JZSJ,@JZDFZW,@JBGZHJ,@JT1,@JT2,@JT3,@JT4,@JT5,@JT6,@JT7,@JT8,@JT9,@JT10,@JT11,@JT12,@JT13,@JT14,@JT15,@JT16,@JT17,@JT18,@JT19,@JT20,@JT21,@JT22,@JT23,@JT24,@JT25,@JT26,@JT27,@JT28,@JT29,@JT30,@JT31,@JT32,@JT33,@JT34,@JT35,@JT36,@JT37,@JT38,@JT39,@JT40,@JT41,@JT42,@JT43,@JT44,@JT45,@JT46,@JT47,@JT48,@JT49,@JT50,@JT51,@JT52,@JT53,@JT54,@JT55,@JT56,@JT57,@JT58,@JT59,@JT60,@JTHJ,@BFGZ,@KFGZ,@BKHJ,@DK1,@DK2,@DK3,@DK4,@DK5,@DK6,@DKHJ,@YFGZ,@SFGZ,@BY1,@BY2,@BY3,@BY4,@BY5,@BY6,@BY7,@BY8,@BY9,@BY10,@BY11,@BY12,@BY13,@BY14,@BY15,@FDGZ,@GZ1,@GZ2,@GZ3,@JXGZ,@DQSYGWRZNX,@RYZT,@DQSYGWRZNY,@GZGXSZDWMC,@GZGXSZDWBM)");
			// The assignments below index into this array, so position k must hold the kth
			// placeholder. Positions 0–48 are the fixed fields, JT1–JT60 are 49–108, then come the
			// totals, DK1–DK6, BY1–BY15 and the remaining fields up to 146. The third constructor
			// argument is Size. For string types it is the maximum length, and a longer value is
			// cut to that length rather than rejected. For Int and SmallInt it matches the storage
			// size (4 and 2 bytes).
			SqlParameter[] parameters = {
					new SqlParameter("@SSQY", SqlDbType.VarChar,10),
					new SqlParameter("@TJYF", SqlDbType.VarChar,6),
					new SqlParameter("@RYXH", SqlDbType.Int,4),
					new SqlParameter("@DWBM", SqlDbType.VarChar,10),
					new SqlParameter("@RYBM", SqlDbType.VarChar,16),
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
					new SqlParameter("@DQSYGWRZNX", SqlDbType.SmallInt,2),
					new SqlParameter("@RYZT", SqlDbType.VarChar,2),
					new SqlParameter("@DQSYGWRZNY", SqlDbType.VarChar,6),
					new SqlParameter("@GZGXSZDWMC", SqlDbType.NVarChar,100),
					new SqlParameter("@GZGXSZDWBM", SqlDbType.VarChar,10)};
			// Values are set by array index, so each index must match the parameter's position
			// above; index 0 is @SSQY. Values pass through unchanged, with no trimming, range
			// check or DBNull.Value substitution, so whatever the model holds is what gets sent.
			parameters[0].Value = model.SSQY;
			parameters[1].Value = model.TJYF;
			// RYXH goes to an Int parameter, so the model value must fit a 32-bit signed integer.
			parameters[2].Value = model.RYXH;
			parameters[3].Value = model.DWBM;
			parameters[4].Value = model.RYBM;
			// RYGL is sent as SmallInt, so the value must lie between −32,768 and 32,767. A larger
			// value fails when the command executes; it is not clipped.
			parameters[5].Value = model.RYGL;
			parameters[6].Value = model.GZSFBM;
			parameters[7].Value = model.DYXLRXSJ;
			parameters[8].Value = model.DYXLQDSJ;
			parameters[9].Value = model.DYXLRDSJ;
			parameters[10].Value = model.DYXLBM;
			parameters[11].Value = model.DYXLLBBM;
			parameters[12].Value = model.DYXLXWBM;
			// DYXLBYYX is declared as a 200-character VarChar, so anything past 200 characters is
			// cut off before it reaches the server.
			parameters[13].Value = model.DYXLBYYX;
			parameters[14].Value = model.DYXLSXZY;
			parameters[15].Value = model.ZGXLRXSJ;
			parameters[16].Value = model.ZGXLQDSJ;
			parameters[17].Value = model.ZGXLRDSJ;
			parameters[18].Value = model.ZGXLBM;
			parameters[19].Value = model.ZGXLLBBM;
			parameters[20].Value = model.ZGXLXWBM;
			parameters[21].Value = model.ZGXLBYYX;
			parameters[22].Value = model.ZGXLSXZY;
			parameters[23].Value = model.ZWMC;
			parameters[24].Value = model.DQZWBM;
			parameters[25].Value = model.DQZWRMSJ;
			// DQZWRZNX, like the other SmallInt fields (GWDJ, XJ, JB, JBDC, TGBFBL, DQSYGWRZNX),
			// has the same −32,768 to 32,767 range.
			parameters[26].Value = model.DQZWRZNX;
			parameters[27].Value = model.QYZWDYBM;
			parameters[28].Value = model.QYZWZXSJ;
			parameters[29].Value = model.GBZWBM;
			parameters[30].Value = model.DQZJFLBM;
			parameters[31].Value = model.DQZJZXSJ;
			parameters[32].Value = model.ZYJSZWBM;
			parameters[33].Value = model.LDBZ;
			parameters[34].Value = model.GWDJ;
			// GWMC is NVarChar with Size 10, so a post name longer than ten characters is stored
			// shortened to its first ten.
			parameters[35].Value = model.GWMC;
			parameters[36].Value = model.ZWGWGZ;
			parameters[37].Value = model.XJ;
			parameters[38].Value = model.XJGZ;
			parameters[39].Value = model.JB;
			parameters[40].Value = model.JBDC;
			parameters[41].Value = model.JBJSDJGZ;
			parameters[42].Value = model.TGBFBL;
			parameters[43].Value = model.TGBFJE;
			parameters[44].Value = model.JBKHND;
			parameters[45].Value = model.DCKHND;
			parameters[46].Value = model.JZSJ;
			parameters[47].Value = model.JZDFZW;
			// JBGZHJ is stored as the model supplies it; it is not computed here from the
			// preceding pay fields.
			parameters[48].Value = model.JBGZHJ;
			// Allowances JT1–JT60 take indices 49–108, so JTn sits at index 48 + n. For example,
			// JT1 is 49, JT10 is 58 and JT60 is 108. Inserting a new field before this block
			// shifts every one of these indices.
			parameters[49].Value = model.JT1;
			parameters[50].Value = model.JT2;
			parameters[51].Value = model.JT3;
			parameters[52].Value = model.JT4;
			parameters[53].Value = model.JT5;
			parameters[54].Value = model.JT6;
			parameters[55].Value = model.JT7;
			parameters[56].Value = model.JT8;
			parameters[57].Value = model.JT9;
			parameters[58].Value = model.JT10;
			parameters[59].Value = model.JT11;
			parameters[60].Value = model.JT12;
			parameters[61].Value = model.JT13;
			parameters[62].Value = model.JT14;
			parameters[63].Value = model.JT15;
			parameters[64].Value = model.JT16;
			parameters[65].Value = model.JT17;
			parameters[66].Value = model.JT18;
			parameters[67].Value = model.JT19;
			parameters[68].Value = model.JT20;
			parameters[69].Value = model.JT21;
			parameters[70].Value = model.JT22;
			parameters[71].Value = model.JT23;
			parameters[72].Value = model.JT24;
			parameters[73].Value = model.JT25;
			parameters[74].Value = model.JT26;
			parameters[75].Value = model.JT27;
			parameters[76].Value = model.JT28;
			parameters[77].Value = model.JT29;
			parameters[78].Value = model.JT30;
			parameters[79].Value = model.JT31;
			parameters[80].Value = model.JT32;
			parameters[81].Value = model.JT33;
			parameters[82].Value = model.JT34;
			parameters[83].Value = model.JT35;
			parameters[84].Value = model.JT36;
			parameters[85].Value = model.JT37;
			parameters[86].Value = model.JT38;
			parameters[87].Value = model.JT39;
			parameters[88].Value = model.JT40;
			parameters[89].Value = model.JT41;
			parameters[90].Value = model.JT42;
			parameters[91].Value = model.JT43;
			parameters[92].Value = model.JT44;
			parameters[93].Value = model.JT45;
			parameters[94].Value = model.JT46;
			parameters[95].Value = model.JT47;
			parameters[96].Value = model.JT48;
			parameters[97].Value = model.JT49;
			parameters[98].Value = model.JT50;
			parameters[99].Value = model.JT51;
			parameters[100].Value = model.JT52;
			parameters[101].Value = model.JT53;
			parameters[102].Value = model.JT54;
			parameters[103].Value = model.JT55;
			parameters[104].Value = model.JT56;
			parameters[105].Value = model.JT57;
			parameters[106].Value = model.JT58;
			parameters[107].Value = model.JT59;
			parameters[108].Value = model.JT60;
			// JTHJ is written as given and is never checked against the sum of JT1–JT60, so a
			// total that disagrees with its parts is stored without complaint.
			parameters[109].Value = model.JTHJ;
			parameters[110].Value = model.BFGZ;
			parameters[111].Value = model.KFGZ;
			parameters[112].Value = model.BKHJ;
			// Deductions DKn sit at index 112 + n, so DK1 is 113 and DK6 is 118, with DKHJ
			// following at 119. DKHJ, like JTHJ, is not recomputed here.
			parameters[113].Value = model.DK1;
			parameters[114].Value = model.DK2;
			parameters[115].Value = model.DK3;
			parameters[116].Value = model.DK4;
			parameters[117].Value = model.DK5;
			parameters[118].Value = model.DK6;
			parameters[119].Value = model.DKHJ;
			// YFGZ and SFGZ are also taken from the model as they are. No gross-minus-deduction
			// arithmetic happens in this method.
			parameters[120].Value = model.YFGZ;
			parameters[121].Value = model.SFGZ;
			// Spare fields BYn sit at index 121 + n, giving BY1 at 122 and BY15 at 136. BY1–BY5
			// are string parameters (NVarChar sizes 10, 10, 20, 20, 50), while BY6–BY15 are
			// Decimal. The model's values must follow that split.
			parameters[122].Value = model.BY1;
			parameters[123].Value = model.BY2;
			parameters[124].Value = model.BY3;
			parameters[125].Value = model.BY4;
			parameters[126].Value = model.BY5;
			parameters[127].Value = model.BY6;
			parameters[128].Value = model.BY7;
			parameters[129].Value = model.BY8;
			parameters[130].Value = model.BY9;
			parameters[131].Value = model.BY10;
			parameters[132].Value = model.BY11;
			parameters[133].Value = model.BY12;
			parameters[134].Value = model.BY13;
			parameters[135].Value = model.BY14;
			parameters[136].Value = model.BY15;
			parameters[137].Value = model.FDGZ;
			parameters[138].Value = model.GZ1;
			parameters[139].Value = model.GZ2;
			parameters[140].Value = model.GZ3;
			parameters[141].Value = model.JXGZ;
			// From here to the end, the fields are the ones appended after JXGZ. Each keeps the
			// position it holds in both the column list and the array.
			parameters[142].Value = model.DQSYGWRZNX;
			parameters[143].Value = model.RYZT;
			parameters[144].Value = model.DQSYGWRZNY;
			parameters[145].Value = model.GZGXSZDWMC;
			// This is the last index, 146, out of 147 parameters. A field added at the end of all
			// three lists would take index 147.
			parameters[146].Value = model.GZGXSZDWBM;

			// ExecuteSql gets the finished text and the filled array, and its return value is used
			// only as a row count. There is no try/catch here, so any exception from the call
			// reaches the caller instead of becoming false.
			int rows=DbHelper.ExecuteSql(strSql.ToString(),parameters);
			// A positive count means the row was written. The single-row insert gives 1, which
			// yields true.
			if (rows > 0)
			{
				return true;
			}
			else
			{
				// A count of zero or below is reported as false, so callers cannot tell a zero-row
				// result apart from any other non-positive count.
				return false;
			}
		}
    }
}
