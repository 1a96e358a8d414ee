/*
 * Reads and writes rows of the GZ_RY_XJRYHZ table through the static DbHelper, mapping between
 * database rows and Model.GZ_RY_XJRYHZ objects. Rows are keyed by a bigint BM that the database
 * assigns on insert: Add returns that new key, and Exists, Update, Delete and GetModel each find a
 * row by it. The reading methods return DataSets, and GetModel turns the first row into a model
 * through DataRowToModel. Each method builds its SQL in a fresh StringBuilder, so calls share no
 * state and can come in any order. Filter and ordering strings passed to the list, count and
 * paging methods are inserted into the statement as raw SQL text.
 */
namespace CYVEREL.DAL
{
    using CYVEREL.CommonDAL;
    using CYVEREL.IDAL;
    using CYVEREL.Model;
    using System;
    using System.Data;
    using System.Data.SqlClient;
    using System.Text;

    /// <summary>
    /// The class has no fields, so an instance keeps nothing between calls, and each method makes
    /// its own separate call through DbHelper.
    /// </summary>
    public class GZ_RY_XJRYHZ : IGZ_RY_XJRYHZ
    {
        public GZ_RY_XJRYHZ()
        {
        }

        /// <summary>
        /// Counts the rows whose BM equals the given key and returns DbHelper.Exists's answer for
        /// that count query unchanged.
        /// </summary>
        public bool Exists(long BM)
        {
            StringBuilder builder = new StringBuilder();
            builder.Append("select count(1) from GZ_RY_XJRYHZ");
            builder.Append(" where BM=@BM");
            SqlParameter[] @params = new SqlParameter[] { new SqlParameter("@BM", SqlDbType.BigInt) };
            @params[0].Value = BM;
            return DbHelper.Exists(builder.ToString(), @params);
        }

        /// <summary>
        /// Inserts every column except BM and returns the key the database generated for the new
        /// row.
        /// </summary>
        public long Add(Model.GZ_RY_XJRYHZ model)
        {
            StringBuilder builder = new StringBuilder();
            builder.Append("insert into GZ_RY_XJRYHZ(");
            // The column list, the value list and the parameter array must stay in the same order,
            // because values are assigned below by array index: index 0 is DWBM and index 23
            // (0x17) is BY10.
            builder.Append("DWBM,RYBM,XM,SFZH,CSNY,CJGZSJ,JRDWSJ,JRDWYY,SQR,SQSJ,SHR,SHSJ,SHBZ,SHYJ,BY1,BY2,BY3,BY4,BY5,BY6,BY7,BY8,BY9,BY10)");
            builder.Append(" values (");
            builder.Append("@DWBM,@RYBM,@XM,@SFZH,@CSNY,@CJGZSJ,@JRDWSJ,@JRDWYY,@SQR,@SQSJ,@SHR,@SHSJ,@SHBZ,@SHYJ,@BY1,@BY2,@BY3,@BY4,@BY5,@BY6,@BY7,@BY8,@BY9,@BY10)");
            // @@IDENTITY yields the last identity value created in the session, so the batch
            // returns the new BM as its single scalar. That scalar is numeric, which is why
            // Convert.ToInt64 is used rather than a cast.
            builder.Append(";select @@IDENTITY;");
            // Each parameter carries the SQL type and length declared here. For example, XM is
            // NVarChar of 50 and SFZH is VarChar of 0x28 (40).
            SqlParameter[] @params = new SqlParameter[] { new SqlParameter("@DWBM", SqlDbType.VarChar, 10), new SqlParameter("@RYBM", SqlDbType.VarChar, 0x10), new SqlParameter("@XM", SqlDbType.NVarChar, 50), new SqlParameter("@SFZH", SqlDbType.VarChar, 0x28), new SqlParameter("@CSNY", SqlDbType.VarChar, 8), new SqlParameter("@CJGZSJ", SqlDbType.VarChar, 8), new SqlParameter("@JRDWSJ", SqlDbType.VarChar, 8), new SqlParameter("@JRDWYY", SqlDbType.VarChar, 2), new SqlParameter("@SQR", SqlDbType.NVarChar, 50), new SqlParameter("@SQSJ", SqlDbType.VarChar, 14), new SqlParameter("@SHR", SqlDbType.NVarChar, 50), new SqlParameter("@SHSJ", SqlDbType.VarChar, 14), new SqlParameter("@SHBZ", SqlDbType.VarChar, 1), new SqlParameter("@SHYJ", SqlDbType.VarChar, 500), new SqlParameter("@BY1", SqlDbType.VarChar, 100), new SqlParameter("@BY2", SqlDbType.VarChar, 100), new SqlParameter("@BY3", SqlDbType.VarChar, 100), new SqlParameter("@BY4", SqlDbType.VarChar, 100), new SqlParameter("@BY5", SqlDbType.VarChar, 100), new SqlParameter("@BY6", SqlDbType.VarChar, 100), new SqlParameter("@BY7", SqlDbType.VarChar, 100), new SqlParameter("@BY8", SqlDbType.VarChar, 500), new SqlParameter("@BY9", SqlDbType.VarChar, 500), new SqlParameter("@BY10", SqlDbType.VarChar, 500) };
            @params[0].Value = model.DWBM;
            @params[1].Value = model.RYBM;
            @params[2].Value = model.XM;
            @params[3].Value = model.SFZH;
            @params[4].Value = model.CSNY;
            @params[5].Value = model.CJGZSJ;
            @params[6].Value = model.JRDWSJ;
            @params[7].Value = model.JRDWYY;
            @params[8].Value = model.SQR;
            @params[9].Value = model.SQSJ;
            @params[10].Value = model.SHR;
            @params[11].Value = model.SHSJ;
            @params[12].Value = model.SHBZ;
            @params[13].Value = model.SHYJ;
            @params[14].Value = model.BY1;
            @params[15].Value = model.BY2;
            @params[0x10].Value = model.BY3;
            @params[0x11].Value = model.BY4;
            @params[0x12].Value = model.BY5;
            @params[0x13].Value = model.BY6;
            @params[20].Value = model.BY7;
            @params[0x15].Value = model.BY8;
            @params[0x16].Value = model.BY9;
            @params[0x17].Value = model.BY10;
            object single = DbHelper.GetSingle(builder.ToString(), @params);
            // A null scalar is reported as key 0, so a return of 0 means no key came back.
            if (single == null)
            {
                return 0L;
            }
            return Convert.ToInt64(single);
        }

