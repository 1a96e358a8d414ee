/*
 * Reads and writes rows identified by six key values (SBM, FBNY, GZLXBM, SFBM, XLBM, SYNX) plus a
 * decimal JE amount, by passing SQL text and parameters to CYVEREL.CommonDAL.DbHelper. Exists,
 * Add, Update, Delete and GetModel build their SQL from L3hoFlcqP6 string lookups and bind each
 * value through a typed SqlParameter array. The list, count and paging methods instead put the
 * caller's strWhere and ordering text straight into the SQL string. GetModel passes its first
 * result row to DataRowToModel, which turns the column values into a model object. No method keeps
 * state; each builds its own StringBuilder and parameter array.
 */
namespace CYVEREL.DAL {

    public class GZ_BZ_GRSYQ : CYVEREL.IDAL.IGZ_BZ_GRSYQ {
        /// <summary>
        /// The constructor makes two static calls and sets no fields, so a new instance carries no
        /// state of its own.
        /// </summary>
        public GZ_BZ_GRSYQ() {
            rE4lpnT863QnijKQK5.p.BDGNaArzKKUVM();
            rE4lpnT863QnijKQK5.hHEYokUTtehNq5ji0d.LmCUb5FzkKLo3();
        }

        /// <summary>
        /// Passes two looked-up strings to DbHelper.GetMaxID and returns its result. Lookup 16856
        /// is also the column key that DataRowToModel reads SYNX from.
        /// </summary>
        public int GetMaxId() {
            return CYVEREL.CommonDAL.DbHelper.GetMaxID(dg3ypDAonQcOidMs0w.WP6RZJql8gZrNhVA9v.L3hoFlcqP6(16856), dg3ypDAonQcOidMs0w.WP6RZJql8gZrNhVA9v.L3hoFlcqP6(18426));
        }

        /// <summary>
        /// Returns DbHelper.Exists for the row matching all six key values. The key filter fragment
        /// 16958 and the six parameter names 17152 to 17224 are shared with Update, Delete and
        /// GetModel, so changing one of them affects all four methods.
        /// </summary>
        public bool Exists(string SBM, string FBNY, string GZLXBM, string SFBM, string XLBM, int SYNX) {
            System.Text.StringBuilder o = new System.Text.StringBuilder();
            o.Append(dg3ypDAonQcOidMs0w.WP6RZJql8gZrNhVA9v.L3hoFlcqP6(18452));
            o.Append(dg3ypDAonQcOidMs0w.WP6RZJql8gZrNhVA9v.L3hoFlcqP6(16958));
            // Declared sizes: SBM VarChar(10), FBNY VarChar(8), GZLXBM VarChar(10), SFBM Char(2),
            // XLBM Char(3), SYNX SmallInt. SYNX is an int here, so its value must fit the SmallInt
            // range of -32768 to 32767 when the command runs.
            System.Data.SqlClient.SqlParameter[] s = new System.Data.SqlClient.SqlParameter[] {
                new System.Data.SqlClient.SqlParameter(dg3ypDAonQcOidMs0w.WP6RZJql8gZrNhVA9v.L3hoFlcqP6(17152), System.Data.SqlDbType.VarChar, 10),
                new System.Data.SqlClient.SqlParameter(dg3ypDAonQcOidMs0w.WP6RZJql8gZrNhVA9v.L3hoFlcqP6(17164), System.Data.SqlDbType.VarChar, 8),
                new System.Data.SqlClient.SqlParameter(dg3ypDAonQcOidMs0w.WP6RZJql8gZrNhVA9v.L3hoFlcqP6(17178), System.Data.SqlDbType.VarChar, 10),
                new System.Data.SqlClient.SqlParameter(dg3ypDAonQcOidMs0w.WP6RZJql8gZrNhVA9v.L3hoFlcqP6(17196), System.Data.SqlDbType.Char, 2),
                new System.Data.SqlClient.SqlParameter(dg3ypDAonQcOidMs0w.WP6RZJql8gZrNhVA9v.L3hoFlcqP6(17210), System.Data.SqlDbType.Char, 3),
                new System.Data.SqlClient.SqlParameter(dg3ypDAonQcOidMs0w.WP6RZJql8gZrNhVA9v.L3hoFlcqP6(17224), System.Data.SqlDbType.SmallInt, 2)
            };
            // Values are assigned by array position, so s[0] to s[5] must stay in the same order
            // as the parameters declared above. SqlClient itself binds the parameters by name.
            s[0].Value = SBM;
            s[1].Value = FBNY;
            s[2].Value = GZLXBM;
            s[3].Value = SFBM;
            s[4].Value = XLBM;
            s[5].Value = SYNX;
            return CYVEREL.CommonDAL.DbHelper.Exists(o.ToString(), s);
        }

