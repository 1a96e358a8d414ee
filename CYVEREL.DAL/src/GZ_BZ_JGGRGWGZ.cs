/*
 * Data access for the GZ_BZ_JGGRGWGZ table, whose rows are keyed by the four columns FBNY, GZLXBM,
 * JSDJBM and DC and carry one value column, JE. Key-based reads and writes send typed
 * SqlParameters through DbHelper. List, count and paging methods instead append caller-supplied
 * filter and order text to the SQL. Every read that yields a row goes through DataRowToModel, so
 * the column-to-property mapping lives in one place.
 */
namespace CYVEREL.DAL
{
    using GalneLio.MultTenantcy;
    using CYVEREL.CommonDAL;
    using CYVEREL.IDAL;
    using CYVEREL.Model;
    using System;
    using System.Data;
    using System.Data.SqlClient;
    using System.Text;

    public class GZ_BZ_JGGRGWGZ : IGZ_BZ_JGGRGWGZ
    {
        /// <summary>
        /// Each new instance runs both setup calls before any query method can be used, so the
        /// mapper registration and the OffEmp initialisation repeat for every instance.
        /// </summary>
        public GZ_BZ_JGGRGWGZ()
        {
            ConfigDALManage.RegisterMapper();
            OffEmp.InitOffEmpINfo();
        }
        public int GetMaxId()
        {
	// Delegates to DbHelper with "DC" as the column, so the result is derived from the DC column
	// of this table.
	return CYVEREL.CommonDAL.DbHelper.GetMaxID("DC", "GZ_BZ_JGGRGWGZ");
        }
        /// <summary>
        /// Returns true when count(1) over the full four-part key is reported as existing by
        /// DbHelper.Exists. DC is sent as SmallInt, so the int passed in must fit -32768 to 32767.
        /// </summary>
        public bool Exists(string FBNY, string GZLXBM, string JSDJBM, int DC)
        {
            StringBuilder builder = new StringBuilder();
            builder.Append("select count(1) from GZ_BZ_JGGRGWGZ");
            builder.Append(" where FBNY=@FBNY and GZLXBM=@GZLXBM and JSDJBM=@JSDJBM and DC=@DC ");
            SqlParameter[] parameters = new SqlParameter[] { new SqlParameter("@FBNY", SqlDbType.VarChar, 8), new SqlParameter("@GZLXBM", SqlDbType.VarChar, 10), new SqlParameter("@JSDJBM", SqlDbType.Char, 6), new SqlParameter("@DC", SqlDbType.SmallInt, 2) };
            parameters[0].Value = FBNY;
            parameters[1].Value = GZLXBM;
            parameters[2].Value = JSDJBM;
            parameters[3].Value = DC;
            return DbHelper.Exists(builder.ToString(), parameters);
        }