        /// <summary>
        /// Overwrites all 24 data columns of the row whose BM equals model.BM. Returns true when at
        /// least one row changed and false when no row has that key.
        /// </summary>
        public bool Update(Model.GZ_RY_XJRYHZ model)
        {
            StringBuilder builder = new StringBuilder();
            builder.Append(" update GZ_RY_XJRYHZ set ");
            builder.Append("DWBM=@DWBM,");
            builder.Append("RYBM=@RYBM,");
            builder.Append("XM=@XM,");
            builder.Append("SFZH=@SFZH,");
            builder.Append("CSNY=@CSNY,");
            builder.Append("CJGZSJ=@CJGZSJ,");
            builder.Append("JRDWSJ=@JRDWSJ,");
            builder.Append("JRDWYY=@JRDWYY,");
            builder.Append("SQR=@SQR,");
            builder.Append("SQSJ=@SQSJ,");
            builder.Append("SHR=@SHR,");
            builder.Append("SHSJ=@SHSJ,");
            builder.Append("SHBZ=@SHBZ,");
            builder.Append("SHYJ=@SHYJ,");
            builder.Append("BY1=@BY1,");
            builder.Append("BY2=@BY2,");
            builder.Append("BY3=@BY3,");
            builder.Append("BY4=@BY4,");
            builder.Append("BY5=@BY5,");
            builder.Append("BY6=@BY6,");
            builder.Append("BY7=@BY7,");
            builder.Append("BY8=@BY8,");
            builder.Append("BY9=@BY9,");
            builder.Append("BY10=@BY10");
            builder.Append(" where BM=@BM");
            // Follows the same order as the set clause, with the key added last at index 24 (0x18)
            // for the where clause.
            SqlParameter[] @params = new SqlParameter[] { new SqlParameter("@DWBM", SqlDbType.VarChar, 10), new SqlParameter("@RYBM", SqlDbType.VarChar, 0x10), new SqlParameter("@XM", SqlDbType.NVarChar, 50), new SqlParameter("@SFZH", SqlDbType.VarChar, 0x28), new SqlParameter("@CSNY", SqlDbType.VarChar, 8), new SqlParameter("@CJGZSJ", SqlDbType.VarChar, 8), new SqlParameter("@JRDWSJ", SqlDbType.VarChar, 8), new SqlParameter("@JRDWYY", SqlDbType.VarChar, 2), new SqlParameter("@SQR", SqlDbType.NVarChar, 50), new SqlParameter("@SQSJ", SqlDbType.VarChar, 14), new SqlParameter("@SHR", SqlDbType.NVarChar, 50), new SqlParameter("@SHSJ", SqlDbType.VarChar, 14), new SqlParameter("@SHBZ", SqlDbType.VarChar, 1), new SqlParameter("@SHYJ", SqlDbType.VarChar, 500), new SqlParameter("@BY1", SqlDbType.VarChar, 100), new SqlParameter("@BY2", SqlDbType.VarChar, 100), new SqlParameter("@BY3", SqlDbType.VarChar, 100), new SqlParameter("@BY4", SqlDbType.VarChar, 100), new SqlParameter("@BY5", SqlDbType.VarChar, 100), new SqlParameter("@BY6", SqlDbType.VarChar, 100), new SqlParameter("@BY7", SqlDbType.VarChar, 100), new SqlParameter("@BY8", SqlDbType.VarChar, 500), new SqlParameter("@BY9", SqlDbType.VarChar, 500), new SqlParameter("@BY10", SqlDbType.VarChar, 500), new SqlParameter("@BM", SqlDbType.BigInt, 8) };
            @params[0].Value = model.DWBM;
            @params[1].Value = model.RYBM;
            @params[2].Value = model.XM;
            @params[3].Value = model.SFZH;
            @params[4].Value = model.CSNY;
            @params[5].Value = model.CJGZSJ;
            @params[6].Value = model.JRDWSJ;
            @params[7].Value = model.JRDWYY;
            @params[8].Value = model.SQR;
            @params[9].Value = model.SQSJ;
            @params[10].Value = model.SHR;
            @params[11].Value = model.SHSJ;
            @params[12].Value = model.SHBZ;
            @params[13].Value = model.SHYJ;
            @params[14].Value = model.BY1;
            @params[15].Value = model.BY2;
            @params[0x10].Value = model.BY3;
            @params[0x11].Value = model.BY4;
            @params[0x12].Value = model.BY5;
            @params[0x13].Value = model.BY6;
            @params[20].Value = model.BY7;
            @params[0x15].Value = model.BY8;
            @params[0x16].Value = model.BY9;
            @params[0x17].Value = model.BY10;
            @params[0x18].Value = model.BM;
            if (DbHelper.ExecuteSql(builder.ToString(), @params) > 0)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Removes the row with the given key, returning false when no row matched.
        /// </summary>
        public bool Delete(long BM)
        {
            StringBuilder builder = new StringBuilder();
            builder.Append("delete from GZ_RY_XJRYHZ ");
            builder.Append(" where BM=@BM");
            SqlParameter[] @params = new SqlParameter[] { new SqlParameter("@BM", SqlDbType.BigInt) };
            @params[0].Value = BM;
            if (DbHelper.ExecuteSql(builder.ToString(), @params) > 0)
            {
                return true;
            }
            return false;
        }

        public bool DeleteList(string BMlist)
        {
            StringBuilder builder = new StringBuilder();
            builder.Append("delete from GZ_RY_XJRYHZ ");
            // BMlist cannot be null because Split is called on it directly.
            string[] items = BMlist.Split(',');
            SqlParameter[] @params = new SqlParameter[items.Length];
            StringBuilder names = new StringBuilder();
            for (int i = 0; i < items.Length; i++)
            {
                string name = "@BM" + i.ToString();
                @params[i] = new SqlParameter(name, SqlDbType.BigInt);
                // Each item is trimmed and parsed as a long. An item that is not a number,
                // including the empty item in "5,,7" or after a trailing comma, throws
                // FormatException before any SQL runs, so nothing is deleted.
                @params[i].Value = long.Parse(items[i].Trim());
                // A comma is written only between names, so the list never begins or ends with
                // one.
                if (i > 0)
                {
                    names.Append(",");
                }
                names.Append(name);
            }
            builder.Append(" where BM in (" + names.ToString() + ")  ");
            // Returns true when at least one listed key matched. A key repeated in the list still
            // deletes its row only once.
            if (DbHelper.ExecuteSql(builder.ToString(), @params) > 0)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Returns null when no row has the key. Otherwise it maps the first returned row.
        /// </summary>
        public Model.GZ_RY_XJRYHZ GetModel(long BM)
        {
            StringBuilder builder = new StringBuilder();
            builder.Append("select  top 1 BM,DWBM,RYBM,XM,SFZH,CSNY,CJGZSJ,JRDWSJ,JRDWYY,SQR,SQSJ,SHR,SHSJ,SHBZ,SHYJ,BY1,BY2,BY3,BY4,BY5,BY6,BY7,BY8,BY9,BY10 from GZ_RY_XJRYHZ ");
            builder.Append(" where BM=@BM");
            SqlParameter[] @params = new SqlParameter[] { new SqlParameter("@BM", SqlDbType.BigInt) };
            @params[0].Value = BM;
            Model.GZ_RY_XJRYHZ model = new Model.GZ_RY_XJRYHZ();
            DataSet set = DbHelper.Query(builder.ToString(), @params);
            // Reads Tables[0] directly, so the query result is expected to contain one table even
            // when it has no rows.
            if (set.Tables[0].Rows.Count > 0)
            {
                return this.DataRowToModel(set.Tables[0].Rows[0]);
            }
            return null;
        }

        /// <summary>
        /// The row must contain every one of the 25 column names read below, because the DataRow
        /// indexer throws ArgumentException for a missing column. A null row yields a model with
        /// default property values.
        /// </summary>
        public Model.GZ_RY_XJRYHZ DataRowToModel(DataRow row)
        {
            Model.GZ_RY_XJRYHZ gz_ry_xjryhz = new Model.GZ_RY_XJRYHZ();
            if (row != null)
            {
                // Database nulls arrive as DBNull.Value rather than null, and DBNull converts to
                // an empty string. The second test therefore skips a null BM, which would make
                // long.Parse throw on "".
                if ((row["BM"] != null) && (row["BM"].ToString() != ""))
                {
                    gz_ry_xjryhz.BM = long.Parse(row["BM"].ToString());
                }
                // For the string columns the null test also passes for DBNull, so a database null
                // becomes an empty string in the model, not null.
                if (row["DWBM"] != null)
                {
                    gz_ry_xjryhz.DWBM = row["DWBM"].ToString();
                }
                if (row["RYBM"] != null)
                {
                    gz_ry_xjryhz.RYBM = row["RYBM"].ToString();
                }
                if (row["XM"] != null)
                {
                    gz_ry_xjryhz.XM = row["XM"].ToString();
                }
                if (row["SFZH"] != null)
                {
                    gz_ry_xjryhz.SFZH = row["SFZH"].ToString();
                }
                if (row["CSNY"] != null)
                {
                    gz_ry_xjryhz.CSNY = row["CSNY"].ToString();
                }
                if (row["CJGZSJ"] != null)
                {
                    gz_ry_xjryhz.CJGZSJ = row["CJGZSJ"].ToString();
                }
                if (row["JRDWSJ"] != null)
                {
                    gz_ry_xjryhz.JRDWSJ = row["JRDWSJ"].ToString();
                }
                if (row["JRDWYY"] != null)
                {
                    gz_ry_xjryhz.JRDWYY = row["JRDWYY"].ToString();
                }
                if (row["SQR"] != null)
                {
                    gz_ry_xjryhz.SQR = row["SQR"].ToString();
                }
                if (row["SQSJ"] != null)
                {
                    gz_ry_xjryhz.SQSJ = row["SQSJ"].ToString();
                }
                if (row["SHR"] != null)
                {
                    gz_ry_xjryhz.SHR = row["SHR"].ToString();
                }
                if (row["SHSJ"] != null)
                {
                    gz_ry_xjryhz.SHSJ = row["SHSJ"].ToString();
                }
                if (row["SHBZ"] != null)
                {
                    gz_ry_xjryhz.SHBZ = row["SHBZ"].ToString();
                }
                if (row["SHYJ"] != null)
                {
                    gz_ry_xjryhz.SHYJ = row["SHYJ"].ToString();
                }
                if (row["BY1"] != null)
                {
                    gz_ry_xjryhz.BY1 = row["BY1"].ToString();
                }
                if (row["BY2"] != null)
                {
                    gz_ry_xjryhz.BY2 = row["BY2"].ToString();
                }
                if (row["BY3"] != null)
                {
                    gz_ry_xjryhz.BY3 = row["BY3"].ToString();
                }
                if (row["BY4"] != null)
                {
                    gz_ry_xjryhz.BY4 = row["BY4"].ToString();
                }
                if (row["BY5"] != null)
                {
                    gz_ry_xjryhz.BY5 = row["BY5"].ToString();
                }
                if (row["BY6"] != null)
                {
                    gz_ry_xjryhz.BY6 = row["BY6"].ToString();
                }
                if (row["BY7"] != null)
                {
                    gz_ry_xjryhz.BY7 = row["BY7"].ToString();
                }
                if (row["BY8"] != null)
                {
                    gz_ry_xjryhz.BY8 = row["BY8"].ToString();
                }
                if (row["BY9"] != null)
                {
                    gz_ry_xjryhz.BY9 = row["BY9"].ToString();
                }
                if (row["BY10"] != null)
                {
                    gz_ry_xjryhz.BY10 = row["BY10"].ToString();
                }
            }
            return gz_ry_xjryhz;
        }

        /// <summary>
        /// Returns every matching row, highest BM first. strWhere is raw SQL placed after where:
        /// "DWBM='001'" becomes "... where DWBM='001' order by BM desc", and when
        /// CommExtend.IsNullOrEmpty reports it empty, no where clause is added.
        /// </summary>
        public DataSet GetList(string strWhere)
        {
            return DbHelper.Query("select BM,DWBM,RYBM,XM,SFZH,CSNY,CJGZSJ,JRDWSJ,JRDWYY,SQR,SQSJ,SHR,SHSJ,SHBZ,SHYJ,BY1,BY2,BY3,BY4,BY5,BY6,BY7,BY8,BY9,BY10 from GZ_RY_XJRYHZ " + (System.CommExtend.IsNullOrEmpty(strWhere) ? "" : ("where " + strWhere)) + " order by BM desc");
        }

        /// <summary>
        /// A Top of zero or less leaves out the top clause, so every matching row is returned.
        /// </summary>
        public DataSet GetList(int Top, string strWhere, string filedOrder)
        {
            StringBuilder builder = new StringBuilder();
            builder.Append("select ");
            if (Top > 0)
            {
                builder.Append(" top " + Top.ToString());
            }
            builder.Append(" BM,DWBM,RYBM,XM,SFZH,CSNY,CJGZSJ,JRDWSJ,JRDWYY,SQR,SQSJ,SHR,SHSJ,SHBZ,SHYJ,BY1,BY2,BY3,BY4,BY5,BY6,BY7,BY8,BY9,BY10 ");
            builder.Append(" FROM GZ_RY_XJRYHZ ");
            // strWhere must not be null because Trim is called on it. Blank text adds no where
            // clause.
            if (strWhere.Trim() != "")
            {
                builder.Append(" where " + strWhere);
            }
            // filedOrder is appended without any check, so it must hold a non-empty ordering
            // expression such as "BM desc", or the statement ends in a bare order by.
            builder.Append(" order by " + filedOrder);
            return DbHelper.Query(builder.ToString());
        }

        /// <summary>
        /// Counts the rows matching an optional raw filter, with the same null and blank rules for
        /// strWhere as GetList above. A null scalar is reported as 0.
        /// </summary>
        public int GetRecordCount(string strWhere)
        {
            StringBuilder builder = new StringBuilder();
            builder.Append("select count(1) FROM GZ_RY_XJRYHZ ");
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
        /// Numbers the filtered rows with ROW_NUMBER starting at 1 and keeps those numbered from
        /// startIndex to endIndex, both inclusive. For example, 11 and 20 return the second page of
        /// ten rows.
        /// </summary>
        public DataSet GetListByPage(string strWhere, string orderby, int startIndex, int endIndex)
        {
            StringBuilder builder = new StringBuilder();
            builder.Append("SELECT * FROM ( ");
            builder.Append(" SELECT ROW_NUMBER() OVER (");
            // orderby and strWhere must not be null because Trim is called on both.
            if (!string.IsNullOrEmpty(orderby.Trim()))
            {
                // orderby is prefixed with "T.", so it must begin with a column of this table. For
                // example, "XM asc" becomes order by T.XM asc, and a blank value falls back to BM
                // desc.
                builder.Append("order by T." + orderby);
            }
            else
            {
                builder.Append("order by T.BM desc");
            }
            // Selecting T.* together with Row gives each result row an extra Row column.
            // DataRowToModel can still map these rows, because it reads columns by name and
            // ignores extras.
            builder.Append(")AS Row, T.*  from GZ_RY_XJRYHZ T ");
            if (!string.IsNullOrEmpty(strWhere.Trim()))
            {
                // The filter is applied inside the numbered subquery, so the row numbers count
                // only the matching rows and pages stay contiguous.
                builder.Append(" WHERE " + strWhere);
            }
            builder.Append(" ) TT");
            // The two indexes are ints formatted directly into the text. A startIndex greater than
            // endIndex returns an empty table.
            builder.AppendFormat(" WHERE TT.Row between {0} and {1}", startIndex, endIndex);
            return DbHelper.Query(builder.ToString());
        }
    }
}