        /// <summary>
        /// Inserts a row from four appended SQL fragments and seven parameters. It returns true
        /// only when ExecuteSql reports more than zero affected rows.
        /// </summary>
        public bool Add(CYVEREL.Model.GZ_BZ_GRSYQ model) {
            System.Text.StringBuilder o = new System.Text.StringBuilder();
            o.Append(dg3ypDAonQcOidMs0w.WP6RZJql8gZrNhVA9v.L3hoFlcqP6(18520));
            o.Append(dg3ypDAonQcOidMs0w.WP6RZJql8gZrNhVA9v.L3hoFlcqP6(18572));
            o.Append(dg3ypDAonQcOidMs0w.WP6RZJql8gZrNhVA9v.L3hoFlcqP6(200));
            o.Append(dg3ypDAonQcOidMs0w.WP6RZJql8gZrNhVA9v.L3hoFlcqP6(18644));
            // The same six key parameters as in Exists, followed by JE as Decimal in the seventh
            // slot under name lookup 18730.
            System.Data.SqlClient.SqlParameter[] s = new System.Data.SqlClient.SqlParameter[] {
                new System.Data.SqlClient.SqlParameter(dg3ypDAonQcOidMs0w.WP6RZJql8gZrNhVA9v.L3hoFlcqP6(17152), System.Data.SqlDbType.VarChar, 10),
                new System.Data.SqlClient.SqlParameter(dg3ypDAonQcOidMs0w.WP6RZJql8gZrNhVA9v.L3hoFlcqP6(17164), System.Data.SqlDbType.VarChar, 8),
                new System.Data.SqlClient.SqlParameter(dg3ypDAonQcOidMs0w.WP6RZJql8gZrNhVA9v.L3hoFlcqP6(17178), System.Data.SqlDbType.VarChar, 10),
                new System.Data.SqlClient.SqlParameter(dg3ypDAonQcOidMs0w.WP6RZJql8gZrNhVA9v.L3hoFlcqP6(17196), System.Data.SqlDbType.Char, 2),
                new System.Data.SqlClient.SqlParameter(dg3ypDAonQcOidMs0w.WP6RZJql8gZrNhVA9v.L3hoFlcqP6(17210), System.Data.SqlDbType.Char, 3),
                new System.Data.SqlClient.SqlParameter(dg3ypDAonQcOidMs0w.WP6RZJql8gZrNhVA9v.L3hoFlcqP6(17224), System.Data.SqlDbType.SmallInt, 2),
                new System.Data.SqlClient.SqlParameter(dg3ypDAonQcOidMs0w.WP6RZJql8gZrNhVA9v.L3hoFlcqP6(18730), System.Data.SqlDbType.Decimal, 9)
            };
            // JE goes into s[6] here, after the keys, while Update puts it into s[0]. Each
            // method's index assignments must match its own declaration order.
            s[0].Value = model.SBM;
            s[1].Value = model.FBNY;
            s[2].Value = model.GZLXBM;
            s[3].Value = model.SFBM;
            s[4].Value = model.XLBM;
            s[5].Value = model.SYNX;
            s[6].Value = model.JE;
            // ExecuteSql returns an affected-row count. For example, 1 gives true and 0 gives
            // false.
            if (CYVEREL.CommonDAL.DbHelper.ExecuteSql(o.ToString(), s) > 0) {
                return true;
            } else {
                return false;
            }
        }

