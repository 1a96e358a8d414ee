/*
 * Overwrites every stored column of one GZ_DW_SYDWNDJXGZ row, picked by niand and DWBM, with the
 * values held in a model object, and reports whether any row matched. Update builds a single
 * parameterized UPDATE statement from constant text, declares 201 typed SqlParameter objects in a
 * fixed order, copies each model property into its slot by array index, and passes statement and
 * array to DbHelper.ExecuteSql. The SQL text binds placeholders by name, but the value copying
 * depends only on position, so the declaration list and the assignment block must always be
 * changed together. No state is kept between calls, so each call stands alone.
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
	/// 数据访问类:GZ_DW_SYDWNDJXGZ
	/// </summary>
	public partial class GZ_DW_SYDWNDJXGZ:IGZ_DW_SYDWNDJXGZ
	{

		#region  Method
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public bool Update(CYVEREL.Model.GZ_DW_SYDWNDJXGZ model)
		{
			// The statement is assembled only from constant fragments; no model value is ever
			// written into the SQL text, and every value reaches the server through the parameter
			// array declared below.
			StringBuilder strSql=new StringBuilder();
			// Every column except the two key columns is assigned on each call, so whatever the
			// model holds, including default or unset values, replaces what is stored; a caller
			// that changes one field must first load and pass the whole record.
			strSql.Append("update GZ_DW_SYDWNDJXGZ set ");
			// Each placeholder here is matched to its SqlParameter by name, not by position, so
			// the order of these SET pairs may differ from the array without effect; what must
			// agree exactly is the spelling of each @name here and in the array.
			strSql.Append("DWMC=@DWMC,");
			strSql.Append("BZS=@BZS,");
			strSql.Append("SYRS=@SYRS,");
			strSql.Append("JFXS=@JFXS,");
			strSql.Append("shangndjxgzhdse=@shangndjxgzhdse,");
			strSql.Append("shangndjxgzsjse=@shangndjxgzsjse,");
			strSql.Append("shangndjxgzsjse_czbf=@shangndjxgzsjse_czbf,");
			strSql.Append("shangndjxgzsjse_zczj=@shangndjxgzsjse_zczj,");
			strSql.Append("gwjtjbspse=@gwjtjbspse,");
			strSql.Append("gwjthdse=@gwjthdse,");
			strSql.Append("jlxjxhdse=@jlxjxhdse,");
			strSql.Append("dwndzczjse=@dwndzczjse,");
			// The zyrs columns form a grid: the numbers 3 through 10, each with three columns
			// suffixed _0, _7 and _13, giving 24 int columns. The same number-and-suffix layout
			// repeats later for zyjt and zyjts, so a change to one grid usually has to be made to
			// all three.
			strSql.Append("zyrs3_0=@zyrs3_0,");
			strSql.Append("zyrs3_7=@zyrs3_7,");
			strSql.Append("zyrs3_13=@zyrs3_13,");
			strSql.Append("zyrs4_0=@zyrs4_0,");
			strSql.Append("zyrs4_7=@zyrs4_7,");
			strSql.Append("zyrs4_13=@zyrs4_13,");
			strSql.Append("zyrs5_0=@zyrs5_0,");
			strSql.Append("zyrs5_7=@zyrs5_7,");
			strSql.Append("zyrs5_13=@zyrs5_13,");
			strSql.Append("zyrs6_0=@zyrs6_0,");
			strSql.Append("zyrs6_7=@zyrs6_7,");
			strSql.Append("zyrs6_13=@zyrs6_13,");
			strSql.Append("zyrs7_0=@zyrs7_0,");
			strSql.Append("zyrs7_7=@zyrs7_7,");
			strSql.Append("zyrs7_13=@zyrs7_13,");
			strSql.Append("zyrs8_0=@zyrs8_0,");
			strSql.Append("zyrs8_7=@zyrs8_7,");
			strSql.Append("zyrs8_13=@zyrs8_13,");
			strSql.Append("zyrs9_0=@zyrs9_0,");
			strSql.Append("zyrs9_7=@zyrs9_7,");
			strSql.Append("zyrs9_13=@zyrs9_13,");
			strSql.Append("zyrs10_0=@zyrs10_0,");
			strSql.Append("zyrs10_7=@zyrs10_7,");
			strSql.Append("zyrs10_13=@zyrs10_13,");
			// Unlike the zyrs grid, the zyjsrs numbers are not consecutive: 4, 7, 10, 12 and 13,
			// each with the same three suffixes, giving 15 columns. The zyjsjt and zyjsjts blocks
			// below use the same five numbers.
			strSql.Append("zyjsrs4_0=@zyjsrs4_0,");
			strSql.Append("zyjsrs4_7=@zyjsrs4_7,");
			strSql.Append("zyjsrs4_13=@zyjsrs4_13,");
			strSql.Append("zyjsrs7_0=@zyjsrs7_0,");
			strSql.Append("zyjsrs7_7=@zyjsrs7_7,");
			strSql.Append("zyjsrs7_13=@zyjsrs7_13,");
			strSql.Append("zyjsrs10_0=@zyjsrs10_0,");
			strSql.Append("zyjsrs10_7=@zyjsrs10_7,");
			strSql.Append("zyjsrs10_13=@zyjsrs10_13,");
			strSql.Append("zyjsrs12_0=@zyjsrs12_0,");
			strSql.Append("zyjsrs12_7=@zyjsrs12_7,");
			strSql.Append("zyjsrs12_13=@zyjsrs12_13,");
			strSql.Append("zyjsrs13_0=@zyjsrs13_0,");
			strSql.Append("zyjsrs13_7=@zyjsrs13_7,");
			strSql.Append("zyjsrs13_13=@zyjsrs13_13,");
			// The jsgrs grid uses the numbers 1 through 5 with the three suffixes, 15 columns in
			// all; jsgjt and jsgjts mirror it later.
			strSql.Append("jsgrs1_0=@jsgrs1_0,");
			strSql.Append("jsgrs1_7=@jsgrs1_7,");
			strSql.Append("jsgrs1_13=@jsgrs1_13,");
			strSql.Append("jsgrs2_0=@jsgrs2_0,");
			strSql.Append("jsgrs2_7=@jsgrs2_7,");
			strSql.Append("jsgrs2_13=@jsgrs2_13,");
			strSql.Append("jsgrs3_0=@jsgrs3_0,");
			strSql.Append("jsgrs3_7=@jsgrs3_7,");
			strSql.Append("jsgrs3_13=@jsgrs3_13,");
			strSql.Append("jsgrs4_0=@jsgrs4_0,");
			strSql.Append("jsgrs4_7=@jsgrs4_7,");
			strSql.Append("jsgrs4_13=@jsgrs4_13,");
			strSql.Append("jsgrs5_0=@jsgrs5_0,");
			strSql.Append("jsgrs5_7=@jsgrs5_7,");
			strSql.Append("jsgrs5_13=@jsgrs5_13,");
			// wzwrs and jxqrs are single columns without a suffix and close the first group: 24 +
			// 15 + 15 + 2 = 56 columns. The jt and jts groups end the same way with wzwjt/jxqjt
			// and wzwjts/jxqjts.
			strSql.Append("wzwrs=@wzwrs,");
			strSql.Append("jxqrs=@jxqrs,");
			// The zyjt columns start the second 56-column group, with exactly the same prefixes,
			// numbers and suffixes as the first group but bound as Decimal instead of Int.
			strSql.Append("zyjt3_0=@zyjt3_0,");
			strSql.Append("zyjt3_7=@zyjt3_7,");
			strSql.Append("zyjt3_13=@zyjt3_13,");
			strSql.Append("zyjt4_0=@zyjt4_0,");
			strSql.Append("zyjt4_7=@zyjt4_7,");
			strSql.Append("zyjt4_13=@zyjt4_13,");
			strSql.Append("zyjt5_0=@zyjt5_0,");
			strSql.Append("zyjt5_7=@zyjt5_7,");
			strSql.Append("zyjt5_13=@zyjt5_13,");
			strSql.Append("zyjt6_0=@zyjt6_0,");
			strSql.Append("zyjt6_7=@zyjt6_7,");
			strSql.Append("zyjt6_13=@zyjt6_13,");
			strSql.Append("zyjt7_0=@zyjt7_0,");
			strSql.Append("zyjt7_7=@zyjt7_7,");
			strSql.Append("zyjt7_13=@zyjt7_13,");
			strSql.Append("zyjt8_0=@zyjt8_0,");
			strSql.Append("zyjt8_7=@zyjt8_7,");
			strSql.Append("zyjt8_13=@zyjt8_13,");
			strSql.Append("zyjt9_0=@zyjt9_0,");
			strSql.Append("zyjt9_7=@zyjt9_7,");
			strSql.Append("zyjt9_13=@zyjt9_13,");
			strSql.Append("zyjt10_0=@zyjt10_0,");
			strSql.Append("zyjt10_7=@zyjt10_7,");
			strSql.Append("zyjt10_13=@zyjt10_13,");
			strSql.Append("zyjsjt4_0=@zyjsjt4_0,");
			strSql.Append("zyjsjt4_7=@zyjsjt4_7,");
			strSql.Append("zyjsjt4_13=@zyjsjt4_13,");
			strSql.Append("zyjsjt7_0=@zyjsjt7_0,");
			strSql.Append("zyjsjt7_7=@zyjsjt7_7,");
			strSql.Append("zyjsjt7_13=@zyjsjt7_13,");
			strSql.Append("zyjsjt10_0=@zyjsjt10_0,");
			strSql.Append("zyjsjt10_7=@zyjsjt10_7,");
			strSql.Append("zyjsjt10_13=@zyjsjt10_13,");
			strSql.Append("zyjsjt12_0=@zyjsjt12_0,");
			strSql.Append("zyjsjt12_7=@zyjsjt12_7,");
			strSql.Append("zyjsjt12_13=@zyjsjt12_13,");
			strSql.Append("zyjsjt13_0=@zyjsjt13_0,");
			strSql.Append("zyjsjt13_7=@zyjsjt13_7,");
			strSql.Append("zyjsjt13_13=@zyjsjt13_13,");
			strSql.Append("jsgjt1_0=@jsgjt1_0,");
			strSql.Append("jsgjt1_7=@jsgjt1_7,");
			strSql.Append("jsgjt1_13=@jsgjt1_13,");
			strSql.Append("jsgjt2_0=@jsgjt2_0,");
			strSql.Append("jsgjt2_7=@jsgjt2_7,");
			strSql.Append("jsgjt2_13=@jsgjt2_13,");
			strSql.Append("jsgjt3_0=@jsgjt3_0,");
			strSql.Append("jsgjt3_7=@jsgjt3_7,");
			strSql.Append("jsgjt3_13=@jsgjt3_13,");
			strSql.Append("jsgjt4_0=@jsgjt4_0,");
			strSql.Append("jsgjt4_7=@jsgjt4_7,");
			strSql.Append("jsgjt4_13=@jsgjt4_13,");
			strSql.Append("jsgjt5_0=@jsgjt5_0,");
			strSql.Append("jsgjt5_7=@jsgjt5_7,");
			strSql.Append("jsgjt5_13=@jsgjt5_13,");
			strSql.Append("wzwjt=@wzwjt,");
			strSql.Append("jxqjt=@jxqjt,");
			// The zyjts columns start the third 56-column group, again the same layout and again
			// bound as Decimal.
			strSql.Append("zyjts3_0=@zyjts3_0,");
			strSql.Append("zyjts3_7=@zyjts3_7,");
			strSql.Append("zyjts3_13=@zyjts3_13,");
			strSql.Append("zyjts4_0=@zyjts4_0,");
			strSql.Append("zyjts4_7=@zyjts4_7,");
			strSql.Append("zyjts4_13=@zyjts4_13,");
			strSql.Append("zyjts5_0=@zyjts5_0,");
			strSql.Append("zyjts5_7=@zyjts5_7,");
			strSql.Append("zyjts5_13=@zyjts5_13,");
			strSql.Append("zyjts6_0=@zyjts6_0,");
			strSql.Append("zyjts6_7=@zyjts6_7,");
			strSql.Append("zyjts6_13=@zyjts6_13,");
			strSql.Append("zyjts7_0=@zyjts7_0,");
			strSql.Append("zyjts7_7=@zyjts7_7,");
			strSql.Append("zyjts7_13=@zyjts7_13,");
			strSql.Append("zyjts8_0=@zyjts8_0,");
			strSql.Append("zyjts8_7=@zyjts8_7,");
			strSql.Append("zyjts8_13=@zyjts8_13,");
			strSql.Append("zyjts9_0=@zyjts9_0,");
			strSql.Append("zyjts9_7=@zyjts9_7,");
			strSql.Append("zyjts9_13=@zyjts9_13,");
			strSql.Append("zyjts10_0=@zyjts10_0,");
			strSql.Append("zyjts10_7=@zyjts10_7,");
			strSql.Append("zyjts10_13=@zyjts10_13,");
			strSql.Append("zyjsjts4_0=@zyjsjts4_0,");
			strSql.Append("zyjsjts4_7=@zyjsjts4_7,");
			strSql.Append("zyjsjts4_13=@zyjsjts4_13,");
			strSql.Append("zyjsjts7_0=@zyjsjts7_0,");
			strSql.Append("zyjsjts7_7=@zyjsjts7_7,");
			strSql.Append("zyjsjts7_13=@zyjsjts7_13,");
			strSql.Append("zyjsjts10_0=@zyjsjts10_0,");
			strSql.Append("zyjsjts10_7=@zyjsjts10_7,");
			strSql.Append("zyjsjts10_13=@zyjsjts10_13,");
			strSql.Append("zyjsjts12_0=@zyjsjts12_0,");
			strSql.Append("zyjsjts12_7=@zyjsjts12_7,");
			strSql.Append("zyjsjts12_13=@zyjsjts12_13,");
			strSql.Append("zyjsjts13_0=@zyjsjts13_0,");
			strSql.Append("zyjsjts13_7=@zyjsjts13_7,");
			strSql.Append("zyjsjts13_13=@zyjsjts13_13,");
			strSql.Append("jsgjts1_0=@jsgjts1_0,");
			strSql.Append("jsgjts1_7=@jsgjts1_7,");
			strSql.Append("jsgjts1_13=@jsgjts1_13,");
			strSql.Append("jsgjts2_0=@jsgjts2_0,");
			strSql.Append("jsgjts2_7=@jsgjts2_7,");
			strSql.Append("jsgjts2_13=@jsgjts2_13,");
			strSql.Append("jsgjts3_0=@jsgjts3_0,");
			strSql.Append("jsgjts3_7=@jsgjts3_7,");
			strSql.Append("jsgjts3_13=@jsgjts3_13,");
			strSql.Append("jsgjts4_0=@jsgjts4_0,");
			strSql.Append("jsgjts4_7=@jsgjts4_7,");
			strSql.Append("jsgjts4_13=@jsgjts4_13,");
			strSql.Append("jsgjts5_0=@jsgjts5_0,");
			strSql.Append("jsgjts5_7=@jsgjts5_7,");
			strSql.Append("jsgjts5_13=@jsgjts5_13,");
			strSql.Append("wzwjts=@wzwjts,");
			strSql.Append("jxqjts=@jxqjts,");
			// SPRY, SPSJ and SPBZ are plain string columns declared with widths 20, 12 and 1 in
			// the array below.
			strSql.Append("SPRY=@SPRY,");
			strSql.Append("SPSJ=@SPSJ,");
			strSql.Append("SPBZ=@SPBZ,");
			// The BY1 to BY16 columns do not share one type: BY1 to BY5 are NVarChar(20), BY6 to
			// BY10 NVarChar(50), BY11 to BY14 Decimal and BY15 and BY16 Int, so changing one of
			// them means checking its own entry in the array.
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
			// BY16 is the only SET pair without a trailing comma; a column appended after it needs
			// a comma added here, or the statement text becomes invalid. The WHERE fragment starts
			// with a space so it does not run into @BY16.
			strSql.Append("BY16=@BY16");
			// niand and DWBM only select the row and are never in the SET list, so an update
			// cannot move a record to another year or unit. If several rows share the pair, all of
			// them get the same values; if none does, nothing is written.
			strSql.Append(" where niand=@niand and DWBM=@DWBM ");
			// The array holds 201 parameters: 12 header values, three groups of 56 (positions 12
			// to 67, 68 to 123, 124 to 179), then SPRY, SPSJ and SPBZ at 180 to 182, BY1 to BY16
			// at 183 to 198, and the two key values at 199 and 200. Inserting an entry anywhere
			// shifts every later index in the assignment block.
			SqlParameter[] parameters = {
					new SqlParameter("@DWMC", SqlDbType.NVarChar,100),
					new SqlParameter("@BZS", SqlDbType.Int,4),
					new SqlParameter("@SYRS", SqlDbType.Int,4),
					new SqlParameter("@JFXS", SqlDbType.VarChar,1),
					new SqlParameter("@shangndjxgzhdse", SqlDbType.Decimal,9),
					new SqlParameter("@shangndjxgzsjse", SqlDbType.Decimal,9),
					new SqlParameter("@shangndjxgzsjse_czbf", SqlDbType.Decimal,9),
					new SqlParameter("@shangndjxgzsjse_zczj", SqlDbType.Decimal,9),
					new SqlParameter("@gwjtjbspse", SqlDbType.Decimal,9),
					new SqlParameter("@gwjthdse", SqlDbType.Decimal,9),
					new SqlParameter("@jlxjxhdse", SqlDbType.Decimal,9),
					new SqlParameter("@dwndzczjse", SqlDbType.Decimal,9),
					new SqlParameter("@zyrs3_0", SqlDbType.Int,4),
					new SqlParameter("@zyrs3_7", SqlDbType.Int,4),
					new SqlParameter("@zyrs3_13", SqlDbType.Int,4),
					new SqlParameter("@zyrs4_0", SqlDbType.Int,4),
					new SqlParameter("@zyrs4_7", SqlDbType.Int,4),
					new SqlParameter("@zyrs4_13", SqlDbType.Int,4),
					new SqlParameter("@zyrs5_0", SqlDbType.Int,4),
					new SqlParameter("@zyrs5_7", SqlDbType.Int,4),
					new SqlParameter("@zyrs5_13", SqlDbType.Int,4),
					new SqlParameter("@zyrs6_0", SqlDbType.Int,4),
					new SqlParameter("@zyrs6_7", SqlDbType.Int,4),
					new SqlParameter("@zyrs6_13", SqlDbType.Int,4),
					new SqlParameter("@zyrs7_0", SqlDbType.Int,4),
					new SqlParameter("@zyrs7_7", SqlDbType.Int,4),
					new SqlParameter("@zyrs7_13", SqlDbType.Int,4),
					new SqlParameter("@zyrs8_0", SqlDbType.Int,4),
					new SqlParameter("@zyrs8_7", SqlDbType.Int,4),
					new SqlParameter("@zyrs8_13", SqlDbType.Int,4),
					new SqlParameter("@zyrs9_0", SqlDbType.Int,4),
					new SqlParameter("@zyrs9_7", SqlDbType.Int,4),
					new SqlParameter("@zyrs9_13", SqlDbType.Int,4),
					new SqlParameter("@zyrs10_0", SqlDbType.Int,4),
					new SqlParameter("@zyrs10_7", SqlDbType.Int,4),
					new SqlParameter("@zyrs10_13", SqlDbType.Int,4),
					new SqlParameter("@zyjsrs4_0", SqlDbType.Int,4),
					new SqlParameter("@zyjsrs4_7", SqlDbType.Int,4),
					new SqlParameter("@zyjsrs4_13", SqlDbType.Int,4),
					new SqlParameter("@zyjsrs7_0", SqlDbType.Int,4),
					new SqlParameter("@zyjsrs7_7", SqlDbType.Int,4),
					new SqlParameter("@zyjsrs7_13", SqlDbType.Int,4),
					new SqlParameter("@zyjsrs10_0", SqlDbType.Int,4),
					new SqlParameter("@zyjsrs10_7", SqlDbType.Int,4),
					new SqlParameter("@zyjsrs10_13", SqlDbType.Int,4),
					new SqlParameter("@zyjsrs12_0", SqlDbType.Int,4),
					new SqlParameter("@zyjsrs12_7", SqlDbType.Int,4),
					new SqlParameter("@zyjsrs12_13", SqlDbType.Int,4),
					new SqlParameter("@zyjsrs13_0", SqlDbType.Int,4),
					new SqlParameter("@zyjsrs13_7", SqlDbType.Int,4),
					new SqlParameter("@zyjsrs13_13", SqlDbType.Int,4),
					new SqlParameter("@jsgrs1_0", SqlDbType.Int,4),
					new SqlParameter("@jsgrs1_7", SqlDbType.Int,4),
					new SqlParameter("@jsgrs1_13", SqlDbType.Int,4),
					new SqlParameter("@jsgrs2_0", SqlDbType.Int,4),
					new SqlParameter("@jsgrs2_7", SqlDbType.Int,4),
					new SqlParameter("@jsgrs2_13", SqlDbType.Int,4),
					new SqlParameter("@jsgrs3_0", SqlDbType.Int,4),
					new SqlParameter("@jsgrs3_7", SqlDbType.Int,4),
					new SqlParameter("@jsgrs3_13", SqlDbType.Int,4),
					new SqlParameter("@jsgrs4_0", SqlDbType.Int,4),
					new SqlParameter("@jsgrs4_7", SqlDbType.Int,4),
					new SqlParameter("@jsgrs4_13", SqlDbType.Int,4),
					new SqlParameter("@jsgrs5_0", SqlDbType.Int,4),
					new SqlParameter("@jsgrs5_7", SqlDbType.Int,4),
					new SqlParameter("@jsgrs5_13", SqlDbType.Int,4),
					new SqlParameter("@wzwrs", SqlDbType.Int,4),
					new SqlParameter("@jxqrs", SqlDbType.Int,4),
					new SqlParameter("@zyjt3_0", SqlDbType.Decimal,9),
					new SqlParameter("@zyjt3_7", SqlDbType.Decimal,9),
					new SqlParameter("@zyjt3_13", SqlDbType.Decimal,9),
					new SqlParameter("@zyjt4_0", SqlDbType.Decimal,9),
					new SqlParameter("@zyjt4_7", SqlDbType.Decimal,9),
					new SqlParameter("@zyjt4_13", SqlDbType.Decimal,9),
					new SqlParameter("@zyjt5_0", SqlDbType.Decimal,9),
					new SqlParameter("@zyjt5_7", SqlDbType.Decimal,9),
					new SqlParameter("@zyjt5_13", SqlDbType.Decimal,9),
					new SqlParameter("@zyjt6_0", SqlDbType.Decimal,9),
					new SqlParameter("@zyjt6_7", SqlDbType.Decimal,9),
					new SqlParameter("@zyjt6_13", SqlDbType.Decimal,9),
					new SqlParameter("@zyjt7_0", SqlDbType.Decimal,9),
					new SqlParameter("@zyjt7_7", SqlDbType.Decimal,9),
					new SqlParameter("@zyjt7_13", SqlDbType.Decimal,9),
					new SqlParameter("@zyjt8_0", SqlDbType.Decimal,9),
					new SqlParameter("@zyjt8_7", SqlDbType.Decimal,9),
					new SqlParameter("@zyjt8_13", SqlDbType.Decimal,9),
					new SqlParameter("@zyjt9_0", SqlDbType.Decimal,9),
					new SqlParameter("@zyjt9_7", SqlDbType.Decimal,9),
					new SqlParameter("@zyjt9_13", SqlDbType.Decimal,9),
					new SqlParameter("@zyjt10_0", SqlDbType.Decimal,9),
					new SqlParameter("@zyjt10_7", SqlDbType.Decimal,9),
					new SqlParameter("@zyjt10_13", SqlDbType.Decimal,9),
					new SqlParameter("@zyjsjt4_0", SqlDbType.Decimal,9),
					new SqlParameter("@zyjsjt4_7", SqlDbType.Decimal,9),
					new SqlParameter("@zyjsjt4_13", SqlDbType.Decimal,9),
					new SqlParameter("@zyjsjt7_0", SqlDbType.Decimal,9),
					new SqlParameter("@zyjsjt7_7", SqlDbType.Decimal,9),
					new SqlParameter("@zyjsjt7_13", SqlDbType.Decimal,9),
					new SqlParameter("@zyjsjt10_0", SqlDbType.Decimal,9),
					new SqlParameter("@zyjsjt10_7", SqlDbType.Decimal,9),
					new SqlParameter("@zyjsjt10_13", SqlDbType.Decimal,9),
					new SqlParameter("@zyjsjt12_0", SqlDbType.Decimal,9),
					new SqlParameter("@zyjsjt12_7", SqlDbType.Decimal,9),
					new SqlParameter("@zyjsjt12_13", SqlDbType.Decimal,9),
					new SqlParameter("@zyjsjt13_0", SqlDbType.Decimal,9),
					new SqlParameter("@zyjsjt13_7", SqlDbType.Decimal,9),
					new SqlParameter("@zyjsjt13_13", SqlDbType.Decimal,9),
					new SqlParameter("@jsgjt1_0", SqlDbType.Decimal,9),
					new SqlParameter("@jsgjt1_7", SqlDbType.Decimal,9),
					new SqlParameter("@jsgjt1_13", SqlDbType.Decimal,9),
					new SqlParameter("@jsgjt2_0", SqlDbType.Decimal,9),
					new SqlParameter("@jsgjt2_7", SqlDbType.Decimal,9),
					new SqlParameter("@jsgjt2_13", SqlDbType.Decimal,9),
					new SqlParameter("@jsgjt3_0", SqlDbType.Decimal,9),
					new SqlParameter("@jsgjt3_7", SqlDbType.Decimal,9),
					new SqlParameter("@jsgjt3_13", SqlDbType.Decimal,9),
					new SqlParameter("@jsgjt4_0", SqlDbType.Decimal,9),
					new SqlParameter("@jsgjt4_7", SqlDbType.Decimal,9),
					new SqlParameter("@jsgjt4_13", SqlDbType.Decimal,9),
					new SqlParameter("@jsgjt5_0", SqlDbType.Decimal,9),
					new SqlParameter("@jsgjt5_7", SqlDbType.Decimal,9),
					new SqlParameter("@jsgjt5_13", SqlDbType.Decimal,9),
					new SqlParameter("@wzwjt", SqlDbType.Decimal,9),
					new SqlParameter("@jxqjt", SqlDbType.Decimal,9),
					new SqlParameter("@zyjts3_0", SqlDbType.Decimal,9),
					new SqlParameter("@zyjts3_7", SqlDbType.Decimal,9),
					new SqlParameter("@zyjts3_13", SqlDbType.Decimal,9),
					new SqlParameter("@zyjts4_0", SqlDbType.Decimal,9),
					new SqlParameter("@zyjts4_7", SqlDbType.Decimal,9),
					new SqlParameter("@zyjts4_13", SqlDbType.Decimal,9),
					new SqlParameter("@zyjts5_0", SqlDbType.Decimal,9),
					new SqlParameter("@zyjts5_7", SqlDbType.Decimal,9),
					new SqlParameter("@zyjts5_13", SqlDbType.Decimal,9),
					new SqlParameter("@zyjts6_0", SqlDbType.Decimal,9),
					new SqlParameter("@zyjts6_7", SqlDbType.Decimal,9),
					new SqlParameter("@zyjts6_13", SqlDbType.Decimal,9),
					new SqlParameter("@zyjts7_0", SqlDbType.Decimal,9),
					new SqlParameter("@zyjts7_7", SqlDbType.Decimal,9),
					new SqlParameter("@zyjts7_13", SqlDbType.Decimal,9),
					new SqlParameter("@zyjts8_0", SqlDbType.Decimal,9),
					new SqlParameter("@zyjts8_7", SqlDbType.Decimal,9),
					new SqlParameter("@zyjts8_13", SqlDbType.Decimal,9),
					new SqlParameter("@zyjts9_0", SqlDbType.Decimal,9),
					new SqlParameter("@zyjts9_7", SqlDbType.Decimal,9),
					new SqlParameter("@zyjts9_13", SqlDbType.Decimal,9),
					new SqlParameter("@zyjts10_0", SqlDbType.Decimal,9),
					new SqlParameter("@zyjts10_7", SqlDbType.Decimal,9),
					new SqlParameter("@zyjts10_13", SqlDbType.Decimal,9),
					new SqlParameter("@zyjsjts4_0", SqlDbType.Decimal,9),
					new SqlParameter("@zyjsjts4_7", SqlDbType.Decimal,9),
					new SqlParameter("@zyjsjts4_13", SqlDbType.Decimal,9),
					new SqlParameter("@zyjsjts7_0", SqlDbType.Decimal,9),
					new SqlParameter("@zyjsjts7_7", SqlDbType.Decimal,9),
					new SqlParameter("@zyjsjts7_13", SqlDbType.Decimal,9),
					new SqlParameter("@zyjsjts10_0", SqlDbType.Decimal,9),
					new SqlParameter("@zyjsjts10_7", SqlDbType.Decimal,9),
					new SqlParameter("@zyjsjts10_13", SqlDbType.Decimal,9),
					new SqlParameter("@zyjsjts12_0", SqlDbType.Decimal,9),
					new SqlParameter("@zyjsjts12_7", SqlDbType.Decimal,9),
					new SqlParameter("@zyjsjts12_13", SqlDbType.Decimal,9),
					new SqlParameter("@zyjsjts13_0", SqlDbType.Decimal,9),
					new SqlParameter("@zyjsjts13_7", SqlDbType.Decimal,9),
					new SqlParameter("@zyjsjts13_13", SqlDbType.Decimal,9),
					new SqlParameter("@jsgjts1_0", SqlDbType.Decimal,9),
					new SqlParameter("@jsgjts1_7", SqlDbType.Decimal,9),
					new SqlParameter("@jsgjts1_13", SqlDbType.Decimal,9),
					new SqlParameter("@jsgjts2_0", SqlDbType.Decimal,9),
					new SqlParameter("@jsgjts2_7", SqlDbType.Decimal,9),
					new SqlParameter("@jsgjts2_13", SqlDbType.Decimal,9),
					new SqlParameter("@jsgjts3_0", SqlDbType.Decimal,9),
					new SqlParameter("@jsgjts3_7", SqlDbType.Decimal,9),
					new SqlParameter("@jsgjts3_13", SqlDbType.Decimal,9),
					new SqlParameter("@jsgjts4_0", SqlDbType.Decimal,9),
					new SqlParameter("@jsgjts4_7", SqlDbType.Decimal,9),
					new SqlParameter("@jsgjts4_13", SqlDbType.Decimal,9),
					new SqlParameter("@jsgjts5_0", SqlDbType.Decimal,9),
					new SqlParameter("@jsgjts5_7", SqlDbType.Decimal,9),
					new SqlParameter("@jsgjts5_13", SqlDbType.Decimal,9),
					new SqlParameter("@wzwjts", SqlDbType.Decimal,9),
					new SqlParameter("@jxqjts", SqlDbType.Decimal,9),
					new SqlParameter("@SPRY", SqlDbType.NVarChar,20),
					new SqlParameter("@SPSJ", SqlDbType.VarChar,12),
					new SqlParameter("@SPBZ", SqlDbType.VarChar,1),
					new SqlParameter("@BY1", SqlDbType.NVarChar,20),
					new SqlParameter("@BY2", SqlDbType.NVarChar,20),
					new SqlParameter("@BY3", SqlDbType.NVarChar,20),
					new SqlParameter("@BY4", SqlDbType.NVarChar,20),
					new SqlParameter("@BY5", SqlDbType.NVarChar,20),
					new SqlParameter("@BY6", SqlDbType.NVarChar,50),
					new SqlParameter("@BY7", SqlDbType.NVarChar,50),
					new SqlParameter("@BY8", SqlDbType.NVarChar,50),
					new SqlParameter("@BY9", SqlDbType.NVarChar,50),
					new SqlParameter("@BY10", SqlDbType.NVarChar,50),
					new SqlParameter("@BY11", SqlDbType.Decimal,9),
					new SqlParameter("@BY12", SqlDbType.Decimal,9),
					new SqlParameter("@BY13", SqlDbType.Decimal,9),
					new SqlParameter("@BY14", SqlDbType.Decimal,9),
					new SqlParameter("@BY15", SqlDbType.Int,4),
					new SqlParameter("@BY16", SqlDbType.Int,4),
					new SqlParameter("@niand", SqlDbType.VarChar,4),
					new SqlParameter("@DWBM", SqlDbType.VarChar,10)};
			// Values are stored by index, so each line here must name the property whose parameter
			// sits at that position in the array; a mismatch sends a value under the wrong
			// placeholder without any error, as long as the types convert.
			parameters[0].Value = model.DWMC;
			parameters[1].Value = model.BZS;
			parameters[2].Value = model.SYRS;
			parameters[3].Value = model.JFXS;
			parameters[4].Value = model.shangndjxgzhdse;
			parameters[5].Value = model.shangndjxgzsjse;
			parameters[6].Value = model.shangndjxgzsjse_czbf;
			parameters[7].Value = model.shangndjxgzsjse_zczj;
			parameters[8].Value = model.gwjtjbspse;
			parameters[9].Value = model.gwjthdse;
			parameters[10].Value = model.jlxjxhdse;
			parameters[11].Value = model.dwndzczjse;
			// Within the zyrs grid, index = 12 + (number − 3) × 3 + slot, where the slot is 0, 1
			// or 2 for _0, _7 and _13. For zyrs7_13 this gives 12 + 4 × 3 + 2 = 26, which is the
			// line that assigns it.
			parameters[12].Value = model.zyrs3_0;
			parameters[13].Value = model.zyrs3_7;
			parameters[14].Value = model.zyrs3_13;
			parameters[15].Value = model.zyrs4_0;
			parameters[16].Value = model.zyrs4_7;
			parameters[17].Value = model.zyrs4_13;
			parameters[18].Value = model.zyrs5_0;
			parameters[19].Value = model.zyrs5_7;
			parameters[20].Value = model.zyrs5_13;
			parameters[21].Value = model.zyrs6_0;
			parameters[22].Value = model.zyrs6_7;
			parameters[23].Value = model.zyrs6_13;
			parameters[24].Value = model.zyrs7_0;
			parameters[25].Value = model.zyrs7_7;
			parameters[26].Value = model.zyrs7_13;
			parameters[27].Value = model.zyrs8_0;
			parameters[28].Value = model.zyrs8_7;
			parameters[29].Value = model.zyrs8_13;
			parameters[30].Value = model.zyrs9_0;
			parameters[31].Value = model.zyrs9_7;
			parameters[32].Value = model.zyrs9_13;
			parameters[33].Value = model.zyrs10_0;
			parameters[34].Value = model.zyrs10_7;
			parameters[35].Value = model.zyrs10_13;
			// The zyjsrs values occupy 36 to 50; index = 36 + position in the list 4, 7, 10, 12,
			// 13 (counting from 0) × 3 + slot. zyjsrs12_7 is at list position 3 and slot 1, so 36
			// + 9 + 1 = 46.
			parameters[36].Value = model.zyjsrs4_0;
			parameters[37].Value = model.zyjsrs4_7;
			parameters[38].Value = model.zyjsrs4_13;
			parameters[39].Value = model.zyjsrs7_0;
			parameters[40].Value = model.zyjsrs7_7;
			parameters[41].Value = model.zyjsrs7_13;
			parameters[42].Value = model.zyjsrs10_0;
			parameters[43].Value = model.zyjsrs10_7;
			parameters[44].Value = model.zyjsrs10_13;
			parameters[45].Value = model.zyjsrs12_0;
			parameters[46].Value = model.zyjsrs12_7;
			parameters[47].Value = model.zyjsrs12_13;
			parameters[48].Value = model.zyjsrs13_0;
			parameters[49].Value = model.zyjsrs13_7;
			parameters[50].Value = model.zyjsrs13_13;
			// The jsgrs values occupy 51 to 65 with index = 51 + (number − 1) × 3 + slot;
			// jsgrs4_13 gives 51 + 9 + 2 = 62.
			parameters[51].Value = model.jsgrs1_0;
			parameters[52].Value = model.jsgrs1_7;
			parameters[53].Value = model.jsgrs1_13;
			parameters[54].Value = model.jsgrs2_0;
			parameters[55].Value = model.jsgrs2_7;
			parameters[56].Value = model.jsgrs2_13;
			parameters[57].Value = model.jsgrs3_0;
			parameters[58].Value = model.jsgrs3_7;
			parameters[59].Value = model.jsgrs3_13;
			parameters[60].Value = model.jsgrs4_0;
			parameters[61].Value = model.jsgrs4_7;
			parameters[62].Value = model.jsgrs4_13;
			parameters[63].Value = model.jsgrs5_0;
			parameters[64].Value = model.jsgrs5_7;
			parameters[65].Value = model.jsgrs5_13;
			// wzwrs and jxqrs fill 66 and 67, the last two slots of the first 56-entry group that
			// began at 12.
			parameters[66].Value = model.wzwrs;
			parameters[67].Value = model.jxqrs;
			// The second group is the first one shifted by 56 positions, so any jt value sits 56
			// places after its rs counterpart: zyrs7_13 at 26 gives zyjt7_13 at 82.
			parameters[68].Value = model.zyjt3_0;
			parameters[69].Value = model.zyjt3_7;
			parameters[70].Value = model.zyjt3_13;
			parameters[71].Value = model.zyjt4_0;
			parameters[72].Value = model.zyjt4_7;
			parameters[73].Value = model.zyjt4_13;
			parameters[74].Value = model.zyjt5_0;
			parameters[75].Value = model.zyjt5_7;
			parameters[76].Value = model.zyjt5_13;
			parameters[77].Value = model.zyjt6_0;
			parameters[78].Value = model.zyjt6_7;
			parameters[79].Value = model.zyjt6_13;
			parameters[80].Value = model.zyjt7_0;
			parameters[81].Value = model.zyjt7_7;
			parameters[82].Value = model.zyjt7_13;
			parameters[83].Value = model.zyjt8_0;
			parameters[84].Value = model.zyjt8_7;
			parameters[85].Value = model.zyjt8_13;
			parameters[86].Value = model.zyjt9_0;
			parameters[87].Value = model.zyjt9_7;
			parameters[88].Value = model.zyjt9_13;
			parameters[89].Value = model.zyjt10_0;
			parameters[90].Value = model.zyjt10_7;
			parameters[91].Value = model.zyjt10_13;
			parameters[92].Value = model.zyjsjt4_0;
			parameters[93].Value = model.zyjsjt4_7;
			parameters[94].Value = model.zyjsjt4_13;
			parameters[95].Value = model.zyjsjt7_0;
			parameters[96].Value = model.zyjsjt7_7;
			parameters[97].Value = model.zyjsjt7_13;
			parameters[98].Value = model.zyjsjt10_0;
			parameters[99].Value = model.zyjsjt10_7;
			parameters[100].Value = model.zyjsjt10_13;
			parameters[101].Value = model.zyjsjt12_0;
			parameters[102].Value = model.zyjsjt12_7;
			parameters[103].Value = model.zyjsjt12_13;
			parameters[104].Value = model.zyjsjt13_0;
			parameters[105].Value = model.zyjsjt13_7;
			parameters[106].Value = model.zyjsjt13_13;
			parameters[107].Value = model.jsgjt1_0;
			parameters[108].Value = model.jsgjt1_7;
			parameters[109].Value = model.jsgjt1_13;
			parameters[110].Value = model.jsgjt2_0;
			parameters[111].Value = model.jsgjt2_7;
			parameters[112].Value = model.jsgjt2_13;
			parameters[113].Value = model.jsgjt3_0;
			parameters[114].Value = model.jsgjt3_7;
			parameters[115].Value = model.jsgjt3_13;
			parameters[116].Value = model.jsgjt4_0;
			parameters[117].Value = model.jsgjt4_7;
			parameters[118].Value = model.jsgjt4_13;
			parameters[119].Value = model.jsgjt5_0;
			parameters[120].Value = model.jsgjt5_7;
			parameters[121].Value = model.jsgjt5_13;
			// wzwjt and jxqjt close the second group at 122 and 123, 56 places after wzwrs and
			// jxqrs.
			parameters[122].Value = model.wzwjt;
			parameters[123].Value = model.jxqjt;
			// The third group is shifted by a further 56, so zyjts7_13 lands at 82 + 56 = 138.
			parameters[124].Value = model.zyjts3_0;
			parameters[125].Value = model.zyjts3_7;
			parameters[126].Value = model.zyjts3_13;
			parameters[127].Value = model.zyjts4_0;
			parameters[128].Value = model.zyjts4_7;
			parameters[129].Value = model.zyjts4_13;
			parameters[130].Value = model.zyjts5_0;
			parameters[131].Value = model.zyjts5_7;
			parameters[132].Value = model.zyjts5_13;
			parameters[133].Value = model.zyjts6_0;
			parameters[134].Value = model.zyjts6_7;
			parameters[135].Value = model.zyjts6_13;
			parameters[136].Value = model.zyjts7_0;
			parameters[137].Value = model.zyjts7_7;
			parameters[138].Value = model.zyjts7_13;
			parameters[139].Value = model.zyjts8_0;
			parameters[140].Value = model.zyjts8_7;
			parameters[141].Value = model.zyjts8_13;
			parameters[142].Value = model.zyjts9_0;
			parameters[143].Value = model.zyjts9_7;
			parameters[144].Value = model.zyjts9_13;
			parameters[145].Value = model.zyjts10_0;
			parameters[146].Value = model.zyjts10_7;
			parameters[147].Value = model.zyjts10_13;
			parameters[148].Value = model.zyjsjts4_0;
			parameters[149].Value = model.zyjsjts4_7;
			parameters[150].Value = model.zyjsjts4_13;
			parameters[151].Value = model.zyjsjts7_0;
			parameters[152].Value = model.zyjsjts7_7;
			parameters[153].Value = model.zyjsjts7_13;
			parameters[154].Value = model.zyjsjts10_0;
			parameters[155].Value = model.zyjsjts10_7;
			parameters[156].Value = model.zyjsjts10_13;
			parameters[157].Value = model.zyjsjts12_0;
			parameters[158].Value = model.zyjsjts12_7;
			parameters[159].Value = model.zyjsjts12_13;
			parameters[160].Value = model.zyjsjts13_0;
			parameters[161].Value = model.zyjsjts13_7;
			parameters[162].Value = model.zyjsjts13_13;
			parameters[163].Value = model.jsgjts1_0;
			parameters[164].Value = model.jsgjts1_7;
			parameters[165].Value = model.jsgjts1_13;
			parameters[166].Value = model.jsgjts2_0;
			parameters[167].Value = model.jsgjts2_7;
			parameters[168].Value = model.jsgjts2_13;
			parameters[169].Value = model.jsgjts3_0;
			parameters[170].Value = model.jsgjts3_7;
			parameters[171].Value = model.jsgjts3_13;
			parameters[172].Value = model.jsgjts4_0;
			parameters[173].Value = model.jsgjts4_7;
			parameters[174].Value = model.jsgjts4_13;
			parameters[175].Value = model.jsgjts5_0;
			parameters[176].Value = model.jsgjts5_7;
			parameters[177].Value = model.jsgjts5_13;
			// wzwjts and jxqjts at 178 and 179 end the third group; as a count check, 12 + 3 × 56
			// = 180, the index where SPRY begins.
			parameters[178].Value = model.wzwjts;
			parameters[179].Value = model.jxqjts;
			// SPRY, SPSJ and SPBZ take 180 to 182, right after the three groups and before the BY
			// columns.
			parameters[180].Value = model.SPRY;
			parameters[181].Value = model.SPSJ;
			parameters[182].Value = model.SPBZ;
			// BY1 to BY16 take 183 to 198 in numeric order, so BYn sits at 182 + n; BY11 at 193 is
			// the first Decimal and BY15 at 197 the first Int among them.
			parameters[183].Value = model.BY1;
			parameters[184].Value = model.BY2;
			parameters[185].Value = model.BY3;
			parameters[186].Value = model.BY4;
			parameters[187].Value = model.BY5;
			parameters[188].Value = model.BY6;
			parameters[189].Value = model.BY7;
			parameters[190].Value = model.BY8;
			parameters[191].Value = model.BY9;
			parameters[192].Value = model.BY10;
			parameters[193].Value = model.BY11;
			parameters[194].Value = model.BY12;
			parameters[195].Value = model.BY13;
			parameters[196].Value = model.BY14;
			parameters[197].Value = model.BY15;
			parameters[198].Value = model.BY16;
			// The two WHERE values are declared and assigned last, at 199 and 200. Their
			// parameters have fixed sizes of 4 and 10, and SqlParameter sends at most Size
			// characters of a string value, so callers must supply keys no longer than that for
			// the WHERE clause to compare the whole key.
			parameters[199].Value = model.niand;
			parameters[200].Value = model.DWBM;

			// The count that DbHelper.ExecuteSql returns decides the result. No try/catch
			// surrounds the call, so any exception raised while running the statement reaches the
			// caller instead of turning into a false result.
			int rows=DbHelper.ExecuteSql(strSql.ToString(),parameters);
			// Any positive count means the niand/DWBM pair was found; SQL Server counts a row that
			// matches the WHERE clause as updated even when every new value equals the old one, so
			// true does not mean any stored value actually differed.
			if (rows > 0)
			{
				// True is also returned when more than one row matched, since the check is only
				// for a count above zero.
				return true;
			}
			else
			{
				// False means no row has this year and unit; the method never inserts a row, so a
				// caller that needs the record to exist has to create it by other means.
				return false;
			}
		}
		#endregion  Method
	}
}
