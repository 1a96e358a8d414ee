/*
 * Maps rows of the GZ_CZ_BBXMSZ table to CYVEREL.Model.GZ_CZ_BBXMSZ objects and back through
 * DbHelper, identifying each row by the three-column key SSQY, BBBH and BBXM. Exists, Add, Update,
 * Delete and GetModel pass every value as a typed SqlParameter. The list, count and paging methods
 * instead splice caller-supplied where and order text into the SQL. GetModel queries by key and
 * hands the first row to DataRowToModel, which also fits rows from either GetList, since they
 * select the same eleven columns.
 */
namespace CYVEREL.DAL
{
    using CYVEREL.CommonDAL;
    using CYVEREL.IDAL;
    using CYVEREL.Model;
    using System;
    using System.Data;
    using System.Data.SqlClient;
    using System.Runtime.CompilerServices;
    using System.Text;

    /// <summary>
    /// Implements IGZ_CZ_BBXMSZ with no fields, so calls share no state and each method builds its
    /// SQL anew in a StringBuilder.
    /// </summary>
    public class GZ_CZ_BBXMSZ : IGZ_CZ_BBXMSZ
    {
        public GZ_CZ_BBXMSZ()
        {
        }

        /// <summary>
        /// Counts rows matching the full key and returns whatever DbHelper.Exists reports for that
        /// count query.
        /// </summary>
        public bool Exists(string SSQY, string BBBH, string BBXM)
        {
            StringBuilder builder = new StringBuilder();
            builder.Append("select count(1) from GZ_CZ_BBXMSZ");
            builder.Append(" where SSQY=@SSQY and BBBH=@BBBH and BBXM=@BBXM ");
            SqlParameter[] cmdParms = new SqlParameter[] { new SqlParameter("@SSQY", SqlDbType.VarChar, 10), new SqlParameter("@BBBH", SqlDbType.Char, 4), new SqlParameter("@BBXM", SqlDbType.Char, 6) };
            cmdParms[0].Value = SSQY;
            cmdParms[1].Value = BBBH;
            cmdParms[2].Value = BBXM;
            return DbHelper.Exists(builder.ToString(), cmdParms);
        }

