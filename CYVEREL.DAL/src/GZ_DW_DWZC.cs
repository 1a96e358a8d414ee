/*
 * Reads and writes rows of the GZ_DW_DWZC table through DbHelper, and maps them to and from
 * CYVEREL.Model.GZ_DW_DWZC objects. Rows are keyed by the pair DWBM and SSQY. The keyed overloads
 * of Exists, Delete and GetModel, and also Update, bind both values as parameters. Both GetModel
 * overloads pass a DataRow through DataRowToModel, so a column added to the select lists must also
 * be mapped there. The strWhere, order and column arguments of the other methods are joined into
 * the SQL as raw text, and a blank strWhere drops the WHERE clause.
 */
namespace CYVEREL.DAL
{
    using CYVEREL.CommonDAL;
    using CYVEREL.IDAL;
    using System;
    using System.Data;
    using System.Data.SqlClient;
    using System.Text;

    /// <summary>
    /// 数据访问类:GZ_DW_DWZC 单位注册信息
    /// </summary>
    public class GZ_DW_DWZC : IGZ_DW_DWZC
    {
        public GZ_DW_DWZC()
        {
        }

        /// <summary>
        /// Counts the rows with the given DWBM and SSQY, passes the query to DbHelper.Exists and
        /// returns its answer. Both values are bound as varchar(10) parameters and are not spliced
        /// into the SQL text.
        /// </summary>
        public bool Exists(string DWBM, string SSQY)
        {
            StringBuilder builder = new StringBuilder();
            builder.Append("select count(1) from GZ_DW_DWZC");
            builder.Append(" where DWBM=@DWBM and SSQY=@SSQY ");
            SqlParameter[] cmdParms = new SqlParameter[] { new SqlParameter("@DWBM", SqlDbType.VarChar, 10), new SqlParameter("@SSQY", SqlDbType.VarChar, 10) };
            cmdParms[0].Value = DWBM;
            cmdParms[1].Value = SSQY;
            return DbHelper.Exists(builder.ToString(), cmdParms);
        }

        /// <summary>
        /// Inserts one row holding all nine columns from the model. The result is true when
        /// DbHelper.ExecuteSql returns a count above zero.
        /// </summary>
        public bool Add(CYVEREL.Model.GZ_DW_DWZC model)
        {
            StringBuilder builder = new StringBuilder();
            builder.Append("insert into GZ_DW_DWZC(");
            builder.Append("DWBM,SSQY,DWMC,SQLX,SQRS,XLH,SFTQ,SFZSB,JJYF)");
            builder.Append(" values (");
            builder.Append("@DWBM,@SSQY,@DWMC,@SQLX,@SQRS,@XLH,@SFTQ,@SFZSB,@JJYF)");
            // Each parameter's position here must match the index used in the assignments below;
            // for example, index 4 is @SQRS as Int and receives model.SQRS. SqlClient binds values
            // by parameter name, so an index that points at the wrong slot sends the value to the
            // wrong name.
            SqlParameter[] cmdParms = new SqlParameter[] { new SqlParameter("@DWBM", SqlDbType.VarChar, 10), new SqlParameter("@SSQY", SqlDbType.VarChar, 10), new SqlParameter("@DWMC", SqlDbType.NVarChar, 100), new SqlParameter("@SQLX", SqlDbType.VarChar, 100), new SqlParameter("@SQRS", SqlDbType.Int, 4), new SqlParameter("@XLH", SqlDbType.VarChar, 100), new SqlParameter("@SFTQ", SqlDbType.VarChar, 100), new SqlParameter("@SFZSB", SqlDbType.VarChar, 100), new SqlParameter("@JJYF", SqlDbType.Int, 4) };
            cmdParms[0].Value = model.DWBM;
            cmdParms[1].Value = model.SSQY;
            cmdParms[2].Value = model.DWMC;
            cmdParms[3].Value = model.SQLX;
            cmdParms[4].Value = model.SQRS;
            cmdParms[5].Value = model.XLH;
            cmdParms[6].Value = model.SFTQ;
            cmdParms[7].Value = model.SFZSB;
            cmdParms[8].Value = model.JJYF;
            return DbHelper.ExecuteSql(builder.ToString(), cmdParms) > 0;
        }

