/*
 * Reads and writes rows of the GZ_RY_BZGRY table on SQL Server, passing every statement to the
 * static CommonDAL.DbHelper and keeping no state between calls. Single-row operations identify a
 * row by the composite pair RYBM and DWBM and send all values as typed SqlParameters. The list,
 * count, bulk-delete and single-column methods instead append caller-supplied SQL fragments (where
 * clauses, order-by text, column lists) straight into the statement text. GetModel runs a
 * parameterised select and hands the first row to DataRowToModel, which the list methods' callers
 * can also use on their own result rows. The same nineteen columns appear, in the same order, in
 * the insert, the selects and the row mapper.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using CYVEREL.CommonDAL;
using CYVEREL.IDAL;

namespace CYVEREL.DAL
{
    /// <summary>
    /// Implements IGZ_RY_BZGRY; each method builds its SQL in a fresh StringBuilder, so instances
    /// share nothing and can be created freely.
    /// </summary>
    public class GZ_RY_BZGRY : IGZ_RY_BZGRY
    {
        public GZ_RY_BZGRY()
        {
        }

        /// <summary>
        /// Checks for a row matching both key columns by building a count(1) query and letting
        /// DbHelper.Exists interpret the count; RYBM and DWBM are sent as VarChar(50) and
        /// VarChar(10) parameters.
        /// </summary>
        public bool Exists(string RYBM, string DWBM)
        {
            StringBuilder stringBuilder = new StringBuilder();
            stringBuilder.Append("select count(1) from GZ_RY_BZGRY");
            stringBuilder.Append(" where RYBM=@RYBM and DWBM=@DWBM ");
            SqlParameter[] cmdParms = new SqlParameter[]
            {
                new SqlParameter("@RYBM", SqlDbType.VarChar, 50),
                new SqlParameter("@DWBM", SqlDbType.VarChar, 10)
            };
            cmdParms[0].Value = RYBM;
            cmdParms[1].Value = DWBM;
            return CommonDAL.DbHelper.Exists(stringBuilder.ToString(), cmdParms);
        }

        /// <summary>
        /// Inserts one row from the model's nineteen properties and returns true when ExecuteSql
        /// reports a positive count, false otherwise; model must not be null, since each property
        /// is read.
        /// </summary>
        public bool Add(CYVEREL.Model.GZ_RY_BZGRY model)
        {
            StringBuilder stringBuilder = new StringBuilder();
            stringBuilder.Append("insert into GZ_RY_BZGRY(");
            stringBuilder.Append("RYBM,DWBM,XM,XB,SFZH,ZJSJ,SYZCSM,JSSJ,BZ,BY1,BY2,BY3,BY4,BY5,BY6,BY7,BY8,BY9,BY10)");
            stringBuilder.Append(" values ");
            stringBuilder.Append("(@RYBM,@DWBM,@XM,@XB,@SFZH,@ZJSJ,@SYZCSM,@JSSJ,@BZ,@BY1,@BY2,@BY3,@BY4,@BY5,@BY6,@BY7,@BY8,@BY9,@BY10)");
            // Array positions must stay aligned with the column list above and the index-based
            // Value assignments below: adding a column means adding it at the same position in all
            // three places.
            SqlParameter[] cmdParms = new SqlParameter[]
            {
                new SqlParameter("@RYBM", SqlDbType.VarChar, 50),
                new SqlParameter("@DWBM", SqlDbType.VarChar, 10),
                new SqlParameter("@XM", SqlDbType.NVarChar, 50),
                new SqlParameter("@XB", SqlDbType.VarChar, 1),
                new SqlParameter("@SFZH", SqlDbType.VarChar, 40),
                new SqlParameter("@ZJSJ", SqlDbType.VarChar, 14),
                new SqlParameter("@SYZCSM", SqlDbType.VarChar, 6),
                new SqlParameter("@JSSJ", SqlDbType.VarChar, 14),
                new SqlParameter("@BZ", SqlDbType.NVarChar, 100),
                new SqlParameter("@BY1", SqlDbType.VarChar, 50),
                new SqlParameter("@BY2", SqlDbType.VarChar, 50),
                new SqlParameter("@BY3", SqlDbType.VarChar, 50),
                new SqlParameter("@BY4", SqlDbType.VarChar, 50),
                new SqlParameter("@BY5", SqlDbType.VarChar, 50),
                new SqlParameter("@BY6", SqlDbType.NVarChar, 30),
                new SqlParameter("@BY7", SqlDbType.NVarChar, 30),
                new SqlParameter("@BY8", SqlDbType.NVarChar, 30),
                new SqlParameter("@BY9", SqlDbType.NVarChar, 30),
                new SqlParameter("@BY10", SqlDbType.NVarChar, 30)
            };
            cmdParms[0].Value = model.RYBM;
            cmdParms[1].Value = model.DWBM;
            cmdParms[2].Value = model.XM;
            cmdParms[3].Value = model.XB;
            cmdParms[4].Value = model.SFZH;
            cmdParms[5].Value = model.ZJSJ;
            cmdParms[6].Value = model.SYZCSM;
            cmdParms[7].Value = model.JSSJ;
            cmdParms[8].Value = model.BZ;
            cmdParms[9].Value = model.BY1;
            cmdParms[10].Value = model.BY2;
            cmdParms[11].Value = model.BY3;
            cmdParms[12].Value = model.BY4;
            cmdParms[13].Value = model.BY5;
            cmdParms[14].Value = model.BY6;
            cmdParms[15].Value = model.BY7;
            cmdParms[16].Value = model.BY8;
            cmdParms[17].Value = model.BY9;
            cmdParms[18].Value = model.BY10;
            if (CommonDAL.DbHelper.ExecuteSql(stringBuilder.ToString(), cmdParms) > 0)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Overwrites every non-key column of the row identified by model.RYBM and model.DWBM;
        /// returns false when ExecuteSql reports zero, such as when no row has that key pair.
        /// </summary>
        public bool Update(CYVEREL.Model.GZ_RY_BZGRY model)
        {
            StringBuilder stringBuilder = new StringBuilder();
            stringBuilder.Append("update GZ_RY_BZGRY set ");
            stringBuilder.Append("XM=@XM,");
            stringBuilder.Append("XB=@XB,");
            stringBuilder.Append("SFZH=@SFZH,");
            stringBuilder.Append("ZJSJ=@ZJSJ,");
            stringBuilder.Append("SYZCSM=@SYZCSM,");
            stringBuilder.Append("JSSJ=@JSSJ,");
            stringBuilder.Append("BZ=@BZ,");
            stringBuilder.Append("BY1=@BY1,");
            stringBuilder.Append("BY2=@BY2,");
            stringBuilder.Append("BY3=@BY3,");
            stringBuilder.Append("BY4=@BY4,");
            stringBuilder.Append("BY5=@BY5,");
            stringBuilder.Append("BY6=@BY6,");
            stringBuilder.Append("BY7=@BY7,");
            stringBuilder.Append("BY8=@BY8,");
            stringBuilder.Append("BY9=@BY9,");
            stringBuilder.Append("BY10=@BY10 ");
            // The key columns are only matched here, never set, so Update cannot change a row's
            // RYBM or DWBM.
            stringBuilder.Append(" where RYBM=@RYBM and DWBM=@DWBM ");
            // Unlike Add, the key parameters come last here, so indexes 17 and 18 below hold RYBM
            // and DWBM; the assignments depend on this exact order.
            SqlParameter[] cmdParms = new SqlParameter[]
            {
                new SqlParameter("@XM", SqlDbType.NVarChar, 50),
                new SqlParameter("@XB", SqlDbType.VarChar, 1),
                new SqlParameter("@SFZH", SqlDbType.VarChar, 40),
                new SqlParameter("@ZJSJ", SqlDbType.VarChar, 14),
                new SqlParameter("@SYZCSM", SqlDbType.VarChar, 6),
                new SqlParameter("@JSSJ", SqlDbType.VarChar, 14),
                new SqlParameter("@BZ", SqlDbType.NVarChar, 100),
                new SqlParameter("@BY1", SqlDbType.VarChar, 50),
                new SqlParameter("@BY2", SqlDbType.VarChar, 50),
                new SqlParameter("@BY3", SqlDbType.VarChar, 50),
                new SqlParameter("@BY4", SqlDbType.VarChar, 50),
                new SqlParameter("@BY5", SqlDbType.VarChar, 50),
                new SqlParameter("@BY6", SqlDbType.NVarChar, 30),
                new SqlParameter("@BY7", SqlDbType.NVarChar, 30),
                new SqlParameter("@BY8", SqlDbType.NVarChar, 30),
                new SqlParameter("@BY9", SqlDbType.NVarChar, 30),
                new SqlParameter("@BY10", SqlDbType.NVarChar, 30),
                new SqlParameter("@RYBM", SqlDbType.VarChar, 50),
                new SqlParameter("@DWBM", SqlDbType.VarChar, 10)
            };
            cmdParms[0].Value = model.XM;
            cmdParms[1].Value = model.XB;
            cmdParms[2].Value = model.SFZH;
            cmdParms[3].Value = model.ZJSJ;
            cmdParms[4].Value = model.SYZCSM;
            cmdParms[5].Value = model.JSSJ;
            cmdParms[6].Value = model.BZ;
            cmdParms[7].Value = model.BY1;
            cmdParms[8].Value = model.BY2;
            cmdParms[9].Value = model.BY3;
            cmdParms[10].Value = model.BY4;
            cmdParms[11].Value = model.BY5;
            cmdParms[12].Value = model.BY6;
            cmdParms[13].Value = model.BY7;
            cmdParms[14].Value = model.BY8;
            cmdParms[15].Value = model.BY9;
            cmdParms[16].Value = model.BY10;
            cmdParms[17].Value = model.RYBM;
            cmdParms[18].Value = model.DWBM;
            if (CommonDAL.DbHelper.ExecuteSql(stringBuilder.ToString(), cmdParms) > 0)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Deletes the single row matching both key columns and returns whether ExecuteSql reported
        /// a positive count.
        /// </summary>
        public bool Delete(string RYBM, string DWBM)
        {
            StringBuilder stringBuilder = new StringBuilder();
            stringBuilder.Append("delete from GZ_RY_BZGRY ");
            stringBuilder.Append(" where RYBM=@RYBM and DWBM=@DWBM ");
            SqlParameter[] cmdParms = new SqlParameter[]
            {
                new SqlParameter("@RYBM", SqlDbType.VarChar, 50),
                new SqlParameter("@DWBM", SqlDbType.VarChar, 10)
            };
            cmdParms[0].Value = RYBM;
            cmdParms[1].Value = DWBM;
            if (CommonDAL.DbHelper.ExecuteSql(stringBuilder.ToString(), cmdParms) > 0)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Returns the row for the given key pair mapped to a model, or null when the query yields
        /// no rows; if several rows matched, only the first would be used.
        /// </summary>
        public CYVEREL.Model.GZ_RY_BZGRY GetModel(string RYBM, string DWBM)
        {
            StringBuilder stringBuilder = new StringBuilder();
            stringBuilder.Append("select RYBM, DWBM, XM, XB, SFZH, ZJSJ, SYZCSM, JSSJ, BZ, BY1, BY2, BY3, BY4, BY5, BY6, BY7, BY8, BY9, BY10 from GZ_RY_BZGRY ");
            stringBuilder.Append(" where RYBM=@RYBM and DWBM=@DWBM ");
            SqlParameter[] cmdParms = new SqlParameter[]
            {
                new SqlParameter("@RYBM", SqlDbType.VarChar, 50),
                new SqlParameter("@DWBM", SqlDbType.VarChar, 10)
            };
            cmdParms[0].Value = RYBM;
            cmdParms[1].Value = DWBM;
            DataSet dataSet = CommonDAL.DbHelper.Query(stringBuilder.ToString(), cmdParms);
            // Tables[0] is read without a null check on the DataSet, so this relies on Query
            // always returning at least one table.
            if (dataSet.Tables[0].Rows.Count > 0)
            {
                return DataRowToModel(dataSet.Tables[0].Rows[0]);
            }
            return null;
        }

        /// <summary>
        /// Copies each of the nineteen named columns into a new model as a string; a null row
        /// yields a model with nothing set.
        /// </summary>
        public CYVEREL.Model.GZ_RY_BZGRY DataRowToModel(DataRow row)
        {
            CYVEREL.Model.GZ_RY_BZGRY model = new CYVEREL.Model.GZ_RY_BZGRY();
            // Every column named below must exist in the row's table, since indexing a DataRow by
            // a missing column name throws instead of returning null.
            if (row != null)
            {
                // A database NULL arrives as DBNull.Value, not null, so it passes this check and
                // ToString turns it into an empty string.
                if (row["RYBM"] != null)
                {
                    model.RYBM = row["RYBM"].ToString();
                }
                if (row["DWBM"] != null)
                {
                    model.DWBM = row["DWBM"].ToString();
                }
                if (row["XM"] != null)
                {
                    model.XM = row["XM"].ToString();
                }
                if (row["XB"] != null)
                {
                    model.XB = row["XB"].ToString();
                }
                if (row["SFZH"] != null)
                {
                    model.SFZH = row["SFZH"].ToString();
                }
                if (row["ZJSJ"] != null)
                {
                    model.ZJSJ = row["ZJSJ"].ToString();
                }
                if (row["SYZCSM"] != null)
                {
                    model.SYZCSM = row["SYZCSM"].ToString();
                }
                if (row["JSSJ"] != null)
                {
                    model.JSSJ = row["JSSJ"].ToString();
                }
                if (row["BZ"] != null)
                {
                    model.BZ = row["BZ"].ToString();
                }
                if (row["BY1"] != null)
                {
                    model.BY1 = row["BY1"].ToString();
                }
                if (row["BY2"] != null)
                {
                    model.BY2 = row["BY2"].ToString();
                }
                if (row["BY3"] != null)
                {
                    model.BY3 = row["BY3"].ToString();
                }
                if (row["BY4"] != null)
                {
                    model.BY4 = row["BY4"].ToString();
                }
                if (row["BY5"] != null)
                {
                    model.BY5 = row["BY5"].ToString();
                }
                if (row["BY6"] != null)
                {
                    model.BY6 = row["BY6"].ToString();
                }
                if (row["BY7"] != null)
                {
                    model.BY7 = row["BY7"].ToString();
                }
                if (row["BY8"] != null)
                {
                    model.BY8 = row["BY8"].ToString();
                }
                if (row["BY9"] != null)
                {
                    model.BY9 = row["BY9"].ToString();
                }
                if (row["BY10"] != null)
                {
                    model.BY10 = row["BY10"].ToString();
                }
            }
            return model;
        }

        /// <summary>
        /// Returns all nineteen columns of every row matching strWhere, which is appended as raw
        /// SQL after "where"; an empty or whitespace strWhere returns the whole table, and a null
        /// one throws on Trim.
        /// </summary>
        public DataSet GetList(string strWhere)
        {
            StringBuilder stringBuilder = new StringBuilder();
            stringBuilder.Append("select RYBM,DWBM,XM,XB,SFZH,ZJSJ,SYZCSM,JSSJ,BZ,BY1,BY2,BY3,BY4,BY5,BY6,BY7,BY8,BY9,BY10 ");
            stringBuilder.Append(" FROM GZ_RY_BZGRY ");
            if (strWhere.Trim() != "")
            {
                stringBuilder.Append(" where " + strWhere);
            }
            return CommonDAL.DbHelper.Query(stringBuilder.ToString());
        }

        /// <summary>
        /// Like the one-argument GetList, but limits the row count and sorts: for example Top = 5
        /// with filedOrder "XM" yields "select  top 5 ... order by XM", while Top of zero or less
        /// adds no limit.
        /// </summary>
        public DataSet GetList(int Top, string strWhere, string filedOrder)
        {
            StringBuilder stringBuilder = new StringBuilder();
            stringBuilder.Append("select ");
            if (Top > 0)
            {
                stringBuilder.Append(" top " + Top.ToString());
            }
            stringBuilder.Append(" RYBM,DWBM,XM,XB,SFZH,ZJSJ,SYZCSM,JSSJ,BZ,BY1,BY2,BY3,BY4,BY5,BY6,BY7,BY8,BY9,BY10 ");
            stringBuilder.Append(" FROM GZ_RY_BZGRY ");
            if (strWhere.Trim() != "")
            {
                stringBuilder.Append(" where " + strWhere);
            }
            // The order-by clause is appended unconditionally, so filedOrder must be a non-empty
            // column list or the statement ends with a bare "order by".
            stringBuilder.Append(" order by " + filedOrder);
            return CommonDAL.DbHelper.Query(stringBuilder.ToString());
        }

        /// <summary>
        /// Counts rows matching the raw strWhere fragment; an empty strWhere counts the whole
        /// table.
        /// </summary>
        public int GetRecordCount(string strWhere)
        {
            StringBuilder stringBuilder = new StringBuilder();
            stringBuilder.Append("select count(1) FROM GZ_RY_BZGRY ");
            if (strWhere.Trim() != "")
            {
                stringBuilder.Append(" where " + strWhere);
            }
            object single = CommonDAL.DbHelper.GetSingle(stringBuilder.ToString());
            // A null scalar result is reported as zero; any other value goes through
            // Convert.ToInt32.
            if (single == null)
            {
                return 0;
            }
            return Convert.ToInt32(single);
        }

        /// <summary>
        /// Returns one page of rows numbered by ROW_NUMBER in the given order; numbering starts at
        /// 1 and both bounds are inclusive, so startIndex 11 and endIndex 20 return the eleventh
        /// through twentieth rows, a second page of ten.
        /// </summary>
        public DataSet GetListByPage(string strWhere, string orderby, int startIndex, int endIndex)
        {
            StringBuilder stringBuilder = new StringBuilder();
            stringBuilder.Append("SELECT * FROM ( ");
            stringBuilder.Append(" SELECT ROW_NUMBER() OVER (");
            // orderby must not be null because Trim is called on it; only its start gets the "T."
            // prefix, so "XM desc, RYBM" becomes "order by T.XM desc, RYBM".
            if (!string.IsNullOrEmpty(orderby.Trim()))
            {
                stringBuilder.Append("order by T." + orderby);
            }
            else
            {
                // With an empty orderby, rows are numbered by an ID column in descending order, so
                // the query then relies on the table having a column named ID.
                stringBuilder.Append("order by T.ID desc");
            }
            // Result rows include the computed Row column alongside every table column from T.*.
            stringBuilder.Append(")AS Row, T.*  from GZ_RY_BZGRY T ");
            if (!string.IsNullOrEmpty(strWhere.Trim()))
            {
                stringBuilder.Append(" WHERE " + strWhere);
            }
            stringBuilder.Append(" ) TT");
            // The bounds are formatted into the text as integers rather than sent as parameters.
            stringBuilder.AppendFormat(" WHERE TT.Row between {0} and {1}", startIndex, endIndex);
            return CommonDAL.DbHelper.Query(stringBuilder.ToString());
        }

        /// <summary>
        /// Tests whether any row matches the raw strWhere fragment, with an empty parameter array;
        /// an empty strWhere tests whether the table has any rows at all.
        /// </summary>
        public bool Exists(string strWhere)
        {
            StringBuilder stringBuilder = new StringBuilder();
            stringBuilder.Append("select count(1) from GZ_RY_BZGRY");
            if (strWhere.Trim() != "")
            {
                stringBuilder.Append(" where " + strWhere);
            }
            return CommonDAL.DbHelper.Exists(stringBuilder.ToString(), new SqlParameter[0]);
        }

        /// <summary>
        /// Deletes every row matching the raw strWhere fragment and returns true if any were
        /// removed; an empty or whitespace strWhere deletes all rows in the table.
        /// </summary>
        public bool Delete(string strWhere)
        {
            StringBuilder stringBuilder = new StringBuilder();
            stringBuilder.Append("delete from GZ_RY_BZGRY ");
            if (strWhere.Trim() != "")
            {
                stringBuilder.Append(" where " + strWhere);
            }
            if (CommonDAL.DbHelper.ExecuteSql(stringBuilder.ToString()) > 0)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Reads one value: the first column of the first row of "SELECT ColCode ... where
        /// &lt;where&gt;"; returns an empty string when ColCode is empty, when nothing matches, or
        /// when that value is a database NULL.
        /// </summary>
        public string GetValueByWhere(string where, string ColCode)
        {
            string result = string.Empty;
            if (string.IsNullOrEmpty(ColCode))
            {
                // Returns before any query is built, so an empty ColCode never reaches the
                // database.
                return result;
            }
            StringBuilder stringBuilder = new StringBuilder();
            stringBuilder.Append("SELECT " + ColCode + " FROM GZ_RY_BZGRY ");
            // The where keyword is always added here, so an empty where argument produces an
            // incomplete statement; callers need to pass a condition.
            stringBuilder.Append(" where " + where);
            DataSet dataSet = CommonDAL.DbHelper.Query(stringBuilder.ToString());
            if (dataSet != null)
            {
                DataTable dataTable = dataSet.Tables[0];
                // Only the first cell is read; additional rows or columns selected through ColCode
                // are ignored.
                if (dataTable != null && dataTable.Rows.Count > 0 && dataTable.Rows[0][0] != null)
                {
                    result = dataTable.Rows[0][0].ToString();
                }
            }
            return result;
        }

        /// <summary>
        /// Runs "update GZ_RY_BZGRY set &lt;ColAndVal&gt; where &lt;where&gt;", where ColAndVal is
        /// a raw assignment list such as "BZ='x',BY1='y'"; returns false without querying when
        /// ColAndVal is empty, otherwise true only if ExecuteSql reports a positive count.
        /// </summary>
        public bool SetValueByWhere(string where, string ColAndVal)
        {
            StringBuilder stringBuilder = new StringBuilder();
            stringBuilder.Append("update GZ_RY_BZGRY set ");
            if (string.IsNullOrEmpty(ColAndVal))
            {
                return false;
            }
            stringBuilder.Append(ColAndVal);
            // As in GetValueByWhere, the where keyword is always appended, so where must hold a
            // condition for the statement to be complete.
            stringBuilder.Append(" where " + where);
            if (CommonDAL.DbHelper.ExecuteSql(stringBuilder.ToString()) > 0)
            {
                return true;
            }
            return false;
        }
    }
}
