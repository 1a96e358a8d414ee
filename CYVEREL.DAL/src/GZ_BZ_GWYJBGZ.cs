/*
 * Reads and writes rows of the GZ_BZ_GWYJBGZ table, where each row is identified by the four
 * columns FBNY, GZLXBM, JB and DC and carries one decimal value, JE. The keyed methods (Exists,
 * Add, Update, Delete, GetModel) pass their values as typed SqlParameters, and GetModel maps the
 * row it finds through DataRowToModel. The list, count, paging and single-column methods instead
 * append the caller's filter and ordering text straight into the SQL. Every call goes through
 * DbHelper, and the class keeps no state, so its methods can be called in any order.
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

    public class GZ_BZ_GWYJBGZ : IGZ_BZ_GWYJBGZ
    {
        /// <summary>
        /// Only the column name JB and the table name are passed to the helper, so the other three
        /// key columns play no part in the value returned.
        /// </summary>
        public int GetMaxId()
        {
            return DbHelper.GetMaxID("JB", "GZ_BZ_GWYJBGZ");
        }

        public bool Exists(string FBNY, string GZLXBM, int JB, int DC)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from GZ_BZ_GWYJBGZ");
            strSql.Append(" where FBNY=@FBNY and GZLXBM=@GZLXBM and JB=@JB and DC=@DC ");
            // The parameters are declared as VarChar(8), VarChar(10), SmallInt and SmallInt, and
            // every keyed method here repeats these same declarations, so they have to be changed
            // together.
            SqlParameter[] parameters = new SqlParameter[] { new SqlParameter("@FBNY", SqlDbType.VarChar, 8), new SqlParameter("@GZLXBM", SqlDbType.VarChar, 10), new SqlParameter("@JB", SqlDbType.SmallInt, 2), new SqlParameter("@DC", SqlDbType.SmallInt, 2) };
            parameters[0].Value = FBNY;
            parameters[1].Value = GZLXBM;
            parameters[2].Value = JB;
            parameters[3].Value = DC;
            return DbHelper.Exists(strSql.ToString(), parameters);
        }

        /// <summary>
        /// Writes all five columns in one insert and reports success when at least one row was
        /// affected; Exists can be called first to test whether the key is already taken.
        /// </summary>
        public bool Add(CYVEREL.Model.GZ_BZ_GWYJBGZ model)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into GZ_BZ_GWYJBGZ(");
            strSql.Append("FBNY,GZLXBM,JB,DC,JE)");
            strSql.Append(" values (");
            strSql.Append("@FBNY,@GZLXBM,@JB,@DC,@JE)");
            SqlParameter[] parameters = new SqlParameter[] { new SqlParameter("@FBNY", SqlDbType.VarChar, 8), new SqlParameter("@GZLXBM", SqlDbType.VarChar, 10), new SqlParameter("@JB", SqlDbType.SmallInt, 2), new SqlParameter("@DC", SqlDbType.SmallInt, 2), new SqlParameter("@JE", SqlDbType.Decimal, 9) };
            parameters[0].Value = model.FBNY;
            parameters[1].Value = model.GZLXBM;
            parameters[2].Value = model.JB;
            parameters[3].Value = model.DC;
            parameters[4].Value = model.JE;
            return (DbHelper.ExecuteSql(strSql.ToString(), parameters) > 0);
        }

        /// <summary>
        /// Only JE is changed, and the four key columns only locate the row, so a model whose key
        /// matches no row returns false and nothing is inserted.
        /// </summary>
        public bool Update(CYVEREL.Model.GZ_BZ_GWYJBGZ model)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update GZ_BZ_GWYJBGZ set ");
            strSql.Append("JE=@JE");
            strSql.Append(" where FBNY=@FBNY and GZLXBM=@GZLXBM and JB=@JB and DC=@DC ");
            SqlParameter[] parameters = new SqlParameter[] { new SqlParameter("@JE", SqlDbType.Decimal, 9), new SqlParameter("@FBNY", SqlDbType.VarChar, 8), new SqlParameter("@GZLXBM", SqlDbType.VarChar, 10), new SqlParameter("@JB", SqlDbType.SmallInt, 2), new SqlParameter("@DC", SqlDbType.SmallInt, 2) };
            // Values are assigned by array index while SQL binds by name, so the order of this
            // array and these index assignments must stay matched, with @JE first here.
            parameters[0].Value = model.JE;
            parameters[1].Value = model.FBNY;
            parameters[2].Value = model.GZLXBM;
            parameters[3].Value = model.JB;
            parameters[4].Value = model.DC;
            return (DbHelper.ExecuteSql(strSql.ToString(), parameters) > 0);
        }

        /// <summary>
        /// Returns false rather than throwing when no row has the given key.
        /// </summary>
        public bool Delete(string FBNY, string GZLXBM, int JB, int DC)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from GZ_BZ_GWYJBGZ ");
            strSql.Append(" where FBNY=@FBNY and GZLXBM=@GZLXBM and JB=@JB and DC=@DC ");
            SqlParameter[] parameters = new SqlParameter[] { new SqlParameter("@FBNY", SqlDbType.VarChar, 8), new SqlParameter("@GZLXBM", SqlDbType.VarChar, 10), new SqlParameter("@JB", SqlDbType.SmallInt, 2), new SqlParameter("@DC", SqlDbType.SmallInt, 2) };
            parameters[0].Value = FBNY;
            parameters[1].Value = GZLXBM;
            parameters[2].Value = JB;
            parameters[3].Value = DC;
            return (DbHelper.ExecuteSql(strSql.ToString(), parameters) > 0);
        }

        public CYVEREL.Model.GZ_BZ_GWYJBGZ GetModel(string FBNY, string GZLXBM, int JB, int DC)
        {
            StringBuilder strSql = new StringBuilder();
            // The "top 1" means at most one row comes back, even if the key columns somehow match
            // several rows.
            strSql.Append("select  top 1 FBNY,GZLXBM,JB,DC,JE from GZ_BZ_GWYJBGZ ");
            strSql.Append(" where FBNY=@FBNY and GZLXBM=@GZLXBM and JB=@JB and DC=@DC ");
            SqlParameter[] parameters = new SqlParameter[] { new SqlParameter("@FBNY", SqlDbType.VarChar, 8), new SqlParameter("@GZLXBM", SqlDbType.VarChar, 10), new SqlParameter("@JB", SqlDbType.SmallInt, 2), new SqlParameter("@DC", SqlDbType.SmallInt, 2) };
            parameters[0].Value = FBNY;
            parameters[1].Value = GZLXBM;
            parameters[2].Value = JB;
            parameters[3].Value = DC;
            CYVEREL.Model.GZ_BZ_GWYJBGZ model = new CYVEREL.Model.GZ_BZ_GWYJBGZ();
            DataSet ds = DbHelper.Query(strSql.ToString(), parameters);
            if (ds.Tables[0].Rows.Count > 0)
            {
                return this.DataRowToModel(ds.Tables[0].Rows[0]);
            }
            // Callers get null, not an empty model, when the key is not found.
            return null;
        }

        /// <summary>
        /// A null row yields a model with only default values, and each column is copied only when
        /// present, so fields not filled stay at their defaults (for example JB = 0).
        /// </summary>
        public CYVEREL.Model.GZ_BZ_GWYJBGZ DataRowToModel(DataRow row)
        {
            CYVEREL.Model.GZ_BZ_GWYJBGZ model = new CYVEREL.Model.GZ_BZ_GWYJBGZ();
            if (row != null)
            {
                // A database NULL arrives as DBNull.Value, not null, so it passes this test and
                // becomes an empty string.
                if (row["FBNY"] != null)
                {
                    model.FBNY = row["FBNY"].ToString();
                }
                if (row["GZLXBM"] != null)
                {
                    model.GZLXBM = row["GZLXBM"].ToString();
                }
                // DBNull.Value turns into "", so this test is what skips NULL numeric columns and
                // leaves them at 0; for example a JE value of 12.50 becomes "12.50" and then the
                // decimal 12.50.
                if ((row["JB"] != null) && (row["JB"].ToString() != ""))
                {
                    model.JB = int.Parse(row["JB"].ToString());
                }
                if ((row["DC"] != null) && (row["DC"].ToString() != ""))
                {
                    model.DC = int.Parse(row["DC"].ToString());
                }
                if ((row["JE"] != null) && (row["JE"].ToString() != ""))
                {
                    model.JE = decimal.Parse(row["JE"].ToString());
                }
            }
            return model;
        }

        /// <summary>
        /// The filter text is appended as it stands after " where ", and a blank or whitespace-only
        /// filter means all rows; a null filter throws on Trim.
        /// </summary>
        public DataSet GetList(string strWhere)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select FBNY,GZLXBM,JB,DC,JE ");
            strSql.Append(" FROM GZ_BZ_GWYJBGZ ");
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            return DbHelper.Query(strSql.ToString());
        }

        /// <summary>
        /// Builds the same text that GetList(string) runs but returns it without running it, so the
        /// two builders must stay identical.
        /// </summary>
        public string GetListSql(string strWhere)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select FBNY,GZLXBM,JB,DC,JE ");
            strSql.Append(" FROM GZ_BZ_GWYJBGZ ");
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            return strSql.ToString();
        }

        /// <summary>
        /// A Top of zero or less means no row limit, while filedOrder is always appended after "
        /// order by "; for example Top 10, filter "" and "JE desc" give "select  top 10
        /// FBNY,GZLXBM,JB,DC,JE  FROM GZ_BZ_GWYJBGZ  order by JE desc".
        /// </summary>
        public DataSet GetList(int Top, string strWhere, string filedOrder)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select ");
            if (Top > 0)
            {
                strSql.Append(" top " + Top.ToString());
            }
            strSql.Append(" FBNY,GZLXBM,JB,DC,JE ");
            strSql.Append(" FROM GZ_BZ_GWYJBGZ ");
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            strSql.Append(" order by " + filedOrder);
            return DbHelper.Query(strSql.ToString());
        }

        public int GetRecordCount(string strWhere)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) FROM GZ_BZ_GWYJBGZ ");
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            // A missing scalar is reported as a count of 0 rather than as an error.
            object obj2 = DbHelper.GetSingle(strSql.ToString());
            if (obj2 == null)
            {
                return 0;
            }
            return Convert.ToInt32(obj2);
        }

        /// <summary>
        /// ROW_NUMBER starts at 1 and BETWEEN includes both ends, so startIndex 11 and endIndex 20
        /// return the second page of ten; the rows also carry the extra Row column next to T.*.
        /// </summary>
        public DataSet GetListByPage(string strWhere, string orderby, int startIndex, int endIndex)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("SELECT * FROM ( ");
            strSql.Append(" SELECT ROW_NUMBER() OVER ");
            // An empty orderby falls back to T.FBNY descending, because ROW_NUMBER needs an
            // ordering; a null orderby throws on Trim.
            if (!string.IsNullOrEmpty(orderby.Trim()))
            {
                strSql.Append("(order by " + orderby);
            }
            else
            {
                strSql.Append("(order by T.FBNY desc");
            }
            strSql.Append(")AS Row, T.*  from GZ_BZ_GWYJBGZ T ");
            if (!string.IsNullOrEmpty(strWhere.Trim()))
            {
                strSql.Append(" WHERE " + strWhere);
            }
            strSql.Append(" ) TT");
            strSql.AppendFormat(" WHERE TT.Row between {0} and {1}", startIndex, endIndex);
            return DbHelper.Query(strSql.ToString());
        }

        /// <summary>
        /// Returns the first column of the first row that matches, or an empty string when either
        /// argument is null or empty, when no row matches, or when the value is a database NULL.
        /// </summary>
        public string GetColValue(string ColCode, string strWhere)
        {
            string str = string.Empty;
            if (string.IsNullOrEmpty(ColCode) || string.IsNullOrEmpty(strWhere))
            {
                return str;
            }
            StringBuilder strSql = new StringBuilder();
            // ColCode is used as the select list just as given, so it may be any column expression
            // valid against this table.
            strSql.Append("select " + ColCode + " from GZ_BZ_GWYJBGZ ");
            strSql.Append(" where " + strWhere);
            DataSet ds = DbHelper.Query(strSql.ToString());
            if (ds != null)
            {
                DataTable dt = ds.Tables[0];
                if (((dt != null) && (dt.Rows.Count > 0)) && (dt.Rows[0][0] != null))
                {
                    str = dt.Rows[0][0].ToString();
                }
            }
            return str;
        }
    }
}