        /// <summary>
        /// Sets JE on the row matching the six key values, with the WHERE part taken from the
        /// shared fragment 16958. It returns false when no row matched, because ExecuteSql then
        /// reports 0.
        /// </summary>
        public bool Update(CYVEREL.Model.GZ_BZ_GRSYQ model) {
            System.Text.StringBuilder o = new System.Text.StringBuilder();
            o.Append(dg3ypDAonQcOidMs0w.WP6RZJql8gZrNhVA9v.L3hoFlcqP6(18740));
            o.Append(dg3ypDAonQcOidMs0w.WP6RZJql8gZrNhVA9v.L3hoFlcqP6(18790));
            o.Append(dg3ypDAonQcOidMs0w.WP6RZJql8gZrNhVA9v.L3hoFlcqP6(16958));
            System.Data.SqlClient.SqlParameter[] s = new System.Data.SqlClient.SqlParameter[] {
                new System.Data.SqlClient.SqlParameter(dg3ypDAonQcOidMs0w.WP6RZJql8gZrNhVA9v.L3hoFlcqP6(18730), System.Data.SqlDbType.Decimal, 9),
                new System.Data.SqlClient.SqlParameter(dg3ypDAonQcOidMs0w.WP6RZJql8gZrNhVA9v.L3hoFlcqP6(17152), System.Data.SqlDbType.VarChar, 10),
                new System.Data.SqlClient.SqlParameter(dg3ypDAonQcOidMs0w.WP6RZJql8gZrNhVA9v.L3hoFlcqP6(17164), System.Data.SqlDbType.VarChar, 8),
                new System.Data.SqlClient.SqlParameter(dg3ypDAonQcOidMs0w.WP6RZJql8gZrNhVA9v.L3hoFlcqP6(17178), System.Data.SqlDbType.VarChar, 10),
                new System.Data.SqlClient.SqlParameter(dg3ypDAonQcOidMs0w.WP6RZJql8gZrNhVA9v.L3hoFlcqP6(17196), System.Data.SqlDbType.Char, 2),
                new System.Data.SqlClient.SqlParameter(dg3ypDAonQcOidMs0w.WP6RZJql8gZrNhVA9v.L3hoFlcqP6(17210), System.Data.SqlDbType.Char, 3),
                new System.Data.SqlClient.SqlParameter(dg3ypDAonQcOidMs0w.WP6RZJql8gZrNhVA9v.L3hoFlcqP6(17224), System.Data.SqlDbType.SmallInt, 2)
            };
            // JE is the first parameter in this array, so the key values shift to s[1] through
            // s[6].
            s[0].Value = model.JE;
            s[1].Value = model.SBM;
            s[2].Value = model.FBNY;
            s[3].Value = model.GZLXBM;
            s[4].Value = model.SFBM;
            s[5].Value = model.XLBM;
            s[6].Value = model.SYNX;
            if (CYVEREL.CommonDAL.DbHelper.ExecuteSql(o.ToString(), s) > 0) {
                return true;
            } else {
                return false;
            }
        }

        /// <summary>
        /// Removes the row matching the six key values and reports success by the same affected-row
        /// test as Add and Update. Zero matching rows gives false rather than an exception.
        /// </summary>
        public bool Delete(string SBM, string FBNY, string GZLXBM, string SFBM, string XLBM, int SYNX) {
            System.Text.StringBuilder o = new System.Text.StringBuilder();
            o.Append(dg3ypDAonQcOidMs0w.WP6RZJql8gZrNhVA9v.L3hoFlcqP6(18806));
            o.Append(dg3ypDAonQcOidMs0w.WP6RZJql8gZrNhVA9v.L3hoFlcqP6(16958));
            System.Data.SqlClient.SqlParameter[] s = new System.Data.SqlClient.SqlParameter[] {
                new System.Data.SqlClient.SqlParameter(dg3ypDAonQcOidMs0w.WP6RZJql8gZrNhVA9v.L3hoFlcqP6(17152), System.Data.SqlDbType.VarChar, 10),
                new System.Data.SqlClient.SqlParameter(dg3ypDAonQcOidMs0w.WP6RZJql8gZrNhVA9v.L3hoFlcqP6(17164), System.Data.SqlDbType.VarChar, 8),
                new System.Data.SqlClient.SqlParameter(dg3ypDAonQcOidMs0w.WP6RZJql8gZrNhVA9v.L3hoFlcqP6(17178), System.Data.SqlDbType.VarChar, 10),
                new System.Data.SqlClient.SqlParameter(dg3ypDAonQcOidMs0w.WP6RZJql8gZrNhVA9v.L3hoFlcqP6(17196), System.Data.SqlDbType.Char, 2),
                new System.Data.SqlClient.SqlParameter(dg3ypDAonQcOidMs0w.WP6RZJql8gZrNhVA9v.L3hoFlcqP6(17210), System.Data.SqlDbType.Char, 3),
                new System.Data.SqlClient.SqlParameter(dg3ypDAonQcOidMs0w.WP6RZJql8gZrNhVA9v.L3hoFlcqP6(17224), System.Data.SqlDbType.SmallInt, 2)
            };
            s[0].Value = SBM;
            s[1].Value = FBNY;
            s[2].Value = GZLXBM;
            s[3].Value = SFBM;
            s[4].Value = XLBM;
            s[5].Value = SYNX;
            if (CYVEREL.CommonDAL.DbHelper.ExecuteSql(o.ToString(), s) > 0) {
                return true;
            } else {
                return false;
            }
        }

