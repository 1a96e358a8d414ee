/*
 * Inserts one staff pay record into the GZ_RY_DQXX table and reports whether the database wrote a
 * row. Add does the work in four steps. It builds an INSERT statement with a column list and a
 * matching list of named placeholders. It declares a typed SqlParameter for each placeholder and
 * copies the model's properties into those parameters by array index. It then passes the text and
 * the array to DbHelper.ExecuteSql and turns the returned count into a bool. Nothing is shared
 * between calls, but four lists must stay aligned by position: the columns, the placeholders, the
 * parameter declarations and the index assignments.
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

        #region  BasicMethod
        /// <summary>
        /// 增加一条数据
        /// </summary>
        public bool Add(CYVEREL.Model.GZ_RY_DQXX model)
        {
            // The statement is assembled from four appends into one string: the table and opening
            // parenthesis, the column list, the VALUES keyword, and the placeholder list with its
            // closing parenthesis.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into GZ_RY_DQXX(");
            // Columns pair with the placeholders in the VALUES list by position, so adding,
            // removing or reordering a column here needs the same change in the placeholder list.
            // Otherwise a value lands in the wrong column, or the statement fails because the
            // column and value counts differ.
            strSql.Append("SSQY,RYXH,DWBM,RYBM,RYGL,GZSFBM,DYXLRXSJ,DYXLQDSJ,DYXLRDSJ,DYXLBM,DYXLLBBM,DYXLXWBM,DYXLBYYX,DYXLSXZY,ZGXLRXSJ,ZGXLQDSJ,ZGXLRDSJ,ZGXLBM,ZGXLLBBM,ZGXLXWBM,ZGXLBYYX,ZGXLSXZY,ZWMC,DQZWBM,DQZWRMSJ,DQZWRZNX,QYZWDYBM,QYZWZXSJ,GBZWBM,DQZJFLBM,DQZJZXSJ,ZYJSZWBM,LDBZ,GWDJ,GWMC,ZWGWGZ,XJ,XJGZ,JB,JBDC,JBJSDJGZ,TGBFBL,TGBFJE,JBKHND,DCKHND,JZSJ,JZDFZW,JBGZHJ,JT1,JT2,JT3,JT4,JT5,JT6,JT7,JT8,JT9,JT10,JT11,JT12,JT13,JT14,JT15,JT16,JT17,JT18,JT19,JT20,JT21,JT22,JT23,JT24,JT25,JT26,JT27,JT28,JT29,JT30,JT31,JT32,JT33,JT34,JT35,JT36,JT37,JT38,JT39,JT40,JT41,JT42,JT43,JT44,JT45,JT46,JT47,JT48,JT49,JT50,JT51,JT52,JT53,JT54,JT55,JT56,JT57,JT58,JT59,JT60,JTHJ,BFGZ,KFGZ,BKHJ,DK1,DK2,DK3,DK4,DK5,DK6,DKHJ,YFGZ,SFGZ,BY1,BY2,BY3,BY4,BY5,BY6,BY7,BY8,BY9,BY10,BY11,BY12,BY13,BY14,BY15,FDGZ,GZ1,GZ2,GZ3,JXGZ,DQSYGWRZNX,RYZT,DQSYGWRZNY,GZGXSZDWMC,GZGXSZDWBM)");
            // The leading space keeps VALUES apart from the closing parenthesis of the column
            // list, because the appends add no separators of their own.
            strSql.Append(" values (");
            // SqlClient binds each placeholder to the parameter with the same name, not to its
            // array position. A placeholder with no parameter of that name makes the statement
            // fail when it runs, while an unused parameter is simply ignored.
            strSql.Append("@SSQY,@RYXH,@DWBM,@RYBM,@RYGL,@GZSFBM,@DYXLRXSJ,@DYXLQDSJ,@DYXLRDSJ,@DYXLBM,@DYXLLBBM,@DYXLXWBM,@DYXLBYYX,@DYXLSXZY,@ZGXLRXSJ,@ZGXLQDSJ,@ZGXLRDSJ,@ZGXLBM,@ZGXLLBBM,@ZGXLXWBM,@ZGXLBYYX,@ZGXLSXZY,@ZWMC,@DQZWBM,@DQZWRMSJ,@DQZWRZNX,@QYZWDYBM,@QYZWZXSJ,@GBZWBM,@DQZJFLBM,@DQZJZXSJ,@ZYJSZWBM,@LDBZ,@GWDJ,@GWMC,@ZWGWGZ,@XJ,@XJGZ,@JB,@JBDC,@JBJSDJGZ,@TGBFBL,@TGBFJE,@JBKHND,@DCKHND,@JZSJ,@JZDFZW,@JBGZHJ,@JT1,@JT2,@JT3,@JT4,@JT5,@JT6,@JT7,@JT8,@JT9,@JT10,@JT11,@JT12,@JT13,@JT14,@JT15,@JT16,@JT17,@JT18,@JT19,@JT20,@JT21,@JT22,@JT23,@JT24,@JT25,@JT26,@JT27,@JT28,@JT29,@JT30,@JT31,@JT32,@JT33,@JT34,@JT35,@JT36,@JT37,@JT38,@JT39,@JT40,@JT41,@JT42,@JT43,@JT44,@JT45,@JT46,@JT47,@JT48,@JT49,@JT50,@JT51,@JT52,@JT53,@JT54,@JT55,@JT56,@JT57,@JT58,@JT59,@JT60,@JTHJ,@BFGZ,@KFGZ,@BKHJ,@DK1,@DK2,@DK3,@DK4,@DK5,@DK6,@DKHJ,@YFGZ,@SFGZ,@BY1,@BY2,@BY3,@BY4,@BY5,@BY6,@BY7,@BY8,@BY9,@BY10,@BY11,@BY12,@BY13,@BY14,@BY15,@FDGZ,@GZ1,@GZ2,@GZ3,@JXGZ,@DQSYGWRZNX,@RYZT,@DQSYGWRZNY,@GZGXSZDWMC,@GZGXSZDWBM)");
            // Each parameter fixes the SQL type and, for text, the maximum length sent. SqlClient
            // cuts a longer string to that size: a 20-character RYBM would reach the server as its
            // first 16 characters. SmallInt parameters accept only values from -32768 to 32767, so
            // 40000 would fail when the command executes. The order of this array matters only to
            // the index assignments that follow.
            SqlParameter[] parameters = {
					new SqlParameter("@SSQY", SqlDbType.VarChar,10),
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
					new SqlParameter("@GZGXSZDWBM", SqlDbType.VarChar,10)
					};
            // Values are assigned by array index, so each index must match the declaration at the
            // same position above: index 0 is @SSQY and index 145 is @GZGXSZDWBM. Inserting a
            // declaration in the middle shifts every later index and silently puts values into the
            // wrong parameters. If a property holds null, the parameter's Value is a C# null
            // rather than DBNull.Value, and SqlClient treats such a parameter as not supplied.
            parameters[0].Value = model.SSQY;
            // RYXH goes to an Int parameter, while RYGL on the next line goes to SmallInt, so RYGL
            // must stay within the 16-bit range.
            parameters[1].Value = model.RYXH;
            parameters[2].Value = model.DWBM;
            parameters[3].Value = model.RYBM;
            parameters[4].Value = model.RYGL;
            parameters[5].Value = model.GZSFBM;
            // These three values go to VarChar(8) parameters, so any longer string is cut to 8
            // characters before it is sent.
            parameters[6].Value = model.DYXLRXSJ;
            parameters[7].Value = model.DYXLQDSJ;
            parameters[8].Value = model.DYXLRDSJ;
            parameters[9].Value = model.DYXLBM;
            parameters[10].Value = model.DYXLLBBM;
            parameters[11].Value = model.DYXLXWBM;
            parameters[12].Value = model.DYXLBYYX;
            parameters[13].Value = model.DYXLSXZY;
            // This group, indices 14 to 21, repeats the layout of the DYXL group at indices 6 to
            // 13 with the ZGXL columns: three VarChar(8) values, three short codes, then
            // NVarChar(200) and NVarChar(50) text.
            parameters[14].Value = model.ZGXLRXSJ;
            parameters[15].Value = model.ZGXLQDSJ;
            parameters[16].Value = model.ZGXLRDSJ;
            parameters[17].Value = model.ZGXLBM;
            parameters[18].Value = model.ZGXLLBBM;
            parameters[19].Value = model.ZGXLXWBM;
            parameters[20].Value = model.ZGXLBYYX;
            parameters[21].Value = model.ZGXLSXZY;
            parameters[22].Value = model.ZWMC;
            parameters[23].Value = model.DQZWBM;
            parameters[24].Value = model.DQZWRMSJ;
            // DQZWRZNX is sent as SmallInt, so it has the same 16-bit limit as RYGL.
            parameters[25].Value = model.DQZWRZNX;
            parameters[26].Value = model.QYZWDYBM;
            parameters[27].Value = model.QYZWZXSJ;
            parameters[28].Value = model.GBZWBM;
            parameters[29].Value = model.DQZJFLBM;
            parameters[30].Value = model.DQZJZXSJ;
            parameters[31].Value = model.ZYJSZWBM;
            parameters[32].Value = model.LDBZ;
            parameters[33].Value = model.GWDJ;
            parameters[34].Value = model.GWMC;
            // ZWGWGZ is the first Decimal value. Like the other Decimal fields, it is passed
            // through exactly as the model holds it, with no rounding or range check in this
            // method.
            parameters[35].Value = model.ZWGWGZ;
            parameters[36].Value = model.XJ;
            parameters[37].Value = model.XJGZ;
            parameters[38].Value = model.JB;
            parameters[39].Value = model.JBDC;
            parameters[40].Value = model.JBJSDJGZ;
            // TGBFBL is SmallInt but TGBFJE on the next line is Decimal. The method copies both
            // independently and never derives one from the other.
            parameters[41].Value = model.TGBFBL;
            parameters[42].Value = model.TGBFJE;
            parameters[43].Value = model.JBKHND;
            parameters[44].Value = model.DCKHND;
            parameters[45].Value = model.JZSJ;
            parameters[46].Value = model.JZDFZW;
            parameters[47].Value = model.JBGZHJ;
            // JT1 to JT60 fill indices 48 to 107, so JTn sits at index n + 47. For example, JT10
            // is at 57 and JT60 is at 107. Any new allowance column must keep this run contiguous,
            // or every later index must be shifted.
            parameters[48].Value = model.JT1;
            parameters[49].Value = model.JT2;
            parameters[50].Value = model.JT3;
            parameters[51].Value = model.JT4;
            parameters[52].Value = model.JT5;
            parameters[53].Value = model.JT6;
            parameters[54].Value = model.JT7;
            parameters[55].Value = model.JT8;
            parameters[56].Value = model.JT9;
            parameters[57].Value = model.JT10;
            parameters[58].Value = model.JT11;
            parameters[59].Value = model.JT12;
            parameters[60].Value = model.JT13;
            parameters[61].Value = model.JT14;
            parameters[62].Value = model.JT15;
            parameters[63].Value = model.JT16;
            parameters[64].Value = model.JT17;
            parameters[65].Value = model.JT18;
            parameters[66].Value = model.JT19;
            parameters[67].Value = model.JT20;
            parameters[68].Value = model.JT21;
            parameters[69].Value = model.JT22;
            parameters[70].Value = model.JT23;
            parameters[71].Value = model.JT24;
            parameters[72].Value = model.JT25;
            parameters[73].Value = model.JT26;
            parameters[74].Value = model.JT27;
            parameters[75].Value = model.JT28;
            parameters[76].Value = model.JT29;
            parameters[77].Value = model.JT30;
            parameters[78].Value = model.JT31;
            parameters[79].Value = model.JT32;
            parameters[80].Value = model.JT33;
            parameters[81].Value = model.JT34;
            parameters[82].Value = model.JT35;
            parameters[83].Value = model.JT36;
            parameters[84].Value = model.JT37;
            parameters[85].Value = model.JT38;
            parameters[86].Value = model.JT39;
            parameters[87].Value = model.JT40;
            parameters[88].Value = model.JT41;
            parameters[89].Value = model.JT42;
            parameters[90].Value = model.JT43;
            parameters[91].Value = model.JT44;
            parameters[92].Value = model.JT45;
            parameters[93].Value = model.JT46;
            parameters[94].Value = model.JT47;
            parameters[95].Value = model.JT48;
            parameters[96].Value = model.JT49;
            parameters[97].Value = model.JT50;
            parameters[98].Value = model.JT51;
            parameters[99].Value = model.JT52;
            parameters[100].Value = model.JT53;
            parameters[101].Value = model.JT54;
            parameters[102].Value = model.JT55;
            parameters[103].Value = model.JT56;
            parameters[104].Value = model.JT57;
            parameters[105].Value = model.JT58;
            parameters[106].Value = model.JT59;
            parameters[107].Value = model.JT60;
            // JTHJ comes right after JT60 at index 108. It is stored exactly as supplied: this
            // method never adds up JT1 to JT60 or checks the total against them.
            parameters[108].Value = model.JTHJ;
            parameters[109].Value = model.BFGZ;
            parameters[110].Value = model.KFGZ;
            parameters[111].Value = model.BKHJ;
            // DK1 to DK6 fill indices 112 to 117, so DKn is at n + 111. DKHJ at index 118 is
            // likewise copied without being compared with their sum.
            parameters[112].Value = model.DK1;
            parameters[113].Value = model.DK2;
            parameters[114].Value = model.DK3;
            parameters[115].Value = model.DK4;
            parameters[116].Value = model.DK5;
            parameters[117].Value = model.DK6;
            parameters[118].Value = model.DKHJ;
            // YFGZ and SFGZ are written as given. No relation between them, or with the allowance
            // and deduction totals, is enforced here.
            parameters[119].Value = model.YFGZ;
            parameters[120].Value = model.SFGZ;
            // The BY series mixes types. BY1 to BY5 go to NVarChar parameters of sizes 10, 10, 20,
            // 20 and 50, while BY6 to BY15 go to Decimal. A model value must therefore suit the
            // type declared at its position, not what its name suggests.
            parameters[121].Value = model.BY1;
            parameters[122].Value = model.BY2;
            parameters[123].Value = model.BY3;
            parameters[124].Value = model.BY4;
            parameters[125].Value = model.BY5;
            parameters[126].Value = model.BY6;
            parameters[127].Value = model.BY7;
            parameters[128].Value = model.BY8;
            parameters[129].Value = model.BY9;
            parameters[130].Value = model.BY10;
            parameters[131].Value = model.BY11;
            parameters[132].Value = model.BY12;
            parameters[133].Value = model.BY13;
            parameters[134].Value = model.BY14;
            parameters[135].Value = model.BY15;
            // FDGZ, GZ1 to GZ3 and JXGZ, at indices 136 to 140, are all Decimal and pass through
            // unchanged.
            parameters[136].Value = model.FDGZ;
            parameters[137].Value = model.GZ1;
            parameters[138].Value = model.GZ2;
            parameters[139].Value = model.GZ3;
            parameters[140].Value = model.JXGZ;
            // DQSYGWRZNX is another SmallInt value. RYZT after it is limited to 2 characters, and
            // DQSYGWRZNY to 6.
            parameters[141].Value = model.DQSYGWRZNX;
            parameters[142].Value = model.RYZT;
            parameters[143].Value = model.DQSYGWRZNY;
            parameters[144].Value = model.GZGXSZDWMC;
            // This is the last slot. The array holds 146 parameters, so an assignment at index 146
            // would throw IndexOutOfRangeException before any SQL runs.
            parameters[145].Value = model.GZGXSZDWBM;

            // ExecuteSql receives the finished text and the fully populated array, and its int
            // result is read as the number of rows written. No exception is caught in this method,
            // so a failure during execution, such as a constraint violation or an out-of-range
            // SmallInt, reaches the caller instead of producing false.
            int rows=DbHelper.ExecuteSql(strSql.ToString(),parameters);
            // A single-row insert normally reports 1. Any count above zero is taken as success.
            if (rows > 0)
            {
                // True means at least one row was reported written.
                return true;
            }
            else
            {
                // False covers every count of zero or below, including -1, so the caller cannot
                // tell a skipped insert apart from a negative count.
                return false;
            }
        }
        #endregion  BasicMethod
    }
}