        /// <summary>
        /// Overwrites the seven non-key columns of the row whose DWBM and SSQY match the model. The
        /// key pair is only used to find the row and cannot be changed here. Returns false when the
        /// helper reports no affected row.
        /// </summary>
        public bool Update(CYVEREL.Model.GZ_DW_DWZC model)
        {
            StringBuilder builder = new StringBuilder();
            builder.Append("update GZ_DW_DWZC set ");
            builder.Append("DWMC=@DWMC,SQLX=@SQLX,SQRS=@SQRS,XLH=@XLH,SFTQ=@SFTQ,SFZSB=@SFZSB,JJYF=@JJYF");
            builder.Append(" where DWBM=@DWBM and SSQY=@SSQY ");
            // The key parameters sit last here, at indexes 7 and 8, while Add puts them first. The
            // assignments below follow this order.
            SqlParameter[] cmdParms = new SqlParameter[] { new SqlParameter("@DWMC", SqlDbType.NVarChar, 100), new SqlParameter("@SQLX", SqlDbType.VarChar, 100), new SqlParameter("@SQRS", SqlDbType.Int, 4), new SqlParameter("@XLH", SqlDbType.VarChar, 100), new SqlParameter("@SFTQ", SqlDbType.VarChar, 100), new SqlParameter("@SFZSB", SqlDbType.VarChar, 100), new SqlParameter("@JJYF", SqlDbType.Int, 4), new SqlParameter("@DWBM", SqlDbType.VarChar, 10), new SqlParameter("@SSQY", SqlDbType.VarChar, 10) };
            cmdParms[0].Value = model.DWMC;
            cmdParms[1].Value = model.SQLX;
            cmdParms[2].Value = model.SQRS;
            cmdParms[3].Value = model.XLH;
            cmdParms[4].Value = model.SFTQ;
            cmdParms[5].Value = model.SFZSB;
            cmdParms[6].Value = model.JJYF;
            cmdParms[7].Value = model.DWBM;
            cmdParms[8].Value = model.SSQY;
            return DbHelper.ExecuteSql(builder.ToString(), cmdParms) > 0;
        }

        /// <summary>
        /// Removes the row with the given key pair. The result is false when the helper reports
        /// zero affected rows.
        /// </summary>
        public bool Delete(string DWBM, string SSQY)
        {
            StringBuilder builder = new StringBuilder();
            builder.Append("delete from GZ_DW_DWZC ");
            builder.Append(" where DWBM=@DWBM and SSQY=@SSQY ");
            SqlParameter[] cmdParms = new SqlParameter[] { new SqlParameter("@DWBM", SqlDbType.VarChar, 10), new SqlParameter("@SSQY", SqlDbType.VarChar, 10) };
            cmdParms[0].Value = DWBM;
            cmdParms[1].Value = SSQY;
            return DbHelper.ExecuteSql(builder.ToString(), cmdParms) > 0;
        }

        /// <summary>
        /// Loads a row by its key pair and maps the first returned row with DataRowToModel. Returns
        /// null when the first result table is empty.
        /// </summary>
        public CYVEREL.Model.GZ_DW_DWZC GetModel(string DWBM, string SSQY)
        {
            StringBuilder builder = new StringBuilder();
            builder.Append("select DWBM,SSQY,DWMC,SQLX,SQRS,XLH,SFTQ,SFZSB,JJYF from GZ_DW_DWZC ");
            builder.Append(" where DWBM=@DWBM and SSQY=@SSQY ");
            SqlParameter[] cmdParms = new SqlParameter[] { new SqlParameter("@DWBM", SqlDbType.VarChar, 10), new SqlParameter("@SSQY", SqlDbType.VarChar, 10) };
            cmdParms[0].Value = DWBM;
            cmdParms[1].Value = SSQY;
            DataSet set = DbHelper.Query(builder.ToString(), cmdParms);
            if (set.Tables[0].Rows.Count > 0)
            {
                return DataRowToModel(set.Tables[0].Rows[0]);
            }
            return null;
        }

