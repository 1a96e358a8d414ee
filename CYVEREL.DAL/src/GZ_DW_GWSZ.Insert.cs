/*
 * Builds one parameterised INSERT for the GZ_DW_GWSZ table from a CYVEREL.Model.GZ_DW_GWSZ object,
 * hands it to DbHelper.ExecuteSql, and turns the affected-row count into a bool. The work follows
 * one straight path: a column list, a matching list of @-placeholders, an array of 180 typed
 * SqlParameter objects, then a block that copies each model property into the parameter at a fixed
 * index. These four lists share no code, so they stay in step only by hand: the n-th column takes
 * the n-th placeholder, and each parameters[i].Value must land on the parameter declared i-th. No
 * state is kept between calls, because each Add builds its own builder and array.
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
    /// 数据访问类:GZ_DW_GWSZ
    /// </summary>
    public partial class GZ_DW_GWSZ : IGZ_DW_GWSZ
	{
        #region  成员方法

        /// <summary>
        /// 增加一条数据
        /// </summary>
        public bool Add(CYVEREL.Model.GZ_DW_GWSZ model)
        {
            // A new StringBuilder is made on every call, so separate calls to Add on one instance
            // share nothing. The SQL text is the same for every row; only the parameter values
            // change.
            StringBuilder strSql = new StringBuilder();
            // The column list must be followed by the same number of placeholders in the same
            // order, because INSERT pairs each column with a VALUES item by position, not by name.
            strSql.Append("insert into GZ_DW_GWSZ(");
            // There are 180 columns, in groups. A seven-column header (DWBM to SYQJQT) comes
            // first. Then come the glgw group (glgwzs, bl_glgw, then grades 3 to 10), the zyjs
            // group (zyjszs, bl_zyjs, then grades 1 to 13), the gqgw group (grades 1 to 5), ptgr,
            // the SP/ratio/bz fields, the sc_ columns, and bz_n1 to bz_n20. The special column of
            // each zyjs grade is named ts_zygwN, not ts_zyjsN. For glgw3, ts comes before bl,
            // while every other grade puts bl before ts.
            strSql.Append("DWBM,szdate,guig,bzzs,gwzs,tsgw,SYQJQT,glgwzs,bl_glgw,glgw3,ts_glgw3,bl_glgw3,sy_glgw3,glgw4,bl_glgw4,ts_glgw4,sy_glgw4,glgw5,bl_glgw5,ts_glgw5,sy_glgw5,glgw6,bl_glgw6,ts_glgw6,sy_glgw6,glgw7,bl_glgw7,ts_glgw7,sy_glgw7,glgw8,bl_glgw8,ts_glgw8,sy_glgw8,glgw9,bl_glgw9,ts_glgw9,sy_glgw9,glgw10,bl_glgw10,ts_glgw10,sy_glgw10,zyjszs,bl_zyjs,zyjs1,bl_zyjs1,ts_zygw1,sy_zyjs1,zyjs2,bl_zyjs2,ts_zygw2,sy_zyjs2,zyjs3,bl_zyjs3,ts_zygw3,sy_zyjs3,zyjs4,bl_zyjs4,ts_zygw4,sy_zyjs4,zyjs5,bl_zyjs5,ts_zygw5,sy_zyjs5,zyjs6,bl_zyjs6,ts_zygw6,sy_zyjs6,zyjs7,bl_zyjs7,ts_zygw7,sy_zyjs7,zyjs8,bl_zyjs8,ts_zygw8,sy_zyjs8,zyjs9,bl_zyjs9,ts_zygw9,sy_zyjs9,zyjs10,bl_zyjs10,ts_zygw10,sy_zyjs10,zyjs11,bl_zyjs11,ts_zygw11,sy_zyjs11,zyjs12,bl_zyjs12,ts_zygw12,sy_zyjs12,zyjs13,bl_zyjs13,ts_zygw13,sy_zyjs13,gqgwzs,bl_gqgw,gqgw1,bl_gqgw1,ts_gqgw1,sy_gqgw1,gqgw2,bl_gqgw2,ts_gqgw2,sy_gqgw2,gqgw3,bl_gqgw3,ts_gqgw3,sy_gqgw3,gqgw4,bl_gqgw4,ts_gqgw4,sy_gqgw4,gqgw5,bl_gqgw5,ts_gqgw5,sy_gqgw5,ptgr,sy_ptgr,bl_ptgr,SPSJ,SPBZ,SPRY,JZRY,ZGJBL,FGJBL,ZJBL,CJBL,bz6,bz7,bz8,bz9,bz10,sc_glgw3,sc_glgw4,sc_glgw5,sc_glgw6,sc_glgw7,sc_glgw8,sc_glgw9,sc_glgw10,sc_zyjs1,sc_zyjs2,sc_zyjs3,sc_zyjs4,sc_zyjs5,sc_zyjs6,sc_zyjs7,sc_zyjs8,sc_zyjs9,sc_zyjs10,sc_zyjs11,sc_zyjs12,sc_zyjs13,sc_gqgw1,sc_gqgw2,sc_gqgw3,sc_gqgw4,sc_gqgw5,sc_ptgr,bz_n1,bz_n2,bz_n3,bz_n4,bz_n5,bz_n6,bz_n7,bz_n8,bz_n9,bz_n10,bz_n11,bz_n12,bz_n13,bz_n14,bz_n15,bz_n16,bz_n17,bz_n18,bz_n19,bz_n20)");
            strSql.Append(" values (");
            // Each placeholder is its column name with an @ prefix, in the same order. SqlClient
            // binds these by name to the parameters array, so every @name written here needs a
            // parameter of exactly that name, or the statement fails with an undeclared variable.
            strSql.Append("@DWBM,@szdate,@guig,@bzzs,@gwzs,@tsgw,@SYQJQT,@glgwzs,@bl_glgw,@glgw3,@ts_glgw3,@bl_glgw3,@sy_glgw3,@glgw4,@bl_glgw4,@ts_glgw4,@sy_glgw4,@glgw5,@bl_glgw5,@ts_glgw5,@sy_glgw5,@glgw6,@bl_glgw6,@ts_glgw6,@sy_glgw6,@glgw7,@bl_glgw7,@ts_glgw7,@sy_glgw7,@glgw8,@bl_glgw8,@ts_glgw8,@sy_glgw8,@glgw9,@bl_glgw9,@ts_glgw9,@sy_glgw9,@glgw10,@bl_glgw10,@ts_glgw10,@sy_glgw10,@zyjszs,@bl_zyjs,@zyjs1,@bl_zyjs1,@ts_zygw1,@sy_zyjs1,@zyjs2,@bl_zyjs2,@ts_zygw2,@sy_zyjs2,@zyjs3,@bl_zyjs3,@ts_zygw3,@sy_zyjs3,@zyjs4,@bl_zyjs4,@ts_zygw4,@sy_zyjs4,@zyjs5,@bl_zyjs5,@ts_zygw5,@sy_zyjs5,@zyjs6,@bl_zyjs6,@ts_zygw6,@sy_zyjs6,@zyjs7,@bl_zyjs7,@ts_zygw7,@sy_zyjs7,@zyjs8,@bl_zyjs8,@ts_zygw8,@sy_zyjs8,@zyjs9,@bl_zyjs9,@ts_zygw9,@sy_zyjs9,@zyjs10,@bl_zyjs10,@ts_zygw10,@sy_zyjs10,@zyjs11,@bl_zyjs11,@ts_zygw11,@sy_zyjs11,@zyjs12,@bl_zyjs12,@ts_zygw12,@sy_zyjs12,@zyjs13,@bl_zyjs13,@ts_zygw13,@sy_zyjs13,@gqgwzs,@bl_gqgw,@gqgw1,@bl_gqgw1,@ts_gqgw1,@sy_gqgw1,@gqgw2,@bl_gqgw2,@ts_gqgw2,@sy_gqgw2,@gqgw3,@bl_gqgw3,@ts_gqgw3,@sy_gqgw3,@gqgw4,@bl_gqgw4,@ts_gqgw4,@sy_gqgw4,@gqgw5,@bl_gqgw5,@ts_gqgw5,@sy_gqgw5,@ptgr,@sy_ptgr,@bl_ptgr,@SPSJ,@SPBZ,@SPRY,@JZRY,@ZGJBL,@FGJBL,@ZJBL,@CJBL,@bz6,@bz7,@bz8,@bz9,@bz10,@sc_glgw3,@sc_glgw4,@sc_glgw5,@sc_glgw6,@sc_glgw7,@sc_glgw8,@sc_glgw9,@sc_glgw10,@sc_zyjs1,@sc_zyjs2,@sc_zyjs3,@sc_zyjs4,@sc_zyjs5,@sc_zyjs6,@sc_zyjs7,@sc_zyjs8,@sc_zyjs9,@sc_zyjs10,@sc_zyjs11,@sc_zyjs12,@sc_zyjs13,@sc_gqgw1,@sc_gqgw2,@sc_gqgw3,@sc_gqgw4,@sc_gqgw5,@sc_ptgr,@bz_n1,@bz_n2,@bz_n3,@bz_n4,@bz_n5,@bz_n6,@bz_n7,@bz_n8,@bz_n9,@bz_n10,@bz_n11,@bz_n12,@bz_n13,@bz_n14,@bz_n15,@bz_n16,@bz_n17,@bz_n18,@bz_n19,@bz_n20)");
            // Each parameter's type and size are set here. The VarChar and NVarChar sizes cap what
            // is sent: DWBM 10, szdate 8, guig 6, SPSJ 12, SPBZ 1, SPRY 20, and 50 for each of bz6
            // to bz10. Int carries the counts, and Decimal carries the bl_ and ratio fields. The
            // array holds 180 entries, indexes 0 to 179, and its order matters only to the index
            // block below, which fills values by position.
            SqlParameter[] parameters = {
					new SqlParameter("@DWBM", SqlDbType.VarChar,10),
					new SqlParameter("@szdate", SqlDbType.VarChar,8),
					new SqlParameter("@guig", SqlDbType.VarChar,6),
					new SqlParameter("@bzzs", SqlDbType.Int,4),
					new SqlParameter("@gwzs", SqlDbType.Int,4),
					new SqlParameter("@tsgw", SqlDbType.Int,4),
					new SqlParameter("@SYQJQT", SqlDbType.Int,4),
					new SqlParameter("@glgwzs", SqlDbType.Int,4),
					new SqlParameter("@bl_glgw", SqlDbType.Decimal,9),
					new SqlParameter("@glgw3", SqlDbType.Int,4),
					new SqlParameter("@ts_glgw3", SqlDbType.Int,4),
					new SqlParameter("@bl_glgw3", SqlDbType.Decimal,9),
					new SqlParameter("@sy_glgw3", SqlDbType.Int,4),
					new SqlParameter("@glgw4", SqlDbType.Int,4),
					new SqlParameter("@bl_glgw4", SqlDbType.Decimal,9),
					new SqlParameter("@ts_glgw4", SqlDbType.Int,4),
					new SqlParameter("@sy_glgw4", SqlDbType.Int,4),
					new SqlParameter("@glgw5", SqlDbType.Int,4),
					new SqlParameter("@bl_glgw5", SqlDbType.Decimal,9),
					new SqlParameter("@ts_glgw5", SqlDbType.Int,4),
					new SqlParameter("@sy_glgw5", SqlDbType.Int,4),
					new SqlParameter("@glgw6", SqlDbType.Int,4),
					new SqlParameter("@bl_glgw6", SqlDbType.Decimal,9),
					new SqlParameter("@ts_glgw6", SqlDbType.Int,4),
					new SqlParameter("@sy_glgw6", SqlDbType.Int,4),
					new SqlParameter("@glgw7", SqlDbType.Int,4),
					new SqlParameter("@bl_glgw7", SqlDbType.Decimal,9),
					new SqlParameter("@ts_glgw7", SqlDbType.Int,4),
					new SqlParameter("@sy_glgw7", SqlDbType.Int,4),
					new SqlParameter("@glgw8", SqlDbType.Int,4),
					new SqlParameter("@bl_glgw8", SqlDbType.Decimal,9),
					new SqlParameter("@ts_glgw8", SqlDbType.Int,4),
					new SqlParameter("@sy_glgw8", SqlDbType.Int,4),
					new SqlParameter("@glgw9", SqlDbType.Int,4),
					new SqlParameter("@bl_glgw9", SqlDbType.Decimal,9),
					new SqlParameter("@ts_glgw9", SqlDbType.Int,4),
					new SqlParameter("@sy_glgw9", SqlDbType.Int,4),
					new SqlParameter("@glgw10", SqlDbType.Int,4),
					new SqlParameter("@bl_glgw10", SqlDbType.Decimal,9),
					new SqlParameter("@ts_glgw10", SqlDbType.Int,4),
					new SqlParameter("@sy_glgw10", SqlDbType.Int,4),
					new SqlParameter("@zyjszs", SqlDbType.Int,4),
					new SqlParameter("@bl_zyjs", SqlDbType.Decimal,9),
					new SqlParameter("@zyjs1", SqlDbType.Int,4),
					new SqlParameter("@bl_zyjs1", SqlDbType.Decimal,9),
					new SqlParameter("@ts_zygw1", SqlDbType.Int,4),
					new SqlParameter("@sy_zyjs1", SqlDbType.Int,4),
					new SqlParameter("@zyjs2", SqlDbType.Int,4),
					new SqlParameter("@bl_zyjs2", SqlDbType.Decimal,9),
					new SqlParameter("@ts_zygw2", SqlDbType.Int,4),
					new SqlParameter("@sy_zyjs2", SqlDbType.Int,4),
					new SqlParameter("@zyjs3", SqlDbType.Int,4),
					new SqlParameter("@bl_zyjs3", SqlDbType.Decimal,9),
					new SqlParameter("@ts_zygw3", SqlDbType.Int,4),
					new SqlParameter("@sy_zyjs3", SqlDbType.Int,4),
					new SqlParameter("@zyjs4", SqlDbType.Int,4),
					new SqlParameter("@bl_zyjs4", SqlDbType.Decimal,9),
					new SqlParameter("@ts_zygw4", SqlDbType.Int,4),
					new SqlParameter("@sy_zyjs4", SqlDbType.Int,4),
					new SqlParameter("@zyjs5", SqlDbType.Int,4),
					new SqlParameter("@bl_zyjs5", SqlDbType.Decimal,9),
					new SqlParameter("@ts_zygw5", SqlDbType.Int,4),
					new SqlParameter("@sy_zyjs5", SqlDbType.Int,4),
					new SqlParameter("@zyjs6", SqlDbType.Int,4),
					new SqlParameter("@bl_zyjs6", SqlDbType.Decimal,9),
					new SqlParameter("@ts_zygw6", SqlDbType.Int,4),
					new SqlParameter("@sy_zyjs6", SqlDbType.Int,4),
					new SqlParameter("@zyjs7", SqlDbType.Int,4),
					new SqlParameter("@bl_zyjs7", SqlDbType.Decimal,9),
					new SqlParameter("@ts_zygw7", SqlDbType.Int,4),
					new SqlParameter("@sy_zyjs7", SqlDbType.Int,4),
					new SqlParameter("@zyjs8", SqlDbType.Int,4),
					new SqlParameter("@bl_zyjs8", SqlDbType.Decimal,9),
					new SqlParameter("@ts_zygw8", SqlDbType.Int,4),
					new SqlParameter("@sy_zyjs8", SqlDbType.Int,4),
					new SqlParameter("@zyjs9", SqlDbType.Int,4),
					new SqlParameter("@bl_zyjs9", SqlDbType.Decimal,9),
					new SqlParameter("@ts_zygw9", SqlDbType.Int,4),
					new SqlParameter("@sy_zyjs9", SqlDbType.Int,4),
					new SqlParameter("@zyjs10", SqlDbType.Int,4),
					new SqlParameter("@bl_zyjs10", SqlDbType.Decimal,9),
					new SqlParameter("@ts_zygw10", SqlDbType.Int,4),
					new SqlParameter("@sy_zyjs10", SqlDbType.Int,4),
					new SqlParameter("@zyjs11", SqlDbType.Int,4),
					new SqlParameter("@bl_zyjs11", SqlDbType.Decimal,9),
					new SqlParameter("@ts_zygw11", SqlDbType.Int,4),
					new SqlParameter("@sy_zyjs11", SqlDbType.Int,4),
					new SqlParameter("@zyjs12", SqlDbType.Int,4),
					new SqlParameter("@bl_zyjs12", SqlDbType.Decimal,9),
					new SqlParameter("@ts_zygw12", SqlDbType.Int,4),
					new SqlParameter("@sy_zyjs12", SqlDbType.Int,4),
					new SqlParameter("@zyjs13", SqlDbType.Int,4),
					new SqlParameter("@bl_zyjs13", SqlDbType.Decimal,9),
					new SqlParameter("@ts_zygw13", SqlDbType.Int,4),
					new SqlParameter("@sy_zyjs13", SqlDbType.Int,4),
					new SqlParameter("@gqgwzs", SqlDbType.Int,4),
					new SqlParameter("@bl_gqgw", SqlDbType.Decimal,9),
					new SqlParameter("@gqgw1", SqlDbType.Int,4),
					new SqlParameter("@bl_gqgw1", SqlDbType.Decimal,9),
					new SqlParameter("@ts_gqgw1", SqlDbType.Int,4),
					new SqlParameter("@sy_gqgw1", SqlDbType.Int,4),
					new SqlParameter("@gqgw2", SqlDbType.Int,4),
					new SqlParameter("@bl_gqgw2", SqlDbType.Decimal,9),
					new SqlParameter("@ts_gqgw2", SqlDbType.Int,4),
					new SqlParameter("@sy_gqgw2", SqlDbType.Int,4),
					new SqlParameter("@gqgw3", SqlDbType.Int,4),
					new SqlParameter("@bl_gqgw3", SqlDbType.Decimal,9),
					new SqlParameter("@ts_gqgw3", SqlDbType.Int,4),
					new SqlParameter("@sy_gqgw3", SqlDbType.Int,4),
					new SqlParameter("@gqgw4", SqlDbType.Int,4),
					new SqlParameter("@bl_gqgw4", SqlDbType.Decimal,9),
					new SqlParameter("@ts_gqgw4", SqlDbType.Int,4),
					new SqlParameter("@sy_gqgw4", SqlDbType.Int,4),
					new SqlParameter("@gqgw5", SqlDbType.Int,4),
					new SqlParameter("@bl_gqgw5", SqlDbType.Decimal,9),
					new SqlParameter("@ts_gqgw5", SqlDbType.Int,4),
					new SqlParameter("@sy_gqgw5", SqlDbType.Int,4),
					new SqlParameter("@ptgr", SqlDbType.Int,4),
					new SqlParameter("@sy_ptgr", SqlDbType.Int,4),
					new SqlParameter("@bl_ptgr", SqlDbType.Decimal,9),
					new SqlParameter("@SPSJ", SqlDbType.VarChar,12),
					new SqlParameter("@SPBZ", SqlDbType.VarChar,1),
					new SqlParameter("@SPRY", SqlDbType.NVarChar,20),
					new SqlParameter("@JZRY", SqlDbType.Int,4),
					new SqlParameter("@ZGJBL", SqlDbType.Decimal,9),
					new SqlParameter("@FGJBL", SqlDbType.Decimal,9),
					new SqlParameter("@ZJBL", SqlDbType.Decimal,9),
					new SqlParameter("@CJBL", SqlDbType.Decimal,9),
					new SqlParameter("@bz6", SqlDbType.VarChar,50),
					new SqlParameter("@bz7", SqlDbType.VarChar,50),
					new SqlParameter("@bz8", SqlDbType.VarChar,50),
					new SqlParameter("@bz9", SqlDbType.VarChar,50),
					new SqlParameter("@bz10", SqlDbType.VarChar,50),
					new SqlParameter("@sc_glgw3", SqlDbType.Int,4),
					new SqlParameter("@sc_glgw4", SqlDbType.Int,4),
					new SqlParameter("@sc_glgw5", SqlDbType.Int,4),
					new SqlParameter("@sc_glgw6", SqlDbType.Int,4),
					new SqlParameter("@sc_glgw7", SqlDbType.Int,4),
					new SqlParameter("@sc_glgw8", SqlDbType.Int,4),
					new SqlParameter("@sc_glgw9", SqlDbType.Int,4),
					new SqlParameter("@sc_glgw10", SqlDbType.Int,4),
					new SqlParameter("@sc_zyjs1", SqlDbType.Int,4),
					new SqlParameter("@sc_zyjs2", SqlDbType.Int,4),
					new SqlParameter("@sc_zyjs3", SqlDbType.Int,4),
					new SqlParameter("@sc_zyjs4", SqlDbType.Int,4),
					new SqlParameter("@sc_zyjs5", SqlDbType.Int,4),
					new SqlParameter("@sc_zyjs6", SqlDbType.Int,4),
					new SqlParameter("@sc_zyjs7", SqlDbType.Int,4),
					new SqlParameter("@sc_zyjs8", SqlDbType.Int,4),
					new SqlParameter("@sc_zyjs9", SqlDbType.Int,4),
					new SqlParameter("@sc_zyjs10", SqlDbType.Int,4),
					new SqlParameter("@sc_zyjs11", SqlDbType.Int,4),
					new SqlParameter("@sc_zyjs12", SqlDbType.Int,4),
					new SqlParameter("@sc_zyjs13", SqlDbType.Int,4),
					new SqlParameter("@sc_gqgw1", SqlDbType.Int,4),
					new SqlParameter("@sc_gqgw2", SqlDbType.Int,4),
					new SqlParameter("@sc_gqgw3", SqlDbType.Int,4),
					new SqlParameter("@sc_gqgw4", SqlDbType.Int,4),
					new SqlParameter("@sc_gqgw5", SqlDbType.Int,4),
					new SqlParameter("@sc_ptgr", SqlDbType.Int,4),
					new SqlParameter("@bz_n1", SqlDbType.Int,4),
					new SqlParameter("@bz_n2", SqlDbType.Int,4),
					new SqlParameter("@bz_n3", SqlDbType.Int,4),
					new SqlParameter("@bz_n4", SqlDbType.Int,4),
					new SqlParameter("@bz_n5", SqlDbType.Int,4),
					new SqlParameter("@bz_n6", SqlDbType.Int,4),
					new SqlParameter("@bz_n7", SqlDbType.Int,4),
					new SqlParameter("@bz_n8", SqlDbType.Int,4),
					new SqlParameter("@bz_n9", SqlDbType.Int,4),
					new SqlParameter("@bz_n10", SqlDbType.Int,4),
					new SqlParameter("@bz_n11", SqlDbType.Int,4),
					new SqlParameter("@bz_n12", SqlDbType.Int,4),
					new SqlParameter("@bz_n13", SqlDbType.Int,4),
					new SqlParameter("@bz_n14", SqlDbType.Int,4),
					new SqlParameter("@bz_n15", SqlDbType.Int,4),
					new SqlParameter("@bz_n16", SqlDbType.Int,4),
					new SqlParameter("@bz_n17", SqlDbType.Int,4),
					new SqlParameter("@bz_n18", SqlDbType.Int,4),
					new SqlParameter("@bz_n19", SqlDbType.Int,4),
					new SqlParameter("@bz_n20", SqlDbType.Int,4)};
            // From here each value goes to the parameter at a fixed index. An entry inserted into
            // or removed from the array above shifts every later index and sends values to the
            // wrong parameters, unless this block is renumbered to match. Indexes 0 to 6 hold the
            // header fields DWBM, szdate, guig, bzzs, gwzs, tsgw and SYQJQT.
            parameters[0].Value = model.DWBM;
            // szdate goes out as an 8-character VarChar rather than a date type, so whatever
            // string the model holds is sent as it stands.
            parameters[1].Value = model.szdate;
            parameters[2].Value = model.guig;
            parameters[3].Value = model.bzzs;
            parameters[4].Value = model.gwzs;
            parameters[5].Value = model.tsgw;
            parameters[6].Value = model.SYQJQT;
            // glgwzs (index 7) and bl_glgw (index 8) are the group-level fields of the glgw group
            // and come before its per-grade fields.
            parameters[7].Value = model.glgwzs;
            parameters[8].Value = model.bl_glgw;
            // Grade 3 of the glgw group fills indexes 9 to 12 in the order count, ts_, bl_, sy_.
            // This matches the array, where glgw3 is the only grade with ts_ before bl_.
            parameters[9].Value = model.glgw3;
            parameters[10].Value = model.ts_glgw3;
            parameters[11].Value = model.bl_glgw3;
            parameters[12].Value = model.sy_glgw3;
            // From grade 4 on, each glgw grade takes four slots in the order count, bl_, ts_, sy_,
            // starting at 9 + 4 × (grade − 3). For grade 10 that is 9 + 28 = 37, which is where
            // glgw10 is set below.
            parameters[13].Value = model.glgw4;
            parameters[14].Value = model.bl_glgw4;
            parameters[15].Value = model.ts_glgw4;
            parameters[16].Value = model.sy_glgw4;
            parameters[17].Value = model.glgw5;
            parameters[18].Value = model.bl_glgw5;
            parameters[19].Value = model.ts_glgw5;
            parameters[20].Value = model.sy_glgw5;
            parameters[21].Value = model.glgw6;
            parameters[22].Value = model.bl_glgw6;
            parameters[23].Value = model.ts_glgw6;
            parameters[24].Value = model.sy_glgw6;
            parameters[25].Value = model.glgw7;
            parameters[26].Value = model.bl_glgw7;
            parameters[27].Value = model.ts_glgw7;
            parameters[28].Value = model.sy_glgw7;
            parameters[29].Value = model.glgw8;
            parameters[30].Value = model.bl_glgw8;
            parameters[31].Value = model.ts_glgw8;
            parameters[32].Value = model.sy_glgw8;
            parameters[33].Value = model.glgw9;
            parameters[34].Value = model.bl_glgw9;
            parameters[35].Value = model.ts_glgw9;
            parameters[36].Value = model.sy_glgw9;
            parameters[37].Value = model.glgw10;
            parameters[38].Value = model.bl_glgw10;
            parameters[39].Value = model.ts_glgw10;
            parameters[40].Value = model.sy_glgw10;
            // zyjszs and bl_zyjs, at 41 and 42, open the zyjs group, directly after sy_glgw10 at
            // 40.
            parameters[41].Value = model.zyjszs;
            parameters[42].Value = model.bl_zyjs;
            // Each zyjs grade N takes four slots starting at 43 + 4 × (N − 1), in the order count,
            // bl_, ts_zygwN, sy_. Grade 13 starts at 43 + 48 = 91, so its last slot, sy_zyjs13, is
            // 94.
            parameters[43].Value = model.zyjs1;
            parameters[44].Value = model.bl_zyjs1;
            parameters[45].Value = model.ts_zygw1;
            parameters[46].Value = model.sy_zyjs1;
            parameters[47].Value = model.zyjs2;
            parameters[48].Value = model.bl_zyjs2;
            parameters[49].Value = model.ts_zygw2;
            parameters[50].Value = model.sy_zyjs2;
            parameters[51].Value = model.zyjs3;
            parameters[52].Value = model.bl_zyjs3;
            parameters[53].Value = model.ts_zygw3;
            parameters[54].Value = model.sy_zyjs3;
            parameters[55].Value = model.zyjs4;
            parameters[56].Value = model.bl_zyjs4;
            parameters[57].Value = model.ts_zygw4;
            parameters[58].Value = model.sy_zyjs4;
            parameters[59].Value = model.zyjs5;
            parameters[60].Value = model.bl_zyjs5;
            parameters[61].Value = model.ts_zygw5;
            parameters[62].Value = model.sy_zyjs5;
            parameters[63].Value = model.zyjs6;
            parameters[64].Value = model.bl_zyjs6;
            parameters[65].Value = model.ts_zygw6;
            parameters[66].Value = model.sy_zyjs6;
            parameters[67].Value = model.zyjs7;
            parameters[68].Value = model.bl_zyjs7;
            parameters[69].Value = model.ts_zygw7;
            parameters[70].Value = model.sy_zyjs7;
            parameters[71].Value = model.zyjs8;
            parameters[72].Value = model.bl_zyjs8;
            parameters[73].Value = model.ts_zygw8;
            parameters[74].Value = model.sy_zyjs8;
            parameters[75].Value = model.zyjs9;
            parameters[76].Value = model.bl_zyjs9;
            parameters[77].Value = model.ts_zygw9;
            parameters[78].Value = model.sy_zyjs9;
            parameters[79].Value = model.zyjs10;
            parameters[80].Value = model.bl_zyjs10;
            parameters[81].Value = model.ts_zygw10;
            parameters[82].Value = model.sy_zyjs10;
            parameters[83].Value = model.zyjs11;
            parameters[84].Value = model.bl_zyjs11;
            parameters[85].Value = model.ts_zygw11;
            parameters[86].Value = model.sy_zyjs11;
            parameters[87].Value = model.zyjs12;
            parameters[88].Value = model.bl_zyjs12;
            parameters[89].Value = model.ts_zygw12;
            parameters[90].Value = model.sy_zyjs12;
            parameters[91].Value = model.zyjs13;
            parameters[92].Value = model.bl_zyjs13;
            parameters[93].Value = model.ts_zygw13;
            parameters[94].Value = model.sy_zyjs13;
            // gqgwzs and bl_gqgw sit at 95 and 96. Each gqgw grade N then starts at 97 + 4 × (N −
            // 1), so grade 5 begins at 113 and the group ends at 116.
            parameters[95].Value = model.gqgwzs;
            parameters[96].Value = model.bl_gqgw;
            parameters[97].Value = model.gqgw1;
            parameters[98].Value = model.bl_gqgw1;
            parameters[99].Value = model.ts_gqgw1;
            parameters[100].Value = model.sy_gqgw1;
            parameters[101].Value = model.gqgw2;
            parameters[102].Value = model.bl_gqgw2;
            parameters[103].Value = model.ts_gqgw2;
            parameters[104].Value = model.sy_gqgw2;
            parameters[105].Value = model.gqgw3;
            parameters[106].Value = model.bl_gqgw3;
            parameters[107].Value = model.ts_gqgw3;
            parameters[108].Value = model.sy_gqgw3;
            parameters[109].Value = model.gqgw4;
            parameters[110].Value = model.bl_gqgw4;
            parameters[111].Value = model.ts_gqgw4;
            parameters[112].Value = model.sy_gqgw4;
            parameters[113].Value = model.gqgw5;
            parameters[114].Value = model.bl_gqgw5;
            parameters[115].Value = model.ts_gqgw5;
            parameters[116].Value = model.sy_gqgw5;
            // ptgr has three slots and no ts_ field. Its order here is count, sy_, bl_ (117 to
            // 119), unlike the grade groups, where bl_ comes second.
            parameters[117].Value = model.ptgr;
            parameters[118].Value = model.sy_ptgr;
            parameters[119].Value = model.bl_ptgr;
            // SPSJ, SPBZ and SPRY (120 to 122) are the string fields in this stretch. SPBZ's
            // parameter has size 1, so at most one character is sent for it.
            parameters[120].Value = model.SPSJ;
            parameters[121].Value = model.SPBZ;
            parameters[122].Value = model.SPRY;
            parameters[123].Value = model.JZRY;
            parameters[124].Value = model.ZGJBL;
            parameters[125].Value = model.FGJBL;
            parameters[126].Value = model.ZJBL;
            parameters[127].Value = model.CJBL;
            // bz6 to bz10 (128 to 132) are text values, each capped at 50 characters by its
            // parameter.
            parameters[128].Value = model.bz6;
            parameters[129].Value = model.bz7;
            parameters[130].Value = model.bz8;
            parameters[131].Value = model.bz9;
            parameters[132].Value = model.bz10;
            // The sc_ values take one slot per grade, not four. sc_glgwN sits at 133 + (N − 3),
            // sc_zyjsN at 141 + (N − 1), and sc_gqgwN at 154 + (N − 1). For example, sc_zyjs13 is
            // at 141 + 12 = 153.
            parameters[133].Value = model.sc_glgw3;
            parameters[134].Value = model.sc_glgw4;
            parameters[135].Value = model.sc_glgw5;
            parameters[136].Value = model.sc_glgw6;
            parameters[137].Value = model.sc_glgw7;
            parameters[138].Value = model.sc_glgw8;
            parameters[139].Value = model.sc_glgw9;
            parameters[140].Value = model.sc_glgw10;
            parameters[141].Value = model.sc_zyjs1;
            parameters[142].Value = model.sc_zyjs2;
            parameters[143].Value = model.sc_zyjs3;
            parameters[144].Value = model.sc_zyjs4;
            parameters[145].Value = model.sc_zyjs5;
            parameters[146].Value = model.sc_zyjs6;
            parameters[147].Value = model.sc_zyjs7;
            parameters[148].Value = model.sc_zyjs8;
            parameters[149].Value = model.sc_zyjs9;
            parameters[150].Value = model.sc_zyjs10;
            parameters[151].Value = model.sc_zyjs11;
            parameters[152].Value = model.sc_zyjs12;
            parameters[153].Value = model.sc_zyjs13;
            parameters[154].Value = model.sc_gqgw1;
            parameters[155].Value = model.sc_gqgw2;
            parameters[156].Value = model.sc_gqgw3;
            parameters[157].Value = model.sc_gqgw4;
            parameters[158].Value = model.sc_gqgw5;
            // sc_ptgr at 159 closes the sc_ block and is the last of the per-grade values.
            parameters[159].Value = model.sc_ptgr;
            // bz_n1 to bz_n20 are all Int and fill the final slots, with bz_nK at 159 + K. So
            // bz_n20 lands on 179, the last index of the 180-entry array, and any parameter
            // appended to the array would start at 180.
            parameters[160].Value = model.bz_n1;
            parameters[161].Value = model.bz_n2;
            parameters[162].Value = model.bz_n3;
            parameters[163].Value = model.bz_n4;
            parameters[164].Value = model.bz_n5;
            parameters[165].Value = model.bz_n6;
            parameters[166].Value = model.bz_n7;
            parameters[167].Value = model.bz_n8;
            parameters[168].Value = model.bz_n9;
            parameters[169].Value = model.bz_n10;
            parameters[170].Value = model.bz_n11;
            parameters[171].Value = model.bz_n12;
            parameters[172].Value = model.bz_n13;
            parameters[173].Value = model.bz_n14;
            parameters[174].Value = model.bz_n15;
            parameters[175].Value = model.bz_n16;
            parameters[176].Value = model.bz_n17;
            parameters[177].Value = model.bz_n18;
            parameters[178].Value = model.bz_n19;
            parameters[179].Value = model.bz_n20;

            // DbHelper.ExecuteSql runs the finished text with the filled parameters and returns an
            // int that is treated as the affected-row count. No try/catch surrounds the call, so
            // any exception it raises reaches the caller instead of becoming false. Add does not
            // look for an existing row first, so a repeat call with the same DWBM and szdate
            // attempts another insert, and the outcome rests on the table's own constraints.
            int rows = DbHelper.ExecuteSql(strSql.ToString(), parameters);
            // Any positive count is taken as success; 0 or a negative value falls through to
            // false.
            if (rows > 0)
            {
                // True only reports that rows were affected. No generated key or stored value is
                // read back into the model.
                return true;
            }
            // Reached when the reported count is 0 or below; the caller gets false with no reason
            // attached.
            return false;
        }
		#endregion  成员方法
	}
}
