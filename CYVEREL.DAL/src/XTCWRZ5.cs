/*
 * Reads and writes rows of the XTCWRZ5 table through the shared DbHelper. It maps each row to and
 * from the CYVEREL.Model.XTCWRZ5 entity, whose columns are ID, SSQY, DWBM, DWMC, MKMC, YMBM, CWSJ
 * and CWNR. The single-row operations keyed by ID build fixed SQL with typed SqlParameters. The
 * list, count and paging queries splice caller-supplied filter and ordering text straight into the
 * statement. DataRowToModel is public, so rows from the DataSets returned by the list methods can
 * be mapped the same way GetModel maps its row.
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
    /// Implements IDAL.IXTCWRZ5 with no fields, so no state carries between calls; every method
    /// builds its SQL text fresh in a StringBuilder.
    /// </summary>
    public class XTCWRZ5 : IDAL.IXTCWRZ5
    {
        public XTCWRZ5()
        {
        }

        public bool Exists(long ID)
        {
            StringBuilder builder = new StringBuilder();
            builder.Append("select count(1) from XTCWRZ5");
            builder.Append(" where ID=@ID");
            SqlParameter[] parameterArray1 = new SqlParameter[] { new SqlParameter("@ID", SqlDbType.BigInt) };
            parameterArray1[0].Value = ID;
            return DbHelper.Exists(builder.ToString(), parameterArray1);
        }

        public long Add(CYVEREL.Model.XTCWRZ5 model)
        {
            StringBuilder builder = new StringBuilder();
            builder.Append("insert into XTCWRZ5(");
            builder.Append("SSQY,DWBM,DWMC,MKMC,YMBM,CWSJ,CWNR)");
            builder.Append(" values (");
            builder.Append("@SSQY,@DWBM,@DWMC,@MKMC,@YMBM,@CWSJ,@CWNR)");
            builder.Append(";select @@IDENTITY;");
            // ID is left out of the insert and read back through @@IDENTITY; the parameter sizes
            // cap the text sent for each column, for example 10 for SSQY and DWBM and 0x7d0 (2000)
            // for CWNR.
            SqlParameter[] values = new SqlParameter[] { new SqlParameter("@SSQY", SqlDbType.VarChar, 10), new SqlParameter("@DWBM", SqlDbType.VarChar, 10), new SqlParameter("@DWMC", SqlDbType.NVarChar, 50), new SqlParameter("@MKMC", SqlDbType.NVarChar, 100), new SqlParameter("@YMBM", SqlDbType.NVarChar, 100), new SqlParameter("@CWSJ", SqlDbType.VarChar, 14), new SqlParameter("@CWNR", SqlDbType.NVarChar, 0x7d0) };
            values[0].Value = model.SSQY;
            values[1].Value = model.DWBM;
            values[2].Value = model.DWMC;
            values[3].Value = model.MKMC;
            values[4].Value = model.YMBM;
            values[5].Value = model.CWSJ;
            values[6].Value = model.CWNR;
            object single = DbHelper.GetSingle(builder.ToString(), values);
            if (single == null)
            {
                return 0L;
            }
            return Convert.ToInt64(single);
        }

        /// <summary>
        /// Overwrites all seven data columns of the row whose ID equals model.ID.
        /// </summary>
        public bool Update(CYVEREL.Model.XTCWRZ5 model)
        {
            StringBuilder builder = new StringBuilder();
            builder.Append("update XTCWRZ5 set ");
            builder.Append("SSQY=@SSQY,");
            builder.Append("DWBM=@DWBM,");
            builder.Append("DWMC=@DWMC,");
            builder.Append("MKMC=@MKMC,");
            builder.Append("YMBM=@YMBM,");
            builder.Append("CWSJ=@CWSJ,");
            builder.Append("CWNR=@CWNR");
            builder.Append(" where ID=@ID");
            SqlParameter[] values = new SqlParameter[] { new SqlParameter("@SSQY", SqlDbType.VarChar, 10), new SqlParameter("@DWBM", SqlDbType.VarChar, 10), new SqlParameter("@DWMC", SqlDbType.NVarChar, 50), new SqlParameter("@MKMC", SqlDbType.NVarChar, 100), new SqlParameter("@YMBM", SqlDbType.NVarChar, 100), new SqlParameter("@CWSJ", SqlDbType.VarChar, 14), new SqlParameter("@CWNR", SqlDbType.NVarChar, 0x7d0), new SqlParameter("@ID", SqlDbType.BigInt, 8) };
            values[0].Value = model.SSQY;
            values[1].Value = model.DWBM;
            values[2].Value = model.DWMC;
            values[3].Value = model.MKMC;
            values[4].Value = model.YMBM;
            values[5].Value = model.CWSJ;
            values[6].Value = model.CWNR;
            values[7].Value = model.ID;
            // True only when ExecuteSql reports at least one affected row, so an ID with no
            // matching row gives false.
            if (DbHelper.ExecuteSql(builder.ToString(), values) > 0)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Removes the single row with the given ID and returns false when no row matched.
        /// </summary>
        public bool Delete(long ID)
        {
            StringBuilder builder = new StringBuilder();
            builder.Append("delete from XTCWRZ5 ");
            builder.Append(" where ID=@ID");
            SqlParameter[] values = new SqlParameter[] { new SqlParameter("@ID", SqlDbType.BigInt) };
            values[0].Value = ID;
            if (DbHelper.ExecuteSql(builder.ToString(), values) > 0)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Deletes many rows at once from an ID string such as "3,7,12", which is pasted as text
        /// into an IN list rather than bound as parameters.
        /// </summary>
        public bool DeleteList(string IDlist)
        {
            if (IDlist == null)
            {
                return false;
            }
            // A null list, or any character other than a digit, comma, space or hyphen, makes the
            // method return false before any SQL runs.
            foreach (char c in IDlist)
            {
                if ((c < '0' || c > '9') && c != ',' && c != ' ' && c != '-')
                {
                    return false;
                }
            }
            StringBuilder builder = new StringBuilder();
            builder.Append("delete from XTCWRZ5 ");
            builder.Append(" where ID in (" + IDlist + ")  ");
            if (DbHelper.ExecuteSql(builder.ToString()) > 0)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Returns null when no row has the ID; top 1 limits the result to a single row.
        /// </summary>
        public CYVEREL.Model.XTCWRZ5 GetModel(long ID)
        {
            StringBuilder builder = new StringBuilder();
            builder.Append("select  top 1 ID,SSQY,DWBM,DWMC,MKMC,YMBM,CWSJ,CWNR from XTCWRZ5 ");
            builder.Append(" where ID=@ID");
            SqlParameter[] parameterArray1 = new SqlParameter[] { new SqlParameter("@ID", SqlDbType.BigInt) };
            parameterArray1[0].Value = ID;
            DataSet set = DbHelper.Query(builder.ToString(), parameterArray1);
            // Only the first table of the returned DataSet is read.
            if (set.Tables[0].Rows.Count > 0)
            {
                return this.DataRowToModel(set.Tables[0].Rows[0]);
            }
            return null;
        }

        /// <summary>
        /// A null row yields a model with default property values rather than null.
        /// </summary>
        public CYVEREL.Model.XTCWRZ5 DataRowToModel(DataRow row)
        {
            CYVEREL.Model.XTCWRZ5 xtcwrz = new CYVEREL.Model.XTCWRZ5();
            if (row != null)
            {
                // ID is set only when its text is non-empty; a DBNull value becomes "" through
                // ToString, so a null ID leaves the model's default.
                if ((row["ID"] != null) && (row["ID"].ToString() != ""))
                {
                    xtcwrz.ID = long.Parse(row["ID"].ToString());
                }
                // The DataRow indexer returns DBNull.Value rather than null, so these checks pass
                // for empty columns and a database null becomes an empty string; a missing column
                // name throws instead.
                if (row["SSQY"] != null)
                {
                    xtcwrz.SSQY = row["SSQY"].ToString();
                }
                if (row["DWBM"] != null)
                {
                    xtcwrz.DWBM = row["DWBM"].ToString();
                }
                if (row["DWMC"] != null)
                {
                    xtcwrz.DWMC = row["DWMC"].ToString();
                }
                if (row["MKMC"] != null)
                {
                    xtcwrz.MKMC = row["MKMC"].ToString();
                }
                if (row["YMBM"] != null)
                {
                    xtcwrz.YMBM = row["YMBM"].ToString();
                }
                if (row["CWSJ"] != null)
                {
                    xtcwrz.CWSJ = row["CWSJ"].ToString();
                }
                if (row["CWNR"] != null)
                {
                    xtcwrz.CWNR = row["CWNR"].ToString();
                }
            }
            return xtcwrz;
        }

        /// <summary>
        /// Returns every column of each row matching strWhere, which is appended as raw SQL after
        /// WHERE; a blank filter returns the whole table and a null filter throws on Trim.
        /// </summary>
        public DataSet GetList(string strWhere)
        {
            StringBuilder builder = new StringBuilder();
            builder.Append("select ID,SSQY,DWBM,DWMC,MKMC,YMBM,CWSJ,CWNR ");
            builder.Append(" FROM XTCWRZ5 ");
            if (strWhere.Trim() != "")
            {
                builder.Append(" where " + strWhere);
            }
            return DbHelper.Query(builder.ToString());
        }

        public DataSet GetList(int Top, string strWhere, string filedOrder)
        {
            StringBuilder builder = new StringBuilder();
            builder.Append("select ");
            // A Top of 0 or less omits the TOP clause so all matching rows come back, while Top 5
            // produces "select  top 5 ID,...".
            if (Top > 0)
            {
                builder.Append(" top " + Top.ToString());
            }
            builder.Append(" ID,SSQY,DWBM,DWMC,MKMC,YMBM,CWSJ,CWNR ");
            builder.Append(" FROM XTCWRZ5 ");
            if (strWhere.Trim() != "")
            {
                builder.Append(" where " + strWhere);
            }
            // The order clause is added unconditionally, so filedOrder must hold a valid ordering
            // expression.
            builder.Append(" order by " + filedOrder);
            return DbHelper.Query(builder.ToString());
        }

        /// <summary>
        /// Counts the rows matching strWhere, with the same filter rules as GetList; a null result
        /// from GetSingle maps to 0.
        /// </summary>
        public int GetRecordCount(string strWhere)
        {
            StringBuilder builder = new StringBuilder();
            builder.Append("select count(1) FROM XTCWRZ5 ");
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
        /// Returns one page of rows numbered by ROW_NUMBER over the requested order; each row also
        /// carries the extra Row column next to all table columns.
        /// </summary>
        public DataSet GetListByPage(string strWhere, string orderby, int startIndex, int endIndex)
        {
            StringBuilder builder = new StringBuilder();
            builder.Append("SELECT * FROM ( ");
            builder.Append(" SELECT ROW_NUMBER() OVER (");
            // orderby is prefixed with "T.", so it must begin with a column of the table; when it
            // is blank, rows are numbered by ID descending.
            if (!string.IsNullOrEmpty(orderby.Trim()))
            {
                builder.Append("order by T." + orderby);
            }
            else
            {
                builder.Append("order by T.ID desc");
            }
            builder.Append(")AS Row, T.*  from XTCWRZ5 T ");
            // The filter sits inside the subquery, so the numbering counts only the rows that pass
            // it.
            if (!string.IsNullOrEmpty(strWhere.Trim()))
            {
                builder.Append(" WHERE " + strWhere);
            }
            builder.Append(" ) TT");
            // Numbering starts at 1 and BETWEEN includes both ends, so startIndex 11 and endIndex
            // 20 return rows 11 through 20, ten rows in all.
            builder.AppendFormat(" WHERE TT.Row between {0} and {1}", startIndex, endIndex);
            return DbHelper.Query(builder.ToString());
        }
    }
}