        /// <summary>
        /// Copies each column of the row into a new model. A database NULL arrives as DBNull, whose
        /// ToString() is empty, so text properties receive "" while SQRS and JJYF are skipped and
        /// keep the model's initial value. A stored SQRS of 5 becomes "5" and then 5. A null row
        /// yields an empty model, not null.
        /// </summary>
        public CYVEREL.Model.GZ_DW_DWZC DataRowToModel(DataRow row)
        {
            CYVEREL.Model.GZ_DW_DWZC model = new CYVEREL.Model.GZ_DW_DWZC();
            if (row != null)
            {
                if (row["DWBM"] != null)
                {
                    model.DWBM = row["DWBM"].ToString();
                }
                if (row["SSQY"] != null)
                {
                    model.SSQY = row["SSQY"].ToString();
                }
                if (row["DWMC"] != null)
                {
                    model.DWMC = row["DWMC"].ToString();
                }
                if (row["SQLX"] != null)
                {
                    model.SQLX = row["SQLX"].ToString();
                }
                if (row["SQRS"] != null && row["SQRS"].ToString() != "")
                {
                    model.SQRS = int.Parse(row["SQRS"].ToString());
                }
                if (row["XLH"] != null)
                {
                    model.XLH = row["XLH"].ToString();
                }
                if (row["SFTQ"] != null)
                {
                    model.SFTQ = row["SFTQ"].ToString();
                }
                if (row["SFZSB"] != null)
                {
                    model.SFZSB = row["SFZSB"].ToString();
                }
                if (row["JJYF"] != null && row["JJYF"].ToString() != "")
                {
                    model.JJYF = int.Parse(row["JJYF"].ToString());
                }
            }
            return model;
        }
        /// <summary>
        /// Returns all nine columns for the rows matching strWhere, which is appended after WHERE
        /// as raw SQL text such as "DWMC like '%x%'". Blank or whitespace-only text returns the
        /// whole table. A null strWhere throws NullReferenceException at Trim.
        /// </summary>
        public DataSet GetList(string strWhere)
        {
            StringBuilder builder = new StringBuilder();
            builder.Append("select DWBM,SSQY,DWMC,SQLX,SQRS,XLH,SFTQ,SFZSB,JJYF ");
            builder.Append(" FROM GZ_DW_DWZC ");
            if (strWhere.Trim() != "")
            {
                builder.Append(" where " + strWhere);
            }
            return DbHelper.Query(builder.ToString());
        }

        /// <summary>
        /// Top limits the row count only when it is positive; 0 or a negative value selects every
        /// matching row. filedOrder is always appended after ORDER BY, so it must be a non-empty
        /// column list such as "DWBM desc".
        /// </summary>
        public DataSet GetList(int Top, string strWhere, string filedOrder)
        {
            StringBuilder builder = new StringBuilder();
            builder.Append("select ");
            if (Top > 0)
            {
                builder.Append(" top " + Top.ToString());
            }
            builder.Append(" DWBM,SSQY,DWMC,SQLX,SQRS,XLH,SFTQ,SFZSB,JJYF ");
            builder.Append(" FROM GZ_DW_DWZC ");
            if (strWhere.Trim() != "")
            {
                builder.Append(" where " + strWhere);
            }
            builder.Append(" order by " + filedOrder);
            return DbHelper.Query(builder.ToString());
        }

