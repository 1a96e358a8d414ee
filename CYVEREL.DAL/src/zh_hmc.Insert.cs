/*
 * Inserts one row into the zh_hmc table from a CYVEREL.Model.zh_hmc object; Add is the only member
 * in this part of the partial class that implements Izh_hmc. Add builds a fixed INSERT statement
 * naming 197 columns and declares one typed SqlParameter per column. It then copies each model
 * property into its parameter by array index and hands the statement and parameters to
 * DbHelper.ExecuteSql, whose returned count becomes the bool result. Nothing is kept between
 * calls, since every call creates its own builder and parameter array, so callers need no set-up
 * and no particular call order. The column list, the placeholder list, the parameter array and the
 * index assignments must all stay in the same order.
 */
using System;
using System.Data;
using System.Text;
using System.Data.SqlClient;
using CYVEREL.IDAL;
using CYVEREL.CommonDAL;
using GalneLio;
namespace CYVEREL.DAL
{
    /// <summary>
    /// 数据访问类:zh_hmc
    /// </summary>
    public partial class zh_hmc : Izh_hmc
    {
        /// <summary>
        /// 增加一条数据
        /// </summary>
        public bool Add(CYVEREL.Model.zh_hmc model)
        {
            // The statement is built in a new StringBuilder on every call, so concurrent calls on
            // one instance never share a buffer. The SQL text is the same every time; only the
            // parameter values differ.
            StringBuilder strSql = new StringBuilder();
            // The column list and the values list are matched by position: the Nth column receives
            // the Nth placeholder. Adding, removing or moving a column here needs the same change
            // at the same position in the placeholder list. Otherwise values land in the wrong
            // columns, or the counts differ and SQL Server rejects the statement.
            strSql.Append("insert into zh_hmc(");
            // Every column is written on each insert and none is left to a database default, so
            // each one takes whatever the model holds. jb19 to jb99 come after the totals and the
            // flag fields rather than straight after jb18, so a field's number suffix does not
            // give its position.
            strSql.Append("jlid,dwid,ryid,grid,grbh,zjrq,zjyf,zjyy,zjczy,zrjh,gxrq,gxyf,gxczy,jjyf,jsrq,jsyf,jsyy,jsczy,xm,xb,csrq,sfid,mz,jg,xl,xw,grsf,zzmm,rdsj,gzsj,jdgl,gzkh,jx,jh,rjrq,bmbh,zbqk,zcqk,gzxs,zwzc,gzdc,gzjb,jxbz,xzzw,jszw,xrzw,gz01,gz02,gz03,gz04,gz05,gz06,gz07,gz08,gz09,gz10,gz11,gz12,jb01,jb02,jb03,jb04,jb05,jb06,jb07,jb08,jb09,jb10,jb11,jb12,jb13,jb14,jb15,jb16,jb17,jb18,dk01,dk02,dk03,dk04,dk05,dk06,dk07,dk08,dk09,jbgz,jbhj,yfgz,bfgz,kjgz,bkhj,dkbf,sfgz,syyf,tzje,jtbl,ywjb10,tfgz,bz,ldzw,jzgb,dfzw,dfdc,dfjb,jxgz,zybz,jb19,jb20,jb21,jb22,jb23,jb24,jb25,jb26,jb27,jb28,jb29,jb30,jb31,jb32,jb33,jb34,jb35,jb36,jb37,jb38,jb39,jb40,jb41,jb42,jb43,jb44,jb45,jb46,jb47,jb48,jb49,jb50,jb51,jb52,jb53,jb54,jb55,jb56,jb57,jb58,jb59,jb60,jb61,jb62,jb63,jb64,jb65,jb66,jb67,jb68,jb69,jb70,jb71,jb72,jb73,jb74,jb75,jb76,jb77,jb78,jb79,jb80,jb81,jb82,jb83,jb84,jb85,jb86,jb87,jb88,jb89,jb90,jb91,jb92,jb93,jb94,jb95,jb96,jb97,jb98,jb99,bz1,bz2,bz3,bz4,bz5,bz6,bz7,bz8,bz9,bz10)");
            // The leading space keeps VALUES apart from the closing parenthesis of the column list
            // in the joined text.
            strSql.Append(" values (");
            // Each placeholder must have the same name as one SqlParameter in the array below,
            // because SqlClient binds parameters by name, not by position. A placeholder with no
            // matching parameter makes the server report an undeclared variable when the command
            // runs. Values travel separately from this text, so model strings are never spliced
            // into the statement.
            strSql.Append("@jlid,@dwid,@ryid,@grid,@grbh,@zjrq,@zjyf,@zjyy,@zjczy,@zrjh,@gxrq,@gxyf,@gxczy,@jjyf,@jsrq,@jsyf,@jsyy,@jsczy,@xm,@xb,@csrq,@sfid,@mz,@jg,@xl,@xw,@grsf,@zzmm,@rdsj,@gzsj,@jdgl,@gzkh,@jx,@jh,@rjrq,@bmbh,@zbqk,@zcqk,@gzxs,@zwzc,@gzdc,@gzjb,@jxbz,@xzzw,@jszw,@xrzw,@gz01,@gz02,@gz03,@gz04,@gz05,@gz06,@gz07,@gz08,@gz09,@gz10,@gz11,@gz12,@jb01,@jb02,@jb03,@jb04,@jb05,@jb06,@jb07,@jb08,@jb09,@jb10,@jb11,@jb12,@jb13,@jb14,@jb15,@jb16,@jb17,@jb18,@dk01,@dk02,@dk03,@dk04,@dk05,@dk06,@dk07,@dk08,@dk09,@jbgz,@jbhj,@yfgz,@bfgz,@kjgz,@bkhj,@dkbf,@sfgz,@syyf,@tzje,@jtbl,@ywjb10,@tfgz,@bz,@ldzw,@jzgb,@dfzw,@dfdc,@dfjb,@jxgz,@zybz,@jb19,@jb20,@jb21,@jb22,@jb23,@jb24,@jb25,@jb26,@jb27,@jb28,@jb29,@jb30,@jb31,@jb32,@jb33,@jb34,@jb35,@jb36,@jb37,@jb38,@jb39,@jb40,@jb41,@jb42,@jb43,@jb44,@jb45,@jb46,@jb47,@jb48,@jb49,@jb50,@jb51,@jb52,@jb53,@jb54,@jb55,@jb56,@jb57,@jb58,@jb59,@jb60,@jb61,@jb62,@jb63,@jb64,@jb65,@jb66,@jb67,@jb68,@jb69,@jb70,@jb71,@jb72,@jb73,@jb74,@jb75,@jb76,@jb77,@jb78,@jb79,@jb80,@jb81,@jb82,@jb83,@jb84,@jb85,@jb86,@jb87,@jb88,@jb89,@jb90,@jb91,@jb92,@jb93,@jb94,@jb95,@jb96,@jb97,@jb98,@jb99,@bz1,@bz2,@bz3,@bz4,@bz5,@bz6,@bz7,@bz8,@bz9,@bz10)");
            // Each entry fixes the SQL type and size its value is sent with, and the array order
            // must follow the placeholder order because the assignments below address entries by
            // index: index 0 is @jlid and index 196 is @bz10. TinyInt entries accept only 0 to 255
            // and SmallInt entries only -32768 to 32767. A model value outside those ranges fails
            // when the command executes, not here.
            SqlParameter[] parameters = {
					new SqlParameter("@jlid", SqlDbType.Int,4),
					new SqlParameter("@dwid", SqlDbType.Int,4),
					new SqlParameter("@ryid", SqlDbType.Int,4),
					new SqlParameter("@grid", SqlDbType.Int,4),
					new SqlParameter("@grbh", SqlDbType.Char,6),
					new SqlParameter("@zjrq", SqlDbType.Int,4),
					new SqlParameter("@zjyf", SqlDbType.Int,4),
					new SqlParameter("@zjyy", SqlDbType.TinyInt,1),
					new SqlParameter("@zjczy", SqlDbType.Int,4),
					new SqlParameter("@zrjh", SqlDbType.Int,4),
					new SqlParameter("@gxrq", SqlDbType.Int,4),
					new SqlParameter("@gxyf", SqlDbType.Int,4),
					new SqlParameter("@gxczy", SqlDbType.Int,4),
					new SqlParameter("@jjyf", SqlDbType.Int,4),
					new SqlParameter("@jsrq", SqlDbType.Int,4),
					new SqlParameter("@jsyf", SqlDbType.Int,4),
					new SqlParameter("@jsyy", SqlDbType.TinyInt,1),
					new SqlParameter("@jsczy", SqlDbType.Int,4),
					new SqlParameter("@xm", SqlDbType.NVarChar,50),
					new SqlParameter("@xb", SqlDbType.Bit,1),
					new SqlParameter("@csrq", SqlDbType.Int,4),
					new SqlParameter("@sfid", SqlDbType.VarChar,40),
					new SqlParameter("@mz", SqlDbType.TinyInt,1),
					new SqlParameter("@jg", SqlDbType.VarChar,16),
					new SqlParameter("@xl", SqlDbType.TinyInt,1),
					new SqlParameter("@xw", SqlDbType.TinyInt,1),
					new SqlParameter("@grsf", SqlDbType.TinyInt,1),
					new SqlParameter("@zzmm", SqlDbType.TinyInt,1),
					new SqlParameter("@rdsj", SqlDbType.Int,4),
					new SqlParameter("@gzsj", SqlDbType.Int,4),
					new SqlParameter("@jdgl", SqlDbType.TinyInt,1),
					new SqlParameter("@gzkh", SqlDbType.VarChar,16),
					new SqlParameter("@jx", SqlDbType.TinyInt,1),
					new SqlParameter("@jh", SqlDbType.VarChar,20),
					new SqlParameter("@rjrq", SqlDbType.Int,4),
					new SqlParameter("@bmbh", SqlDbType.Int,4),
					new SqlParameter("@zbqk", SqlDbType.TinyInt,1),
					new SqlParameter("@zcqk", SqlDbType.TinyInt,1),
					new SqlParameter("@gzxs", SqlDbType.TinyInt,1),
					new SqlParameter("@zwzc", SqlDbType.SmallInt,2),
					new SqlParameter("@gzdc", SqlDbType.TinyInt,1),
					new SqlParameter("@gzjb", SqlDbType.TinyInt,1),
					new SqlParameter("@jxbz", SqlDbType.Bit,1),
					new SqlParameter("@xzzw", SqlDbType.Int,4),
					new SqlParameter("@jszw", SqlDbType.SmallInt,2),
					new SqlParameter("@xrzw", SqlDbType.VarChar,20),
					new SqlParameter("@gz01", SqlDbType.Decimal,9),
					new SqlParameter("@gz02", SqlDbType.Decimal,9),
					new SqlParameter("@gz03", SqlDbType.Decimal,9),
					new SqlParameter("@gz04", SqlDbType.Decimal,9),
					new SqlParameter("@gz05", SqlDbType.Decimal,9),
					new SqlParameter("@gz06", SqlDbType.Decimal,9),
					new SqlParameter("@gz07", SqlDbType.Decimal,9),
					new SqlParameter("@gz08", SqlDbType.Decimal,9),
					new SqlParameter("@gz09", SqlDbType.Decimal,9),
					new SqlParameter("@gz10", SqlDbType.Decimal,9),
					new SqlParameter("@gz11", SqlDbType.Decimal,9),
					new SqlParameter("@gz12", SqlDbType.Decimal,9),
					new SqlParameter("@jb01", SqlDbType.Decimal,9),
					new SqlParameter("@jb02", SqlDbType.Decimal,9),
					new SqlParameter("@jb03", SqlDbType.Decimal,9),
					new SqlParameter("@jb04", SqlDbType.Decimal,9),
					new SqlParameter("@jb05", SqlDbType.Decimal,9),
					new SqlParameter("@jb06", SqlDbType.Decimal,9),
					new SqlParameter("@jb07", SqlDbType.Decimal,9),
					new SqlParameter("@jb08", SqlDbType.Decimal,9),
					new SqlParameter("@jb09", SqlDbType.Decimal,9),
					new SqlParameter("@jb10", SqlDbType.Decimal,9),
					new SqlParameter("@jb11", SqlDbType.Decimal,9),
					new SqlParameter("@jb12", SqlDbType.Decimal,9),
					new SqlParameter("@jb13", SqlDbType.Decimal,9),
					new SqlParameter("@jb14", SqlDbType.Decimal,9),
					new SqlParameter("@jb15", SqlDbType.Decimal,9),
					new SqlParameter("@jb16", SqlDbType.Decimal,9),
					new SqlParameter("@jb17", SqlDbType.Decimal,9),
					new SqlParameter("@jb18", SqlDbType.Decimal,9),
					new SqlParameter("@dk01", SqlDbType.Decimal,9),
					new SqlParameter("@dk02", SqlDbType.Decimal,9),
					new SqlParameter("@dk03", SqlDbType.Decimal,9),
					new SqlParameter("@dk04", SqlDbType.Decimal,9),
					new SqlParameter("@dk05", SqlDbType.Decimal,9),
					new SqlParameter("@dk06", SqlDbType.Decimal,9),
					new SqlParameter("@dk07", SqlDbType.Decimal,9),
					new SqlParameter("@dk08", SqlDbType.Decimal,9),
					new SqlParameter("@dk09", SqlDbType.Decimal,9),
					new SqlParameter("@jbgz", SqlDbType.Decimal,9),
					new SqlParameter("@jbhj", SqlDbType.Decimal,9),
					new SqlParameter("@yfgz", SqlDbType.Decimal,9),
					new SqlParameter("@bfgz", SqlDbType.Decimal,9),
					new SqlParameter("@kjgz", SqlDbType.Decimal,9),
					new SqlParameter("@bkhj", SqlDbType.Decimal,9),
					new SqlParameter("@dkbf", SqlDbType.Decimal,9),
					new SqlParameter("@sfgz", SqlDbType.Decimal,9),
					new SqlParameter("@syyf", SqlDbType.Decimal,9),
					new SqlParameter("@tzje", SqlDbType.Decimal,9),
					new SqlParameter("@jtbl", SqlDbType.TinyInt,1),
					new SqlParameter("@ywjb10", SqlDbType.Bit,1),
					new SqlParameter("@tfgz", SqlDbType.Bit,1),
					new SqlParameter("@bz", SqlDbType.VarChar,40),
					new SqlParameter("@ldzw", SqlDbType.TinyInt,1),
					new SqlParameter("@jzgb", SqlDbType.Bit,1),
					new SqlParameter("@dfzw", SqlDbType.TinyInt,1),
					new SqlParameter("@dfdc", SqlDbType.TinyInt,1),
					new SqlParameter("@dfjb", SqlDbType.TinyInt,1),
					new SqlParameter("@jxgz", SqlDbType.Decimal,9),
					new SqlParameter("@zybz", SqlDbType.TinyInt,1),
					new SqlParameter("@jb19", SqlDbType.Decimal,9),
					new SqlParameter("@jb20", SqlDbType.Decimal,9),
					new SqlParameter("@jb21", SqlDbType.Decimal,9),
					new SqlParameter("@jb22", SqlDbType.Decimal,9),
					new SqlParameter("@jb23", SqlDbType.Decimal,9),
					new SqlParameter("@jb24", SqlDbType.Decimal,9),
					new SqlParameter("@jb25", SqlDbType.Decimal,9),
					new SqlParameter("@jb26", SqlDbType.Decimal,9),
					new SqlParameter("@jb27", SqlDbType.Decimal,9),
					new SqlParameter("@jb28", SqlDbType.Decimal,9),
					new SqlParameter("@jb29", SqlDbType.Decimal,9),
					new SqlParameter("@jb30", SqlDbType.Decimal,9),
					new SqlParameter("@jb31", SqlDbType.Decimal,9),
					new SqlParameter("@jb32", SqlDbType.Decimal,9),
					new SqlParameter("@jb33", SqlDbType.Decimal,9),
					new SqlParameter("@jb34", SqlDbType.Decimal,9),
					new SqlParameter("@jb35", SqlDbType.Decimal,9),
					new SqlParameter("@jb36", SqlDbType.Decimal,9),
					new SqlParameter("@jb37", SqlDbType.Decimal,9),
					new SqlParameter("@jb38", SqlDbType.Decimal,9),
					new SqlParameter("@jb39", SqlDbType.Decimal,9),
					new SqlParameter("@jb40", SqlDbType.Decimal,9),
					new SqlParameter("@jb41", SqlDbType.Decimal,9),
					new SqlParameter("@jb42", SqlDbType.Decimal,9),
					new SqlParameter("@jb43", SqlDbType.Decimal,9),
					new SqlParameter("@jb44", SqlDbType.Decimal,9),
					new SqlParameter("@jb45", SqlDbType.Decimal,9),
					new SqlParameter("@jb46", SqlDbType.Decimal,9),
					new SqlParameter("@jb47", SqlDbType.Decimal,9),
					new SqlParameter("@jb48", SqlDbType.Decimal,9),
					new SqlParameter("@jb49", SqlDbType.Decimal,9),
					new SqlParameter("@jb50", SqlDbType.Decimal,9),
					new SqlParameter("@jb51", SqlDbType.Decimal,9),
					new SqlParameter("@jb52", SqlDbType.Decimal,9),
					new SqlParameter("@jb53", SqlDbType.Decimal,9),
					new SqlParameter("@jb54", SqlDbType.Decimal,9),
					new SqlParameter("@jb55", SqlDbType.Decimal,9),
					new SqlParameter("@jb56", SqlDbType.Decimal,9),
					new SqlParameter("@jb57", SqlDbType.Decimal,9),
					new SqlParameter("@jb58", SqlDbType.Decimal,9),
					new SqlParameter("@jb59", SqlDbType.Decimal,9),
					new SqlParameter("@jb60", SqlDbType.Decimal,9),
					new SqlParameter("@jb61", SqlDbType.Decimal,9),
					new SqlParameter("@jb62", SqlDbType.Decimal,9),
					new SqlParameter("@jb63", SqlDbType.Decimal,9),
					new SqlParameter("@jb64", SqlDbType.Decimal,9),
					new SqlParameter("@jb65", SqlDbType.Decimal,9),
					new SqlParameter("@jb66", SqlDbType.Decimal,9),
					new SqlParameter("@jb67", SqlDbType.Decimal,9),
					new SqlParameter("@jb68", SqlDbType.Decimal,9),
					new SqlParameter("@jb69", SqlDbType.Decimal,9),
					new SqlParameter("@jb70", SqlDbType.Decimal,9),
					new SqlParameter("@jb71", SqlDbType.Decimal,9),
					new SqlParameter("@jb72", SqlDbType.Decimal,9),
					new SqlParameter("@jb73", SqlDbType.Decimal,9),
					new SqlParameter("@jb74", SqlDbType.Decimal,9),
					new SqlParameter("@jb75", SqlDbType.Decimal,9),
					new SqlParameter("@jb76", SqlDbType.Decimal,9),
					new SqlParameter("@jb77", SqlDbType.Decimal,9),
					new SqlParameter("@jb78", SqlDbType.Decimal,9),
					new SqlParameter("@jb79", SqlDbType.Decimal,9),
					new SqlParameter("@jb80", SqlDbType.Decimal,9),
					new SqlParameter("@jb81", SqlDbType.Decimal,9),
					new SqlParameter("@jb82", SqlDbType.Decimal,9),
					new SqlParameter("@jb83", SqlDbType.Decimal,9),
					new SqlParameter("@jb84", SqlDbType.Decimal,9),
					new SqlParameter("@jb85", SqlDbType.Decimal,9),
					new SqlParameter("@jb86", SqlDbType.Decimal,9),
					new SqlParameter("@jb87", SqlDbType.Decimal,9),
					new SqlParameter("@jb88", SqlDbType.Decimal,9),
					new SqlParameter("@jb89", SqlDbType.Decimal,9),
					new SqlParameter("@jb90", SqlDbType.Decimal,9),
					new SqlParameter("@jb91", SqlDbType.Decimal,9),
					new SqlParameter("@jb92", SqlDbType.Decimal,9),
					new SqlParameter("@jb93", SqlDbType.Decimal,9),
					new SqlParameter("@jb94", SqlDbType.Decimal,9),
					new SqlParameter("@jb95", SqlDbType.Decimal,9),
					new SqlParameter("@jb96", SqlDbType.Decimal,9),
					new SqlParameter("@jb97", SqlDbType.Decimal,9),
					new SqlParameter("@jb98", SqlDbType.Decimal,9),
					new SqlParameter("@jb99", SqlDbType.Decimal,9),
					new SqlParameter("@bz1", SqlDbType.VarChar,18),
					new SqlParameter("@bz2", SqlDbType.VarChar,18),
					new SqlParameter("@bz3", SqlDbType.VarChar,18),
					new SqlParameter("@bz4", SqlDbType.VarChar,18),
					new SqlParameter("@bz5", SqlDbType.VarChar,18),
					new SqlParameter("@bz6", SqlDbType.VarChar,18),
					new SqlParameter("@bz7", SqlDbType.VarChar,18),
					new SqlParameter("@bz8", SqlDbType.VarChar,50),
					new SqlParameter("@bz9", SqlDbType.VarChar,50),
					new SqlParameter("@bz10", SqlDbType.VarChar,50)};
            // Values are assigned by array index, and nothing checks the property name against the
            // parameter's name. A value copied into the wrong index is silently sent under another
            // column's placeholder, as long as its type converts.
            parameters[0].Value = model.jlid;
            parameters[1].Value = model.dwid;
            parameters[2].Value = model.ryid;
            parameters[3].Value = model.grid;
            // @grbh is declared Char 6. A longer string is cut to six characters by the declared
            // Size, and SQL Server pads a shorter one with trailing spaces in a char column.
            parameters[4].Value = model.grbh;
            parameters[5].Value = model.zjrq;
            parameters[6].Value = model.zjyf;
            parameters[7].Value = model.zjyy;
            parameters[8].Value = model.zjczy;
            parameters[9].Value = model.zrjh;
            parameters[10].Value = model.gxrq;
            parameters[11].Value = model.gxyf;
            parameters[12].Value = model.gxczy;
            parameters[13].Value = model.jjyf;
            parameters[14].Value = model.jsrq;
            parameters[15].Value = model.jsyf;
            parameters[16].Value = model.jsyy;
            parameters[17].Value = model.jsczy;
            parameters[18].Value = model.xm;
            parameters[19].Value = model.xb;
            parameters[20].Value = model.csrq;
            // @sfid is VarChar 40, so text longer than 40 characters is cut at that length by the
            // declared Size.
            parameters[21].Value = model.sfid;
            parameters[22].Value = model.mz;
            parameters[23].Value = model.jg;
            parameters[24].Value = model.xl;
            parameters[25].Value = model.xw;
            parameters[26].Value = model.grsf;
            parameters[27].Value = model.zzmm;
            parameters[28].Value = model.rdsj;
            parameters[29].Value = model.gzsj;
            parameters[30].Value = model.jdgl;
            parameters[31].Value = model.gzkh;
            parameters[32].Value = model.jx;
            parameters[33].Value = model.jh;
            parameters[34].Value = model.rjrq;
            parameters[35].Value = model.bmbh;
            parameters[36].Value = model.zbqk;
            parameters[37].Value = model.zcqk;
            parameters[38].Value = model.gzxs;
            parameters[39].Value = model.zwzc;
            parameters[40].Value = model.gzdc;
            parameters[41].Value = model.gzjb;
            parameters[42].Value = model.jxbz;
            // @xzzw is declared Int while the neighbouring @jszw is SmallInt, so these two
            // adjacent fields accept different ranges.
            parameters[43].Value = model.xzzw;
            parameters[44].Value = model.jszw;
            parameters[45].Value = model.xrzw;
            // gz01 to gz12 occupy indexes 46 to 57, so the index of gzNN is 45 + NN; for example,
            // gz07 is at 52.
            parameters[46].Value = model.gz01;
            parameters[47].Value = model.gz02;
            parameters[48].Value = model.gz03;
            parameters[49].Value = model.gz04;
            parameters[50].Value = model.gz05;
            parameters[51].Value = model.gz06;
            parameters[52].Value = model.gz07;
            parameters[53].Value = model.gz08;
            parameters[54].Value = model.gz09;
            parameters[55].Value = model.gz10;
            parameters[56].Value = model.gz11;
            parameters[57].Value = model.gz12;
            // jb01 to jb18 occupy indexes 58 to 75, so the index is 57 + N and jb10 is at 67. The
            // numbering continues at jb19 only much further down the array.
            parameters[58].Value = model.jb01;
            parameters[59].Value = model.jb02;
            parameters[60].Value = model.jb03;
            parameters[61].Value = model.jb04;
            parameters[62].Value = model.jb05;
            parameters[63].Value = model.jb06;
            parameters[64].Value = model.jb07;
            parameters[65].Value = model.jb08;
            parameters[66].Value = model.jb09;
            parameters[67].Value = model.jb10;
            parameters[68].Value = model.jb11;
            parameters[69].Value = model.jb12;
            parameters[70].Value = model.jb13;
            parameters[71].Value = model.jb14;
            parameters[72].Value = model.jb15;
            parameters[73].Value = model.jb16;
            parameters[74].Value = model.jb17;
            parameters[75].Value = model.jb18;
            // dk01 to dk09 occupy indexes 76 to 84, directly after jb18, so the index is 75 + N.
            parameters[76].Value = model.dk01;
            parameters[77].Value = model.dk02;
            parameters[78].Value = model.dk03;
            parameters[79].Value = model.dk04;
            parameters[80].Value = model.dk05;
            parameters[81].Value = model.dk06;
            parameters[82].Value = model.dk07;
            parameters[83].Value = model.dk08;
            parameters[84].Value = model.dk09;
            // The ten totals from @jbgz to @tzje occupy indexes 85 to 94 and are copied exactly as
            // the model holds them. Nothing here recomputes them or checks them against the item
            // fields above, so the caller must supply sums that agree.
            parameters[85].Value = model.jbgz;
            parameters[86].Value = model.jbhj;
            parameters[87].Value = model.yfgz;
            parameters[88].Value = model.bfgz;
            parameters[89].Value = model.kjgz;
            parameters[90].Value = model.bkhj;
            parameters[91].Value = model.dkbf;
            parameters[92].Value = model.sfgz;
            parameters[93].Value = model.syyf;
            parameters[94].Value = model.tzje;
            // Indexes 95 to 105 hold the fields from @jtbl to @zybz. These mix TinyInt and Bit
            // entries with one VarChar 40 (@bz) and one Decimal (@jxgz), so each model value must
            // convert to the type declared at the same index.
            parameters[95].Value = model.jtbl;
            parameters[96].Value = model.ywjb10;
            parameters[97].Value = model.tfgz;
            parameters[98].Value = model.bz;
            parameters[99].Value = model.ldzw;
            parameters[100].Value = model.jzgb;
            parameters[101].Value = model.dfzw;
            parameters[102].Value = model.dfdc;
            parameters[103].Value = model.dfjb;
            parameters[104].Value = model.jxgz;
            parameters[105].Value = model.zybz;
            // jb19 resumes here at index 106, thirty slots after jb18 at 75. From jb19 to jb99 the
            // index is N + 87, so jb50 is at 137 and jb99 at 186.
            parameters[106].Value = model.jb19;
            parameters[107].Value = model.jb20;
            parameters[108].Value = model.jb21;
            parameters[109].Value = model.jb22;
            parameters[110].Value = model.jb23;
            parameters[111].Value = model.jb24;
            parameters[112].Value = model.jb25;
            parameters[113].Value = model.jb26;
            parameters[114].Value = model.jb27;
            parameters[115].Value = model.jb28;
            parameters[116].Value = model.jb29;
            parameters[117].Value = model.jb30;
            parameters[118].Value = model.jb31;
            parameters[119].Value = model.jb32;
            parameters[120].Value = model.jb33;
            parameters[121].Value = model.jb34;
            parameters[122].Value = model.jb35;
            parameters[123].Value = model.jb36;
            parameters[124].Value = model.jb37;
            parameters[125].Value = model.jb38;
            parameters[126].Value = model.jb39;
            parameters[127].Value = model.jb40;
            parameters[128].Value = model.jb41;
            parameters[129].Value = model.jb42;
            parameters[130].Value = model.jb43;
            parameters[131].Value = model.jb44;
            parameters[132].Value = model.jb45;
            parameters[133].Value = model.jb46;
            parameters[134].Value = model.jb47;
            parameters[135].Value = model.jb48;
            parameters[136].Value = model.jb49;
            parameters[137].Value = model.jb50;
            parameters[138].Value = model.jb51;
            parameters[139].Value = model.jb52;
            parameters[140].Value = model.jb53;
            parameters[141].Value = model.jb54;
            parameters[142].Value = model.jb55;
            parameters[143].Value = model.jb56;
            parameters[144].Value = model.jb57;
            parameters[145].Value = model.jb58;
            parameters[146].Value = model.jb59;
            parameters[147].Value = model.jb60;
            parameters[148].Value = model.jb61;
            parameters[149].Value = model.jb62;
            parameters[150].Value = model.jb63;
            parameters[151].Value = model.jb64;
            parameters[152].Value = model.jb65;
            parameters[153].Value = model.jb66;
            parameters[154].Value = model.jb67;
            parameters[155].Value = model.jb68;
            parameters[156].Value = model.jb69;
            parameters[157].Value = model.jb70;
            parameters[158].Value = model.jb71;
            parameters[159].Value = model.jb72;
            parameters[160].Value = model.jb73;
            parameters[161].Value = model.jb74;
            parameters[162].Value = model.jb75;
            parameters[163].Value = model.jb76;
            parameters[164].Value = model.jb77;
            parameters[165].Value = model.jb78;
            parameters[166].Value = model.jb79;
            parameters[167].Value = model.jb80;
            parameters[168].Value = model.jb81;
            parameters[169].Value = model.jb82;
            parameters[170].Value = model.jb83;
            parameters[171].Value = model.jb84;
            parameters[172].Value = model.jb85;
            parameters[173].Value = model.jb86;
            parameters[174].Value = model.jb87;
            parameters[175].Value = model.jb88;
            parameters[176].Value = model.jb89;
            parameters[177].Value = model.jb90;
            parameters[178].Value = model.jb91;
            parameters[179].Value = model.jb92;
            parameters[180].Value = model.jb93;
            parameters[181].Value = model.jb94;
            parameters[182].Value = model.jb95;
            parameters[183].Value = model.jb96;
            parameters[184].Value = model.jb97;
            parameters[185].Value = model.jb98;
            parameters[186].Value = model.jb99;
            // bz1 to bz10 take the last indexes, 187 to 196 (index = 186 + N). bz1 to bz7 are
            // VarChar 18 and bz8 to bz10 are VarChar 50, so longer text is cut to those lengths.
            parameters[187].Value = model.bz1;
            parameters[188].Value = model.bz2;
            parameters[189].Value = model.bz3;
            parameters[190].Value = model.bz4;
            parameters[191].Value = model.bz5;
            parameters[192].Value = model.bz6;
            parameters[193].Value = model.bz7;
            parameters[194].Value = model.bz8;
            parameters[195].Value = model.bz9;
            // This is the last of the 197 entries, and the initializer fixes the array length. An
            // index past 196 would throw IndexOutOfRangeException before anything reaches the
            // database.
            parameters[196].Value = model.bz10;

            // The finished SQL text and the parameter array go to DbHelper.ExecuteSql, and the
            // integer it returns is read as the number of rows written. Add has no try or catch,
            // so an exception raised while the command runs, such as a conversion or constraint
            // failure, reaches the caller instead of becoming a false result.
            int rows = DbHelper.ExecuteSql(strSql.ToString(), parameters);
            // Any positive count counts as success, not only exactly one: a count of 1 gives true,
            // while 0 or a negative value gives false.
            if (rows > 0)
            {
                // True means the insert reported at least one row; Add only reads the model and
                // never changes it.
                return true;
            }
            else
            {
                // False comes back only when the call completed but reported no rows, since
                // failures that throw never reach this line.
                return false;
            }
        }
    }
}