        /// <summary>
        /// Queries with the six key values and returns the first row converted by DataRowToModel,
        /// or null when nothing matched. Callers must check for null before using the result.
        /// </summary>
        public CYVEREL.Model.GZ_BZ_GRSYQ GetModel(string SBM, string FBNY, string GZLXBM, string SFBM, string XLBM, int SYNX) {
            System.Text.StringBuilder o = new System.Text.StringBuilder();
            o.Append(dg3ypDAonQcOidMs0w.WP6RZJql8gZrNhVA9v.L3hoFlcqP6(18858));
            o.Append(dg3ypDAonQcOidMs0w.WP6RZJql8gZrNhVA9v.L3hoFlcqP6(16958));
            System.Data.SqlClient.SqlParameter[] s = new System.Data.SqlClient.SqlParameter[] {
                new System.Data.SqlClient.SqlParameter(dg3ypDAonQcOidMs0w.WP6RZJql8gZrNhVA9v.L3hoFlcqP6(17152), System.Data.SqlDbType.VarChar, 10),
                new System.Data.SqlClient.SqlParameter(dg3ypDAonQcOidMs0w.WP6RZJql8gZrNhVA9v.L3hoFlcqP6(17164), System.Data.SqlDbType.VarChar, 8),
                new System.Data.SqlClient.SqlParameter(dg3ypDAonQcOidMs0w.WP6RZJql8gZrNhVA9v.L3hoFlcqP6(17178), System.Data.SqlDbType.VarChar, 10),
                new System.Data.SqlClient.SqlParameter(dg3ypDAonQcOidMs0w.WP6RZJql8gZrNhVA9v.L3hoFlcqP6(17196), System.Data.SqlDbType.Char, 2),
                new System.Data.SqlClient.SqlParameter(dg3ypDAonQcOidMs0w.WP6RZJql8gZrNhVA9v.L3hoFlcqP6(17210), System.Data.SqlDbType.Char, 3),
                new System.Data.SqlClient.SqlParameter(dg3ypDAonQcOidMs0w.WP6RZJql8gZrNhVA9v.L3hoFlcqP6(17224), System.Data.SqlDbType.SmallInt, 2)
            };
            s[0].Value = SBM;
            s[1].Value = FBNY;
            s[2].Value = GZLXBM;
            s[3].Value = SFBM;
            s[4].Value = XLBM;
            s[5].Value = SYNX;
            new CYVEREL.Model.GZ_BZ_GRSYQ();
            System.Data.DataSet ap = CYVEREL.CommonDAL.DbHelper.Query(o.ToString(), s);
            // The code expects the DataSet to contain at least Tables[0]. Only Rows[0] is read, so
            // any further rows are ignored.
            if (ap.Tables[0].Rows.Count > 0) {
                return DataRowToModel(ap.Tables[0].Rows[0]);
            } else {
                return null;
            }
        }