        /// <summary>
        /// Runs count(1) over the optional filter and converts the single result with
        /// Convert.ToInt32. A null from DbHelper.GetSingle is treated as zero.
        /// </summary>
        public int GetRecordCount(string strWhere)
        {
            StringBuilder builder = new StringBuilder();
            builder.Append("select count(1) FROM GZ_DW_DWZC ");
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
        /// Numbers the filtered rows with ROW_NUMBER, which starts at 1, and keeps those between
        /// startIndex and endIndex inclusive. For example, startIndex 11 and endIndex 20 return the
        /// second page of ten. Each result row also carries an extra Row column ahead of the
        /// table's own columns.
        /// </summary>
        public DataSet GetListByPage(string strWhere, string orderby, int startIndex, int endIndex)
        {
            StringBuilder builder = new StringBuilder();
            builder.Append("SELECT * FROM ( ");
            builder.Append(" SELECT ROW_NUMBER() OVER (");
            // orderby is prefixed with the alias T, so it should start with a column name: "DWMC
            // asc" becomes order by T.DWMC asc. A blank orderby numbers the rows by DWBM
            // descending. A null orderby throws at Trim.
            if (!string.IsNullOrEmpty(orderby.Trim()))
            {
                builder.Append("order by T." + orderby);
            }
            else
            {
                builder.Append("order by T.DWBM desc");
            }
            builder.Append(")AS Row, T.*  from GZ_DW_DWZC T ");
            if (!string.IsNullOrEmpty(strWhere.Trim()))
            {
                builder.Append(" WHERE " + strWhere);
            }
            builder.Append(" ) TT");
            builder.AppendFormat(" WHERE TT.Row between {0} and {1}", startIndex, endIndex);
            return DbHelper.Query(builder.ToString());
        }

        /// <summary>
        /// Works like the keyed Exists, but the raw strWhere replaces the two parameters; a blank
        /// filter counts the whole table.
        /// </summary>
        public bool Exists(string strWhere)
        {
            StringBuilder builder = new StringBuilder();
            builder.Append("select count(1) from GZ_DW_DWZC");
            if (strWhere.Trim() != "")
            {
                builder.Append(" where " + strWhere);
            }
            return DbHelper.Exists(builder.ToString());
        }

        /// <summary>
        /// Deletes every row matching strWhere, and a blank strWhere drops the WHERE, so every row
        /// in the table is deleted. Returns true when the helper reports more than zero rows.
        /// </summary>
        public bool Delete(string strWhere)
        {
            StringBuilder builder = new StringBuilder();
            builder.Append("delete from GZ_DW_DWZC ");
            if (strWhere.Trim() != "")
            {
                builder.Append(" where " + strWhere);
            }
            return DbHelper.ExecuteSql(builder.ToString()) > 0;
        }

        /// <summary>
        /// ColAndVal is placed after SET as raw text such as "SFTQ='1'", so one call may set
        /// several columns. A null or empty ColAndVal returns false without running any SQL. A
        /// blank strWhere updates every row.
        /// </summary>
        public bool SetValue(string ColAndVal, string strWhere)
        {
            if (string.IsNullOrEmpty(ColAndVal))
            {
                return false;
            }
            StringBuilder builder = new StringBuilder();
            builder.Append("update GZ_DW_DWZC set " + ColAndVal);
            if (strWhere.Trim() != "")
            {
                builder.Append(" where " + strWhere);
            }
            return DbHelper.ExecuteSql(builder.ToString()) > 0;
        }

        /// <summary>
        /// Reads one column expression from the first matching row. There is no ORDER BY, so when
        /// several rows match, the database decides which one comes first. A null from GetSingle
        /// comes back as "".
        /// </summary>
        public string GetColValue(string ColCode, string strWhere)
        {
            StringBuilder builder = new StringBuilder();
            builder.Append("select top 1 " + ColCode + " from GZ_DW_DWZC ");
            if (strWhere.Trim() != "")
            {
                builder.Append(" where " + strWhere);
            }
            object single = DbHelper.GetSingle(builder.ToString());
            return single == null ? "" : single.ToString();
        }

        /// <summary>
        /// Reuses GetList with Top 1, ordered by DWBM ascending, so among several matches the row
        /// with the lowest DWBM is mapped. Returns null when nothing matches.
        /// </summary>
        public CYVEREL.Model.GZ_DW_DWZC GetModel(string strWhere)
        {
            DataSet set = GetList(1, strWhere, "DWBM");
            if (set.Tables[0].Rows.Count > 0)
            {
                return DataRowToModel(set.Tables[0].Rows[0]);
            }
            return null;
        }
    }
}