        public bool Add(CYVEREL.Model.GZ_CZ_BBXMSZ model)
        {
            StringBuilder builder = new StringBuilder();
            builder.Append("insert into GZ_CZ_BBXMSZ(");
            builder.Append("SSQY,BBBH,BBXM,XMMC,PX,LK,HG,XSBZ,BY1,BY2,BY3)");
            builder.Append(" values (");
            builder.Append("@SSQY,@BBBH,@BBXM,@XMMC,@PX,@LK,@HG,@XSBZ,@BY1,@BY2,@BY3)");
            // PX, LK and HG are declared as SmallInt, whose range is -32768 to 32767, although
            // DataRowToModel reads them back with int.Parse.
            SqlParameter[] cmdParms = new SqlParameter[] { new SqlParameter("@SSQY", SqlDbType.VarChar, 10), new SqlParameter("@BBBH", SqlDbType.Char, 4), new SqlParameter("@BBXM", SqlDbType.Char, 6), new SqlParameter("@XMMC", SqlDbType.NVarChar, 20), new SqlParameter("@PX", SqlDbType.SmallInt, 2), new SqlParameter("@LK", SqlDbType.SmallInt, 2), new SqlParameter("@HG", SqlDbType.SmallInt, 2), new SqlParameter("@XSBZ", SqlDbType.Char, 1), new SqlParameter("@BY1", SqlDbType.NVarChar, 20), new SqlParameter("@BY2", SqlDbType.NVarChar, 20), new SqlParameter("@BY3", SqlDbType.NVarChar, 20) };
            cmdParms[0].Value = model.SSQY;
            cmdParms[1].Value = model.BBBH;
            cmdParms[2].Value = model.BBXM;
            cmdParms[3].Value = model.XMMC;
            cmdParms[4].Value = model.PX;
            cmdParms[5].Value = model.LK;
            cmdParms[6].Value = model.HG;
            cmdParms[7].Value = model.XSBZ;
            cmdParms[8].Value = model.BY1;
            cmdParms[9].Value = model.BY2;
            cmdParms[10].Value = model.BY3;
            // An insert that affects no row returns false rather than throwing.
            if (DbHelper.ExecuteSql(builder.ToString(), cmdParms) > 0)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Overwrites every non-key column of the matching row with the model's values, empty ones
        /// included. The key fields appear only in the where clause, so they cannot be changed
        /// here, and the method returns false when no row has that key.
        /// </summary>
        public bool Update(CYVEREL.Model.GZ_CZ_BBXMSZ model)
        {
            StringBuilder builder = new StringBuilder();
            builder.Append("update GZ_CZ_BBXMSZ set ");
            builder.Append("XMMC=@XMMC,");
            builder.Append("PX=@PX,");
            builder.Append("LK=@LK,");
            builder.Append("HG=@HG,");
            builder.Append("XSBZ=@XSBZ,");
            builder.Append("BY1=@BY1,");
            builder.Append("BY2=@BY2,");
            builder.Append("BY3=@BY3");
            builder.Append(" where SSQY=@SSQY and BBBH=@BBBH and BBXM=@BBXM ");
            // Unlike Add, the set columns come first and the key last. SqlClient binds by name, so
            // this order only has to match the index-based Value assignments below.
            SqlParameter[] cmdParms = new SqlParameter[] { new SqlParameter("@XMMC", SqlDbType.NVarChar, 20), new SqlParameter("@PX", SqlDbType.SmallInt, 2), new SqlParameter("@LK", SqlDbType.SmallInt, 2), new SqlParameter("@HG", SqlDbType.SmallInt, 2), new SqlParameter("@XSBZ", SqlDbType.Char, 1), new SqlParameter("@BY1", SqlDbType.NVarChar, 20), new SqlParameter("@BY2", SqlDbType.NVarChar, 20), new SqlParameter("@BY3", SqlDbType.NVarChar, 20), new SqlParameter("@SSQY", SqlDbType.VarChar, 10), new SqlParameter("@BBBH", SqlDbType.Char, 4), new SqlParameter("@BBXM", SqlDbType.Char, 6) };
            cmdParms[0].Value = model.XMMC;
            cmdParms[1].Value = model.PX;
            cmdParms[2].Value = model.LK;
            cmdParms[3].Value = model.HG;
            cmdParms[4].Value = model.XSBZ;
            cmdParms[5].Value = model.BY1;
            cmdParms[6].Value = model.BY2;
            cmdParms[7].Value = model.BY3;
            cmdParms[8].Value = model.SSQY;
            cmdParms[9].Value = model.BBBH;
            cmdParms[10].Value = model.BBXM;
            if (DbHelper.ExecuteSql(builder.ToString(), cmdParms) > 0)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Returns true only when a row with this key was removed; a missing key gives false.
        /// </summary>
        public bool Delete(string SSQY, string BBBH, string BBXM)
        {
            StringBuilder builder = new StringBuilder();
            builder.Append("delete from GZ_CZ_BBXMSZ ");
            builder.Append(" where SSQY=@SSQY and BBBH=@BBBH and BBXM=@BBXM ");
            SqlParameter[] cmdParms = new SqlParameter[] { new SqlParameter("@SSQY", SqlDbType.VarChar, 10), new SqlParameter("@BBBH", SqlDbType.Char, 4), new SqlParameter("@BBXM", SqlDbType.Char, 6) };
            cmdParms[0].Value = SSQY;
            cmdParms[1].Value = BBBH;
            cmdParms[2].Value = BBXM;
            if (DbHelper.ExecuteSql(builder.ToString(), cmdParms) > 0)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Returns null, not an empty model, when nothing matches; if several rows matched, only
        /// the first would be read.
        /// </summary>
        public CYVEREL.Model.GZ_CZ_BBXMSZ GetModel(string SSQY, string BBBH, string BBXM)
        {
            StringBuilder builder = new StringBuilder();
            builder.Append("select SSQY,BBBH,BBXM,XMMC,PX,LK,HG,XSBZ,BY1,BY2,BY3 from GZ_CZ_BBXMSZ ");
            builder.Append(" where SSQY=@SSQY and BBBH=@BBBH and BBXM=@BBXM ");
            SqlParameter[] cmdParms = new SqlParameter[] { new SqlParameter("@SSQY", SqlDbType.VarChar, 10), new SqlParameter("@BBBH", SqlDbType.Char, 4), new SqlParameter("@BBXM", SqlDbType.Char, 6) };
            cmdParms[0].Value = SSQY;
            cmdParms[1].Value = BBBH;
            cmdParms[2].Value = BBXM;
            DataSet set = DbHelper.Query(builder.ToString(), cmdParms);
            if (set.Tables[0].Rows.Count > 0)
            {
                return this.DataRowToModel(set.Tables[0].Rows[0]);
            }
            return null;
        }

        /// <summary>
        /// A null row yields a new model with every property left at its default.
        /// </summary>
        public CYVEREL.Model.GZ_CZ_BBXMSZ DataRowToModel(DataRow row)
        {
            CYVEREL.Model.GZ_CZ_BBXMSZ gz_cz_bbxmsz = new CYVEREL.Model.GZ_CZ_BBXMSZ();
            if (row != null)
            {
                // A NULL database value arrives as DBNull.Value, not null, so these checks pass,
                // and DBNull's ToString stores an empty string in the text fields.
                if (row["SSQY"] != null)
                {
                    gz_cz_bbxmsz.SSQY = row["SSQY"].ToString();
                }
                if (row["BBBH"] != null)
                {
                    gz_cz_bbxmsz.BBBH = row["BBBH"].ToString();
                }
                if (row["BBXM"] != null)
                {
                    gz_cz_bbxmsz.BBXM = row["BBXM"].ToString();
                }
                if (row["XMMC"] != null)
                {
                    gz_cz_bbxmsz.XMMC = row["XMMC"].ToString();
                }
                // For the numeric columns, the empty-string test is what catches DBNull, leaving
                // the model's default instead of letting int.Parse throw. For example, a NULL PX
                // leaves PX unset, while 5 is parsed to 5.
                if ((row["PX"] != null) && (row["PX"].ToString() != ""))
                {
                    gz_cz_bbxmsz.PX = int.Parse(row["PX"].ToString());
                }
                if ((row["LK"] != null) && (row["LK"].ToString() != ""))
                {
                    gz_cz_bbxmsz.LK = int.Parse(row["LK"].ToString());
                }
                if ((row["HG"] != null) && (row["HG"].ToString() != ""))
                {
                    gz_cz_bbxmsz.HG = int.Parse(row["HG"].ToString());
                }
                if (row["XSBZ"] != null)
                {
                    gz_cz_bbxmsz.XSBZ = row["XSBZ"].ToString();
                }
                if (row["BY1"] != null)
                {
                    gz_cz_bbxmsz.BY1 = row["BY1"].ToString();
                }
                if (row["BY2"] != null)
                {
                    gz_cz_bbxmsz.BY2 = row["BY2"].ToString();
                }
                if (row["BY3"] != null)
                {
                    gz_cz_bbxmsz.BY3 = row["BY3"].ToString();
                }
            }
            return gz_cz_bbxmsz;
        }

        /// <summary>
        /// strWhere is appended verbatim after where, so it must be a complete condition without
        /// the keyword. An empty or whitespace-only string returns every row, and null throws on
        /// Trim.
        /// </summary>
        public DataSet GetList(string strWhere)
        {
            StringBuilder builder = new StringBuilder();
            builder.Append("select SSQY,BBBH,BBXM,XMMC,PX,LK,HG,XSBZ,BY1,BY2,BY3 ");
            builder.Append(" FROM GZ_CZ_BBXMSZ ");
            if (strWhere.Trim() != "")
            {
                builder.Append(" where " + strWhere);
            }
            return DbHelper.Query(builder.ToString());
        }

        /// <summary>
        /// A Top of 0 or less omits the TOP clause, so GetList(10, "", "PX") returns the first ten
        /// rows by PX while GetList(0, "", "PX") returns all of them. The order by clause is always
        /// written, so filedOrder must name at least one column.
        /// </summary>
        public DataSet GetList(int Top, string strWhere, string filedOrder)
        {
            StringBuilder builder = new StringBuilder();
            builder.Append("select ");
            if (Top > 0)
            {
                builder.Append(" top " + Top.ToString());
            }
            builder.Append(" SSQY,BBBH,BBXM,XMMC,PX,LK,HG,XSBZ,BY1,BY2,BY3 ");
            builder.Append(" FROM GZ_CZ_BBXMSZ ");
            if (strWhere.Trim() != "")
            {
                builder.Append(" where " + strWhere);
            }
            builder.Append(" order by " + filedOrder);
            return DbHelper.Query(builder.ToString());
        }

        /// <summary>
        /// Uses the same verbatim strWhere rule as GetList and turns a null scalar result into 0.
        /// </summary>
        public int GetRecordCount(string strWhere)
        {
            StringBuilder builder = new StringBuilder();
            builder.Append("select count(1) FROM GZ_CZ_BBXMSZ ");
            if (strWhere.Trim() != "")
            {
                builder.Append(" where " + strWhere);
            }
            object single = DbHelper.GetSingle(builder.ToString());
            if (single == null)
            {
                return 0;
            }
            return Convert.ToInt32(single);
        }

        /// <summary>
        /// Numbers the filtered rows with ROW_NUMBER in a subquery and then keeps one window of
        /// them. The result carries an extra Row column besides the table's own columns.
        /// </summary>
        public DataSet GetListByPage(string strWhere, string orderby, int startIndex, int endIndex)
        {
            StringBuilder builder = new StringBuilder();
            builder.Append("SELECT * FROM ( ");
            builder.Append(" SELECT ROW_NUMBER() OVER (");
            // orderby is prefixed with T., so only its first column gets the table alias. An empty
            // or blank value falls back to ordering by SSQY, and null throws on Trim.
            if (!string.IsNullOrEmpty(orderby.Trim()))
            {
                builder.Append("order by T." + orderby);
            }
            else
            {
                builder.Append("order by T.SSQY ");
            }
            builder.Append(")AS Row, T.*  from GZ_CZ_BBXMSZ T ");
            if (!string.IsNullOrEmpty(strWhere.Trim()))
            {
                // The filter sits inside the subquery, so row numbers count only rows that pass
                // it.
                builder.Append(" WHERE " + strWhere);
            }
            builder.Append(" ) TT");
            // ROW_NUMBER starts at 1 and between is inclusive at both ends. So startIndex 11 and
            // endIndex 20 return rows 11 to 20, ten rows, and an endIndex below startIndex returns
            // nothing.
            builder.AppendFormat(" WHERE TT.Row between {0} and {1}", startIndex, endIndex);
            return DbHelper.Query(builder.ToString());
        }
    }
}
