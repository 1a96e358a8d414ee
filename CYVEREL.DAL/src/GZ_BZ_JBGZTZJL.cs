/*
 * Provides data access for the GZ_BZ_JBGZTZJL table, whose rows hold a key column FBNY and six
 * text columns BY1 to BY6. Single-row operations (Add, Update, Delete, Exists, GetModel) send FBNY
 * and the BY values as typed SqlParameters. The list, count, paging and delete-list methods
 * instead splice caller-supplied SQL fragments into the statement text. Every statement goes
 * through the static DbHelper, and no state is kept between calls. Rows read back are turned into
 * model objects by DataRowToModel.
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

    public class GZ_BZ_JBGZTZJL : IGZ_BZ_JBGZTZJL
    {
        public GZ_BZ_JBGZTZJL()
        {
        }

        /// <summary>
        /// Parameter sizes follow the column widths: FBNY 8 characters, BY1 to BY4 40, BY5 and BY6
        /// 200. Returns true only when DbHelper.ExecuteSql reports a positive result.
        /// </summary>
        public bool Add(CYVEREL.Model.GZ_BZ_JBGZTZJL model)
        {
            StringBuilder builder = new StringBuilder();
            builder.Append("insert into GZ_BZ_JBGZTZJL(");
            builder.Append("FBNY,BY1,BY2,BY3,BY4,BY5,BY6)");
            builder.Append(" values (");
            builder.Append("@FBNY,@BY1,@BY2,@BY3,@BY4,@BY5,@BY6)");
            SqlParameter[] parameterValues = new SqlParameter[] { new SqlParameter("@FBNY", SqlDbType.VarChar, 8), new SqlParameter("@BY1", SqlDbType.VarChar, 40), new SqlParameter("@BY2", SqlDbType.VarChar, 40), new SqlParameter("@BY3", SqlDbType.VarChar, 40), new SqlParameter("@BY4", SqlDbType.VarChar, 40), new SqlParameter("@BY5", SqlDbType.VarChar, 200), new SqlParameter("@BY6", SqlDbType.VarChar, 200) };
            parameterValues[0].Value = model.FBNY;
            parameterValues[1].Value = model.BY1;
            parameterValues[2].Value = model.BY2;
            parameterValues[3].Value = model.BY3;
            parameterValues[4].Value = model.BY4;
            parameterValues[5].Value = model.BY5;
            parameterValues[6].Value = model.BY6;
            return (DbHelper.ExecuteSql(builder.ToString(), parameterValues) > 0);
        }

        /// <summary>
        /// Removes the row whose FBNY matches and returns false when no row had that key.
        /// </summary>
        public bool Delete(string FBNY)
        {
            StringBuilder builder = new StringBuilder();
            builder.Append("delete from GZ_BZ_JBGZTZJL ");
            builder.Append(" where FBNY=@FBNY ");
            SqlParameter[] parameterValues = new SqlParameter[] { new SqlParameter("@FBNY", SqlDbType.VarChar, 8) };
            parameterValues[0].Value = FBNY;
            return (DbHelper.ExecuteSql(builder.ToString(), parameterValues) > 0);
        }

        /// <summary>
        /// FBNYlist is placed verbatim inside IN ( ), so it must already be a comma-separated list
        /// of SQL literals such as 'a','b'. An empty list makes the statement invalid.
        /// </summary>
        public bool DeleteList(string FBNYlist)
        {
            StringBuilder builder = new StringBuilder();
            builder.Append("delete from GZ_BZ_JBGZTZJL ");
            builder.Append(" where FBNY in (" + FBNYlist + ")  ");
            return (DbHelper.ExecuteSql(builder.ToString()) > 0);
        }

        /// <summary>
        /// The count is run with FBNY as a parameter, and DbHelper.Exists turns the count into the
        /// boolean result.
        /// </summary>
        public bool Exists(string FBNY)
        {
            StringBuilder builder = new StringBuilder();
            builder.Append("select count(1) from GZ_BZ_JBGZTZJL");
            builder.Append(" where FBNY=@FBNY");
            SqlParameter[] parameter = new SqlParameter[] { new SqlParameter("@FBNY", SqlDbType.VarChar, 8) };
            parameter[0].Value = FBNY;
            return DbHelper.Exists(builder.ToString(), parameter);
        }

        /// <summary>
        /// Returns null when no row matches. Otherwise it maps only the first row, which is the
        /// only one TOP 1 can return.
        /// </summary>
        public CYVEREL.Model.GZ_BZ_JBGZTZJL GetModel(string FBNY)
        {
            StringBuilder builder = new StringBuilder();
            builder.Append("select  top 1 FBNY,BY1,BY2,BY3,BY4,BY5,BY6 from GZ_BZ_JBGZTZJL");
            builder.Append(" where FBNY=@FBNY");
            SqlParameter[] parameterValues = new SqlParameter[] { new SqlParameter("@FBNY", SqlDbType.VarChar, 8) };
            parameterValues[0].Value = FBNY;
            CYVEREL.Model.GZ_BZ_JBGZTZJL gz_bz_jbgztzjl = new CYVEREL.Model.GZ_BZ_JBGZTZJL();
            DataSet set = DbHelper.Query(builder.ToString(), parameterValues);
            if (set.Tables[0].Rows.Count > 0)
            {
                return this.DataRowToModel(set.Tables[0].Rows[0]);
            }
            return null;
        }

        /// <summary>
        /// A null row yields a model with every field left at its default.
        /// </summary>
        public CYVEREL.Model.GZ_BZ_JBGZTZJL DataRowToModel(DataRow row)
        {
            CYVEREL.Model.GZ_BZ_JBGZTZJL gz_bz_jbgztzjl = new CYVEREL.Model.GZ_BZ_JBGZTZJL();
            if (row != null)
            {
                // A database NULL arrives as DBNull.Value rather than null, so this check passes
                // and ToString stores an empty string in the field.
                if (row["FBNY"] != null)
                {
                    gz_bz_jbgztzjl.FBNY = row["FBNY"].ToString();
                }
                if (row["BY1"] != null)
                {
                    gz_bz_jbgztzjl.BY1 = row["BY1"].ToString();
                }
                if (row["BY2"] != null)
                {
                    gz_bz_jbgztzjl.BY2 = row["BY2"].ToString();
                }
                if (row["BY3"] != null)
                {
                    gz_bz_jbgztzjl.BY3 = row["BY3"].ToString();
                }
                if (row["BY4"] != null)
                {
                    gz_bz_jbgztzjl.BY4 = row["BY4"].ToString();
                }
                if (row["BY5"] != null)
                {
                    gz_bz_jbgztzjl.BY5 = row["BY5"].ToString();
                }
                if (row["BY6"] != null)
                {
                    gz_bz_jbgztzjl.BY6 = row["BY6"].ToString();
                }
            }
            return gz_bz_jbgztzjl;
        }

        /// <summary>
        /// strWhere is a raw condition without the WHERE keyword, and it must not be null because
        /// Trim is called on it. A blank string returns every row.
        /// </summary>
        public DataSet GetList(string strWhere)
        {
            StringBuilder builder = new StringBuilder();
            builder.Append("select FBNY,BY1,BY2,BY3,BY4,BY5,BY6 ");
            builder.Append(" FROM GZ_BZ_JBGZTZJL ");
            if (strWhere.Trim() != "")
            {
                builder.Append(" where " + strWhere);
            }
            return DbHelper.Query(builder.ToString());
        }

        /// <summary>
        /// A Top of 0 or less leaves out the TOP clause, so all matching rows are returned. The
        /// ORDER BY clause is always appended, so filedOrder must be a non-empty column or ordering
        /// expression.
        /// </summary>
        public DataSet GetList(int Top, string strWhere, string filedOrder)
        {
            StringBuilder builder = new StringBuilder();
            builder.Append("select ");
            if (Top > 0)
            {
                builder.Append(" top " + Top.ToString());
            }
            builder.Append(" FBNY,BY1,BY2,BY3,BY4,BY5,BY6 ");
            builder.Append(" FROM GZ_BZ_JBGZTZJL ");
            if (strWhere.Trim() != "")
            {
                builder.Append(" where " + strWhere);
            }
            builder.Append(" order by " + filedOrder);
            return DbHelper.Query(builder.ToString());
        }

        /// <summary>
        /// Takes the largest BY1 and converts it to datetime. Because BY1 is text, MAX compares it
        /// as a string, and the converted value is only meaningful when every BY1 string sorts in
        /// date order.
        /// </summary>
        public object GetMaxTZBZSJ()
        {
            StringBuilder builder = new StringBuilder();
            builder.Append("select convert(datetime,max(BY1)) ");
            builder.Append(" FROM GZ_BZ_JBGZTZJL ");
            return DbHelper.GetSingle(builder.ToString());
        }

        /// <summary>
        /// Same query as the overload above, limited to rows whose FBNY text sorts at or below
        /// TBRQ. A null or empty TBRQ drops the filter.
        /// </summary>
        public object GetMaxTZBZSJ(string TBRQ)
        {
            StringBuilder builder = new StringBuilder();
            builder.Append("select convert(datetime,max(BY1)) ");
            builder.Append(" FROM GZ_BZ_JBGZTZJL ");
            if (!string.IsNullOrEmpty(TBRQ))
            {
                // Single quotes in TBRQ are doubled so the value stays one SQL string literal. The
                // comparison is textual, and the style-120 convert leaves an existing text FBNY
                // unchanged.
                builder.Append(" where CONVERT(nvarchar(10),FBNY,120) <= '" + TBRQ.Replace("'", "''") + "' ");
            }
            return DbHelper.GetSingle(builder.ToString());
        }

        /// <summary>
        /// Numbers the rows with ROW_NUMBER starting at 1 and keeps the rows whose number lies
        /// between startIndex and endIndex, inclusive. For example, startIndex 11 and endIndex 20
        /// return ten rows, the second page of ten. orderby is prefixed with the alias T, so it
        /// must name a column of that alias.
        /// </summary>
        public DataSet GetListByPage(string strWhere, string orderby, int startIndex, int endIndex)
        {
            StringBuilder builder = new StringBuilder();
            builder.Append("SELECT * FROM ( ");
            builder.Append(" SELECT ROW_NUMBER() OVER (");
            if (!string.IsNullOrEmpty(orderby.Trim()))
            {
                builder.Append("order by T." + orderby);
            }
            else
            {
                builder.Append("order by T.Id desc");
            }
            // T.* carries all table columns into the outer query alongside the computed Row
            // column. The outer query filters on that Row column.
            builder.Append(")AS Row, T.*  from GZ_BZ_JBGZTZJL T ");
            if (!string.IsNullOrEmpty(strWhere.Trim()))
            {
                builder.Append(" WHERE " + strWhere);
            }
            builder.Append(" ) TT");
            builder.AppendFormat(" WHERE TT.Row between {0} and {1}", startIndex, endIndex);
            return DbHelper.Query(builder.ToString());
        }

        /// <summary>
        /// Returns 0 when DbHelper.GetSingle yields null. Otherwise it converts the scalar count to
        /// an int.
        /// </summary>
        public int GetRecordCount(string strWhere)
        {
            StringBuilder builder = new StringBuilder();
            builder.Append("select count(1) FROM GZ_BZ_JBGZTZJL ");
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
        /// FBNY identifies the row and is never changed by this statement. The parameters are
        /// matched by name, so their order in the array differs from Add without effect. Returns
        /// false when no row has the model's FBNY.
        /// </summary>
        public bool Update(CYVEREL.Model.GZ_BZ_JBGZTZJL model)
        {
            StringBuilder builder = new StringBuilder();
            builder.Append("update GZ_BZ_JBGZTZJL set ");
            builder.Append("BY1=@BY1,");
            builder.Append("BY2=@BY2,");
            builder.Append("BY3=@BY3,");
            builder.Append("BY4=@BY4,");
            builder.Append("BY5=@BY5,");
            builder.Append("BY6=@BY6");
            builder.Append(" where FBNY=@FBNY ");
            SqlParameter[] parameterValues = new SqlParameter[] { new SqlParameter("@BY1", SqlDbType.VarChar, 40), new SqlParameter("@BY2", SqlDbType.VarChar, 40), new SqlParameter("@BY3", SqlDbType.VarChar, 40), new SqlParameter("@BY4", SqlDbType.VarChar, 40), new SqlParameter("@BY5", SqlDbType.VarChar, 200), new SqlParameter("@BY6", SqlDbType.VarChar, 200), new SqlParameter("@FBNY", SqlDbType.VarChar, 8) };
            parameterValues[0].Value = model.BY1;
            parameterValues[1].Value = model.BY2;
            parameterValues[2].Value = model.BY3;
            parameterValues[3].Value = model.BY4;
            parameterValues[4].Value = model.BY5;
            parameterValues[5].Value = model.BY6;
            parameterValues[6].Value = model.FBNY;
            return (DbHelper.ExecuteSql(builder.ToString(), parameterValues) > 0);
        }
    }
}
