/*
 * Writes one row of the GZ_DW_GWSZ table back to the database, overwriting every listed column
 * from a single model object and choosing the row by its DWBM value. Update builds one UPDATE
 * statement from fixed text and fills a matching array of typed SqlParameter objects by position.
 * It then hands both to DbHelper.ExecuteSql and turns the returned count into a boolean. The
 * statement text, the parameter array and the value assignments must keep the same column order:
 * values are placed by array index, while SQL Server binds them by name. No state is kept between
 * calls.
 */
using System;
using System.Data;
using System.Text;
using System.Data.SqlClient;
using CYVEREL.IDAL;
using CYVEREL.CommonDAL;
namespace CYVEREL.DAL
{
    /// <summary>
    /// 数据访问类:GZ_DW_GWSZ
    /// </summary>
    public partial class GZ_DW_GWSZ : IGZ_DW_GWSZ
    {
        #region  BasicMethod
        #region  ExtensionMethod

        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool Update(CYVEREL.Model.GZ_DW_GWSZ model)
        {
            // The statement is built only from constant fragments, and no model value is ever
            // joined into the text, so every value reaches the server through a named parameter.
            // Together with the array and the assignments below, it forms one of three parallel
            // lists that must change together.
            StringBuilder strSql = new StringBuilder();
            // Each SET fragment ends in a comma and the pieces are joined with no separator, so
            // the trailing space here is what keeps "set" apart from the first column name.
            strSql.Append("update GZ_DW_GWSZ set ");
            // Every column except DWBM is assigned, so a call replaces the whole row. A model
            // property the caller never filled is still written, as whatever value that property
            // holds at the time of the call.
            strSql.Append("szdate=@szdate,");
            strSql.Append("guig=@guig,");
            strSql.Append("bzzs=@bzzs,");
            strSql.Append("gwzs=@gwzs,");
            strSql.Append("tsgw=@tsgw,");
            strSql.Append("SYQJQT=@SYQJQT,");
            // glgwzs and bl_glgw open the glgw block at array indexes 6 and 7. The glgw grades in
            // this statement start at 3; there are no glgw1 or glgw2 columns here.
            strSql.Append("glgwzs=@glgwzs,");
            strSql.Append("bl_glgw=@bl_glgw,");
            // This first grade group lists its columns as count, ts_, bl_, sy_, while every group
            // from glgw4 onward lists count, bl_, ts_, sy_. The parameter array copies this exact
            // order, so parameters[9] is @ts_glgw3 but parameters[13] is @bl_glgw4.
            strSql.Append("glgw3=@glgw3,");
            strSql.Append("ts_glgw3=@ts_glgw3,");
            strSql.Append("bl_glgw3=@bl_glgw3,");
            strSql.Append("sy_glgw3=@sy_glgw3,");
            // From here each glgw grade takes four consecutive entries, so glgw k starts at array
            // index 8 + 4 × (k − 3); for glgw10 that is 8 + 28 = 36.
            strSql.Append("glgw4=@glgw4,");
            strSql.Append("bl_glgw4=@bl_glgw4,");
            strSql.Append("ts_glgw4=@ts_glgw4,");
            strSql.Append("sy_glgw4=@sy_glgw4,");
            strSql.Append("glgw5=@glgw5,");
            strSql.Append("bl_glgw5=@bl_glgw5,");
            strSql.Append("ts_glgw5=@ts_glgw5,");
            strSql.Append("sy_glgw5=@sy_glgw5,");
            strSql.Append("glgw6=@glgw6,");
            strSql.Append("bl_glgw6=@bl_glgw6,");
            strSql.Append("ts_glgw6=@ts_glgw6,");
            strSql.Append("sy_glgw6=@sy_glgw6,");
            strSql.Append("glgw7=@glgw7,");
            strSql.Append("bl_glgw7=@bl_glgw7,");
            strSql.Append("ts_glgw7=@ts_glgw7,");
            strSql.Append("sy_glgw7=@sy_glgw7,");
            strSql.Append("glgw8=@glgw8,");
            strSql.Append("bl_glgw8=@bl_glgw8,");
            strSql.Append("ts_glgw8=@ts_glgw8,");
            strSql.Append("sy_glgw8=@sy_glgw8,");
            strSql.Append("glgw9=@glgw9,");
            strSql.Append("bl_glgw9=@bl_glgw9,");
            strSql.Append("ts_glgw9=@ts_glgw9,");
            strSql.Append("sy_glgw9=@sy_glgw9,");
            strSql.Append("glgw10=@glgw10,");
            strSql.Append("bl_glgw10=@bl_glgw10,");
            strSql.Append("ts_glgw10=@ts_glgw10,");
            strSql.Append("sy_glgw10=@sy_glgw10,");
            // The zyjs block total and its bl_ value come first, at indexes 40 and 41, ahead of
            // the per-grade groups.
            strSql.Append("zyjszs=@zyjszs,");
            strSql.Append("bl_zyjs=@bl_zyjs,");
            // The zyjs grades run from 1 to 13 in groups of four, so zyjs k starts at 42 + 4 × (k
            // − 1); zyjs13 lands at 90. Their ts_ columns are spelled ts_zygw rather than ts_zyjs,
            // and the parameter and property names follow that spelling exactly.
            strSql.Append("zyjs1=@zyjs1,");
            strSql.Append("bl_zyjs1=@bl_zyjs1,");
            strSql.Append("ts_zygw1=@ts_zygw1,");
            strSql.Append("sy_zyjs1=@sy_zyjs1,");
            strSql.Append("zyjs2=@zyjs2,");
            strSql.Append("bl_zyjs2=@bl_zyjs2,");
            strSql.Append("ts_zygw2=@ts_zygw2,");
            strSql.Append("sy_zyjs2=@sy_zyjs2,");
            strSql.Append("zyjs3=@zyjs3,");
            strSql.Append("bl_zyjs3=@bl_zyjs3,");
            strSql.Append("ts_zygw3=@ts_zygw3,");
            strSql.Append("sy_zyjs3=@sy_zyjs3,");
            strSql.Append("zyjs4=@zyjs4,");
            strSql.Append("bl_zyjs4=@bl_zyjs4,");
            strSql.Append("ts_zygw4=@ts_zygw4,");
            strSql.Append("sy_zyjs4=@sy_zyjs4,");
            strSql.Append("zyjs5=@zyjs5,");
            strSql.Append("bl_zyjs5=@bl_zyjs5,");
            strSql.Append("ts_zygw5=@ts_zygw5,");
            strSql.Append("sy_zyjs5=@sy_zyjs5,");
            strSql.Append("zyjs6=@zyjs6,");
            strSql.Append("bl_zyjs6=@bl_zyjs6,");
            strSql.Append("ts_zygw6=@ts_zygw6,");
            strSql.Append("sy_zyjs6=@sy_zyjs6,");
            strSql.Append("zyjs7=@zyjs7,");
            strSql.Append("bl_zyjs7=@bl_zyjs7,");
            strSql.Append("ts_zygw7=@ts_zygw7,");
            strSql.Append("sy_zyjs7=@sy_zyjs7,");
            strSql.Append("zyjs8=@zyjs8,");
            strSql.Append("bl_zyjs8=@bl_zyjs8,");
            strSql.Append("ts_zygw8=@ts_zygw8,");
            strSql.Append("sy_zyjs8=@sy_zyjs8,");
            strSql.Append("zyjs9=@zyjs9,");
            strSql.Append("bl_zyjs9=@bl_zyjs9,");
            strSql.Append("ts_zygw9=@ts_zygw9,");
            strSql.Append("sy_zyjs9=@sy_zyjs9,");
            strSql.Append("zyjs10=@zyjs10,");
            strSql.Append("bl_zyjs10=@bl_zyjs10,");
            strSql.Append("ts_zygw10=@ts_zygw10,");
            strSql.Append("sy_zyjs10=@sy_zyjs10,");
            strSql.Append("zyjs11=@zyjs11,");
            strSql.Append("bl_zyjs11=@bl_zyjs11,");
            strSql.Append("ts_zygw11=@ts_zygw11,");
            strSql.Append("sy_zyjs11=@sy_zyjs11,");
            strSql.Append("zyjs12=@zyjs12,");
            strSql.Append("bl_zyjs12=@bl_zyjs12,");
            strSql.Append("ts_zygw12=@ts_zygw12,");
            strSql.Append("sy_zyjs12=@sy_zyjs12,");
            strSql.Append("zyjs13=@zyjs13,");
            strSql.Append("bl_zyjs13=@bl_zyjs13,");
            strSql.Append("ts_zygw13=@ts_zygw13,");
            strSql.Append("sy_zyjs13=@sy_zyjs13,");
            // The gqgw block holds grades 1 to 5. Its total and bl_gqgw sit at 94 and 95, and gqgw
            // k starts at 96 + 4 × (k − 1), so gqgw5 begins at 112.
            strSql.Append("gqgwzs=@gqgwzs,");
            strSql.Append("bl_gqgw=@bl_gqgw,");
            strSql.Append("gqgw1=@gqgw1,");
            strSql.Append("bl_gqgw1=@bl_gqgw1,");
            strSql.Append("ts_gqgw1=@ts_gqgw1,");
            strSql.Append("sy_gqgw1=@sy_gqgw1,");
            strSql.Append("gqgw2=@gqgw2,");
            strSql.Append("bl_gqgw2=@bl_gqgw2,");
            strSql.Append("ts_gqgw2=@ts_gqgw2,");
            strSql.Append("sy_gqgw2=@sy_gqgw2,");
            strSql.Append("gqgw3=@gqgw3,");
            strSql.Append("bl_gqgw3=@bl_gqgw3,");
            strSql.Append("ts_gqgw3=@ts_gqgw3,");
            strSql.Append("sy_gqgw3=@sy_gqgw3,");
            strSql.Append("gqgw4=@gqgw4,");
            strSql.Append("bl_gqgw4=@bl_gqgw4,");
            strSql.Append("ts_gqgw4=@ts_gqgw4,");
            strSql.Append("sy_gqgw4=@sy_gqgw4,");
            strSql.Append("gqgw5=@gqgw5,");
            strSql.Append("bl_gqgw5=@bl_gqgw5,");
            strSql.Append("ts_gqgw5=@ts_gqgw5,");
            strSql.Append("sy_gqgw5=@sy_gqgw5,");
            // ptgr has no ts_ column and lists sy_ before bl_, so it takes three entries, 116 to
            // 118, in the order count, sy_, bl_.
            strSql.Append("ptgr=@ptgr,");
            strSql.Append("sy_ptgr=@sy_ptgr,");
            strSql.Append("bl_ptgr=@bl_ptgr,");
            // SPSJ, SPBZ and SPRY are bound as VarChar 12, VarChar 1 and NVarChar 20; SPRY is the
            // only Unicode parameter in the statement.
            strSql.Append("SPSJ=@SPSJ,");
            strSql.Append("SPBZ=@SPBZ,");
            strSql.Append("SPRY=@SPRY,");
            strSql.Append("JZRY=@JZRY,");
            // The four columns ending in BL are bound as Decimal, like every bl_ column, while
            // JZRY just before them is an Int.
            strSql.Append("ZGJBL=@ZGJBL,");
            strSql.Append("FGJBL=@FGJBL,");
            strSql.Append("ZJBL=@ZJBL,");
            strSql.Append("CJBL=@CJBL,");
            // bz6 to bz10 are bound as 50-character VarChar text, unlike the bz_n columns further
            // down, which are integers.
            strSql.Append("bz6=@bz6,");
            strSql.Append("bz7=@bz7,");
            strSql.Append("bz8=@bz8,");
            strSql.Append("bz9=@bz9,");
            strSql.Append("bz10=@bz10,");
            // The sc_ columns come after the approval and text fields rather than beside their
            // grades. They cover the same grade ranges as the blocks above: glgw 3 to 10, zyjs 1
            // to 13, gqgw 1 to 5, plus ptgr. That is 8 + 13 + 5 + 1 = 27 entries, at indexes 132
            // to 158.
            strSql.Append("sc_glgw3=@sc_glgw3,");
            strSql.Append("sc_glgw4=@sc_glgw4,");
            strSql.Append("sc_glgw5=@sc_glgw5,");
            strSql.Append("sc_glgw6=@sc_glgw6,");
            strSql.Append("sc_glgw7=@sc_glgw7,");
            strSql.Append("sc_glgw8=@sc_glgw8,");
            strSql.Append("sc_glgw9=@sc_glgw9,");
            strSql.Append("sc_glgw10=@sc_glgw10,");
            strSql.Append("sc_zyjs1=@sc_zyjs1,");
            strSql.Append("sc_zyjs2=@sc_zyjs2,");
            strSql.Append("sc_zyjs3=@sc_zyjs3,");
            strSql.Append("sc_zyjs4=@sc_zyjs4,");
            strSql.Append("sc_zyjs5=@sc_zyjs5,");
            strSql.Append("sc_zyjs6=@sc_zyjs6,");
            strSql.Append("sc_zyjs7=@sc_zyjs7,");
            strSql.Append("sc_zyjs8=@sc_zyjs8,");
            strSql.Append("sc_zyjs9=@sc_zyjs9,");
            strSql.Append("sc_zyjs10=@sc_zyjs10,");
            strSql.Append("sc_zyjs11=@sc_zyjs11,");
            strSql.Append("sc_zyjs12=@sc_zyjs12,");
            strSql.Append("sc_zyjs13=@sc_zyjs13,");
            strSql.Append("sc_gqgw1=@sc_gqgw1,");
            strSql.Append("sc_gqgw2=@sc_gqgw2,");
            strSql.Append("sc_gqgw3=@sc_gqgw3,");
            strSql.Append("sc_gqgw4=@sc_gqgw4,");
            strSql.Append("sc_gqgw5=@sc_gqgw5,");
            strSql.Append("sc_ptgr=@sc_ptgr,");
            // bz_n1 to bz_n20 take indexes 159 to 178, so bz_n k sits at 158 + k.
            strSql.Append("bz_n1=@bz_n1,");
            strSql.Append("bz_n2=@bz_n2,");
            strSql.Append("bz_n3=@bz_n3,");
            strSql.Append("bz_n4=@bz_n4,");
            strSql.Append("bz_n5=@bz_n5,");
            strSql.Append("bz_n6=@bz_n6,");
            strSql.Append("bz_n7=@bz_n7,");
            strSql.Append("bz_n8=@bz_n8,");
            strSql.Append("bz_n9=@bz_n9,");
            strSql.Append("bz_n10=@bz_n10,");
            strSql.Append("bz_n11=@bz_n11,");
            strSql.Append("bz_n12=@bz_n12,");
            strSql.Append("bz_n13=@bz_n13,");
            strSql.Append("bz_n14=@bz_n14,");
            strSql.Append("bz_n15=@bz_n15,");
            strSql.Append("bz_n16=@bz_n16,");
            strSql.Append("bz_n17=@bz_n17,");
            strSql.Append("bz_n18=@bz_n18,");
            strSql.Append("bz_n19=@bz_n19,");
            // This last SET entry has no trailing comma. A column added after it needs a comma
            // here and an entry at the matching position in the parameter array, otherwise the
            // statement fails to parse or every later value lands in the wrong column.
            strSql.Append("bz_n20=@bz_n20");
            // DWBM is the only filter and is never itself updated; the leading space keeps it
            // apart from the last assignment. A DWBM that matches no row changes nothing, and one
            // that matches several rows overwrites all of them with the same values.
            strSql.Append(" where DWBM=@DWBM ");

            // The array holds 180 parameters, one per placeholder, in the same order as the SET
            // list, with @DWBM last at index 179. SQL Server matches them by name, but the
            // assignments below fill them by index, so inserting an entry shifts every later
            // index. String parameters carry a Size, and SqlParameter sends at most that many
            // characters: a 12-character value for @szdate arrives as its first 8.
            SqlParameter[] parameters = {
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
					new SqlParameter("@bz_n20", SqlDbType.Int,4),
					new SqlParameter("@DWBM", SqlDbType.VarChar,10)};
            // Each value is copied from the like-named model property. Indexes 0 to 5 are the
            // header fields that come before the glgw block; szdate and guig are the only strings
            // among them.
            parameters[0].Value = model.szdate;
            parameters[1].Value = model.guig;
            parameters[2].Value = model.bzzs;
            parameters[3].Value = model.gwzs;
            parameters[4].Value = model.tsgw;
            parameters[5].Value = model.SYQJQT;
            parameters[6].Value = model.glgwzs;
            parameters[7].Value = model.bl_glgw;
            // Index 8 begins the first four-entry grade group, whose order is count, ts_, bl_,
            // sy_, unlike every later group.
            parameters[8].Value = model.glgw3;
            parameters[9].Value = model.ts_glgw3;
            parameters[10].Value = model.bl_glgw3;
            parameters[11].Value = model.sy_glgw3;
            // From glgw4 on, each group is count, bl_, ts_, sy_, so the bl_ value always sits one
            // index after the grade count.
            parameters[12].Value = model.glgw4;
            parameters[13].Value = model.bl_glgw4;
            parameters[14].Value = model.ts_glgw4;
            parameters[15].Value = model.sy_glgw4;
            parameters[16].Value = model.glgw5;
            parameters[17].Value = model.bl_glgw5;
            parameters[18].Value = model.ts_glgw5;
            parameters[19].Value = model.sy_glgw5;
            parameters[20].Value = model.glgw6;
            parameters[21].Value = model.bl_glgw6;
            parameters[22].Value = model.ts_glgw6;
            parameters[23].Value = model.sy_glgw6;
            parameters[24].Value = model.glgw7;
            parameters[25].Value = model.bl_glgw7;
            parameters[26].Value = model.ts_glgw7;
            parameters[27].Value = model.sy_glgw7;
            parameters[28].Value = model.glgw8;
            parameters[29].Value = model.bl_glgw8;
            parameters[30].Value = model.ts_glgw8;
            parameters[31].Value = model.sy_glgw8;
            parameters[32].Value = model.glgw9;
            parameters[33].Value = model.bl_glgw9;
            parameters[34].Value = model.ts_glgw9;
            parameters[35].Value = model.sy_glgw9;
            parameters[36].Value = model.glgw10;
            parameters[37].Value = model.bl_glgw10;
            parameters[38].Value = model.ts_glgw10;
            parameters[39].Value = model.sy_glgw10;
            // Index 40 switches to the zyjs block: its total and bl_zyjs at 40 and 41, then
            // thirteen four-entry groups running to index 93.
            parameters[40].Value = model.zyjszs;
            parameters[41].Value = model.bl_zyjs;
            parameters[42].Value = model.zyjs1;
            parameters[43].Value = model.bl_zyjs1;
            // The property read here is ts_zygw1, matching the column and parameter spelling
            // rather than the zyjs spelling of its neighbours.
            parameters[44].Value = model.ts_zygw1;
            parameters[45].Value = model.sy_zyjs1;
            parameters[46].Value = model.zyjs2;
            parameters[47].Value = model.bl_zyjs2;
            parameters[48].Value = model.ts_zygw2;
            parameters[49].Value = model.sy_zyjs2;
            parameters[50].Value = model.zyjs3;
            parameters[51].Value = model.bl_zyjs3;
            parameters[52].Value = model.ts_zygw3;
            parameters[53].Value = model.sy_zyjs3;
            parameters[54].Value = model.zyjs4;
            parameters[55].Value = model.bl_zyjs4;
            parameters[56].Value = model.ts_zygw4;
            parameters[57].Value = model.sy_zyjs4;
            parameters[58].Value = model.zyjs5;
            parameters[59].Value = model.bl_zyjs5;
            parameters[60].Value = model.ts_zygw5;
            parameters[61].Value = model.sy_zyjs5;
            parameters[62].Value = model.zyjs6;
            parameters[63].Value = model.bl_zyjs6;
            parameters[64].Value = model.ts_zygw6;
            parameters[65].Value = model.sy_zyjs6;
            parameters[66].Value = model.zyjs7;
            parameters[67].Value = model.bl_zyjs7;
            parameters[68].Value = model.ts_zygw7;
            parameters[69].Value = model.sy_zyjs7;
            parameters[70].Value = model.zyjs8;
            parameters[71].Value = model.bl_zyjs8;
            parameters[72].Value = model.ts_zygw8;
            parameters[73].Value = model.sy_zyjs8;
            parameters[74].Value = model.zyjs9;
            parameters[75].Value = model.bl_zyjs9;
            parameters[76].Value = model.ts_zygw9;
            parameters[77].Value = model.sy_zyjs9;
            parameters[78].Value = model.zyjs10;
            parameters[79].Value = model.bl_zyjs10;
            parameters[80].Value = model.ts_zygw10;
            parameters[81].Value = model.sy_zyjs10;
            parameters[82].Value = model.zyjs11;
            parameters[83].Value = model.bl_zyjs11;
            parameters[84].Value = model.ts_zygw11;
            parameters[85].Value = model.sy_zyjs11;
            parameters[86].Value = model.zyjs12;
            parameters[87].Value = model.bl_zyjs12;
            parameters[88].Value = model.ts_zygw12;
            parameters[89].Value = model.sy_zyjs12;
            parameters[90].Value = model.zyjs13;
            parameters[91].Value = model.bl_zyjs13;
            parameters[92].Value = model.ts_zygw13;
            parameters[93].Value = model.sy_zyjs13;
            // Indexes 94 to 115 carry the gqgw total, its bl_ value and five grade groups.
            parameters[94].Value = model.gqgwzs;
            parameters[95].Value = model.bl_gqgw;
            parameters[96].Value = model.gqgw1;
            parameters[97].Value = model.bl_gqgw1;
            parameters[98].Value = model.ts_gqgw1;
            parameters[99].Value = model.sy_gqgw1;
            parameters[100].Value = model.gqgw2;
            parameters[101].Value = model.bl_gqgw2;
            parameters[102].Value = model.ts_gqgw2;
            parameters[103].Value = model.sy_gqgw2;
            parameters[104].Value = model.gqgw3;
            parameters[105].Value = model.bl_gqgw3;
            parameters[106].Value = model.ts_gqgw3;
            parameters[107].Value = model.sy_gqgw3;
            parameters[108].Value = model.gqgw4;
            parameters[109].Value = model.bl_gqgw4;
            parameters[110].Value = model.ts_gqgw4;
            parameters[111].Value = model.sy_gqgw4;
            parameters[112].Value = model.gqgw5;
            parameters[113].Value = model.bl_gqgw5;
            parameters[114].Value = model.ts_gqgw5;
            parameters[115].Value = model.sy_gqgw5;
            // The ptgr values follow the order ptgr, sy_ptgr, bl_ptgr, so bl_ptgr is at 118 and
            // not 117.
            parameters[116].Value = model.ptgr;
            parameters[117].Value = model.sy_ptgr;
            parameters[118].Value = model.bl_ptgr;
            // Indexes 119 to 121 are string parameters sized 12, 1 and 20 characters; longer
            // values are sent cut to those lengths.
            parameters[119].Value = model.SPSJ;
            parameters[120].Value = model.SPBZ;
            parameters[121].Value = model.SPRY;
            parameters[122].Value = model.JZRY;
            parameters[123].Value = model.ZGJBL;
            parameters[124].Value = model.FGJBL;
            parameters[125].Value = model.ZJBL;
            parameters[126].Value = model.CJBL;
            // bz6 to bz10 fill indexes 127 to 131 and are sent as at most 50 characters each.
            parameters[127].Value = model.bz6;
            parameters[128].Value = model.bz7;
            parameters[129].Value = model.bz8;
            parameters[130].Value = model.bz9;
            parameters[131].Value = model.bz10;
            // Indexes 132 to 158 carry the sc_ values. The first is sc_glgw3 because the glgw
            // grades start at 3, so sc_glgw k is at 129 + k, sc_zyjs k at 139 + k and sc_gqgw k at
            // 152 + k.
            parameters[132].Value = model.sc_glgw3;
            parameters[133].Value = model.sc_glgw4;
            parameters[134].Value = model.sc_glgw5;
            parameters[135].Value = model.sc_glgw6;
            parameters[136].Value = model.sc_glgw7;
            parameters[137].Value = model.sc_glgw8;
            parameters[138].Value = model.sc_glgw9;
            parameters[139].Value = model.sc_glgw10;
            parameters[140].Value = model.sc_zyjs1;
            parameters[141].Value = model.sc_zyjs2;
            parameters[142].Value = model.sc_zyjs3;
            parameters[143].Value = model.sc_zyjs4;
            parameters[144].Value = model.sc_zyjs5;
            parameters[145].Value = model.sc_zyjs6;
            parameters[146].Value = model.sc_zyjs7;
            parameters[147].Value = model.sc_zyjs8;
            parameters[148].Value = model.sc_zyjs9;
            parameters[149].Value = model.sc_zyjs10;
            parameters[150].Value = model.sc_zyjs11;
            parameters[151].Value = model.sc_zyjs12;
            parameters[152].Value = model.sc_zyjs13;
            parameters[153].Value = model.sc_gqgw1;
            parameters[154].Value = model.sc_gqgw2;
            parameters[155].Value = model.sc_gqgw3;
            parameters[156].Value = model.sc_gqgw4;
            parameters[157].Value = model.sc_gqgw5;
            parameters[158].Value = model.sc_ptgr;
            // Indexes 159 to 178 are the twenty integer bz_n values.
            parameters[159].Value = model.bz_n1;
            parameters[160].Value = model.bz_n2;
            parameters[161].Value = model.bz_n3;
            parameters[162].Value = model.bz_n4;
            parameters[163].Value = model.bz_n5;
            parameters[164].Value = model.bz_n6;
            parameters[165].Value = model.bz_n7;
            parameters[166].Value = model.bz_n8;
            parameters[167].Value = model.bz_n9;
            parameters[168].Value = model.bz_n10;
            parameters[169].Value = model.bz_n11;
            parameters[170].Value = model.bz_n12;
            parameters[171].Value = model.bz_n13;
            parameters[172].Value = model.bz_n14;
            parameters[173].Value = model.bz_n15;
            parameters[174].Value = model.bz_n16;
            parameters[175].Value = model.bz_n17;
            parameters[176].Value = model.bz_n18;
            parameters[177].Value = model.bz_n19;
            parameters[178].Value = model.bz_n20;
            // DWBM goes last, at index 179, matching the final array entry. It is the WHERE key,
            // so the value set here alone decides which rows are overwritten; it is also sent as
            // at most 10 characters.
            parameters[179].Value = model.DWBM;

            // The statement runs once through DbHelper.ExecuteSql, and no transaction or retry is
            // visible here. Nothing in this method catches exceptions, so any failure raised by
            // that call reaches the caller instead of turning into a false result.
            int rows = DbHelper.ExecuteSql(strSql.ToString(), parameters);
            // Any positive count counts as success, so an update that touches two rows sharing the
            // same DWBM also returns true.
            if (rows > 0)
            {
                // True only says that at least one row was reported as changed. Where the count is
                // SQL Server's affected-row figure, a row whose stored values already equal the
                // new ones still counts.
                return true;
            }
            else
            {
                // False means the statement ran but reported no changed row, as when no row has
                // the given DWBM. No row is inserted in that case, so creating a missing row is
                // left to the caller.
                return false;
            }
        }
        #endregion  ExtensionMethod
        #endregion  BasicMethod
    }
}