        /// <summary>
        /// Copies the columns of one DataRow into a new model. A null row gives a model with every
        /// property at its default, never null. Reading a column name the row does not have makes
        /// the DataRow indexer throw ArgumentException.
        /// </summary>
        public CYVEREL.Model.GZ_BZ_GRSYQ DataRowToModel(System.Data.DataRow row) {
            CYVEREL.Model.GZ_BZ_GRSYQ o = new CYVEREL.Model.GZ_BZ_GRSYQ();
            // A database NULL arrives as DBNull, not as null, so these != null checks pass for it.
            // DBNull.ToString() gives an empty string, so a NULL in any string column becomes ""
            // on the model.
            if (row != null) {
                if (row[dg3ypDAonQcOidMs0w.WP6RZJql8gZrNhVA9v.L3hoFlcqP6(17894)] != null) {
                    o.SBM = row[dg3ypDAonQcOidMs0w.WP6RZJql8gZrNhVA9v.L3hoFlcqP6(17894)].ToString();
                }
                if (row[dg3ypDAonQcOidMs0w.WP6RZJql8gZrNhVA9v.L3hoFlcqP6(17904)] != null) {
                    o.FBNY = row[dg3ypDAonQcOidMs0w.WP6RZJql8gZrNhVA9v.L3hoFlcqP6(17904)].ToString();
                }
                if (row[dg3ypDAonQcOidMs0w.WP6RZJql8gZrNhVA9v.L3hoFlcqP6(17916)] != null) {
                    o.GZLXBM = row[dg3ypDAonQcOidMs0w.WP6RZJql8gZrNhVA9v.L3hoFlcqP6(17916)].ToString();
                }
                if (row[dg3ypDAonQcOidMs0w.WP6RZJql8gZrNhVA9v.L3hoFlcqP6(17932)] != null) {
                    o.SFBM = row[dg3ypDAonQcOidMs0w.WP6RZJql8gZrNhVA9v.L3hoFlcqP6(17932)].ToString();
                }
                if (row[dg3ypDAonQcOidMs0w.WP6RZJql8gZrNhVA9v.L3hoFlcqP6(17944)] != null) {
                    o.XLBM = row[dg3ypDAonQcOidMs0w.WP6RZJql8gZrNhVA9v.L3hoFlcqP6(17944)].ToString();
                }
                // SYNX and JE also need a non-empty string, which skips DBNull and leaves the
                // default value in place. Otherwise int.Parse("12") gives 12, and text that is not
                // a number throws FormatException.
                if (row[dg3ypDAonQcOidMs0w.WP6RZJql8gZrNhVA9v.L3hoFlcqP6(16856)] != null && row[dg3ypDAonQcOidMs0w.WP6RZJql8gZrNhVA9v.L3hoFlcqP6(16856)].ToString() != "") {
                    o.SYNX = int.Parse(row[dg3ypDAonQcOidMs0w.WP6RZJql8gZrNhVA9v.L3hoFlcqP6(16856)].ToString());
                }
                if (row[dg3ypDAonQcOidMs0w.WP6RZJql8gZrNhVA9v.L3hoFlcqP6(18992)] != null && row[dg3ypDAonQcOidMs0w.WP6RZJql8gZrNhVA9v.L3hoFlcqP6(18992)].ToString() != "") {
                    // decimal.Parse uses the current culture's number format to read the column's
                    // text.
                    o.JE = decimal.Parse(row[dg3ypDAonQcOidMs0w.WP6RZJql8gZrNhVA9v.L3hoFlcqP6(18992)].ToString());
                }
            }
            return o;
        }

        /// <summary>
        /// Runs a SELECT built from fragments 19000 and 19086. When strWhere is non-blank after
        /// Trim, fragment 954 and strWhere are added after it; a blank value such as "  " returns
        /// every row. strWhere must not be null, because Trim is called on it.
        /// </summary>
        public System.Data.DataSet GetList(string strWhere) {
            System.Text.StringBuilder o = new System.Text.StringBuilder();
            o.Append(dg3ypDAonQcOidMs0w.WP6RZJql8gZrNhVA9v.L3hoFlcqP6(19000));
            o.Append(dg3ypDAonQcOidMs0w.WP6RZJql8gZrNhVA9v.L3hoFlcqP6(19086));
            if (strWhere.Trim() != "") {
                o.Append(dg3ypDAonQcOidMs0w.WP6RZJql8gZrNhVA9v.L3hoFlcqP6(954) + strWhere);
            }
            return CYVEREL.CommonDAL.DbHelper.Query(o.ToString());
        }

        /// <summary>
        /// Builds the same SQL as GetList(string) but returns the text instead of running it. The
        /// two methods must be changed together to stay in step.
        /// </summary>
        public string GetListSql(string strWhere) {
            System.Text.StringBuilder o = new System.Text.StringBuilder();
            o.Append(dg3ypDAonQcOidMs0w.WP6RZJql8gZrNhVA9v.L3hoFlcqP6(19000));
            o.Append(dg3ypDAonQcOidMs0w.WP6RZJql8gZrNhVA9v.L3hoFlcqP6(19086));
            if (strWhere.Trim() != "") {
                o.Append(dg3ypDAonQcOidMs0w.WP6RZJql8gZrNhVA9v.L3hoFlcqP6(954) + strWhere);
            }
            return o.ToString();
        }