        /// <summary>
        /// Inserts all five columns and returns true only when ExecuteSql reports at least one
        /// affected row.
        /// </summary>
        public bool Add(CYVEREL.Model.GZ_BZ_JGGRGWGZ model)
        {
            StringBuilder builder = new StringBuilder();
            builder.Append("insert into GZ_BZ_JGGRGWGZ(");
            builder.Append("FBNY,GZLXBM,JSDJBM,DC,JE)");
            builder.Append(" values (");
            builder.Append("@FBNY,@GZLXBM,@JSDJBM,@DC,@JE)");
            SqlParameter[] parameters = new SqlParameter[] { new SqlParameter("@FBNY", SqlDbType.VarChar, 8), new SqlParameter("@GZLXBM", SqlDbType.VarChar, 10), new SqlParameter("@JSDJBM", SqlDbType.Char, 6), new SqlParameter("@DC", SqlDbType.SmallInt, 2), new SqlParameter("@JE", SqlDbType.Decimal, 9) };
            parameters[0].Value = model.FBNY;
            parameters[1].Value = model.GZLXBM;
            parameters[2].Value = model.JSDJBM;
            parameters[3].Value = model.DC;
            parameters[4].Value = model.JE;
            if (CYVEREL.CommonDAL.DbHelper.ExecuteSql(builder.ToString(),parameters) > 0)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Only JE is written; the four key columns serve purely to locate the row, so a key cannot
        /// be changed through this method.
        /// </summary>
        public bool Update(CYVEREL.Model.GZ_BZ_JGGRGWGZ model)
        {
            StringBuilder builder = new StringBuilder();
            builder.Append("update GZ_BZ_JGGRGWGZ set ");
            builder.Append("JE=@JE");
            builder.Append(" where FBNY=@FBNY and GZLXBM=@GZLXBM and JSDJBM=@JSDJBM and DC=@DC ");
            // JE comes first in this array, unlike in Add, and the Value assignments below follow
            // this order by index. SQL binds by parameter name, so the array order only has to
            // agree with those indexes.
            SqlParameter[] parameters = new SqlParameter[] { new SqlParameter("@JE", SqlDbType.Decimal, 9), new SqlParameter("@FBNY", SqlDbType.VarChar, 8), new SqlParameter("@GZLXBM", SqlDbType.VarChar, 10), new SqlParameter("@JSDJBM", SqlDbType.Char, 6), new SqlParameter("@DC", SqlDbType.SmallInt, 2) };
            parameters[0].Value = model.JE;
            parameters[1].Value = model.FBNY;
            parameters[2].Value = model.GZLXBM;
            parameters[3].Value = model.JSDJBM;
            parameters[4].Value = model.DC;
            // Returns false when no row matches the key, so a zero row count here means the row
            // was not found.
            if (CYVEREL.CommonDAL.DbHelper.ExecuteSql(builder.ToString(), parameters) > 0)
            {
                return true;
            }
            return false;
        }

        public bool Delete(string FBNY, string GZLXBM, string JSDJBM, int DC)
        {
            StringBuilder builder = new StringBuilder();
            builder.Append("delete from GZ_BZ_JGGRGWGZ ");
            builder.Append(" where FBNY=@FBNY and GZLXBM=@GZLXBM and JSDJBM=@JSDJBM and DC=@DC ");
            SqlParameter[] parameters = new SqlParameter[] { new SqlParameter("@FBNY", SqlDbType.VarChar, 8), new SqlParameter("@GZLXBM", SqlDbType.VarChar, 10), new SqlParameter("@JSDJBM", SqlDbType.Char, 6), new SqlParameter("@DC", SqlDbType.SmallInt, 2) };
            parameters[0].Value = FBNY;
            parameters[1].Value = GZLXBM;
            parameters[2].Value = JSDJBM;
            parameters[3].Value = DC;
            // Returns false when no row matched the key, including when it was already removed.
            if (CYVEREL.CommonDAL.DbHelper.ExecuteSql(builder.ToString(), parameters) > 0)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Looks up one row by its full key and maps the first returned row. Returns null when the
        /// query yields no rows.
        /// </summary>
        public CYVEREL.Model.GZ_BZ_JGGRGWGZ GetModel(string FBNY, string GZLXBM, string JSDJBM, int DC)
        {
            StringBuilder builder = new StringBuilder();
            builder.Append("select  ");
            builder.Append("FBNY,GZLXBM,JSDJBM,DC,JE from GZ_BZ_JGGRGWGZ ");
            builder.Append(" where FBNY=@FBNY and GZLXBM=@GZLXBM and JSDJBM=@JSDJBM and DC=@DC ");
            SqlParameter[] parameters = new SqlParameter[] { new SqlParameter("@FBNY", SqlDbType.VarChar, 8), new SqlParameter("@GZLXBM", SqlDbType.VarChar, 10), new SqlParameter("@JSDJBM", SqlDbType.Char, 6), new SqlParameter("@DC", SqlDbType.SmallInt, 2) };
            parameters[0].Value = FBNY;
            parameters[1].Value = GZLXBM;
            parameters[2].Value = JSDJBM;
            parameters[3].Value = DC;
            CYVEREL.Model.GZ_BZ_JGGRGWGZ gz_bz_jggrgwgz = new CYVEREL.Model.GZ_BZ_JGGRGWGZ();
            DataSet set = CYVEREL.CommonDAL.DbHelper.Query(builder.ToString(), parameters);
            if (set.Tables[0].Rows.Count > 0)
            {
                return this.DataRowToModel(set.Tables[0].Rows[0]);
            }
            return null;
        }

        /// <summary>
        /// Runs the raw where text with no parameters. A null or empty filter reads the whole
        /// table. There is no ORDER BY, so when several rows match, which one is returned is not
        /// fixed.
        /// </summary>
        public CYVEREL.Model.GZ_BZ_JGGRGWGZ GetModel(string where)
        {
            StringBuilder builder = new StringBuilder();
            builder.Append("select  ");
            builder.Append("FBNY,GZLXBM,JSDJBM,DC,JE from GZ_BZ_JGGRGWGZ ");
            if (!string.IsNullOrEmpty(where))
            {
                builder.Append(" where " + where);
            }
            CYVEREL.Model.GZ_BZ_JGGRGWGZ gz_bz_jggrgwgz = new CYVEREL.Model.GZ_BZ_JGGRGWGZ();
            DataSet set = CYVEREL.CommonDAL.DbHelper.Query(builder.ToString());
            if (set.Tables[0].Rows.Count > 0)
            {
                return this.DataRowToModel(set.Tables[0].Rows[0]);
            }
            return null;
        }
        /// <summary>
        /// A null row yields a model with default values rather than null. The null checks do not
        /// catch DBNull, whose ToString() is "". For DC and JE the empty-string test therefore
        /// leaves the defaults in place: a row with JE = NULL keeps JE at 0, while a DC of 3
        /// becomes "3" and then 3. The string columns receive "" for DBNull.
        /// </summary>
        public CYVEREL.Model.GZ_BZ_JGGRGWGZ DataRowToModel(DataRow row)
        {
            CYVEREL.Model.GZ_BZ_JGGRGWGZ gz_bz_jggrgwgz = new CYVEREL.Model.GZ_BZ_JGGRGWGZ();
            if (row != null)
            {
                if (row["FBNY"]!=null)
                {
                    gz_bz_jggrgwgz.FBNY = row["FBNY"].ToString();
                }
                if (row["GZLXBM"] != null)
                {
                    gz_bz_jggrgwgz.GZLXBM = row["GZLXBM"].ToString();
                }
                if (row["JSDJBM"] != null)
                {
                    gz_bz_jggrgwgz.JSDJBM = row["JSDJBM"].ToString();
                }
                if ((row["DC"] != null) && (row["DC"].ToString() != ""))
                {
                    gz_bz_jggrgwgz.DC = int.Parse(row["DC"].ToString());
                }
                if ((row["JE"] != null) && (row["JE"].ToString() != ""))
                {
                    gz_bz_jggrgwgz.JE = decimal.Parse(row["JE"].ToString());
                }
            }
            return gz_bz_jggrgwgz;
        }

        /// <summary>
        /// strWhere is trimmed before the test, so it must not be null. Empty or whitespace text
        /// means no filter.
        /// </summary>
        public DataSet GetList(string strWhere)
        {
            StringBuilder builder = new StringBuilder();
            builder.Append("select FBNY,GZLXBM,JSDJBM,DC,JE ");
            builder.Append(" FROM GZ_BZ_JGGRGWGZ ");
            if (strWhere.Trim() != "")
            {
                builder.Append(" where " + strWhere);
            }
            return CYVEREL.CommonDAL.DbHelper.Query(builder.ToString());
        }
        /// <summary>
        /// Builds the same statement as GetList(string) and returns it without executing it, so
        /// callers can run or embed the SQL themselves.
        /// </summary>
        public string GetListSql(string strWhere)
        {
            StringBuilder builder = new StringBuilder();
            builder.Append("select FBNY,GZLXBM,JSDJBM,DC,JE ");
            builder.Append(" FROM GZ_BZ_JGGRGWGZ ");
            if (strWhere.Trim() != "")
            {
                builder.Append(" where " + strWhere);
            }
            return builder.ToString();
        }

        /// <summary>
        /// When Top is 0 or negative, no TOP clause is added. For Top = 10 the text becomes "select
        /// top 10  FBNY,...". filedOrder is always appended after " order by ", so the caller must
        /// supply an order expression.
        /// </summary>
        public DataSet GetList(int Top, string strWhere, string filedOrder)
        {
            StringBuilder builder = new StringBuilder();
            builder.Append("select ");
            if (Top > 0)
            {
                builder.Append(" top " + Top.ToString());
            }
            builder.Append(" FBNY,GZLXBM,JSDJBM,DC,JE ");
            builder.Append(" FROM GZ_BZ_JGGRGWGZ ");
            if (strWhere.Trim() != "")
            {
                builder.Append(" where " + strWhere);
            }
            builder.Append(" order by " + filedOrder);
            return CYVEREL.CommonDAL.DbHelper.Query(builder.ToString());
        }
        public int GetRecordCount(string strWhere)
        {
            StringBuilder builder = new StringBuilder();
            builder.Append("select count(1) FROM GZ_BZ_JGGRGWGZ ");
            if (strWhere.Trim() != "")
            {
                builder.Append(" where " + strWhere);
            }
            // A null scalar maps to 0; any other result goes through Convert.ToInt32.
            object single = CYVEREL.CommonDAL.DbHelper.GetSingle(builder.ToString());
            if (single == null)
            {
                return 0;
            }
            return Convert.ToInt32(single);
        }
        /// <summary>
        /// Numbers the rows with ROW_NUMBER(), starting at 1, and keeps the inclusive range
        /// startIndex to endIndex. For example, 11 and 20 return the second page of ten. Each row
        /// also carries an extra Row column alongside the table's columns.
        /// </summary>
        public DataSet GetListByPage(string strWhere, string orderby, int startIndex, int endIndex)
        {
            StringBuilder builder = new StringBuilder();
            builder.Append("SELECT * FROM ( ");
            builder.Append(" SELECT ROW_NUMBER() OVER (");
            // orderby must not be null, because it is trimmed. An empty value falls back to DC
            // descending. Only the start of the text gets the "T." prefix: "DC desc, JE" becomes
            // "T.DC desc, JE".
            if (!string.IsNullOrEmpty(orderby.Trim()))
            {
                builder.Append("order by T." + orderby);
            }
            else
            {
                builder.Append("order by T.DC desc");
            }
            builder.Append(")AS Row, T.*  from GZ_BZ_JGGRGWGZ T ");
            if (!string.IsNullOrEmpty(strWhere.Trim()))
            {
                // The filter sits inside the subquery, so it is applied before numbering and the
                // row numbers count only matching rows.
                builder.Append(" WHERE " + strWhere);
            }
            builder.Append(" ) TT");
            builder.AppendFormat(" WHERE TT.Row between {0} and {1}", startIndex, endIndex);
            return CYVEREL.CommonDAL.DbHelper.Query(builder.ToString());
        }
    }
}
