/*
 * Inserts one row into the GZ_DW_SYDWNDJXGZ table from a CYVEREL.Model.GZ_DW_SYDWNDJXGZ object,
 * using a parameterized statement. Add first builds the INSERT text from a column list and a
 * matching list of @-placeholders. It then declares 201 typed SqlParameter objects, copies each
 * model property into its slot by array index, and passes the text and the array to
 * DbHelper.ExecuteSql. The boolean it returns only says whether that call gave back a number above
 * zero. Add uses only local variables, so separate calls share nothing, but the column list,
 * placeholder list, parameter array and value block must always stay in the same order.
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
	 	//GZ_DW_SYDWNDJXGZ
		public partial class GZ_DW_SYDWNDJXGZ:IGZ_DW_SYDWNDJXGZ
	{
   		     
      	/// <summary>
		/// 增加一条数据
		/// </summary>
		public bool Add(CYVEREL.Model.GZ_DW_SYDWNDJXGZ model)
		{
			// The statement is built only from fixed pieces. No model value is ever concatenated
			// into the SQL text; all values travel as parameters, so the text is the same on every
			// call.
			StringBuilder strSql=new StringBuilder();
			// The table name here must match the column list that follows and the database schema.
			// The model type has the same name, but nothing in this code ties the two together.
			strSql.Append("insert into GZ_DW_SYDWNDJXGZ(");
			// This lists 201 columns. In an INSERT ... VALUES statement the Nth column receives
			// the Nth value, so this list and the placeholder list on the next line must have the
			// same length and order. Adding, removing or moving a column means editing both
			// strings, the parameter array and the value block together. The repeated blocks
			// follow one pattern: a prefix, a grade number, then one of the suffixes _0, _7 or
			// _13, so each prefix adds three columns per grade.
			strSql.Append("niand,DWBM,DWMC,BZS,SYRS,JFXS,shangndjxgzhdse,shangndjxgzsjse,shangndjxgzsjse_czbf,shangndjxgzsjse_zczj,gwjtjbspse,gwjthdse,jlxjxhdse,dwndzczjse,zyrs3_0,zyrs3_7,zyrs3_13,zyrs4_0,zyrs4_7,zyrs4_13,zyrs5_0,zyrs5_7,zyrs5_13,zyrs6_0,zyrs6_7,zyrs6_13,zyrs7_0,zyrs7_7,zyrs7_13,zyrs8_0,zyrs8_7,zyrs8_13,zyrs9_0,zyrs9_7,zyrs9_13,zyrs10_0,zyrs10_7,zyrs10_13,zyjsrs4_0,zyjsrs4_7,zyjsrs4_13,zyjsrs7_0,zyjsrs7_7,zyjsrs7_13,zyjsrs10_0,zyjsrs10_7,zyjsrs10_13,zyjsrs12_0,zyjsrs12_7,zyjsrs12_13,zyjsrs13_0,zyjsrs13_7,zyjsrs13_13,jsgrs1_0,jsgrs1_7,jsgrs1_13,jsgrs2_0,jsgrs2_7,jsgrs2_13,jsgrs3_0,jsgrs3_7,jsgrs3_13,jsgrs4_0,jsgrs4_7,jsgrs4_13,jsgrs5_0,jsgrs5_7,jsgrs5_13,wzwrs,jxqrs,zyjt3_0,zyjt3_7,zyjt3_13,zyjt4_0,zyjt4_7,zyjt4_13,zyjt5_0,zyjt5_7,zyjt5_13,zyjt6_0,zyjt6_7,zyjt6_13,zyjt7_0,zyjt7_7,zyjt7_13,zyjt8_0,zyjt8_7,zyjt8_13,zyjt9_0,zyjt9_7,zyjt9_13,zyjt10_0,zyjt10_7,zyjt10_13,zyjsjt4_0,zyjsjt4_7,zyjsjt4_13,zyjsjt7_0,zyjsjt7_7,zyjsjt7_13,zyjsjt10_0,zyjsjt10_7,zyjsjt10_13,zyjsjt12_0,zyjsjt12_7,zyjsjt12_13,zyjsjt13_0,zyjsjt13_7,zyjsjt13_13,jsgjt1_0,jsgjt1_7,jsgjt1_13,jsgjt2_0,jsgjt2_7,jsgjt2_13,jsgjt3_0,jsgjt3_7,jsgjt3_13,jsgjt4_0,jsgjt4_7,jsgjt4_13,jsgjt5_0,jsgjt5_7,jsgjt5_13,wzwjt,jxqjt,zyjts3_0,zyjts3_7,zyjts3_13,zyjts4_0,zyjts4_7,zyjts4_13,zyjts5_0,zyjts5_7,zyjts5_13,zyjts6_0,zyjts6_7,zyjts6_13,zyjts7_0,zyjts7_7,zyjts7_13,zyjts8_0,zyjts8_7,zyjts8_13,zyjts9_0,zyjts9_7,zyjts9_13,zyjts10_0,zyjts10_7,zyjts10_13,zyjsjts4_0,zyjsjts4_7,zyjsjts4_13,zyjsjts7_0,zyjsjts7_7,zyjsjts7_13,zyjsjts10_0,zyjsjts10_7,zyjsjts10_13,zyjsjts12_0,zyjsjts12_7,zyjsjts12_13,zyjsjts13_0,zyjsjts13_7,zyjsjts13_13,jsgjts1_0,jsgjts1_7,jsgjts1_13,jsgjts2_0,jsgjts2_7,jsgjts2_13,jsgjts3_0,jsgjts3_7,jsgjts3_13,jsgjts4_0,jsgjts4_7,jsgjts4_13,jsgjts5_0,jsgjts5_7,jsgjts5_13,wzwjts,jxqjts,SPRY,SPSJ,SPBZ,BY1,BY2,BY3,BY4,BY5,BY6,BY7,BY8,BY9,BY10,BY11,BY12,BY13,BY14,BY15,BY16) values (");
			// Placeholders are matched to parameters by name, not by position. Each name here
			// therefore needs a SqlParameter with exactly the same spelling in the array below, or
			// the statement fails when it runs. Position still matters against the column list,
			// because the Nth placeholder fills the Nth column.
			strSql.Append("@niand,@DWBM,@DWMC,@BZS,@SYRS,@JFXS,@shangndjxgzhdse,@shangndjxgzsjse,@shangndjxgzsjse_czbf,@shangndjxgzsjse_zczj,@gwjtjbspse,@gwjthdse,@jlxjxhdse,@dwndzczjse,@zyrs3_0,@zyrs3_7,@zyrs3_13,@zyrs4_0,@zyrs4_7,@zyrs4_13,@zyrs5_0,@zyrs5_7,@zyrs5_13,@zyrs6_0,@zyrs6_7,@zyrs6_13,@zyrs7_0,@zyrs7_7,@zyrs7_13,@zyrs8_0,@zyrs8_7,@zyrs8_13,@zyrs9_0,@zyrs9_7,@zyrs9_13,@zyrs10_0,@zyrs10_7,@zyrs10_13,@zyjsrs4_0,@zyjsrs4_7,@zyjsrs4_13,@zyjsrs7_0,@zyjsrs7_7,@zyjsrs7_13,@zyjsrs10_0,@zyjsrs10_7,@zyjsrs10_13,@zyjsrs12_0,@zyjsrs12_7,@zyjsrs12_13,@zyjsrs13_0,@zyjsrs13_7,@zyjsrs13_13,@jsgrs1_0,@jsgrs1_7,@jsgrs1_13,@jsgrs2_0,@jsgrs2_7,@jsgrs2_13,@jsgrs3_0,@jsgrs3_7,@jsgrs3_13,@jsgrs4_0,@jsgrs4_7,@jsgrs4_13,@jsgrs5_0,@jsgrs5_7,@jsgrs5_13,@wzwrs,@jxqrs,@zyjt3_0,@zyjt3_7,@zyjt3_13,@zyjt4_0,@zyjt4_7,@zyjt4_13,@zyjt5_0,@zyjt5_7,@zyjt5_13,@zyjt6_0,@zyjt6_7,@zyjt6_13,@zyjt7_0,@zyjt7_7,@zyjt7_13,@zyjt8_0,@zyjt8_7,@zyjt8_13,@zyjt9_0,@zyjt9_7,@zyjt9_13,@zyjt10_0,@zyjt10_7,@zyjt10_13,@zyjsjt4_0,@zyjsjt4_7,@zyjsjt4_13,@zyjsjt7_0,@zyjsjt7_7,@zyjsjt7_13,@zyjsjt10_0,@zyjsjt10_7,@zyjsjt10_13,@zyjsjt12_0,@zyjsjt12_7,@zyjsjt12_13,@zyjsjt13_0,@zyjsjt13_7,@zyjsjt13_13,@jsgjt1_0,@jsgjt1_7,@jsgjt1_13,@jsgjt2_0,@jsgjt2_7,@jsgjt2_13,@jsgjt3_0,@jsgjt3_7,@jsgjt3_13,@jsgjt4_0,@jsgjt4_7,@jsgjt4_13,@jsgjt5_0,@jsgjt5_7,@jsgjt5_13,@wzwjt,@jxqjt,@zyjts3_0,@zyjts3_7,@zyjts3_13,@zyjts4_0,@zyjts4_7,@zyjts4_13,@zyjts5_0,@zyjts5_7,@zyjts5_13,@zyjts6_0,@zyjts6_7,@zyjts6_13,@zyjts7_0,@zyjts7_7,@zyjts7_13,@zyjts8_0,@zyjts8_7,@zyjts8_13,@zyjts9_0,@zyjts9_7,@zyjts9_13,@zyjts10_0,@zyjts10_7,@zyjts10_13,@zyjsjts4_0,@zyjsjts4_7,@zyjsjts4_13,@zyjsjts7_0,@zyjsjts7_7,@zyjsjts7_13,@zyjsjts10_0,@zyjsjts10_7,@zyjsjts10_13,@zyjsjts12_0,@zyjsjts12_7,@zyjsjts12_13,@zyjsjts13_0,@zyjsjts13_7,@zyjsjts13_13,@jsgjts1_0,@jsgjts1_7,@jsgjts1_13,@jsgjts2_0,@jsgjts2_7,@jsgjts2_13,@jsgjts3_0,@jsgjts3_7,@jsgjts3_13,@jsgjts4_0,@jsgjts4_7,@jsgjts4_13,@jsgjts5_0,@jsgjts5_7,@jsgjts5_13,@wzwjts,@jxqjts,@SPRY,@SPSJ,@SPBZ,@BY1,@BY2,@BY3,@BY4,@BY5,@BY6,@BY7,@BY8,@BY9,@BY10,@BY11,@BY12,@BY13,@BY14,@BY15,@BY16)");
			// Each entry fixes the SQL type and size sent to the server. For VarChar and NVarChar
			// the size caps how many characters go out: 4 for niand, 10 for DWBM, 100 for DWMC,
			// and 20 or 50 for the BY text fields. For Int, the 4 matches the fixed four-byte
			// integer. For Decimal only size 9 is given, and precision and scale keep their
			// defaults. The declaration order defines the indices used in the value block, so it
			// must not be reordered without renumbering those assignments.
			SqlParameter[] parameters = {
					new SqlParameter("@niand", SqlDbType.VarChar,4),
					new SqlParameter("@DWBM", SqlDbType.VarChar,10),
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
					new SqlParameter("@BY16", SqlDbType.Int,4)};
			// Values are copied by array index, not by name, so index N here must be the Nth entry
			// declared above. Indices run from 0 to 200 with no gaps. Inserting a parameter in the
			// middle of the array shifts every later index by one and could send values into the
			// wrong columns unless this block is renumbered too. Slots 0 to 5 are niand, DWBM,
			// DWMC, BZS, SYRS and JFXS, mixing text and Int types.
			parameters[0].Value = model.niand;
			parameters[1].Value = model.DWBM;
			parameters[2].Value = model.DWMC;
			parameters[3].Value = model.BZS;
			parameters[4].Value = model.SYRS;
			parameters[5].Value = model.JFXS;
			// Slots 6 to 13 are the eight Decimal fields declared after JFXS, from shangndjxgzhdse
			// through dwndzczjse, in the same order as the column list.
			parameters[6].Value = model.shangndjxgzhdse;
			parameters[7].Value = model.shangndjxgzsjse;
			parameters[8].Value = model.shangndjxgzsjse_czbf;
			parameters[9].Value = model.shangndjxgzsjse_zczj;
			parameters[10].Value = model.gwjtjbspse;
			parameters[11].Value = model.gwjthdse;
			parameters[12].Value = model.jlxjxhdse;
			parameters[13].Value = model.dwndzczjse;
			// Slots 14 to 37 are the Int zyrs block: grades 3 to 10 with three suffixes each, so 8
			// × 3 = 24 slots. The index is 14 + (grade − 3) × 3 + offset, where the offset is 0, 1
			// or 2 for _0, _7 or _13. For zyrs6_7 that gives 14 + 9 + 1 = 24, which is the slot
			// assigned below.
			parameters[14].Value = model.zyrs3_0;
			parameters[15].Value = model.zyrs3_7;
			parameters[16].Value = model.zyrs3_13;
			parameters[17].Value = model.zyrs4_0;
			parameters[18].Value = model.zyrs4_7;
			parameters[19].Value = model.zyrs4_13;
			parameters[20].Value = model.zyrs5_0;
			parameters[21].Value = model.zyrs5_7;
			parameters[22].Value = model.zyrs5_13;
			parameters[23].Value = model.zyrs6_0;
			parameters[24].Value = model.zyrs6_7;
			parameters[25].Value = model.zyrs6_13;
			parameters[26].Value = model.zyrs7_0;
			parameters[27].Value = model.zyrs7_7;
			parameters[28].Value = model.zyrs7_13;
			parameters[29].Value = model.zyrs8_0;
			parameters[30].Value = model.zyrs8_7;
			parameters[31].Value = model.zyrs8_13;
			parameters[32].Value = model.zyrs9_0;
			parameters[33].Value = model.zyrs9_7;
			parameters[34].Value = model.zyrs9_13;
			parameters[35].Value = model.zyrs10_0;
			parameters[36].Value = model.zyrs10_7;
			parameters[37].Value = model.zyrs10_13;
			// Slots 38 to 52 are zyjsrs. Its grades are not consecutive (4, 7, 10, 12, 13), so the
			// formula uses the grade's position in that list rather than the grade itself.
			// zyjsrs12_0 is the fourth grade, giving 38 + 3 × 3 + 0 = 47.
			parameters[38].Value = model.zyjsrs4_0;
			parameters[39].Value = model.zyjsrs4_7;
			parameters[40].Value = model.zyjsrs4_13;
			parameters[41].Value = model.zyjsrs7_0;
			parameters[42].Value = model.zyjsrs7_7;
			parameters[43].Value = model.zyjsrs7_13;
			parameters[44].Value = model.zyjsrs10_0;
			parameters[45].Value = model.zyjsrs10_7;
			parameters[46].Value = model.zyjsrs10_13;
			parameters[47].Value = model.zyjsrs12_0;
			parameters[48].Value = model.zyjsrs12_7;
			parameters[49].Value = model.zyjsrs12_13;
			parameters[50].Value = model.zyjsrs13_0;
			parameters[51].Value = model.zyjsrs13_7;
			parameters[52].Value = model.zyjsrs13_13;
			// Slots 53 to 67 are jsgrs for grades 1 to 5, three suffixes each. jsgrs3_13 is 53 + 2
			// × 3 + 2 = 61.
			parameters[53].Value = model.jsgrs1_0;
			parameters[54].Value = model.jsgrs1_7;
			parameters[55].Value = model.jsgrs1_13;
			parameters[56].Value = model.jsgrs2_0;
			parameters[57].Value = model.jsgrs2_7;
			parameters[58].Value = model.jsgrs2_13;
			parameters[59].Value = model.jsgrs3_0;
			parameters[60].Value = model.jsgrs3_7;
			parameters[61].Value = model.jsgrs3_13;
			parameters[62].Value = model.jsgrs4_0;
			parameters[63].Value = model.jsgrs4_7;
			parameters[64].Value = model.jsgrs4_13;
			parameters[65].Value = model.jsgrs5_0;
			parameters[66].Value = model.jsgrs5_7;
			parameters[67].Value = model.jsgrs5_13;
			// wzwrs and jxqrs have no grade or suffix and close the Int section at slots 68 and
			// 69.
			parameters[68].Value = model.wzwrs;
			parameters[69].Value = model.jxqrs;
			// From slot 70 the same grade-and-suffix layout repeats for the Decimal zyjt fields,
			// one slot for each Int count above, shifted by 56. For example, zyrs5_7 is at 21 and
			// zyjt5_7 at 77. The Int section from 14 to 69 is 56 slots long, so this shift holds
			// all the way to jxqjt at 125.
			parameters[70].Value = model.zyjt3_0;
			parameters[71].Value = model.zyjt3_7;
			parameters[72].Value = model.zyjt3_13;
			parameters[73].Value = model.zyjt4_0;
			parameters[74].Value = model.zyjt4_7;
			parameters[75].Value = model.zyjt4_13;
			parameters[76].Value = model.zyjt5_0;
			parameters[77].Value = model.zyjt5_7;
			parameters[78].Value = model.zyjt5_13;
			parameters[79].Value = model.zyjt6_0;
			parameters[80].Value = model.zyjt6_7;
			parameters[81].Value = model.zyjt6_13;
			parameters[82].Value = model.zyjt7_0;
			parameters[83].Value = model.zyjt7_7;
			parameters[84].Value = model.zyjt7_13;
			parameters[85].Value = model.zyjt8_0;
			parameters[86].Value = model.zyjt8_7;
			parameters[87].Value = model.zyjt8_13;
			parameters[88].Value = model.zyjt9_0;
			parameters[89].Value = model.zyjt9_7;
			parameters[90].Value = model.zyjt9_13;
			parameters[91].Value = model.zyjt10_0;
			parameters[92].Value = model.zyjt10_7;
			parameters[93].Value = model.zyjt10_13;
			// zyjsjt fills slots 94 to 108 with the same non-consecutive grade list as zyjsrs, so
			// zyjsjt12_0 is 47 + 56 = 103.
			parameters[94].Value = model.zyjsjt4_0;
			parameters[95].Value = model.zyjsjt4_7;
			parameters[96].Value = model.zyjsjt4_13;
			parameters[97].Value = model.zyjsjt7_0;
			parameters[98].Value = model.zyjsjt7_7;
			parameters[99].Value = model.zyjsjt7_13;
			parameters[100].Value = model.zyjsjt10_0;
			parameters[101].Value = model.zyjsjt10_7;
			parameters[102].Value = model.zyjsjt10_13;
			parameters[103].Value = model.zyjsjt12_0;
			parameters[104].Value = model.zyjsjt12_7;
			parameters[105].Value = model.zyjsjt12_13;
			parameters[106].Value = model.zyjsjt13_0;
			parameters[107].Value = model.zyjsjt13_7;
			parameters[108].Value = model.zyjsjt13_13;
			// jsgjt covers grades 1 to 5 in slots 109 to 123, each 56 above its jsgrs counterpart;
			// jsgjt3_13 is 61 + 56 = 117.
			parameters[109].Value = model.jsgjt1_0;
			parameters[110].Value = model.jsgjt1_7;
			parameters[111].Value = model.jsgjt1_13;
			parameters[112].Value = model.jsgjt2_0;
			parameters[113].Value = model.jsgjt2_7;
			parameters[114].Value = model.jsgjt2_13;
			parameters[115].Value = model.jsgjt3_0;
			parameters[116].Value = model.jsgjt3_7;
			parameters[117].Value = model.jsgjt3_13;
			parameters[118].Value = model.jsgjt4_0;
			parameters[119].Value = model.jsgjt4_7;
			parameters[120].Value = model.jsgjt4_13;
			parameters[121].Value = model.jsgjt5_0;
			parameters[122].Value = model.jsgjt5_7;
			parameters[123].Value = model.jsgjt5_13;
			// wzwjt and jxqjt sit at 124 and 125, 56 above wzwrs and jxqrs, and end the second
			// block.
			parameters[124].Value = model.wzwjt;
			parameters[125].Value = model.jxqjt;
			// A third copy of the layout, zyjts, starts at 126, another 56 slots later. Its fields
			// are 56 above the matching jt fields and 112 above the Int counts; zyjts5_7 is 77 +
			// 56 = 133.
			parameters[126].Value = model.zyjts3_0;
			parameters[127].Value = model.zyjts3_7;
			parameters[128].Value = model.zyjts3_13;
			parameters[129].Value = model.zyjts4_0;
			parameters[130].Value = model.zyjts4_7;
			parameters[131].Value = model.zyjts4_13;
			parameters[132].Value = model.zyjts5_0;
			parameters[133].Value = model.zyjts5_7;
			parameters[134].Value = model.zyjts5_13;
			parameters[135].Value = model.zyjts6_0;
			parameters[136].Value = model.zyjts6_7;
			parameters[137].Value = model.zyjts6_13;
			parameters[138].Value = model.zyjts7_0;
			parameters[139].Value = model.zyjts7_7;
			parameters[140].Value = model.zyjts7_13;
			parameters[141].Value = model.zyjts8_0;
			parameters[142].Value = model.zyjts8_7;
			parameters[143].Value = model.zyjts8_13;
			parameters[144].Value = model.zyjts9_0;
			parameters[145].Value = model.zyjts9_7;
			parameters[146].Value = model.zyjts9_13;
			parameters[147].Value = model.zyjts10_0;
			parameters[148].Value = model.zyjts10_7;
			parameters[149].Value = model.zyjts10_13;
			// zyjsjts fills slots 150 to 164, again using the grade list 4, 7, 10, 12, 13.
			parameters[150].Value = model.zyjsjts4_0;
			parameters[151].Value = model.zyjsjts4_7;
			parameters[152].Value = model.zyjsjts4_13;
			parameters[153].Value = model.zyjsjts7_0;
			parameters[154].Value = model.zyjsjts7_7;
			parameters[155].Value = model.zyjsjts7_13;
			parameters[156].Value = model.zyjsjts10_0;
			parameters[157].Value = model.zyjsjts10_7;
			parameters[158].Value = model.zyjsjts10_13;
			parameters[159].Value = model.zyjsjts12_0;
			parameters[160].Value = model.zyjsjts12_7;
			parameters[161].Value = model.zyjsjts12_13;
			parameters[162].Value = model.zyjsjts13_0;
			parameters[163].Value = model.zyjsjts13_7;
			parameters[164].Value = model.zyjsjts13_13;
			// jsgjts fills slots 165 to 179. jsgjts4_13 is 165 + 3 × 3 + 2 = 176.
			parameters[165].Value = model.jsgjts1_0;
			parameters[166].Value = model.jsgjts1_7;
			parameters[167].Value = model.jsgjts1_13;
			parameters[168].Value = model.jsgjts2_0;
			parameters[169].Value = model.jsgjts2_7;
			parameters[170].Value = model.jsgjts2_13;
			parameters[171].Value = model.jsgjts3_0;
			parameters[172].Value = model.jsgjts3_7;
			parameters[173].Value = model.jsgjts3_13;
			parameters[174].Value = model.jsgjts4_0;
			parameters[175].Value = model.jsgjts4_7;
			parameters[176].Value = model.jsgjts4_13;
			parameters[177].Value = model.jsgjts5_0;
			parameters[178].Value = model.jsgjts5_7;
			parameters[179].Value = model.jsgjts5_13;
			// wzwjts and jxqjts close the third block at 180 and 181; 181 equals jxqrs's 69 plus
			// 112.
			parameters[180].Value = model.wzwjts;
			parameters[181].Value = model.jxqjts;
			// Slots 182 to 184 are SPRY (NVarChar 20), SPSJ (VarChar 12) and SPBZ (VarChar 1).
			// Their values are passed as given, limited only by the size caps in the declaration.
			parameters[182].Value = model.SPRY;
			parameters[183].Value = model.SPSJ;
			parameters[184].Value = model.SPBZ;
			// BY1 to BY16 occupy slots 185 to 200 with mixed types: BY1–BY5 are NVarChar 20,
			// BY6–BY10 NVarChar 50, BY11–BY14 Decimal and BY15–BY16 Int. The index is 184 plus the
			// BY number, so BY16 lands on 200, the last slot of the 201-entry array.
			parameters[185].Value = model.BY1;
			parameters[186].Value = model.BY2;
			parameters[187].Value = model.BY3;
			parameters[188].Value = model.BY4;
			parameters[189].Value = model.BY5;
			parameters[190].Value = model.BY6;
			parameters[191].Value = model.BY7;
			parameters[192].Value = model.BY8;
			parameters[193].Value = model.BY9;
			parameters[194].Value = model.BY10;
			// From BY11 on, the spare fields switch from text to numeric SQL types. These four use
			// the Decimal declarations at positions 195 to 198, and the last two use Int.
			parameters[195].Value = model.BY11;
			parameters[196].Value = model.BY12;
			parameters[197].Value = model.BY13;
			parameters[198].Value = model.BY14;
			parameters[199].Value = model.BY15;
			parameters[200].Value = model.BY16;

			// The SQL text is produced by ToString only at this point, after all parameters are
			// filled. Since this is one INSERT statement, the row is written with all 201 columns
			// or not at all. The integer from DbHelper.ExecuteSql is compared with zero: any
			// positive value gives true, and zero or a negative value gives false. Exceptions
			// thrown during execution are not caught in Add and reach the caller instead of
			// becoming false.
			if (DbHelper.ExecuteSql(strSql.ToString(),parameters) > 0)
			{
				// True is the only sign of success. No key or identity value is read back, so a
				// caller that needs the new row must find it by its column values, such as niand
				// and DWBM.
				return true;
			}
			else
			{
				// A result of zero or less ends here without an exception, so callers must check
				// the returned value; Add reports nothing else about the outcome.
				return false;
			}
		}
	}
}