        /// <summary>
        /// A Top of 0 or less skips fragment 990. For example, Top = 5 appends fragment 990
        /// followed by "5", while Top = 0 leaves the row count unlimited.
        /// </summary>
        public System.Data.DataSet GetList(int Top, string strWhere, string filedOrder) {
            System.Text.StringBuilder o = new System.Text.StringBuilder();
            o.Append(dg3ypDAonQcOidMs0w.WP6RZJql8gZrNhVA9v.L3hoFlcqP6(972));
            if (Top > 0) {
                o.Append(dg3ypDAonQcOidMs0w.WP6RZJql8gZrNhVA9v.L3hoFlcqP6(990) + Top.ToString());
            }
            o.Append(dg3ypDAonQcOidMs0w.WP6RZJql8gZrNhVA9v.L3hoFlcqP6(19126));
            o.Append(dg3ypDAonQcOidMs0w.WP6RZJql8gZrNhVA9v.L3hoFlcqP6(19086));
            if (strWhere.Trim() != "") {
                o.Append(dg3ypDAonQcOidMs0w.WP6RZJql8gZrNhVA9v.L3hoFlcqP6(954) + strWhere);
            }
            // filedOrder is added after fragment 1068 with no blank check, unlike strWhere.
            // Whatever the caller passes becomes the end of the SQL text.
            o.Append(dg3ypDAonQcOidMs0w.WP6RZJql8gZrNhVA9v.L3hoFlcqP6(1068) + filedOrder);
            return CYVEREL.CommonDAL.DbHelper.Query(o.ToString());
        }

        /// <summary>
        /// Counts rows using fragment 19200 and the same optional strWhere rule as GetList. A null
        /// from GetSingle gives 0; any other value goes through Convert.ToInt32.
        /// </summary>
        public int GetRecordCount(string strWhere) {
            System.Text.StringBuilder o = new System.Text.StringBuilder();
            o.Append(dg3ypDAonQcOidMs0w.WP6RZJql8gZrNhVA9v.L3hoFlcqP6(19200));
            if (strWhere.Trim() != "") {
                o.Append(dg3ypDAonQcOidMs0w.WP6RZJql8gZrNhVA9v.L3hoFlcqP6(954) + strWhere);
            }
            object s = CYVEREL.CommonDAL.DbHelper.GetSingle(o.ToString());
            if (s == null) {
                return 0;
            } else {
                return System.Convert.ToInt32(s);
            }
        }

        /// <summary>
        /// Builds a paging query. A non-blank orderby is placed after fragment 1248; otherwise
        /// fragment 18314 is used. The filter uses fragment 1376, not the 954 used by the other
        /// list methods. Both orderby and strWhere must be non-null, because Trim is called on
        /// each.
        /// </summary>
        public System.Data.DataSet GetListByPage(string strWhere, string orderby, int startIndex, int endIndex) {
            System.Text.StringBuilder o = new System.Text.StringBuilder();
            o.Append(dg3ypDAonQcOidMs0w.WP6RZJql8gZrNhVA9v.L3hoFlcqP6(1154));
            o.Append(dg3ypDAonQcOidMs0w.WP6RZJql8gZrNhVA9v.L3hoFlcqP6(1190));
            if (!string.IsNullOrEmpty(orderby.Trim())) {
                o.Append(dg3ypDAonQcOidMs0w.WP6RZJql8gZrNhVA9v.L3hoFlcqP6(1248) + orderby);
            } else {
                o.Append(dg3ypDAonQcOidMs0w.WP6RZJql8gZrNhVA9v.L3hoFlcqP6(18314));
            }
            o.Append(dg3ypDAonQcOidMs0w.WP6RZJql8gZrNhVA9v.L3hoFlcqP6(19270));
            if (!string.IsNullOrEmpty(strWhere.Trim())) {
                o.Append(dg3ypDAonQcOidMs0w.WP6RZJql8gZrNhVA9v.L3hoFlcqP6(1376) + strWhere);
            }
            o.Append(dg3ypDAonQcOidMs0w.WP6RZJql8gZrNhVA9v.L3hoFlcqP6(1394));
            // startIndex and endIndex fill the {0} and {1} placeholders of format fragment 1408,
            // in that order. Swapping them changes which rows are returned.
            o.AppendFormat(dg3ypDAonQcOidMs0w.WP6RZJql8gZrNhVA9v.L3hoFlcqP6(1408), (object)startIndex, (object)endIndex);
            return CYVEREL.CommonDAL.DbHelper.Query(o.ToString());
        }
    }
}
