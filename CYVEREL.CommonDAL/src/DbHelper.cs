using CYVEREL.CommonBLL;
using GalneLio;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Text;
namespace CYVEREL.CommonDAL
{
    /// <summary>
    /// 数据访问基础类
    /// </summary>
    public class DbHelper
    {
        /// <summary>
        /// Backing field for ProcName. Because it is static, one stored-procedure name is shared by
        /// every caller in the process, and GetList and GetRecordCount both execute whatever name
        /// it holds at the moment of the call. An empty value reaches RunProcedure as an empty
        /// procedure name.
        /// </summary>
        private static string procname = "";
        public static string ProcName
        {
            get
            {
                return DbHelper.procname;
            }
            set
            {
                DbHelper.procname = value;
            }
        }

        /// <summary>
        /// Computed on every read rather than cached, so each access repeats the request and
        /// session lookup and the decryption. A change to IsDefaultConn, or a different Qhbm on the
        /// current request, therefore takes effect on the next call without any reset. Most methods
        /// read it exactly once, when they construct their SqlConnection.
        /// </summary>
        public static string connectionString
        {
            get
            {
                return GetConntionString();
            }
        }

        /// <summary>
        /// 通过指定行政区域代码获取数据库链接
        /// </summary>
        /// <returns></returns>
        public static string GetByQHBM()
        {

            // Returns an empty string when there is no HTTP context (for example in a desktop or
            // background process), when no Qhbm value is found, or when anything in the lookup
            // throws. GetConntionString treats that empty result as the signal to fall back to the
            // configured default connection.
            try
            {
                if (System.Web.HttpContext.Current == null)
                {
                    return string.Empty;
                }
                // HttpRequest's indexer searches the query string, form fields, cookies and server
                // variables in that order, so a Qhbm value from any of those sources takes
                // priority over the session value.
                object objQhbm = System.Web.HttpContext.Current.Request["Qhbm"];
                // A missing or blank request value (empty or only whitespace) falls through to the
                // session, so a Qhbm stored in the session acts as the default for later requests
                // by the same user.
                if (objQhbm == null || objQhbm.ToString().Trim() == "")
                {
                    // When session state is unavailable Session is null and this indexer throws;
                    // the catch below turns that into an empty result instead of an error.
                    objQhbm = System.Web.HttpContext.Current.Session["Qhbm"];
                }
                if (objQhbm == null)
                {
                    return string.Empty;
                }
                // The Qhbm value itself is the lookup key. The string found here is not decrypted
                // yet, because GetConntionString passes it through Decrypt, and a null lookup
                // result makes Trim throw, which the catch below also maps to an empty string.
                return CYVEREL.CommonBLL.WinformHelper.IsExistConnectionNet(objQhbm.ToString()).Trim();
            }
            catch
            {
                return "";
            }
        }

        /// <summary>
        /// 获取数据库连接字符串
        /// </summary>
        /// <returns></returns>
        public static string GetConntionString()
        {
            // A per-request string from GetByQHBM takes priority over IsDefaultConn; only when it
            // comes back empty does the switch below pick a configuration key.
            string connString = GetByQHBM();

            if (!string.IsNullOrEmpty(connString))
            {
                return GalneLio.DEncrypt.Decrypt(connString);
            }

            // IsDefaultConn is a public static field, so assigning it switches the database for
            // every later call in the whole process, on all threads, unless a Qhbm-derived string
            // overrides it. Each ConnDB value maps to one fixed configuration key, and DB_Default
            // and any value not listed both read "ConnectionString"; for example, IsDefaultConn
            // set to ConnDB.Dw reads "DB_DW".
            switch (IsDefaultConn)
            {
                case ConnDB.DB_Default:
                    connString = CYVEREL.CommonBLL.WinformHelper.IsExistConnectionNet("ConnectionString");
                    break;
                case ConnDB.Ry:
                    connString = CYVEREL.CommonBLL.WinformHelper.IsExistConnectionNet("DB_RY");
                    break;
                case ConnDB.Dw:
                    connString = CYVEREL.CommonBLL.WinformHelper.IsExistConnectionNet("DB_DW");
                    break;
                case ConnDB.Gz:
                    connString = CYVEREL.CommonBLL.WinformHelper.IsExistConnectionNet("DB_GZ");
                    break;
                case ConnDB.Jt:
                    connString = CYVEREL.CommonBLL.WinformHelper.IsExistConnectionNet("DB_JT");
                    break;
                case ConnDB.Hmc:
                    connString = CYVEREL.CommonBLL.WinformHelper.IsExistConnectionNet("DB_HMC");
                    break;
                case ConnDB.ZdBz:
                    connString = CYVEREL.CommonBLL.WinformHelper.IsExistConnectionNet("DB_ZD_BZ");
                    break;
                case ConnDB.Sb:
                    connString = CYVEREL.CommonBLL.WinformHelper.IsExistConnectionNet("DB_SB");
                    break;
                case ConnDB.人社部库:
                    connString = CYVEREL.CommonBLL.WinformHelper.IsExistConnectionNet("SC");
                    break;
                case ConnDB.组织部库:
                    connString = CYVEREL.CommonBLL.WinformHelper.IsExistConnectionNet("DBSC");
                    break;
                default:
                    connString = CYVEREL.CommonBLL.WinformHelper.IsExistConnectionNet("ConnectionString");
                    break;
            }
            // The configured value goes through the same Decrypt as the per-request value, so both
            // sources are expected in the same encoded form.
            return GalneLio.DEncrypt.Decrypt(connString);
        }

        /// <summary>
        /// 用于当前活动的数据库
        /// </summary>
        public static ConnDB IsDefaultConn = ConnDB.DB_Default;

        /// <summary>
        /// 构造函数
        /// </summary>
        public DbHelper()
        {
        }

        #region 执行简单SQL语句

        /// <summary>
        /// 获取最大ID
        /// </summary>
        /// <param name="FieldName">字段</param>
        /// <param name="TableName">表名</param>
        /// <returns></returns>
        public static int GetMaxID(string FieldName, string TableName)
        {
            // Builds "select max(Field)+1 from Table" by concatenation, inserting both names
            // verbatim. On an empty table max() is NULL and NULL+1 stays NULL, so GetSingle
            // returns null and the method returns 1; with a current maximum of 41 the result is
            // 42.
            string strsql = "select max(" + FieldName + ")+1 from " + TableName;
            object obj = DbHelper.GetSingle(strsql);
            if (obj == null)
            {
                return 1;
            }
            else
            {
                // The scalar is parsed from its string form, so only integer-valued results are
                // accepted; a decimal column whose maximum plus one prints as "43.00" makes
                // int.Parse throw a FormatException.
                return int.Parse(obj.ToString());
            }
        }
        /// <summary>
        /// 是否存在
        /// </summary>
        /// <param name="strSql"></param>
        /// <param name="cmdParms"></param>
        /// <returns></returns>
        public static bool Exists(string strSql, params SqlParameter[] cmdParms)
        {
            // Treats the scalar as a count: null or DBNull counts as 0, anything else must parse
            // as an int, and any non-zero value means true. A count query returning 3 gives true,
            // and a query that returns no row at all gives false.
            object obj = DbHelper.GetSingle(strSql, cmdParms);
            int cmdresult;
            if ((Object.Equals(obj, null)) || (Object.Equals(obj, System.DBNull.Value)))
            {
                cmdresult = 0;
            }
            else
            {
                cmdresult = int.Parse(obj.ToString());
            }
            if (cmdresult == 0)
            {
                return false;
            }
            else
            {
                return true;
            }
        }
        /// <summary>
        /// Same scalar handling as Exists, but returns the parsed number itself; it is 0 when the
        /// query yields no row or SQL NULL, and a non-integer scalar throws from int.Parse.
        /// </summary>
        public static int ExistsS(string strSql, params SqlParameter[] cmdParms)
        {
            object obj = DbHelper.GetSingle(strSql, cmdParms);
            int cmdresult;
            if ((Object.Equals(obj, null)) || (Object.Equals(obj, System.DBNull.Value)))
            {
                cmdresult = 0;
            }
            else
            {
                cmdresult = int.Parse(obj.ToString());
            }
            return cmdresult;
        }

        /// <summary>
        /// Compares the scalar count against a mode string: the result is true when the mode is
        /// "存在" and the count is 0, when the mode is "不存在" and the count is exactly 1, or when the
        /// mode is empty and the count is 0. Every other combination gives false; for example a
        /// count of 2 with "不存在" returns false, as does a count of 1 with an empty mode.
        /// </summary>
        public static bool Exists(string strSql, string SQLtype, params SqlParameter[] cmdParms)
        {
            object obj = DbHelper.GetSingle(strSql, cmdParms);
            int cmdresult;
            bool typeResult = false;
            if ((Object.Equals(obj, null)) || (Object.Equals(obj, System.DBNull.Value)))
            {
                cmdresult = 0;
            }
            else
            {
                cmdresult = int.Parse(obj.ToString());
            }
            if (SQLtype == "存在" && cmdresult == 0)
            {
                typeResult = true;
            }
            else if (SQLtype == "不存在" && cmdresult == 1)
            {
                typeResult = true;
            }
            else if (SQLtype == "" && cmdresult == 0)
            {
                typeResult = true;
            }
            else
            {
                typeResult = false;
            }

            return typeResult;

        }
        /// <summary>
        /// 执行SQL语句，更新DataTable数据(外层无事务控制)
        /// </summary>
        /// <param name="TableName"></param>
        /// <param name="SqlWhere"></param>
        /// <param name="col"></param>
        /// <param name="dt"></param>
        /// <param name="JJMBZ">传值：表示传入传出数据对中文字段加密 传空：表示只传出数据对中文字段解密（加密0 解密1）</param>
        /// <returns></returns>
        public static int UpdateData(string TableName, string SqlWhere, string col, DataTable dt, int JJMBZ)
        {
            // The SqlConnection object is created before the argument checks, so connectionString
            // is resolved even when an empty TableName or col makes the method return 0 without
            // opening it.
            using (SqlConnection conn = new SqlConnection(connectionString))
            {
                string strSql = string.Empty;

                if (string.IsNullOrEmpty(TableName) || string.IsNullOrEmpty(col))
                {
                    return 0;
                }

                // This select both defines which columns the adapter maps and is the statement
                // SqlCommandBuilder inspects to generate INSERT, UPDATE and DELETE commands, so
                // col must include the table's primary key or a unique column for updates and
                // deletes to be generated.
                strSql = strSql + "select " + col + " from " + TableName;
                if (!string.IsNullOrEmpty(SqlWhere))
                {
                    strSql = strSql + " where " + SqlWhere;
                }

                //将字段加密
                if (dt!=null&&dt.Rows.Count>0)
                {
                    // This transform runs whether or not ZCZUtil.sjjm_nc is set: JJMBZ 0 encrypts
                    // and any other value decrypts. The values are rewritten in place in the
                    // caller's DataTable, which also marks the touched rows as modified for the
                    // update that follows.
                    for (int i = 0; i < CYVEREL.CommonBLL.WinformHelper.List_Tab_Col.Count; i++)
                    {
                        string tableName = CYVEREL.CommonBLL.WinformHelper.List_Tab_Col[i][0];
                        // Table names are compared with ==, so the match is exact and
                        // case-sensitive, unlike the substring test on SQL text that the query
                        // methods use.
                        if (TableName == tableName)
                        {
                            string[] cols = CYVEREL.CommonBLL.WinformHelper.List_Tab_Col[i][1].Split(',');
                            for (int j = 0; j < dt.Rows.Count; j++)
                            {
                                for (int k = 0; k < cols.Length; k++)
                                {
                                    // Only columns that exist in dt and whose string form is
                                    // non-empty are transformed; DBNull converts to an empty
                                    // string and is therefore left untouched.
                                    if (dt.Columns.Contains(cols[k]) && dt.Rows[j][cols[k]] != null && !string.IsNullOrEmpty(dt.Rows[j][cols[k]].ToString()))
                                    {
                                        if (JJMBZ == 0)
                                        {
                                            dt.Rows[j][cols[k]] = CYVEREL.CommonBLL.DEncrypt.DEncrypt.Encrypt_TC(dt.Rows[j][cols[k]].ToString(), CYVEREL.CommonBLL.WinformHelper.LKey);
                                        }
                                        else
                                        {
                                            dt.Rows[j][cols[k]] = CYVEREL.CommonBLL.DEncrypt.DEncrypt.Decrypt_TC(dt.Rows[j][cols[k]].ToString(), CYVEREL.CommonBLL.WinformHelper.LKey);
                                        }
                                    }
                                }
                            }
                        }
                    }
                }

                using (SqlCommand comm = new SqlCommand(strSql, conn))
                {
                    // Both the command and the adapter's select command get a 3600-second timeout,
                    // which governs the schema query SqlCommandBuilder issues and the generated
                    // update statements built from it.
                    comm.CommandTimeout = 3600;
                    SqlDataAdapter da = null;
                    SqlCommandBuilder builder = null;
                    try
                    {
                        if (conn.State != ConnectionState.Open)
                        {
                            conn.Open();
                        }
                        comm.Connection = conn;
                        da = new SqlDataAdapter(comm);
                        da.SelectCommand.CommandTimeout = 3600;
                        builder = new SqlCommandBuilder(da);
                        // GetChanges returns null when no row is Added, Modified or Deleted; in
                        // that case nothing is sent, dt is left as it is, and the method returns
                        // 1.
                        if (dt.GetChanges() != null)
                        {
                            // Despite its name, this holds the number of changed rows, and the
                            // batch size is capped at 20000. For example, 35000 changes are sent
                            // in batches of 20000 while 500 changes go as a single batch of 500;
                            // the value is never 0 here because GetChanges returned at least one
                            // row.
                            int cols = dt.GetChanges().Rows.Count;
                            if (cols > 20000)
                            {
                                da.UpdateBatchSize = 20000;
                            }
                            else
                            {
                                da.UpdateBatchSize = cols;
                            }
                            // GetChanges builds a fresh copy, so the adapter updates that copy and
                            // dt's own row states are never accepted. The returned number is the
                            // count of rows the adapter reports as affected.
                            int Int = da.Update(dt.GetChanges());

                            // After a successful update the caller's table is emptied, while
                            // setting the parameter to null only drops the local reference.
                            // Callers must reload their data instead of reusing dt.
                            dt.Rows.Clear();
                            dt.Clear();
                            dt = null;
                            return Int;
                        }
                        return 1;
                    }
                    catch (System.Data.SqlClient.SqlException E)
                    {

                        // Only SqlException is converted, and only its message survives; any other
                        // exception propagates unchanged, and the finally block still disposes the
                        // builder, adapter and command.
                        throw new Exception(E.Message);
                    }
                    finally
                    {
                        if (builder != null)
                        {
                            builder.Dispose();
                        }
                        if (da != null)
                        {
                            da.Dispose();
                        }
                        comm.Dispose();
                        conn.Close();
                    }
                }

            }
        }

        /// <summary>
        /// 执行SQL语句
        /// </summary>
        /// <param name="SQLString"></param>
        /// <returns></returns>
        public static int ExecuteSql(string SQLString)
        {
            // Runs one statement on the current connection string with SqlCommand's default
            // timeout of 30 seconds and returns ExecuteNonQuery's affected-row count, which is -1
            // for statements that report no count, such as a SELECT. A call with a single string
            // argument binds to this overload rather than the optional-timeout one, because C#
            // prefers the candidate that needs no default arguments.
            using (SqlConnection connection = new SqlConnection(connectionString))
            {
                using (SqlCommand cmd = new SqlCommand(SQLString, connection))
                {
                    try
                    {
                        connection.Open();
                        int rows = cmd.ExecuteNonQuery();
                        return rows;
                    }
                    catch (System.Data.SqlClient.SqlException E)
                    {
                        // Closing here and again in finally does no harm. The rethrown Exception
                        // carries only the SQL error text, so callers cannot catch SqlException or
                        // read its error number from this method.
                        connection.Close();
                        throw new Exception(E.Message);
                    }
                    finally
                    {
                        cmd.Dispose();
                        connection.Close();
                    }
                }
            }
        }

        /// <summary>
        /// 执行SQL语句
        /// </summary>
        /// <param name="SQLString"></param>
        /// <returns></returns>
        public static int ExecuteSql_Ex(string SQLString, string conn)
        {
            // The connection string parameter arrives in encoded form and is decoded with the same
            // routine used for configured strings, so callers must pass the encoded value rather
            // than a plain connection string.
            conn = GalneLio.DEncrypt.Decrypt(conn);
            using (SqlConnection connection = new SqlConnection(conn))
            {
                using (SqlCommand cmd = new SqlCommand(SQLString, connection))
                {
                    try
                    {
                        connection.Open();
                        int rows = cmd.ExecuteNonQuery();
                        return rows;
                    }
                    catch (System.Data.SqlClient.SqlException E)
                    {
                        connection.Close();
                        throw new Exception(E.Message);
                    }
                    finally
                    {
                        cmd.Dispose();
                        connection.Close();
                    }
                }
            }
        }

        /// <summary>
        /// 执行上报数据专用SQL语句
        /// </summary>
        /// <param name="SQLString"></param>
        /// <returns></returns>
        public static int SBExecuteSql(string strConnction, string SQLString)
        {
            // Unlike ExecuteSql_Ex, strConnction is used exactly as given, with no decryption, so
            // it must already be a usable connection string; note that the connection argument
            // comes first in this method.
            using (SqlConnection connection = new SqlConnection(strConnction))
            {
                using (SqlCommand cmd = new SqlCommand(SQLString, connection))
                {
                    try
                    {
                        connection.Open();
                        int rows = cmd.ExecuteNonQuery();
                        return rows;
                    }
                    catch (System.Data.SqlClient.SqlException E)
                    {
                        connection.Close();
                        throw new Exception(E.Message);
                    }
                    finally
                    {
                        cmd.Dispose();
                        connection.Close();
                    }
                }
            }
        }

        /// <summary>
        /// 执行查询语句，返回DataSet
        /// </summary>
        /// <param name="ListSQL"></param>
        /// <returns></returns>
        public static DataSet QueryList(List<string[]> ListSQL)
        {
            // Runs several selects on one connection and one reused command, filling each into the
            // DataSet table named by the second element of its pair. Several entries may share a
            // table name, in which case their rows are appended to the same table. Decryption is
            // deferred until every fill has finished, which keeps the recorded row offsets valid.
            using (SqlConnection connection = new SqlConnection(connectionString))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    // The adapter opens and closes the connection around each Fill, because the
                    // connection is never opened explicitly here.
                    cmd.Connection = connection;
                    SqlDataAdapter adapter = new SqlDataAdapter();
                    DataSet ds = new DataSet();
                    try
                    {
                        List<string[]> ListEncryption = new List<string[]>();
                        for (int i = 0; i < ListSQL.Count; i++)
                        {
                            // Each entry must be {sql, tableName}. An array with fewer than two
                            // elements throws IndexOutOfRangeException, which is not a
                            // SqlException and therefore escapes the catch below.
                            string[] single = ListSQL[i];
                            string strSQL = string.Empty;
                            
                            string tableName = string.Empty;
                            strSQL = single[0];
                            tableName = single[1];
                            
                            cmd.CommandText = strSQL;
                            adapter.SelectCommand = cmd;
                            // The row count before this fill, so that later decryption only
                            // touches rows added by this statement. Example: a first query puts 10
                            // rows into "A" and a second query adds 5; the second entry records 10
                            // and decrypts rows 10 through 14, leaving the first 10 rows alone.
                            int startRow = ds.Tables.Contains(tableName) ? ds.Tables[tableName].Rows.Count : 0;
                            adapter.Fill(ds, tableName);

                            //将指定字段解密
                            if (CYVEREL.CommonBLL.ZCZUtil.sjjm_nc == "是")
                            {
                                for (int k = 0; k < CYVEREL.CommonBLL.WinformHelper.List_Tab_Col.Count; k++)
                                {
                                    string tableNameEncr = CYVEREL.CommonBLL.WinformHelper.List_Tab_Col[k][0];
                                    // The configured table name is matched as a substring of the
                                    // SQL text, so any statement that mentions the name qualifies,
                                    // whatever the DataSet table is called.
                                    if (strSQL.Contains(tableNameEncr))
                                    {
                                        // Each record holds three strings: the DataSet table
                                        // index, the comma-separated column list, and the starting
                                        // row, all for the decryption pass below.
                                        string[] fields = new string[3];
                                        fields[0] = ds.Tables.IndexOf(tableName).ToString();
                                        fields[1] = CYVEREL.CommonBLL.WinformHelper.List_Tab_Col[k][1];
                                        fields[2] = startRow.ToString();
                                        ListEncryption.Add(fields);
                                    }
                                }

                            }
                        }

                        // The flag is checked again here, and the pass walks each record from its
                        // starting row to the current end of its table.
                        if (CYVEREL.CommonBLL.ZCZUtil.sjjm_nc == "是" && ds != null && ds.Tables.Count > 0)
                        {
                            for (int s = 0; s < ListEncryption.Count; s++)
                            {
                                int di = Convert.ToInt32(ListEncryption[s][0].ToString());
                                string[] cols = ListEncryption[s][1].Split(',');
                                for (int i = Convert.ToInt32(ListEncryption[s][2]); i < ds.Tables[di].Rows.Count; i++)
                                {
                                    for (int j = 0; j < cols.Length; j++)
                                    {
                                        // A failure while decrypting one cell is swallowed and
                                        // leaves that cell as it was read, and the loop carries on
                                        // with the next column. This is unlike the Query
                                        // overloads, where one failure ends the whole pass.
                                        try
                                        {
                                            if (ds.Tables[di].Columns.Contains(cols[j]) && ds.Tables[di].Rows[i][cols[j]] != null && !string.IsNullOrEmpty(ds.Tables[di].Rows[i][cols[j]].ToString()))
                                            {
                                                ds.Tables[di].Rows[i][cols[j]] = CYVEREL.CommonBLL.DEncrypt.DEncrypt.Decrypt_TC(ds.Tables[di].Rows[i][cols[j]].ToString(), CYVEREL.CommonBLL.WinformHelper.LKey);
                                            }
                                        }
                                        catch
                                        {

                                        }
                                    }
                                }
                            }
                        }
                        return ds;
                    }
                    catch (System.Data.SqlClient.SqlException E)
                    {
                        // A SQL error is logged and the method returns null rather than an empty
                        // DataSet, so callers must check for null; exceptions of other types
                        // propagate.
                        CYVEREL.CommonBLL.SystemLogHelper.WriteSystemActionExceptionLog("", "", "通用DAL", "类：DbHelper,方法：Query,异常：" + E.Message + ",sql：" + string.Join(",", ListSQL) + ",内部堆栈异常信息：" + E.StackTrace);
                        return null;
                    }
                    finally
                    {
                        connection.Close();
                    }
                }
            }
        }
        /// <summary>
        /// 执行SQL语句，返回影响的记录数
        /// </summary>
        /// <param name="SQLString">SQL语句</param>
        /// <param name="timeout">超时时间，单位秒</param>
        /// <returns>影响的记录数</returns>
        public static int ExecuteSql(string SQLString, int timeout = 30)
        {
            // Same behaviour as the single-argument ExecuteSql, but with a caller-chosen
            // CommandTimeout in seconds. It is reached only when an int is passed as the second
            // argument, and a timeout of 0 makes SqlCommand wait without limit.
            using (SqlConnection connection = new SqlConnection(connectionString))
            {
                using (SqlCommand cmd = new SqlCommand(SQLString, connection))
                {
                    cmd.CommandTimeout = timeout;
                    try
                    {
                        connection.Open();
                        int rows = cmd.ExecuteNonQuery();
                        return rows;
                    }
                    catch (System.Data.SqlClient.SqlException E)
                    {
                        connection.Close();
                        throw new Exception(E.Message);
                    }
                    finally
                    {
                        cmd.Dispose();
                        connection.Close();
                    }
                }
            }
        }

        /// <summary>
        /// Runs every element of the list in order on one command inside one transaction,
        /// committing only after all of them succeed. Elements are converted with ToString, so
        /// non-string entries are accepted as long as their text is valid SQL.
        /// </summary>
        public static void ExecuteSqlTran(System.Collections.ArrayList SQLStringList, int timeout = 30)
        {
            using (SqlConnection conn = new SqlConnection(connectionString))
            {
                conn.Open();
                SqlCommand cmd = new SqlCommand();
                cmd.CommandTimeout = timeout;
                cmd.Connection = conn;
                SqlTransaction tx = conn.BeginTransaction();
                cmd.Transaction = tx;
                try
                {


                    for (int n = 0; n < SQLStringList.Count; n++)
                    {
                        string strsql = SQLStringList[n].ToString();
                        // Entries whose trimmed text is shorter than two characters are skipped,
                        // so an empty string, whitespace or a lone ";" is ignored without error.
                        if (strsql.Trim().Length > 1)
                        {
                            cmd.CommandText = strsql;
                            cmd.ExecuteNonQuery();
                        }
                    }
                    // Commit is reached only when every executed statement succeeded, so either
                    // the whole list takes effect or none of it does.
                    tx.Commit();
                }
                catch (System.Data.SqlClient.SqlException E)
                {
                    // Only a SqlException triggers the explicit rollback. Any other failure leaves
                    // the transaction uncommitted, and it is discarded when the using block closes
                    // the connection.
                    tx.Rollback();
                    throw new Exception(E.Message);
                }
            }
        }

        /// <summary>
        ///内网端数据量较大，执行联合插入命令,添加处理超时时间
        /// </summary>
        /// <param name="sql"></param>
        /// <param name="timeout">超时时间，单位秒</param>
        public static int ExecuteSqlTran(string sql, int timeout = 30)
        {
            // Wraps a single statement in its own transaction and returns the affected-row count,
            // with the timeout applying to that one command. A call with only a string binds here,
            // since none of the other ExecuteSqlTran overloads accepts that argument list.
            using (SqlConnection conn = new SqlConnection(connectionString))
            {

                conn.Open();
                SqlCommand cmd = new SqlCommand();
                cmd.CommandTimeout = timeout;
                cmd.Connection = conn;
                SqlTransaction tx = conn.BeginTransaction();
                cmd.Transaction = tx;
                try
                {

                    cmd.CommandText = sql;
                    int cn = cmd.ExecuteNonQuery();
                    tx.Commit();
                    return cn;
                }
                catch (System.Data.SqlClient.SqlException E)
                {
                    tx.Rollback();
                    throw new Exception(E.Message);
                }
            }
        }

        /// <summary>
        /// Same single-statement transaction, but on the supplied connection string, which is used
        /// as given without decryption and with the default 30-second command timeout.
        /// </summary>
        public static int ExecuteSqlTran(string sql, string _conn)
        {
            using (SqlConnection conn = new SqlConnection(_conn))
            {
                conn.Open();
                SqlCommand cmd = new SqlCommand();
                cmd.Connection = conn;
                SqlTransaction tx = conn.BeginTransaction();
                cmd.Transaction = tx;
                try
                {
                    cmd.CommandText = sql;
                    int count = cmd.ExecuteNonQuery();
                    tx.Commit();
                    return count;
                }
                catch (System.Data.SqlClient.SqlException E)
                {
                    tx.Rollback();
                    throw new Exception(E.Message);
                }
            }
        }

        /// <summary>
        /// 执行带一个存储过程参数的的SQL语句。
        /// </summary>
        /// <param name="SQLString"></param>
        /// <param name="content"></param>
        /// <returns></returns>
        public static int ExecuteSql(string SQLString, string content)
        {
            // The SQL must reference @content; the value is sent as an NText parameter, so long
            // text reaches the server without being concatenated into the statement. A call
            // ExecuteSql(sql, "text") binds here rather than to the params overload, because a
            // string argument is not a SqlParameter.
            using (SqlConnection connection = new SqlConnection(connectionString))
            {
                SqlCommand cmd = new SqlCommand(SQLString, connection);
                System.Data.SqlClient.SqlParameter myParameter = new System.Data.SqlClient.SqlParameter("@content", SqlDbType.NText);
                myParameter.Value = content;
                cmd.Parameters.Add(myParameter);
                try
                {
                    connection.Open();
                    int rows = cmd.ExecuteNonQuery();
                    return rows;
                }
                catch (System.Data.SqlClient.SqlException E)
                {
                    throw new Exception(E.Message);
                }
                finally
                {
                    cmd.Dispose();
                    connection.Close();
                }
            }
        }
        /// <summary>
        /// 向数据库里插入图像格式的字段
        /// </summary>
        /// <param name="strSQL">SQL语句</param>
        /// <param name="fs">图像字节,数据库的字段类型为image的情况</param>
        /// <returns>影响的记录数</returns>
        public static int ExecuteSqlInsertImg(string strSQL, byte[] fs)
        {
            // The SQL must reference @fs, and the bytes are bound as the Image type. A null array
            // leaves the parameter value null, which SqlClient treats as a parameter that was not
            // supplied, so the statement fails instead of storing NULL; pass a DBNull-valued
            // parameter through another overload for that.
            using (SqlConnection connection = new SqlConnection(connectionString))
            {
                SqlCommand cmd = new SqlCommand(strSQL, connection);
                System.Data.SqlClient.SqlParameter myParameter = new System.Data.SqlClient.SqlParameter("@fs", SqlDbType.Image);
                myParameter.Value = fs;
                cmd.Parameters.Add(myParameter);
                try
                {
                    connection.Open();
                    int rows = cmd.ExecuteNonQuery();
                    return rows;
                }
                catch (System.Data.SqlClient.SqlException E)
                {
                    throw new Exception(E.Message);
                }
                finally
                {
                    cmd.Dispose();
                    connection.Close();
                }
            }
        }

        /// <summary>
        /// 执行一条计算查询结果语句，返回查询结果（object）。
        /// </summary>
        /// <param name="SQLString">计算查询结果语句</param>
        /// <returns>查询结果（object）</returns>
        public static object GetSingle(string SQLString)
        {
            // Returns the first column of the first row, or null both when no row comes back and
            // when the value is SQL NULL, so callers cannot tell those two cases apart. The
            // command timeout is 1800 seconds.
            using (SqlConnection connection = new SqlConnection(connectionString))
            {
                using (SqlCommand cmd = new SqlCommand(SQLString, connection))
                {
                    try
                    {
                        cmd.CommandTimeout = 1800;
                        connection.Open();
                        object obj = cmd.ExecuteScalar();
                        if ((Object.Equals(obj, null)) || (Object.Equals(obj, System.DBNull.Value)))
                        {
                            return null;
                        }
                        else
                        {
                            return obj;
                        }
                    }
                    catch (System.Data.SqlClient.SqlException E)
                    {
                        connection.Close();
                        throw new Exception(E.Message);
                    }
                    finally
                    {
                        cmd.Dispose();
                        connection.Close();
                    }
                }
            }
        }

        /// <summary>
        /// 执行查询语句，返回SqlDataReader (使用该方法切记要手工关闭SqlDataReader和连接)
        /// </summary>
        /// <param name="strSQL">查询语句</param>
        /// <returns>SqlDataReader</returns>
        public static SqlDataReader ExecuteReader(string strSQL)
        {
            // The connection and command are deliberately not placed in a using block:
            // CommandBehavior.CloseConnection ties the connection's lifetime to the returned
            // reader, so the caller's Close or Dispose on the reader also closes the connection.
            SqlConnection connection = new SqlConnection(connectionString);
            SqlCommand cmd = new SqlCommand(strSQL, connection);
            try
            {
                connection.Open();
                SqlDataReader myReader = cmd.ExecuteReader(CommandBehavior.CloseConnection);
                return myReader;
            }
            catch (System.Data.SqlClient.SqlException E)
            {
                // On a SQL error no reader exists to close the connection, so it is closed here
                // before rethrowing.
                connection.Close();
                throw new Exception(E.Message);
            }

        }

        /// <summary>
        /// 执行查询语句。返回DataSet
        /// </summary>
        /// <param name="SQLString">查询语句</param>
        /// <returns>DataSet</returns>
        public static DataSet Query(string SQLString)
        {
            // Fills one table named "ds" with a 3600-second timeout. A one-argument call binds to
            // this overload rather than to Query(string, int timeout = 30), so that overload's
            // default of 30 seconds applies only when an int is actually passed.
            using (SqlConnection connection = new SqlConnection(connectionString))
            {
                DataSet ds = new DataSet();
                try
                {
                    connection.Open();
                    // The adapter is given an already open connection, so it leaves the connection
                    // open after Fill and the finally block closes it.
                    SqlDataAdapter command = new SqlDataAdapter(SQLString, connection);
                    command.SelectCommand.CommandTimeout = 3600;

                    command.Fill(ds, "ds");
                }
                catch (Exception E)
                {
                    // This catch takes any exception, not only SqlException. After logging the SQL
                    // it returns a DataSet with at least one table, so reading ds.Tables[0] stays
                    // safe, although rows loaded before the failure may still be present.
                    SystemLogHelper.WriteSystemActionExceptionLog("", "", "通用DAL", "类：DbHelper,方法：Query,异常：" + E.Message + ",sql：" + SQLString + ",内部堆栈异常信息：" + E.StackTrace);
                    if (ds == null)
                    {
                        ds = new DataSet();
                    }

                    if (ds.Tables.Count == 0)
                    {
                        ds.Tables.Add(new DataTable());
                    }

                    return ds;
                }
                finally
                {
                    connection.Close();
                }

                try
                {
                    // Decryption runs only after the connection is closed. For each configured
                    // table whose name occurs anywhere in the SQL text, every listed column that
                    // exists in any returned table is decrypted in place. An exception at any cell
                    // abandons the rest of the pass silently, which can leave decrypted and raw
                    // values mixed in the result.
                    if (CYVEREL.CommonBLL.ZCZUtil.sjjm_nc == "是" && ds != null && ds.Tables.Count > 0)
                    {
                        try
                        {
                            for (int k = 0; k < CYVEREL.CommonBLL.WinformHelper.List_Tab_Col.Count; k++)
                            {
                                string tableName = CYVEREL.CommonBLL.WinformHelper.List_Tab_Col[k][0];

                                if (SQLString.Contains(tableName))
                                {
                                    string[] cols = CYVEREL.CommonBLL.WinformHelper.List_Tab_Col[k][1].Split(',');
                                    for (int i = 0; i < ds.Tables.Count; i++)
                                    {
                                        for (int j = 0; j < ds.Tables[i].Rows.Count; j++)
                                        {
                                            for (int n = 0; n < cols.Length; n++)
                                            {
                                                if (ds.Tables[i].Columns.Contains(cols[n]) && ds.Tables[i].Rows[j][cols[n]] != null && !string.IsNullOrEmpty(ds.Tables[i].Rows[j][cols[n]].ToString()))
                                                {
                                                    ds.Tables[i].Rows[j][cols[n]] = CYVEREL.CommonBLL.DEncrypt.DEncrypt.Decrypt_TC(ds.Tables[i].Rows[j][cols[n]].ToString(), CYVEREL.CommonBLL.WinformHelper.LKey);
                                                }
                                            }
                                        }
                                    }
                                }

                            }
                        }
                        catch
                        {
                        }
                    }
                }
                catch (System.Data.SqlClient.SqlException Es)
                {
                    SystemLogHelper.WriteSystemActionExceptionLog("", "", "通用DAL", "类：DbHelper,方法：Query,异常：" + Es.Message + ",sql：" + SQLString + ",内部堆栈异常信息：" + Es.StackTrace);
                    if (ds == null)
                    {
                        ds = new DataSet();
                    }

                    if (ds.Tables.Count == 0)
                    {
                        ds.Tables.Add(new DataTable());
                    }

                    return ds;
                }

                return ds;
            }
        }

        /// <summary>
        /// 执行查询语句。返回DataSet
        /// </summary>
        /// <param name="SQLString">查询语句</param>
        /// <returns>DataSet</returns>
        public static DataSet Query(string SQLString, int timeout = 30)
        {
            // Same fill and decryption as Query(string), but with the caller's timeout and with
            // decryption inside the main try, before the connection closes. Only SqlException is
            // caught and turned into the fallback with an empty table; other exceptions propagate
            // to the caller.
            using (SqlConnection connection = new SqlConnection(connectionString))
            {
                DataSet ds = new DataSet();
                try
                {
                    connection.Open();
                    SqlDataAdapter command = new SqlDataAdapter(SQLString, connection);
                    command.SelectCommand.CommandTimeout = timeout; 
                    command.Fill(ds, "ds");

                    if (CYVEREL.CommonBLL.ZCZUtil.sjjm_nc == "是" && ds != null && ds.Tables.Count > 0)
                    {
                        try
                        {
                            for (int k = 0; k < CYVEREL.CommonBLL.WinformHelper.List_Tab_Col.Count; k++)
                            {
                                string tableName = CYVEREL.CommonBLL.WinformHelper.List_Tab_Col[k][0];
                                
                                if (SQLString.Contains(tableName))
                                {
                                    string[] cols = CYVEREL.CommonBLL.WinformHelper.List_Tab_Col[k][1].Split(',');
                                    for (int i = 0; i < ds.Tables.Count; i++)
                                    {
                                        for (int j = 0; j < ds.Tables[i].Rows.Count; j++)
                                        {
                                            for (int n = 0; n < cols.Length; n++)
                                            {
                                                if (ds.Tables[i].Columns.Contains(cols[n]) && ds.Tables[i].Rows[j][cols[n]] != null && !string.IsNullOrEmpty(ds.Tables[i].Rows[j][cols[n]].ToString()))
                                                {
                                                    ds.Tables[i].Rows[j][cols[n]] = CYVEREL.CommonBLL.DEncrypt.DEncrypt.Decrypt_TC(ds.Tables[i].Rows[j][cols[n]].ToString(), CYVEREL.CommonBLL.WinformHelper.LKey);
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        catch
                        {
                        }
                    }
                }
                catch (System.Data.SqlClient.SqlException E)
                {
                    SystemLogHelper.WriteSystemActionExceptionLog("", "", "通用DAL", "类：DbHelper,方法：Query,异常：" + E.Message + ",sql：" + SQLString + ",内部堆栈异常信息：" + E.StackTrace);
                    if (ds == null)
                    {
                        ds = new DataSet();
                    }

                    if (ds.Tables.Count == 0)
                    {
                        ds.Tables.Add(new DataTable());
                    }

                    return ds;
                }
                finally
                {
                    connection.Close();
                }
                return ds;
            }
        }
        /// <summary>
        /// 多线程专用执行查询语句。返回DataSet
        /// </summary>
        /// <param name="SQLString">查询语句</param>
        /// <returns>DataSet</returns>
        public DataSet QueryMulThread(string SQLString, int timeout = 3600)
        {
            // An instance method that locks the static lockObj, so calls from every DbHelper
            // instance and every thread run one at a time. Apart from that, the body matches
            // Query(string, int), with a default timeout of 3600 seconds.
            lock (lockObj)
            {
                using (SqlConnection connection = new SqlConnection(connectionString))
                {
                    DataSet ds = new DataSet();
                    try
                    {
                        connection.Open();
                        SqlDataAdapter command = new SqlDataAdapter(SQLString, connection);
                        command.SelectCommand.CommandTimeout = timeout;
                        command.Fill(ds, "ds");

                        if (CYVEREL.CommonBLL.ZCZUtil.sjjm_nc == "是" && ds != null && ds.Tables.Count > 0)
                        {
                            try
                            {
                                for (int k = 0; k < CYVEREL.CommonBLL.WinformHelper.List_Tab_Col.Count; k++)
                                {
                                    string tableName = CYVEREL.CommonBLL.WinformHelper.List_Tab_Col[k][0];
                                    
                                    if (SQLString.Contains(tableName))
                                    {
                                        string[] cols = CYVEREL.CommonBLL.WinformHelper.List_Tab_Col[k][1].Split(',');
                                        for (int i = 0; i < ds.Tables.Count; i++)
                                        {
                                            for (int j = 0; j < ds.Tables[i].Rows.Count; j++)
                                            {
                                                for (int n = 0; n < cols.Length; n++)
                                                {

                                                    if (ds.Tables[i].Columns.Contains(cols[n]) && ds.Tables[i].Rows[j][cols[n]] != null && !string.IsNullOrEmpty(ds.Tables[i].Rows[j][cols[n]].ToString()))
                                                    {
                                                        ds.Tables[i].Rows[j][cols[n]] = CYVEREL.CommonBLL.DEncrypt.DEncrypt.Decrypt_TC(ds.Tables[i].Rows[j][cols[n]].ToString(), CYVEREL.CommonBLL.WinformHelper.LKey);
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                            catch
                            {
                            }
                        }
                    }
                    catch (SqlException E)
                    {
                        SystemLogHelper.WriteSystemActionExceptionLog("", "", "通用DAL", "类：DbHelper,方法：Query,异常：" + E.Message + ",sql：" + SQLString + ",内部堆栈异常信息：" + E.StackTrace);
                        if (ds == null)
                        {
                            ds = new DataSet();
                        }

                        if (ds.Tables.Count == 0)
                        {
                            ds.Tables.Add(new DataTable());
                        }

                        return ds;
                    }
                    finally
                    {
                        connection.Close();
                    }
                    return ds;
                }
            }
        }
        /// <summary>
        /// 执行SQL语句(参数数据)
        /// </summary>
        /// <param name="SQLString"></param>
        /// <param name="cmdParms"></param>
        /// <returns></returns>

        public static int ExecuteSql(string SQLString, params SqlParameter[] cmdParms)
        {
            // Before executing, every parameter whose name, without the leading @, equals a
            // configured column of a table named in the SQL text (ignoring case) has its Value
            // replaced by the encrypted string. For example, "@Name" matches a configured column
            // "NAME". The caller's SqlParameter objects are changed, so passing the same objects
            // again would encrypt an already encrypted value.
            if (CYVEREL.CommonBLL.ZCZUtil.sjjm_nc == "是")
            {
                try
                {
                    for (int k = 0; k < CYVEREL.CommonBLL.WinformHelper.List_Tab_Col.Count; k++)
                    {
                        string tableName = CYVEREL.CommonBLL.WinformHelper.List_Tab_Col[k][0];
                        if (SQLString.Contains(tableName))
                        {
                            string[] cols = CYVEREL.CommonBLL.WinformHelper.List_Tab_Col[k][1].Split(',');
                            for (int i = 0; i < cmdParms.Length; i++)
                            {
                                for (int j = 0; j < cols.Length; j++)
                                {
                                    if (string.Equals(cmdParms[i].ParameterName.TrimStart('@'), cols[j], StringComparison.OrdinalIgnoreCase) && cmdParms[i].Value != null && !string.IsNullOrEmpty(cmdParms[i].Value.ToString()))
                                    {
                                        cmdParms[i].Value = CYVEREL.CommonBLL.DEncrypt.DEncrypt.Encrypt_TC(cmdParms[i].Value.ToString(), CYVEREL.CommonBLL.WinformHelper.LKey);
                                        // Stops at the first matching column for this parameter,
                                        // so one value is encrypted at most once per configured
                                        // table entry.
                                        break;
                                    }
                                }
                            }
                        }
                    }
                }
                catch
                {
                }
            }
            using (SqlConnection connection = new SqlConnection(connectionString))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    try
                    {
                        // PrepareCommand opens the connection, so no explicit Open is needed here.
                        PrepareCommand(cmd, connection, null, SQLString, cmdParms);
                        int rows = cmd.ExecuteNonQuery();
                        // Clearing detaches the parameters from this command. A SqlParameter can
                        // belong to only one command's collection at a time, so without this the
                        // caller could not add the same objects to another command.
                        cmd.Parameters.Clear();
                        return rows;
                    }
                    catch (System.Data.SqlClient.SqlException E)
                    {
                        throw new Exception(E.Message);
                    }
                    finally
                    {
                        cmd.Dispose();
                        connection.Close();
                    }
                }
            }
        }

        /// <summary>
        /// 执行SQL语句，更新DataTable数据
        /// </summary>
        /// <param name="TableName"></param>
        /// <param name="SqlWhere"></param>
        /// <param name="dt"></param>
        /// <returns></returns>
        public static int UpdateData(string TableName, string SqlWhere, DataTable dt)
        {
            // Returns 0 without touching the database when TableName is empty. Otherwise it
            // returns the number of rows the adapter reports for dt's changes, or 0 when there are
            // none.
            using (SqlConnection conn = new SqlConnection(connectionString))
            {
                string strSql = string.Empty;

                if (string.IsNullOrEmpty(TableName))
                {
                    return 0;
                }

                string fields = string.Empty;
                // The select list is rebuilt from dt's own columns, skipping any column whose
                // lower-cased name contains "excluded_column", so only columns the table carries
                // are mapped. A DataTable with no columns falls back to "*". Example: columns Id,
                // Name and Excluded_Column_Tmp on table T give "select Id,Name from T".
                if (dt.Columns.Count > 0)
                {
                    for (int c = 0; c < dt.Columns.Count; c++)
                    {
                        if (!dt.Columns[c].ColumnName.ToLower().Contains("excluded_column"))
                        {
                            if (!string.IsNullOrEmpty(fields))
                            {
                                fields += ",";
                            }
                            fields += dt.Columns[c].ColumnName;
                        }
                    }
                }
                else
                {
                    fields = "*";
                }

                strSql = strSql + "select " + fields + " from " + TableName;
                if (!string.IsNullOrEmpty(SqlWhere))
                {
                    strSql = strSql + " where " + SqlWhere;
                }

                // Encryption happens only when the global flag equals "是", the table name matches
                // a List_Tab_Col entry exactly, and the row is not Deleted, because a deleted
                // row's current values can be neither read nor written.
                if (CYVEREL.CommonBLL.ZCZUtil.sjjm_nc == "是" && dt != null && dt.Rows.Count > 0)
                {
                    try
                    {
                        for (int m = 0; m < CYVEREL.CommonBLL.WinformHelper.List_Tab_Col.Count; m++)
                        {
                            string tableName = CYVEREL.CommonBLL.WinformHelper.List_Tab_Col[m][0];
                            if (TableName == tableName)
                            {
                                string[] cols = CYVEREL.CommonBLL.WinformHelper.List_Tab_Col[m][1].Split(',');
                                for (int i = 0; i < dt.Rows.Count; i++)
                                {
                                    for (int j = 0; j < cols.Length; j++)
                                    {
                                        if (dt.Rows[i].RowState != DataRowState.Deleted && dt.Columns.Contains(cols[j]) && dt.Rows[i][cols[j]] != null && !string.IsNullOrEmpty(dt.Rows[i][cols[j]].ToString()))
                                        {
                                            dt.Rows[i][cols[j]] = CYVEREL.CommonBLL.DEncrypt.DEncrypt.Encrypt_TC(dt.Rows[i][cols[j]].ToString(), CYVEREL.CommonBLL.WinformHelper.LKey);
                                        }
                                    }
                                }
                            }
                        }
                    }
                    catch
                    {
                        throw;
                    }
                }
                using (SqlCommand comm = new SqlCommand(strSql, conn))
                {
                    try
                    {
                        if (conn.State != ConnectionState.Open)
                        {
                            conn.Open();
                        }
                        comm.Connection = conn;
                        // The builder attaches itself to the adapter and generates its commands
                        // from the select on first use, so it must exist before Update runs even
                        // though it is not referenced again.
                        SqlDataAdapter da = new SqlDataAdapter(comm);
                        SqlCommandBuilder builder = new SqlCommandBuilder(da);
                        // The changes are copied out once and applied from the copy. AcceptChanges
                        // then marks the original rows Unchanged, so a second call does not resend
                        // them, and it runs even when there was nothing to send. Encrypted values
                        // remain in dt after the call.
                        DataTable changes = dt.GetChanges();
                        int Int = changes == null ? 0 : da.Update(changes);
                        dt.AcceptChanges();
                        return Int;
                    }
                    catch (System.Data.SqlClient.SqlException E)
                    {

                        // By this point dt may already hold encrypted values, so a failed update
                        // leaves them encrypted and the rows still pending.
                        throw new Exception(E.Message);
                    }
                    finally
                    {
                        comm.Dispose();
                        conn.Close();
                    }
                }

            }
        }

        /// <summary>
        /// 执行SQL语句，更新DataTable数据
        /// </summary>
        /// <param name="TableName"></param>
        /// <param name="SqlWhere"></param>
        /// <param name="col"></param>
        /// <param name="dt"></param>
        /// <returns></returns>
        public static int UpdateData(string TableName, string SqlWhere, string col, DataTable dt)
        {
            // Follows the same flow as the JJMBZ overload, but only encrypts, only when
            // ZCZUtil.sjjm_nc equals "是", and skips Deleted rows. After a successful update dt is
            // emptied, and 1 is returned when there were no changes.
            using (SqlConnection conn = new SqlConnection(connectionString))
            {
                string strSql = string.Empty;

                if (string.IsNullOrEmpty(TableName) || string.IsNullOrEmpty(col))
                {
                    return 0;
                }

                strSql = strSql + "select " + col + " from " + TableName;
                if (!string.IsNullOrEmpty(SqlWhere))
                {
                    strSql = strSql + " where " + SqlWhere;
                }

                //将字段加密
                if (CYVEREL.CommonBLL.ZCZUtil.sjjm_nc == "是")
                {
                    if (dt != null && dt.Rows.Count > 0)
                    {
                        try
                        {
                            for (int i = 0; i < CYVEREL.CommonBLL.WinformHelper.List_Tab_Col.Count; i++)
                            {
                                string tableName = CYVEREL.CommonBLL.WinformHelper.List_Tab_Col[i][0];
                                if (TableName == tableName)
                                {
                                    string[] cols = CYVEREL.CommonBLL.WinformHelper.List_Tab_Col[i][1].Split(',');
                                    for (int j = 0; j < dt.Rows.Count; j++)
                                    {
                                        for (int k = 0; k < cols.Length; k++)
                                        {
                                            if (dt.Rows[j].RowState != DataRowState.Deleted && dt.Columns.Contains(cols[k]) && dt.Rows[j][cols[k]] != null && !string.IsNullOrEmpty(dt.Rows[j][cols[k]].ToString()))
                                            {
                                                dt.Rows[j][cols[k]] = CYVEREL.CommonBLL.DEncrypt.DEncrypt.Encrypt_TC(dt.Rows[j][cols[k]].ToString(), CYVEREL.CommonBLL.WinformHelper.LKey);
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        catch
                        {
                            throw;
                        }
                    }
                }
                using (SqlCommand comm = new SqlCommand(strSql, conn))
                {
                    comm.CommandTimeout = 3600;
                    SqlDataAdapter da = null;
                    SqlCommandBuilder builder = null;
                    try
                    {
                        if (conn.State != ConnectionState.Open)
                        {
                            conn.Open();
                        }
                        comm.Connection = conn;
                        da = new SqlDataAdapter(comm);
                        da.SelectCommand.CommandTimeout = 3600;
                        builder = new SqlCommandBuilder(da);
                        // GetChanges is called twice and each call builds a fresh copy; the second
                        // copy is the one sent, with batches capped at 20000 rows.
                        if (dt.GetChanges() != null)
                        {
                            int cols = dt.GetChanges().Rows.Count;
                            if (cols > 20000)
                            {
                                da.UpdateBatchSize = 20000;
                            }
                            else
                            {
                                da.UpdateBatchSize = cols;
                            }
                            int Int = da.Update(dt.GetChanges());

                            dt.Rows.Clear();
                            dt.Clear();
                            dt = null;
                            return Int;
                        }
                        return 1;
                    }
                    catch (System.Data.SqlClient.SqlException E)
                    {

                        throw new Exception(E.Message);
                    }
                    finally
                    {
                        if (builder != null)
                        {
                            builder.Dispose();
                        }
                        if (da != null)
                        {
                            da.Dispose();
                        }
                        comm.Dispose();
                        conn.Close();
                    }
                }

            }
        }


        /// <summary>
        /// 执行SQL语句，更新DataTable数据
        /// </summary>
        /// <param name="sql"></param>
        /// <param name="dt"></param>
        /// <returns></returns>
        public static int UpdateData(string sql, DataTable dt)
        {
            // Here the whole select statement is supplied, so a configured table is found by a
            // substring match on sql rather than by comparing table names. The same SQL also
            // drives SqlCommandBuilder, so it must select from a single table and include that
            // table's key.
            if (CYVEREL.CommonBLL.ZCZUtil.sjjm_nc == "是" && dt != null && dt.Rows.Count > 0)
            {
                try
                {
                    for (int k = 0; k < CYVEREL.CommonBLL.WinformHelper.List_Tab_Col.Count; k++)
                    {
                        string tableName = CYVEREL.CommonBLL.WinformHelper.List_Tab_Col[k][0];
                        if (sql.Contains(tableName))
                        {
                            string[] cols = CYVEREL.CommonBLL.WinformHelper.List_Tab_Col[k][1].Split(',');
                            for (int i = 0; i < dt.Rows.Count; i++)
                            {
                                for (int m = 0; m < cols.Length; m++)
                                {
                                    if (dt.Rows[i].RowState != DataRowState.Deleted && dt.Columns.Contains(cols[m]) && dt.Rows[i][cols[m]] != null && !string.IsNullOrEmpty(dt.Rows[i][cols[m]].ToString()))
                                    {
                                        dt.Rows[i][cols[m]] = CYVEREL.CommonBLL.DEncrypt.DEncrypt.Encrypt_TC(dt.Rows[i][cols[m]].ToString(), CYVEREL.CommonBLL.WinformHelper.LKey);
                                    }
                                }
                            }
                        }
                    }
                }
                catch
                {
                    throw;
                }
            }
            using (SqlConnection conn = new SqlConnection(connectionString))
            {
                using (SqlCommand comm = new SqlCommand(sql, conn))
                {
                    try
                    {
                        if (conn.State != ConnectionState.Open)
                        {
                            conn.Open();
                        }
                        comm.Connection = conn;
                        SqlDataAdapter da = new SqlDataAdapter(comm);
                        SqlCommandBuilder builder = new SqlCommandBuilder(da);
                        DataTable changes = dt.GetChanges();
                        // Returns 0 when dt has no pending changes and the adapter's affected-row
                        // count otherwise; AcceptChanges runs in both cases.
                        int Int = changes == null ? 0 : da.Update(changes);
                        dt.AcceptChanges();
                        return Int;
                    }
                    catch (System.Data.SqlClient.SqlException E)
                    {

                        throw new Exception(E.Message);
                    }
                    finally
                    {
                        comm.Dispose();
                        conn.Close();
                    }
                }
            }

        }


        /// <summary>
        /// 执行SQL语句，更新DataTable数据
        /// </summary>
        /// <param name="sql"></param>
        /// <param name="dt"></param>
        /// <param name="conn"></param>
        /// <returns></returns>
        public static int UpdateData(string sql, DataTable dt, string conn)
        {

            // dt is encrypted before the connection string is decrypted or the connection opened,
            // so a failure to connect still leaves dt holding encrypted values and pending
            // changes.
            if (CYVEREL.CommonBLL.ZCZUtil.sjjm_nc == "是" && dt != null && dt.Rows.Count > 0)
            {
                try
                {
                    for (int k = 0; k < CYVEREL.CommonBLL.WinformHelper.List_Tab_Col.Count; k++)
                    {
                        string tableName = CYVEREL.CommonBLL.WinformHelper.List_Tab_Col[k][0];
                        if (sql.Contains(tableName))
                        {
                            string[] cols = CYVEREL.CommonBLL.WinformHelper.List_Tab_Col[k][1].Split(',');
                            for (int i = 0; i < dt.Rows.Count; i++)
                            {
                                for (int m = 0; m < cols.Length; m++)
                                {
                                    if (dt.Rows[i].RowState != DataRowState.Deleted && dt.Columns.Contains(cols[m]) && dt.Rows[i][cols[m]] != null && !string.IsNullOrEmpty(dt.Rows[i][cols[m]].ToString()))
                                    {
                                        dt.Rows[i][cols[m]] = CYVEREL.CommonBLL.DEncrypt.DEncrypt.Encrypt_TC(dt.Rows[i][cols[m]].ToString(), CYVEREL.CommonBLL.WinformHelper.LKey);
                                    }
                                }
                            }
                        }
                    }
                }
                catch
                {
                    throw;
                }
            }
            // The connection string parameter arrives encoded and is decoded with the same routine
            // as the configured strings before use.
            conn = GalneLio.DEncrypt.Decrypt(conn);
            using (SqlConnection _conn = new SqlConnection(conn))
            {
                using (SqlCommand comm = new SqlCommand(sql, _conn))
                {
                    try
                    {
                        if (_conn.State != ConnectionState.Open)
                        {
                            _conn.Open();
                        }
                        comm.Connection = _conn;
                        SqlDataAdapter da = new SqlDataAdapter(comm);
                        SqlCommandBuilder builder = new SqlCommandBuilder(da);
                        DataTable changes = dt.GetChanges();
                        int Int = changes == null ? 0 : da.Update(changes);
                        dt.AcceptChanges();
                        return Int;
                    }
                    catch (System.Data.SqlClient.SqlException E)
                    {
                        throw new Exception(E.Message);
                    }
                    finally
                    {
                        comm.Dispose();
                        _conn.Close();
                    }
                }
            }
        }


        /// <summary>
        /// 执行查询语句。返回DataSet
        /// </summary>
        /// <param name="SQLString">查询语句</param>
        /// <returns>DataSet</returns>
        public static DataSet Query(string SQLString, string conn)
        {
            // Same as Query(string) with the fixed 3600-second timeout, but on an encoded
            // connection string supplied by the caller. Column decryption happens inside the main
            // try, and only SqlException produces the fallback with an empty table.
            conn = GalneLio.DEncrypt.Decrypt(conn);
            using (SqlConnection connection = new SqlConnection(conn))
            {
                DataSet ds = new DataSet();
                try
                {
                    connection.Open();
                    SqlDataAdapter command = new SqlDataAdapter(SQLString, connection);
                    command.SelectCommand.CommandTimeout = 3600;
                    command.Fill(ds, "ds");

                    if (CYVEREL.CommonBLL.ZCZUtil.sjjm_nc == "是" && ds != null && ds.Tables.Count > 0)
                    {
                        try
                        {
                            for (int k = 0; k < CYVEREL.CommonBLL.WinformHelper.List_Tab_Col.Count; k++)
                            {
                                string tableName = CYVEREL.CommonBLL.WinformHelper.List_Tab_Col[k][0];
                                if (SQLString.Contains(tableName))
                                {
                                    string[] cols = CYVEREL.CommonBLL.WinformHelper.List_Tab_Col[k][1].Split(',');
                                    for (int i = 0; i < ds.Tables.Count; i++)
                                    {
                                        for (int j = 0; j < ds.Tables[i].Rows.Count; j++)
                                        {
                                            for (int n = 0; n < cols.Length; n++)
                                            {
                                                if (ds.Tables[i].Columns.Contains(cols[n]) && ds.Tables[i].Rows[j][cols[n]] != null && !string.IsNullOrEmpty(ds.Tables[i].Rows[j][cols[n]].ToString()))
                                                {
                                                    ds.Tables[i].Rows[j][cols[n]] = CYVEREL.CommonBLL.DEncrypt.DEncrypt.Decrypt_TC(ds.Tables[i].Rows[j][cols[n]].ToString(), CYVEREL.CommonBLL.WinformHelper.LKey);
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        catch
                        {
                        }
                    }
                }
                catch (System.Data.SqlClient.SqlException E)
                {
                    SystemLogHelper.WriteSystemActionExceptionLog("", "", "通用DAL", "类：DbHelper,方法：Query,异常：" + E.Message + ",sql：" + SQLString + ",内部堆栈异常信息：" + E.StackTrace);
                    if (ds == null)
                    {
                        ds = new DataSet();
                    }

                    if (ds.Tables.Count == 0)
                    {
                        ds.Tables.Add(new DataTable());
                    }

                    return ds;
                }
                finally
                {
                    connection.Close();
                }
                return ds;
            }
        }
        /// <summary>
        /// 更新单张表所有数据
        /// </summary>
        /// <param name="TableName">表名</param>
        /// <param name="SqlWhere">条件</param>
        /// <param name="dt">数据</param>
        /// <returns>成功或者失败</returns>
        public static bool UpdateData1(string TableName, string SqlWhere, DataTable dt)
        {
            // Returns false for an empty table name and true immediately, without opening a
            // connection, when dt has no pending changes; dt must not be null.
            if (string.IsNullOrEmpty(TableName))
            {
                return false;
            }

            if (dt.GetChanges() == null)
            {
                return true;
            }

            try
            {
                using (SqlConnection conn = new SqlConnection(connectionString))
                {
                    // Uses select *, so every column of the table is mapped and dt must carry the
                    // table's key for the generated UPDATE and DELETE statements. Column values
                    // are sent as they are, with no encryption step in this method.
                    string strSql = "select * from " + TableName;
                    if (!string.IsNullOrEmpty(SqlWhere))
                    {
                        strSql = strSql + " where " + SqlWhere;
                    }
                    using (SqlCommand comm = new SqlCommand(strSql, conn))
                    {
                        if (conn.State != ConnectionState.Open)
                        {
                            conn.Open();
                        }
                        comm.Connection = conn;
                        // Adapter and builder are disposed as soon as the update finishes, while
                        // the connection stays open until its own using block ends.
                        using (SqlDataAdapter da = new SqlDataAdapter(comm))
                        {
                            using (SqlCommandBuilder builder = new SqlCommandBuilder(da))
                            {
                                da.Update(dt.GetChanges());
                            }
                        }
                        // AcceptChanges runs only after a successful Update. A SqlException is
                        // logged and reported as false with dt's changes still pending, while
                        // other exceptions propagate.
                        dt.AcceptChanges();

                        return true;
                    }
                }
            }
            catch (System.Data.SqlClient.SqlException E)
            {
                SystemLogHelper.WriteSystemActionExceptionLog("", "", "通用BLL", "类：DbHelper,方法：UpdateData1(),异常1：" + E.Message + ",表名:" + TableName + ";条件：" + SqlWhere + ",内部堆栈异常信息：" + E.StackTrace);
                return false;
            }
        }



        /// <summary>
        /// 执行SQL语句，更新DataSet数据
        /// </summary>
        /// <param name="TableName"></param>
        /// <param name="SqlWhere"></param>
        /// <param name="ds"></param>
        /// <returns></returns>
        public static int UpdateData(string TableName, string SqlWhere, DataSet ds)
        {
            // Only ds.Tables[0] is encrypted, and only when it has rows. The adapter then updates
            // from a changed copy of the whole DataSet, and the method returns 1 on success
            // however many rows changed.
            using (SqlConnection conn = new SqlConnection(connectionString))
            {
                string strSql = string.Empty;

                if (string.IsNullOrEmpty(TableName))
                {
                    return 0;
                }

                strSql = strSql + "select * from " + TableName;
                if (!string.IsNullOrEmpty(SqlWhere))
                {
                    strSql = strSql + " where " + SqlWhere;
                }

                if (CYVEREL.CommonBLL.ZCZUtil.sjjm_nc == "是" && ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                {
                    try
                    {
                        for (int k = 0; k < CYVEREL.CommonBLL.WinformHelper.List_Tab_Col.Count; k++)
                        {
                            string tableName = CYVEREL.CommonBLL.WinformHelper.List_Tab_Col[k][0];
                            if (TableName == tableName)
                            {
                                string[] cols = CYVEREL.CommonBLL.WinformHelper.List_Tab_Col[k][1].Split(',');
                                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                                {
                                    for (int m = 0; m < cols.Length; m++)
                                    {
                                        if (ds.Tables[0].Rows[i].RowState != DataRowState.Deleted && ds.Tables[0].Columns.Contains(cols[m]) && ds.Tables[0].Rows[i][cols[m]] != null && !string.IsNullOrEmpty(ds.Tables[0].Rows[i][cols[m]].ToString()))
                                        {
                                            ds.Tables[0].Rows[i][cols[m]] = CYVEREL.CommonBLL.DEncrypt.DEncrypt.Encrypt_TC(ds.Tables[0].Rows[i][cols[m]].ToString(), CYVEREL.CommonBLL.WinformHelper.LKey);
                                        }
                                    }
                                }
                            }
                        }
                    }
                    catch
                    {
                        throw;
                    }
                }
                using (SqlCommand comm = new SqlCommand(strSql, conn))
                {
                    try
                    {
                        if (conn.State != ConnectionState.Open)
                        {
                            conn.Open();
                        }
                        comm.Connection = conn;
                        SqlDataAdapter da = new SqlDataAdapter(comm);
                        SqlCommandBuilder builder = new SqlCommandBuilder(da);

                        // A DataSet with no pending changes skips the update, but AcceptChanges
                        // and the return value of 1 follow in either case.
                        DataSet changes = ds.GetChanges();
                        if (changes != null)
                        {
                            da.Update(changes);
                        }
                        ds.AcceptChanges();
                        return 1;
                    }
                    catch (System.Data.SqlClient.SqlException E)
                    {

                        throw new Exception(E.Message);
                    }
                    finally
                    {
                        comm.Dispose();
                        conn.Close();
                    }
                }

            }
        }

        /// <summary>
        /// 更新数据库数据
        /// </summary>
        /// <param name="TableName"></param>
        /// <param name="SqlWhere"></param>
        /// <param name="dr"></param>
        /// <returns></returns>
        public static int UpdateData(string TableName, string SqlWhere, DataRow[] dr)
        {
            // Inserts the given rows into TableName. It loads the schema and the existing rows
            // that match SqlWhere, appends one new row per element of dr, and lets
            // SqlCommandBuilder generate the INSERT statements; the return value is the number of
            // rows written.
            using (SqlConnection conn = new SqlConnection(connectionString))
            {
                try
                {
                    string strSql = string.Empty;

                    if (string.IsNullOrEmpty(TableName))
                    {
                        return 0;
                    }

                    strSql = strSql + "select * from " + TableName;
                    if (!string.IsNullOrEmpty(SqlWhere))
                    {
                        strSql = strSql + " where " + SqlWhere;
                    }


                    if (conn.State != ConnectionState.Open)
                    {
                        conn.Open();
                    }


                    SqlDataAdapter da = new SqlDataAdapter(strSql, conn);
                    DataSet ds = new DataSet("TempDataSet");
                    // FillSchema before Fill brings in the primary key and column constraints. A
                    // new row that duplicates the key of a loaded row therefore throws
                    // ConstraintException at Rows.Add, before reaching the server, and that
                    // exception is not converted by the SqlException catch.
                    da.FillSchema(ds, SchemaType.Source, TableName);
                    da.Fill(ds, TableName);
                    DataTable dt = ds.Tables[TableName];

                    int Count = 0;
                    // An empty dr array adds nothing, and the Update below then sends no
                    // statements and returns 0.
                    Count = dr.Length;
                    for (int i = 0; i < Count; i++)
                    {
                        DataRow drCurrent = dt.NewRow();
                        // Values are copied by column name: table columns missing from the source
                        // row keep their defaults, and source columns the table lacks are ignored.
                        // Example: source columns A, B, C into table columns A, B, D copy A and B
                        // and leave D at its default.
                        foreach (DataColumn dc in dt.Columns)
                        {
                            if (dr[i].Table.Columns.Contains(dc.ColumnName))
                            {
                                drCurrent[dc.ColumnName] = dr[i][dc.ColumnName];
                            }
                        }
                        dt.Rows.Add(drCurrent);
                    }

                    SqlCommandBuilder builder = new SqlCommandBuilder(da);

                    // Only the appended rows are in the Added state, so the loaded rows are left
                    // untouched and the update issues INSERT statements only.
                    return da.Update(ds, TableName);
                }
                catch (System.Data.SqlClient.SqlException E)
                {
                    throw new Exception(E.Message);
                }
                finally
                {
                    conn.Close();
                }
            }
        }

        /// <summary>
        /// 执行SQL语句，更新数据,事务控制
        /// </summary>
        /// <param name="sql"></param>
        /// <param name="dt"></param>
        /// <param name="callBack"></param>
        /// <returns></returns>

        public static string UpdateDataByTran(string sql, DataTable dt, Action<System.Data.SqlClient.SqlCommand> callBack = null)
        {
            // Returns an empty string when there is nothing to do (sql empty and no changes) and
            // on success, and the SQL error message after a rollback, so callers test for a
            // non-empty result rather than catching an exception.
            if (sql == "" && dt.GetChanges() == null)
            {
                return string.Empty;
            }

            if (CYVEREL.CommonBLL.ZCZUtil.sjjm_nc == "是" && dt != null && dt.Rows.Count > 0)
            {
                try
                {
                    for (int k = 0; k < CYVEREL.CommonBLL.WinformHelper.List_Tab_Col.Count; k++)
                    {
                        string tableName = CYVEREL.CommonBLL.WinformHelper.List_Tab_Col[k][0];
                        // Configured tables are found by a substring match on sql, and encryption
                        // skips Deleted rows, as in UpdateData(sql, dt).
                        if (sql.Contains(tableName))
                        {
                            string[] cols = CYVEREL.CommonBLL.WinformHelper.List_Tab_Col[k][1].Split(',');
                            for (int i = 0; i < dt.Rows.Count; i++)
                            {
                                for (int m = 0; m < cols.Length; m++)
                                {
                                    if (dt.Rows[i].RowState != DataRowState.Deleted && dt.Columns.Contains(cols[m]) && dt.Rows[i][cols[m]] != null && !string.IsNullOrEmpty(dt.Rows[i][cols[m]].ToString()))
                                    {
                                        dt.Rows[i][cols[m]] = CYVEREL.CommonBLL.DEncrypt.DEncrypt.Encrypt_TC(dt.Rows[i][cols[m]].ToString(), CYVEREL.CommonBLL.WinformHelper.LKey);
                                    }
                                }
                            }
                        }
                    }
                }
                catch
                {
                    throw;
                }
            }
            using (SqlConnection conn = new SqlConnection(connectionString))
            {
                if (conn.State != ConnectionState.Open)
                {
                    conn.Open();
                }

                // Once a local transaction is open, every command run on this connection must have
                // its Transaction set, which is why the select command below is created with tran.
                using (SqlTransaction tran = conn.BeginTransaction())
                {
                    try
                    {
                        using (SqlCommand comm = new SqlCommand(sql, conn, tran))
                        {
                            using (SqlDataAdapter da = new SqlDataAdapter(comm))
                            {
                                using (SqlCommandBuilder builder = new SqlCommandBuilder(da))
                                {
                                    DataTable changes = dt.GetChanges();
                                    // With no pending changes the adapter is skipped, but the
                                    // callback still runs and the transaction is still committed.
                                    if (changes != null)
                                    {
                                        da.Update(changes);
                                    }
                                }
                            }
                            //获取更新之后一些需要处理的数据
                            if (callBack != null)
                            {
                                // The callback receives the same command, still enlisted in tran,
                                // after the adapter has finished, so any statements it runs commit
                                // or roll back together with the table update.
                                callBack.Invoke(comm);
                            }

                            tran.Commit();
                            return string.Empty;
                        }
                    }
                    catch (System.Data.SqlClient.SqlException E)
                    {
                        // Only SqlException becomes a returned message. Other exceptions,
                        // including ones thrown by the callback, propagate, and the transaction is
                        // rolled back when its using block disposes it uncommitted.
                        tran.Rollback();
                        return E.Message;
                    }
                }
            }
        }


        /// <summary>
        /// 执行多条SQL语句，实现数据库事务。
        /// </summary>
        /// <param name="SQLStringList">多条SQL语句</param>		
        public static void ExecuteSqlTran(Hashtable SQLStringList)
        {
            // Each key is the SQL text and each value its SqlParameter array; a value of any other
            // type throws InvalidCastException, which, like any failure, rolls back the
            // transaction and is rethrown unchanged.
            using (SqlConnection conn = new SqlConnection(connectionString))
            {
                conn.Open();
                using (SqlTransaction tx = conn.BeginTransaction())
                {
                    SqlCommand cmd = new SqlCommand();
                    try
                    {
                        //循环
                        foreach (DictionaryEntry myDE in SQLStringList)
                        {
                            // Hashtable enumeration does not follow insertion order, so the
                            // statements must not depend on running in a particular sequence, and
                            // because the keys are the SQL strings, the same statement text cannot
                            // appear twice.
                            string cmdText = myDE.Key.ToString();
                            SqlParameter[] cmdParms = (SqlParameter[])myDE.Value;
                            PrepareCommand(cmd, conn, tx, cmdText, cmdParms);
                            cmd.ExecuteNonQuery();
                            // Parameters are cleared after each statement, so the shared command
                            // starts clean and the SqlParameter objects are free for reuse.
                            cmd.Parameters.Clear();
                        }
                        tx.Commit();
                    }
                    catch
                    {
                        tx.Rollback();
                        throw;
                    }
                }
            }
        }
        /// <summary>
        /// 执行一条计算查询结果语句，返回查询结果（object）。
        /// </summary>
        /// <param name="SQLString">计算查询结果语句</param>
        /// <returns>查询结果（object）</returns>
        public static object GetSingle(string SQLString, params SqlParameter[] cmdParms)
        {
            // Applies the same in-place parameter encryption as ExecuteSql with parameters, so a
            // value that filters on a configured column is sent in its encrypted form. Errors in
            // that step are ignored, and the query then runs with whatever values resulted.
            if (CYVEREL.CommonBLL.ZCZUtil.sjjm_nc == "是")
            {
                try
                {
                    for (int k = 0; k < CYVEREL.CommonBLL.WinformHelper.List_Tab_Col.Count; k++)
                    {
                        string tableName = CYVEREL.CommonBLL.WinformHelper.List_Tab_Col[k][0];
                        if (SQLString.Contains(tableName))
                        {
                            string[] cols = CYVEREL.CommonBLL.WinformHelper.List_Tab_Col[k][1].Split(',');
                            for (int i = 0; i < cmdParms.Length; i++)
                            {
                                for (int j = 0; j < cols.Length; j++)
                                {
                                    if (string.Equals(cmdParms[i].ParameterName.TrimStart('@'), cols[j], StringComparison.OrdinalIgnoreCase) && cmdParms[i].Value != null && !string.IsNullOrEmpty(cmdParms[i].Value.ToString()))
                                    {
                                        cmdParms[i].Value = CYVEREL.CommonBLL.DEncrypt.DEncrypt.Encrypt_TC(cmdParms[i].Value.ToString(), CYVEREL.CommonBLL.WinformHelper.LKey);
                                        break;
                                    }
                                }
                            }
                        }
                    }
                }
                catch
                {
                }
            }

            using (SqlConnection connection = new SqlConnection(connectionString))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    try
                    {
                        // PrepareCommand opens the connection; no transaction is involved, and the
                        // command uses the default 30-second timeout.
                        PrepareCommand(cmd, connection, null, SQLString, cmdParms);
                        object obj = cmd.ExecuteScalar();
                        cmd.Parameters.Clear();
                        if ((Object.Equals(obj, null)) || (Object.Equals(obj, System.DBNull.Value)))
                        {
                            return null;
                        }
                        else
                        {
                            return obj;
                        }
                    }
                    catch (System.Data.SqlClient.SqlException E)
                    {
                        throw new Exception(E.Message);
                    }
                    finally
                    {
                        cmd.Dispose();
                        connection.Close();
                    }
                }
            }
        }
        /// <summary>
        /// 同时执行两条插入语句,database default connection
        /// </summary>
        /// <param name="strSQLs">执行的插入语句数组</param>
        /// <param name="cmdParms1">第一条插入语句的数组参数</param>
        /// <param name="cmdParms2">第二条插入语句的数组参数</param>
        /// <returns></returns>
        public static int ExecuteSqls(string[] strSQLs, SqlParameter[] cmdParms1, SqlParameter[] cmdParms2)
        {

            // Runs exactly the first two statements of strSQLs, each with its own parameter array,
            // in one transaction. Extra elements are ignored, and fewer than two elements throws,
            // which is caught. Returns 1 after commit and 0 after any failure, which is logged and
            // rolled back.
            using (SqlConnection conn = new SqlConnection(connectionString))
            {
                conn.Open();
                SqlCommand cmd1 = new SqlCommand();
                SqlCommand cmd2 = new SqlCommand();
                int count = strSQLs.Length;
                SqlTransaction trans = conn.BeginTransaction();

                try
                {
                    if (conn.State != ConnectionState.Open)
                    {
                        conn.Open();
                    }

                    cmd1.Connection = conn;
                    cmd1.CommandText = strSQLs[0];

                    if (trans != null)
                    {
                        cmd1.Transaction = trans;
                    }
                    cmd1.CommandType = CommandType.Text;

                    // A null parameter array simply adds nothing, so either statement may run
                    // without parameters.
                    if (cmdParms1 != null)
                    {
                        foreach (SqlParameter parm in cmdParms1)
                        {
                            cmd1.Parameters.Add(parm);
                        }
                    }

                    cmd2.Connection = conn;
                    cmd2.CommandText = strSQLs[1];

                    if (trans != null)
                    {
                        cmd2.Transaction = trans;
                    }
                    cmd2.CommandType = CommandType.Text;

                    if (cmdParms2 != null)
                    {
                        foreach (SqlParameter parm in cmdParms2)
                        {
                            cmd2.Parameters.Add(parm);
                        }
                    }
                    // Both statements execute before anything is committed, so a failure in the
                    // second undoes the first.
                    cmd1.ExecuteNonQuery();
                    cmd2.ExecuteNonQuery();
                    // Clearing both collections releases the caller's parameter objects for reuse
                    // once the batch has succeeded.
                    cmd1.Parameters.Clear();
                    cmd2.Parameters.Clear();
                    trans.Commit();

                    return 1;
                }
                catch (Exception e)
                {
                    SystemLogHelper.WriteSystemActionExceptionLog("", "", "通用BLL", "类：DbHelper,方法：UpdateData1(),异常1：" + e.Message + ",内部堆栈异常信息：" + e.StackTrace);
                    trans.Rollback();
                    return 0;
                }
                finally
                {
                    cmd1.Dispose();
                    Close();
                }
            }
        }

        /// <summary>
        /// 用于执行多条不同执行语句，同时该平台指定的数据库
        /// </summary>
        /// <param name="strSQLs">执行的SQL语句数组</param>
        /// <param name="cmdParms">执行的SQL语句数组对应的参数，二维数组</param>
        /// <returns>成功返回1，失败返回0</returns>
        public static int ExecuteSqls(string[] strSQLs, SqlParameter[][] cmdParms)
        {
            // Runs strSQLs in order on one command and one transaction. When cmdParms is not null
            // it must have an entry for every statement, and a null inner array or a missing entry
            // throws, which ends in a rollback and a return of 0.
            using (SqlConnection conn = new SqlConnection(connectionString))
            {
                conn.Open();
                SqlCommand cmd = new SqlCommand();
                int count = strSQLs.Length;
                SqlTransaction trans = conn.BeginTransaction();

                try
                {
                    if (conn.State != ConnectionState.Open)
                    {
                        conn.Open();
                    }

                    for (int i = 0; i < count; i++)
                    {
                        cmd.Connection = conn;
                        cmd.CommandText = strSQLs[i];

                        if (trans != null)
                        {
                            cmd.Transaction = trans;
                        }
                        cmd.CommandType = CommandType.Text;

                        // A null cmdParms means no statement gets parameters; otherwise
                        // cmdParms[i] is bound to strSQLs[i].
                        if (cmdParms != null)
                        {
                            foreach (SqlParameter parm in cmdParms[i])
                            {
                                cmd.Parameters.Add(parm);
                            }
                        }

                        // Each statement sees only its own parameters, because the collection is
                        // cleared after every execution.
                        cmd.ExecuteNonQuery();
                        cmd.Parameters.Clear();
                    }
                    trans.Commit();
                    return 1;
                }
                catch (Exception e)
                {
                    trans.Rollback();
                    SystemLogHelper.WriteSystemActionExceptionLog("", "", "通用DAL", "类：DbHelper,方法：ExecuteSqls(,多条语句操作,默认连接字符串),异常：" + e.Message + ",内部堆栈异常信息：" + e.StackTrace);
                    return 0;
                }
                finally
                {
                    cmd.Dispose();
                    Close();
                }
            }
        }

        /// <summary>
        /// 执行单条，多条不同执行语句，用于多条语句同时操作和数据
        /// </summary>
        /// <param name="strSQLs">执行语句集合</param>
        /// <param name="timeout">执行超时时间（秒）</param>
        /// <returns>成功，失败</returns>
        public static int ExecuteSqls(List<string> strSQLs, int timeout = 30)
        {
            // All statements share one transaction and the given timeout in seconds. A call with
            // only the list binds to the overload without a timeout, so this one is reached only
            // with an explicit int.
            using (SqlConnection conn = new SqlConnection(connectionString))
            {
                conn.Open();
                SqlCommand cmd = new SqlCommand();
                cmd.CommandTimeout = timeout;
                int count = strSQLs.Count;
                SqlTransaction trans = conn.BeginTransaction();

                try
                {
                    cmd.Connection = conn;
                    cmd.Transaction = trans;

                    for (int i = 0; i < count; i++)
                    {
                        string strSQL = string.Empty;
                        strSQL = strSQLs[i];
                        cmd.CommandText = strSQL;

                        cmd.ExecuteNonQuery();
                    }
                    trans.Commit();
                    return 1;
                }
                catch (Exception e)
                {
                    trans.Rollback();
                    // The log receives every statement of the batch, not just the one that failed,
                    // framed by a header line and the stack trace; the exception message itself is
                    // not written.
                    List<string> logMsgs = new List<string>(strSQLs);
                    logMsgs.Insert(0, "报错语句：");
                    logMsgs.Add("异常信息：" + e.StackTrace);
                    Log(logMsgs.ToArray());
                    return 0;
                }
                finally
                {
                    cmd.Dispose();
                    conn.Close();
                }
            }
        }

        /// <summary>
        /// 执行单条，多条不同执行语句，事务处理
        /// </summary>
        /// <param name="strSQLs">执行的SQL语句数组集合</param>
        /// <returns>成功or失败</returns>
        public static int ExecuteSqls(List<string> strSQLs)
        {
            // Same transactional batch, but with SqlCommand's default 30-second timeout. strSQL
            // follows the current statement, yet the log still lists the whole batch.
            using (SqlConnection conn = new SqlConnection(connectionString))
            {
                conn.Open();
                SqlCommand cmd = new SqlCommand();
                int count = strSQLs.Count;
                SqlTransaction trans = conn.BeginTransaction();
                string strSQL = string.Empty;
                try
                {
                    cmd.Connection = conn;
                    cmd.Transaction = trans;
                    for (int i = 0; i < count; i++)
                    {
                        strSQL = strSQLs[i];
                        cmd.CommandText = strSQL;

                        cmd.ExecuteNonQuery();
                    }
                    trans.Commit();
                    return 1;
                }
                catch (Exception e)
                {
                    trans.Rollback();
                    List<string> logMsgs = new List<string>(strSQLs);
                    logMsgs.Insert(0, "报错语句：");
                    logMsgs.Add("异常信息：" + e.StackTrace);
                    Log(logMsgs.ToArray());
                    return 0;
                }
                finally
                {
                    cmd.Dispose();
                    conn.Close();
                }
            }
        }

        /// <summary>
        /// 将错误信息记录到文件（指定文本）中
        /// </summary>
        /// <param name="msgs">错误内容</param>
        public static void Log(params string[] msgs)
        {
            try
            {
                // The messages are joined one per line and followed by a blank line, so
                // consecutive entries in the file stay separated. Example: Log("a", "b") appends
                // "a", "b" and an empty line.
                string str = string.Join(Environment.NewLine, msgs) + Environment.NewLine + Environment.NewLine;

                string path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "logs", "dberror");
                // Writes one file per local day under logs/dberror in the application base
                // directory, named in yyyy-MM-dd form; the directory is created on first use.
                string filePath = Path.Combine(path, DateTime.Now.ToString("yyyy-MM-dd") + ".txt");

                if (!Directory.Exists(path))
                {
                    Directory.CreateDirectory(path);
                }

                // Appends in UTF-8. Any I/O failure is swallowed, so logging never raises an
                // exception into the caller's own error handling.
                File.AppendAllText(filePath, str, Encoding.UTF8);
            }
            catch (Exception)
            {
                //写日志失败
            }
        }

        /// <summary>
        /// 将错误信息记录到文件中
        /// </summary>
        /// <param name="msgs"></param>
        public static void Log(IEnumerable<string> msgs)
        {
            // Materializes the sequence and forwards it to the params overload. A string[]
            // argument binds to the params overload directly, because the identity conversion
            // beats the conversion to IEnumerable<string>.
            Log(msgs.ToArray());
        }

        /// <summary>
        /// 查询数据库 是否存在该表
        /// </summary>
        /// <param name="tablename"></param>
        /// <returns></returns>
        public static bool CheckExistsTable(string tablename)
        {
            // Looks the name up in sysobjects through object_id on "[dbo].[name]" and requires the
            // object to be a user table, so views, procedures and tables in other schemas count as
            // absent. The name travels as a parameter and is combined into the bracketed form on
            // the server.
            string sql = @"select count(1) from sysobjects where id = object_id(N'[dbo].[' + @tablename + N']') and OBJECTPROPERTY(id, N'IsUserTable') = 1";
            using (SqlConnection PgConnetion = new SqlConnection(connectionString))
            {

                PgConnetion.Open();
                SqlCommand command = new SqlCommand(sql, PgConnetion);
                SqlParameter nameParameter = new SqlParameter("@tablename", SqlDbType.NVarChar);
                // A null name becomes an empty string, which resolves to no object and yields
                // false.
                nameParameter.Value = tablename ?? string.Empty;
                command.Parameters.Add(nameParameter);
                // count(1) always returns exactly one row, so ExecuteScalar yields 0 or a positive
                // count, and any non-zero result means the table exists.
                int i = Convert.ToInt32(command.ExecuteScalar());
                if (i == 0)
                {
                    return false;
                }
                return true;
            }

        }

        #endregion

        #region 执行带参数的SQL语句

        /// <summary>
        /// 执行查询语句，返回SqlDataReader
        /// </summary>
        /// <param name="SQLString">查询语句</param>
        /// <returns>SqlDataReader</returns>
        public static SqlDataReader ExecuteReader(string SQLString, params SqlParameter[] cmdParms)
        {
            // As with the text-only ExecuteReader, the returned reader owns the connection through
            // CloseConnection and closes it; PrepareCommand opens it.
            SqlConnection connection = new SqlConnection(connectionString);
            SqlCommand cmd = new SqlCommand();
            try
            {
                PrepareCommand(cmd, connection, null, SQLString, cmdParms);
                SqlDataReader myReader = cmd.ExecuteReader(CommandBehavior.CloseConnection);
                // The parameters are detached right after execution, so the caller may reuse the
                // same SqlParameter objects on another command.
                cmd.Parameters.Clear();
                return myReader;
            }
            catch (System.Data.SqlClient.SqlException E)
            {
                connection.Close();
                throw new Exception(E.Message);
            }
        }

        /// <summary>
        /// 执行查询语句，返回DataSet
        /// </summary>
        /// <param name="SQLString">查询语句</param>
        /// <returns>DataSet</returns>
        public static DataSet Query(string SQLString, params SqlParameter[] cmdParms)
        {
            // Fills table "ds" with the default 30-second timeout and decrypts configured columns
            // like the other Query overloads, but a SqlException is rethrown as a plain Exception
            // instead of producing the empty-table fallback. Parameter values are not encrypted
            // before the query, unlike ExecuteSql and GetSingle with parameters.
            using (SqlConnection connection = new SqlConnection(connectionString))
            {
                SqlCommand cmd = new SqlCommand();
                // PrepareCommand opens the connection outside the try, so a connection failure
                // propagates as the original SqlException and not as the wrapped one.
                PrepareCommand(cmd, connection, null, SQLString, cmdParms);
                using (SqlDataAdapter da = new SqlDataAdapter(cmd))
                {
                    DataSet ds = new DataSet();
                    try
                    {
                        da.Fill(ds, "ds");

                        if (CYVEREL.CommonBLL.ZCZUtil.sjjm_nc == "是" && ds != null && ds.Tables.Count > 0)
                        {
                            try
                            {
                                for (int k = 0; k < CYVEREL.CommonBLL.WinformHelper.List_Tab_Col.Count; k++)
                                {
                                    string tableName = CYVEREL.CommonBLL.WinformHelper.List_Tab_Col[k][0];
                                    if (SQLString.Contains(tableName))
                                    {
                                        string[] cols = CYVEREL.CommonBLL.WinformHelper.List_Tab_Col[k][1].Split(',');
                                        for (int i = 0; i < ds.Tables.Count; i++)
                                        {
                                            for (int j = 0; j < ds.Tables[i].Rows.Count; j++)
                                            {
                                                for (int n = 0; n < cols.Length; n++)
                                                {
                                                    if (ds.Tables[i].Columns.Contains(cols[n]) && ds.Tables[i].Rows[j][cols[n]] != null && !string.IsNullOrEmpty(ds.Tables[i].Rows[j][cols[n]].ToString()))
                                                    {
                                                        ds.Tables[i].Rows[j][cols[n]] = CYVEREL.CommonBLL.DEncrypt.DEncrypt.Decrypt_TC(ds.Tables[i].Rows[j][cols[n]].ToString(), CYVEREL.CommonBLL.WinformHelper.LKey);
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                            catch
                            {
                            }
                        }
                        // Clearing after the fill lets the caller reuse its SqlParameter objects
                        // on another command.
                        cmd.Parameters.Clear();
                        return ds;
                    }
                    catch (System.Data.SqlClient.SqlException E)
                    {
                        throw new Exception(E.Message);
                    }
                    finally
                    {
                        cmd.Dispose();
                        connection.Close();
                    }
                }
            }
        }

        /// <summary>
        /// Shared setup for the parameterized methods. It opens conn only if it is not already
        /// open, so it can be called repeatedly on one connection inside a transaction; it then
        /// binds the optional transaction, forces CommandType.Text and adds every parameter. A null
        /// cmdParms adds nothing, while a null element inside the array makes Parameters.Add throw.
        /// </summary>
        private static void PrepareCommand(SqlCommand cmd, SqlConnection conn, SqlTransaction trans, string cmdText, SqlParameter[] cmdParms)
        {
            if (conn.State != ConnectionState.Open)
            {
                conn.Open();
            }

            cmd.Connection = conn;
            cmd.CommandText = cmdText;

            if (trans != null)
            {
                cmd.Transaction = trans;
            }
            cmd.CommandType = CommandType.Text;

            if (cmdParms != null)
            {
                foreach (SqlParameter parm in cmdParms)
                {
                    cmd.Parameters.Add(parm);
                }
            }
        }
        #endregion

        #region 存储过程操作

        /// <summary>
        /// 执行存储过程，返回SqlDataReader ( 注意：调用该方法后，一定要对SqlDataReader进行Close )
        /// </summary>
        /// <param name="storedProcName">存储过程名</param>
        /// <param name="parameters">存储过程参数</param>
        /// <returns>SqlDataReader</returns>
        public static SqlDataReader RunProcedure(string storedProcName, IDataParameter[] parameters)
        {
            // The connection stays open after return and is closed only when the caller closes the
            // returned reader, because of CommandBehavior.CloseConnection.
            SqlConnection connection = new SqlConnection(connectionString);
            connection.Open();
            // BuildQueryCommand already sets CommandType.StoredProcedure, and every element of
            // parameters must be a SqlParameter, because the builder casts each one.
            SqlCommand command = BuildQueryCommand(connection, storedProcName, parameters);
            command.CommandType = CommandType.StoredProcedure;
            SqlDataReader returnReader = command.ExecuteReader(CommandBehavior.CloseConnection);
            return returnReader;
        }


        /// <summary>
        /// 执行存储过程
        /// </summary>
        /// <param name="storedProcName">存储过程名</param>
        /// <param name="parameters">存储过程参数</param>
        /// <returns></returns>
        public static int RunProcedureRV(string storedProcName, IDataParameter[] parameters)
        {
            // Executes the procedure for its side effects and returns the integer the procedure
            // passes to RETURN, read from the ReturnValue parameter that BuildIntCommand appends.
            // SQL Server returns 0 when a procedure ends without an explicit RETURN value.
            using (SqlConnection connection = new SqlConnection(connectionString))
            {
                connection.Open();
                SqlCommand command = BuildIntCommand(connection, storedProcName, parameters);
                command.ExecuteNonQuery();
                // A return value is filled in only after execution completes, so it is read after
                // ExecuteNonQuery.
                int result = (int)command.Parameters["ReturnValue"].Value;
                connection.Close();
                return result;
            }
        }

        /// <summary>
        /// 执行存储过程
        /// </summary>
        /// <param name="storedProcName">存储过程名</param>
        /// <param name="parameters">存储过程参数</param>
        /// <param name="tableName">DataSet结果集中的表名</param>
        /// <returns>DataSet</returns>
        public static DataSet RunProcedure(string storedProcName, IDataParameter[] parameters, string tableName)
        {
            // Fills the procedure's result sets into dataSet: the first becomes tableName and any
            // further ones get the adapter's numbered names after it, such as tableName1. The
            // adapter is handed an open connection, so it leaves it open until the explicit Close.
            using (SqlConnection connection = new SqlConnection(connectionString))
            {
                DataSet dataSet = new DataSet();
                connection.Open();
                SqlDataAdapter sqlDA = new SqlDataAdapter();
                sqlDA.SelectCommand = BuildQueryCommand(connection, storedProcName, parameters);
                sqlDA.Fill(dataSet, tableName);
                connection.Close();
                return dataSet;

            }
        }


        /// <summary>
        /// 构建 SqlCommand 对象(用来返回一个结果集，而不是一个整数值)
        /// </summary>
        /// <param name="connection">数据库连接</param>
        /// <param name="storedProcName">存储过程名</param>
        /// <param name="parameters">存储过程参数</param>
        /// <returns>SqlCommand</returns>
        private static SqlCommand BuildQueryCommand(SqlConnection connection, string storedProcName, IDataParameter[] parameters)
        {


            // Creates a stored-procedure command on the given connection and adds each parameter.
            // The foreach casts every IDataParameter to SqlParameter, so another provider's
            // parameter type throws InvalidCastException, and a null parameters array throws
            // NullReferenceException.
            SqlCommand command = new SqlCommand(storedProcName, connection);
            command.CommandType = CommandType.StoredProcedure;
            foreach (SqlParameter parameter in parameters)
            {
                command.Parameters.Add(parameter);
            }
            return command;
        }

        /// <summary>
        /// 执行存储过程，返回影响的行数		
        /// </summary>
        /// <param name="storedProcName">存储过程名</param>
        /// <param name="parameters">存储过程参数</param>
        /// <param name="rowsAffected">影响的行数</param>
        /// <returns></returns>
        public static int RunProcedure(string storedProcName, IDataParameter[] parameters, out int rowsAffected)
        {

            // rowsAffected receives the count ExecuteNonQuery reports for the procedure's
            // statements, while the method's return value is the procedure's RETURN value, read
            // from the appended ReturnValue parameter.
            using (SqlConnection connection = new SqlConnection(connectionString))
            {
                connection.Open();
                int result;
                SqlCommand command = BuildIntCommand(connection, storedProcName, parameters);
                rowsAffected = command.ExecuteNonQuery();
                result = (int)command.Parameters["ReturnValue"].Value;
                connection.Close();
                return result;
            }
        }

        /// <summary>
        /// 创建 SqlCommand 对象实例(用来返回一个整数值)	
        /// </summary>
        /// <param name="storedProcName">存储过程名</param>
        /// <param name="parameters">存储过程参数</param>
        /// <returns>SqlCommand 对象实例</returns>
        private static SqlCommand BuildIntCommand(SqlConnection connection, string storedProcName, IDataParameter[] parameters)
        {
            // Appends an Int return-value parameter named "ReturnValue" after the caller's
            // parameters; RunProcedureRV and the out overload read the result back by that name.
            SqlCommand command = BuildQueryCommand(connection, storedProcName, parameters);
            command.Parameters.Add(new SqlParameter("ReturnValue",
                SqlDbType.Int, 4, ParameterDirection.ReturnValue,
                false, 0, 0, string.Empty, DataRowVersion.Default, null));
            return command;
        }
        #endregion

        #region 辅助操作

        #region 连接操作


        /// <summary>
        /// 创建数据库连接
        /// </summary>
        [ThreadStatic]
        static SqlConnection con;
        /// <summary>
        /// Static lock shared by all instances; QueryMulThread is the only method that takes it, so
        /// it serializes those queries and nothing else.
        /// </summary>
        private static object lockObj = new object();
        /// <summary>
        /// Works on con, which is marked ThreadStatic, so each thread lazily gets its own
        /// connection, which persists across calls until Dispose. A closed connection has its
        /// string refreshed from connectionString before reopening, so a changed IsDefaultConn or
        /// Qhbm applies on the next open; a connection that is open or in any state other than
        /// Closed is left as it is.
        /// </summary>
        private static void Open()
        {
            if (con == null)
            {
                con = new SqlConnection(DbHelper.connectionString);
            }
            if (con.State == System.Data.ConnectionState.Closed)
            {
                // ConnectionString can only be assigned while the connection is closed, which the
                // surrounding state check ensures.
                con.ConnectionString = DbHelper.connectionString;
                try
                {
                    con.Open();
                }
                catch (Exception exp)
                {
                    throw exp;
                }
            }
        }

        /// <summary>
        /// 关闭数据库连接
        /// </summary>
        public static void Close()
        {
            // Closes this thread's shared connection if it is open but keeps the object for the
            // next Open; connections held by other threads are not affected.
            if (con != null && con.State == System.Data.ConnectionState.Open)
            {
                con.Close();
            }
        }

        /// <summary>
        /// 销毁资源
        /// </summary>
        public void Dispose()
        {
            // Although this is an instance method, it disposes the calling thread's static
            // connection and clears it, so the next Open on this thread creates a fresh one.
            if (con != null)
            {
                con.Dispose();
                con = null;
            }
        }
        #endregion

        #region 执行操作sql语句


        /// <summary>
        /// 无参执行数据执行语句
        /// </summary>
        /// <param name="procName">存储过程名称</param>
        public static int RunProc(string procName)
        {
            // CreateCommand opens the thread's connection. Close runs only on success, and RET is
            // read afterwards, because a return value remains on its parameter after the
            // connection closes.
            SqlCommand cmd = CreateCommand(procName, null);
            try
            {
                cmd.ExecuteNonQuery();
            }
            catch (Exception exp)
            {
                throw exp;
            }
            Close();
            // RET is the Int return-value parameter that CreateCommand appends; it holds the
            // procedure's RETURN code, which is 0 when the procedure returns nothing explicitly.
            return (int)cmd.Parameters["RET"].Value;
        }

        /// <summary>
        /// 执行带参数的数据执行语句
        /// </summary>
        /// <param name="procName">存储过程名称</param>
        /// <param name="prams">数组参数</param>
        /// <returns></returns>
        public static int RunProc(string procName, SqlParameter[] prams)
        {
            // Same as the parameterless RunProc, but with the caller's parameters added before
            // RET; output parameters in prams also hold their values once the call returns.
            SqlCommand cmd = CreateCommand(procName, prams);
            try
            {
                cmd.ExecuteNonQuery();
            }
            catch (Exception exp)
            {
                throw exp;
            }
            Close();
            return (int)cmd.Parameters["RET"].Value;
        }

        /// <summary>
        /// 执行无返回结果的编辑带参数语句
        /// </summary>
        /// <param name="procName"></param>
        /// <param name="prams"></param>
        public static void RunProcEdit(string procName, SqlParameter[] prams)
        {
            // Executes the procedure and discards its return code; on failure the exception is
            // rethrown before Close is reached.
            SqlCommand cmd = CreateCommand(procName, prams);
            try
            {
                cmd.ExecuteNonQuery();
            }
            catch (Exception exp)
            {
                throw exp;
            }
            Close();
        }
        #endregion

        #region 返回结果执行操作语句

        /// <summary>
        /// 执行没有参数的存储过程
        /// </summary>
        /// <param name="procName">存储过程名称</param>
        /// <param name="dataReader">输出的参数</param>
        public static void RunProc(string procName, out SqlDataReader dataReader)
        {
            // The reader takes over the thread's shared connection through CloseConnection:
            // closing the reader closes con, and the next Open on this thread reopens it. Until
            // then no other command can run on con unless the connection string enables multiple
            // active result sets.
            SqlCommand cmd = CreateCommand(procName, null);
            dataReader = cmd.ExecuteReader(CommandBehavior.CloseConnection);
        }

        /// <summary>
        /// 执行带有参数的存储过程
        /// </summary>
        /// <param name="procName">存储过程名称</param>
        /// <param name="prams">存储过程的参数</param>
        /// <param name="dataReader">输出的参数</param>
        public static void RunProc(string procName, SqlParameter[] prams, out SqlDataReader dataReader)
        {
            // Parameterized form of the reader variant, with the same hand-over of the thread's
            // connection to the reader.
            SqlCommand cmd = CreateCommand(procName, prams);
            dataReader = cmd.ExecuteReader(CommandBehavior.CloseConnection);
        }

        /// <summary>
        /// 创建执行存储过程的SqlCommand对象
        /// </summary>
        /// <param name="procName">存储过程名称</param>
        /// <param name="prams">存储过程的参数</param>
        /// <returns></returns>
        private static SqlCommand CreateCommand(string procName, SqlParameter[] prams)
        {
            // Opens or reuses the calling thread's connection, builds a stored-procedure command
            // on it, adds prams when given, and always appends an Int return-value parameter named
            // "RET", which RunProc reads after execution.
            Open();
            SqlCommand cmd = new SqlCommand(procName, con);
            cmd.CommandType = CommandType.StoredProcedure;
            if (prams != null)
            {
                foreach (SqlParameter parameter in prams)
                {
                    cmd.Parameters.Add(parameter);
                }
            }
            cmd.Parameters.Add(new SqlParameter("RET",
					SqlDbType.Int, 4, ParameterDirection.ReturnValue,
					false, 0, 0, string.Empty, DataRowVersion.Default, null
					));
            return cmd;
        }
        #endregion

        #region 参数创建和操作
        /// <summary>
        /// 创建参数
        /// </summary>
        /// <param name="ParamName"></param>
        /// <param name="DbType"></param>
        /// <param name="Size"></param>
        /// <param name="Direction"></param>
        /// <param name="Value"></param>
        /// <returns></returns>
        public static SqlParameter CreateParam(string ParamName, SqlDbType DbType, int Size, ParameterDirection Direction, object Value)
        {
            // Size is applied only when it is positive, so 0 or a negative value leaves SqlClient
            // to infer it from the value. The value is assigned for every direction except Output
            // with a null value; for example, CreateOutParam leaves Value unset, while
            // CreateReturnParam assigns null explicitly.
            SqlParameter param;
            if (Size > 0)
            {
                param = new SqlParameter(ParamName, DbType, Size);
            }
            else
            {
                param = new SqlParameter(ParamName, DbType);
            }
            param.Direction = Direction;
            if (!(Direction == ParameterDirection.Output && Value == null))
            {
                param.Value = Value;
            }
            return param;
        }

        /// <summary>
        /// 创建输入参数
        /// </summary>
        /// <param name="ParamName"></param>
        /// <param name="DbType"></param>
        /// <param name="Size"></param>
        /// <param name="Value"></param>
        /// <returns></returns>
        public static SqlParameter CreateInParam(string ParamName, SqlDbType DbType, int Size, object Value)
        {
            // The value is stored exactly as given, so SQL NULL must be passed as DBNull.Value,
            // because SqlClient treats a null Value as a parameter that was not supplied.
            return CreateParam(ParamName, DbType, Size, ParameterDirection.Input, Value);
        }

        /// <summary>
        /// 创建输出参数
        /// </summary>
        /// <param name="ParamName"></param>
        /// <param name="DbType"></param>
        /// <param name="Size"></param>
        /// <returns></returns>
        public static SqlParameter CreateOutParam(string ParamName, SqlDbType DbType, int Size)
        {
            // Output parameters start without a value. With Size 0 no size is set, which SqlClient
            // rejects for variable-length output types such as VarChar, so a positive size is
            // needed for those.
            return CreateParam(ParamName, DbType, Size, ParameterDirection.Output, null);
        }

        /// <summary>
        /// 创建返回值参数
        /// </summary>
        /// <param name="ParamName"></param>
        /// <param name="DbType"></param>
        /// <param name="Size"></param>
        /// <returns></returns>
        public static SqlParameter CreateReturnParam(string ParamName, SqlDbType DbType, int Size)
        {
            // A ReturnValue parameter only receives a value when it is added to a stored-procedure
            // command, and its name need not match anything in the procedure.
            return CreateParam(ParamName, DbType, Size, ParameterDirection.ReturnValue, null);
        }
        #endregion

        #region 第一种执行方法

        /// <summary>
        /// 执行查询
        /// </summary>
        /// <param name="strSql"></param>
        /// <returns></returns>
        public static DataSet ReturnDataSet(string strSql)
        {
            // Runs on the calling thread's shared connection and fills a table named "Result"; the
            // connection is closed afterwards but remains available for Open to reopen.
            Open();
            DataSet myDS = new DataSet();
            SqlDataAdapter myDA = new SqlDataAdapter(strSql, con);
            myDA.Fill(myDS, "Result");
            con.Close();
            return myDS;
        }
        #endregion

        #region 第二种执行方法
        /// <summary>
        /// 执行查询数据
        /// </summary>
        /// <param name="strSql"></param>
        /// <returns></returns>
        public static SqlDataReader ReturnDataReader(string strSql)
        {
            // Opens the thread's connection only when it is missing or closed, and returns a
            // reader without CloseConnection, so closing the reader leaves con open. The caller
            // must close the reader before running anything else on con and then call Close to
            // release the connection.
            if (con == null || con.State == System.Data.ConnectionState.Closed)
                Open();
            SqlCommand myCommand = new SqlCommand(strSql, con);
            SqlDataReader myReader = myCommand.ExecuteReader();
            return myReader;
        }
        #endregion

        #region 第三种执行方法

        /// <summary>
        /// 数据操作 修改数据库 删除 增加 包含事务回滚 
        /// </summary>
        /// <param name="strSql"></param>
        public static bool EditDatabase(string strSql)
        {
            // Runs one statement in its own transaction on the thread's connection: it returns
            // true after a commit and false after a rollback triggered by any exception. Either
            // way the connection is closed before the method returns.
            bool TrueORFalse = false;
            if (con == null || con.State != ConnectionState.Open)
            {
                Open();
            }
            SqlTransaction sqlTrances = con.BeginTransaction();
            SqlCommand myCommand = new SqlCommand(strSql, con, sqlTrances);
            try
            {
                myCommand.ExecuteNonQuery();
                sqlTrances.Commit();
                TrueORFalse = true;
            }
            catch
            {
                sqlTrances.Rollback();
            }
            finally
            {
                myCommand.Dispose();
                con.Close();
            }
            return TrueORFalse;
        }

        #endregion



        #region ------------------------------第六种执行方法-----------------

        /// <summary>
        /// 执行命令获取一个整数值（执行完后释放数据库资源）
        /// </summary>
        /// <param name="strSql">查询SQL语句</param>
        /// <returns>一个整数值</returns>
        public static int ExecuteSqlValueOfInt(string strSql)
        {
            // Returns the scalar as an int, or 0 when there is no row, the value is NULL, or
            // anything fails. The unboxing cast needs a boxed Int32, so a bigint, decimal or
            // string result also gives 0; for example count(*) works, while count_big(*) returns
            // 0.
            Open();
            SqlCommand myCommand = new SqlCommand(strSql, con);
            try
            {
                object obj = myCommand.ExecuteScalar();
                if (obj == null)
                {
                    // Thrown only to reach the catch below, which turns it into 0 like every other
                    // failure.
                    throw new Exception("No Result Selected");
                }
                return (int)obj;
            }
            catch
            {
                return 0;
            }
            finally
            {
                myCommand.Dispose();
                con.Close();
            }
        }
        #endregion

        /// <summary>
        /// DataReader converted to a DataTable.
        /// </summary>
        /// <param name="dataReader">Data IDataReader.</param>
        /// <returns>DataTable.</returns>
        public static DataTable ConvertDataReaderToDataTable(SqlDataReader dataReader)
        {
            // Copies every column of the reader into a new table of string columns, then closes
            // the reader, which also closes its connection if the reader was opened with
            // CloseConnection.
            DataTable objDataTable = new DataTable();
            //生成对象
            DataTable objDataTableSchema = dataReader.GetSchemaTable();

            foreach (DataRow drow in objDataTableSchema.Rows)
            {
                DataColumn objDataColumn = new DataColumn();
                objDataColumn.DataType = typeof(string);

                // The first column of the schema table is ColumnName, so each result column keeps
                // its name; duplicate names in the result make Columns.Add throw
                // DuplicateNameException.
                objDataColumn.ColumnName = drow[0].ToString();
                objDataTable.Columns.Add(objDataColumn);
            }

            while (dataReader.Read())
            {
                DataRow objDataRow = objDataTable.NewRow();
                for (int i = 0; i < objDataTableSchema.Rows.Count; i++)
                {
                    // Every value is stored in its string form, so SQL NULL becomes an empty
                    // string, and numbers and dates are formatted with the current culture.
                    objDataRow[i] = dataReader[i].ToString();
                }
                objDataTable.Rows.Add(objDataRow);
                objDataRow = null;
            }

            objDataTableSchema = null;
            dataReader.Close();
            return objDataTable;
        }
        #endregion

        #region 已过时方法
        /// <summary>
        /// 过时
        /// </summary>
        public static void EditDatabase()
        {
            // Always throws, whatever the arguments or state.
            throw new Exception("已过时，请重新编写函数执行删除，修改");
        }


        /// <summary>
        /// 修改数据库方法，此方法包含事务处理
        /// </summary>
        /// <param name="strSQLs">执行语句集合</param>
        /// <returns>成功或者失败</returns>
        public static int ExecuteSqls(string[] strSQLs)
        {
            // Runs the statements in array order in one transaction with an 18000-second command
            // timeout, which is five hours. Returns 1 after commit, or 0 after a rollback when
            // anything throws.
            using (SqlConnection conn = new SqlConnection(connectionString))
            {
                conn.Open();
                SqlCommand cmd = new SqlCommand();
                cmd.CommandTimeout = 18000;
                int count = strSQLs.Length;
                SqlTransaction trans = conn.BeginTransaction();

                try
                {
                    cmd.Connection = conn;
                    cmd.Transaction = trans;

                    foreach (string temp in strSQLs)
                    {
                        cmd.CommandText = temp;
                        cmd.ExecuteNonQuery();
                    }

                    trans.Commit();
                    return 1;
                }
                catch
                {
                    trans.Rollback();

                    // Writes two separate log entries, a header and then every statement of the
                    // batch; the exception itself is not recorded.
                    DbHelper.Log("异常语句：");
                    DbHelper.Log(strSQLs);

                    return 0;
                }
                finally
                {
                    cmd.Dispose();
                    Close();
                }
            }
        }

        /// <summary>
        /// 根据条件获取数据集
        /// </summary>
        /// <param name="tablename">表名称</param>
        /// <param name="fldname">返回的字段名体</param>
        /// <param name="strWhere">判断依据，如time>'2000-1-1'</param>
        /// <param name="sorttype">排序规则</param>
        /// <param name="sortname">排序规则对应的列名</param>
        /// <param name="count">返回的记录数</param>
        public static DataSet GetList(string tablename, string fldname, string strWhere, int sorttype, string sortname, int count)
        {
            // Calls the procedure named by ProcName with eight fixed parameters, passing count as
            // @PageCount, 1 as @PageIndex and 0 as @IsReCount. sorttype is sent as a Bit, so 0
            // becomes false and any non-zero value becomes true.
            SqlParameter[] param = new SqlParameter[]{
                new SqlParameter("@tablename",SqlDbType.VarChar,255),
                new SqlParameter("@fldname",SqlDbType.VarChar,255),
                new SqlParameter("@PageCount",SqlDbType.Int),
                new SqlParameter("@PageIndex",SqlDbType.Int),
                new SqlParameter("@IsReCount",SqlDbType.Bit),
                new SqlParameter("@OrderType",SqlDbType.Bit),
                new SqlParameter("@strWhere",SqlDbType.VarChar,1000),
                new SqlParameter("@OrderBy",SqlDbType.VarChar)
                                         };

            param[0].Value = tablename;
            param[1].Value = fldname;
            param[2].Value = count;
            param[3].Value = 1;
            param[4].Value = 0;
            param[5].Value = sorttype;
            param[6].Value = strWhere;
            param[7].Value = sortname;
            // Results land in a table named "analyzesys", and the method returns null instead of
            // an empty DataSet when the first table has no rows.
            DataSet ds = DbHelper.RunProcedure(DbHelper.ProcName, param, "analyzesys");
            if (ds != null && ds.Tables[0].Rows.Count > 0)
                return ds;
            else
                return null;
        }


        /// <summary>
        /// 该方法用于页面的分页
        /// </summary>
        /// <param name="tablename">表名称</param>
        /// <param name="fldname">返回的字段名体</param>
        /// <param name="pagesize">页面大小</param>
        /// <param name="pageindex">页数</param>
        /// <param name="strWhere">判断依据，如time>'2000-1-1'</param>
        /// <param name="sorttype">排序规则</param>
        /// <param name="sortname">排序规则对应的列名</param>
        /// <returns>返回的DataSet集合</returns>
        public static DataSet GetList(string tablename, string fldname, int pagesize, int pageindex, string strWhere, int sorttype, string sortname)
        {
            // Same procedure call as the other GetList, but @PageCount and @PageIndex carry
            // pagesize and pageindex exactly as given, with no range checks here, so a pageindex
            // of 0 or a negative pagesize reaches the procedure unchanged.
            SqlParameter[] param = new SqlParameter[]{
                new SqlParameter("@tablename",SqlDbType.VarChar,255),
                new SqlParameter("@fldname",SqlDbType.VarChar,255),
                new SqlParameter("@PageCount",SqlDbType.Int),
                new SqlParameter("@PageIndex",SqlDbType.Int),
                new SqlParameter("@IsReCount",SqlDbType.Bit),
                new SqlParameter("@OrderType",SqlDbType.Bit),
                new SqlParameter("@strWhere",SqlDbType.VarChar,1000),
                new SqlParameter("@OrderBy",SqlDbType.VarChar)
                                         };

            param[0].Value = tablename;
            param[1].Value = fldname;
            param[2].Value = pagesize;
            param[3].Value = pageindex;
            param[4].Value = 0;
            param[5].Value = sorttype;
            param[6].Value = strWhere;
            param[7].Value = sortname;
            DataSet ds = DbHelper.RunProcedure(DbHelper.ProcName, param, "analyzesys");
            if (ds != null && ds.Tables[0].Rows.Count > 0)
                return ds;
            else
                return null;
        }

        /// <summary>
        /// 该方法用于获取记录总数
        /// </summary>
        /// <param name="tablename">表名称</param>
        /// <param name="fldname">排序字段</param>
        /// <param name="strWhere">判断条件，如时间区间，time>'2000-1-1'</param>
        /// <returns>返回的记录总数</returns>
        public static int GetRecordCount(string tablename, string fldname, string strWhere)
        {
            // Uses the same procedure with @IsReCount set to 1 and sends fldname both as the field
            // list and as the order column, then parses the first cell of the first row as the
            // total. No rows gives 0, and a non-integer first cell makes int.Parse throw.
            SqlParameter[] param = new SqlParameter[]{
                new SqlParameter("@tablename",SqlDbType.VarChar,255),
                new SqlParameter("@fldname",SqlDbType.VarChar,255),
                new SqlParameter("@PageCount",SqlDbType.Int),
                new SqlParameter("@PageIndex",SqlDbType.Int),
                new SqlParameter("@IsReCount",SqlDbType.Bit),
                new SqlParameter("@OrderType",SqlDbType.Bit),
                new SqlParameter("@strWhere",SqlDbType.VarChar,1000),
                new SqlParameter("@OrderBy",SqlDbType.VarChar)
                                         };

            param[0].Value = tablename;
            param[1].Value = fldname;
            param[2].Value = 1;
            param[3].Value = 1;
            param[4].Value = 1;
            param[5].Value = 1;
            param[6].Value = strWhere;
            param[7].Value = fldname;
            DataSet ds = DbHelper.RunProcedure(DbHelper.ProcName, param, "analyzesys");
            if (ds != null && ds.Tables[0].Rows.Count > 0)
                return int.Parse(ds.Tables[0].Rows[0][0].ToString());
            else
                return 0;
        }

        /// <summary>
        /// 执行带参数的SQL语句集合，具备事务处理机制
        /// </summary>
        /// <param name="strSQLs">执行语句集合</param>
        /// <param name="param">每一条执行语句对应的参数集合，二维数组，一个执行语句对应一个参数集合</param>
        /// <returns></returns>
        public static int ExecuteSqls(List<string> strSQLs, List<SqlParameter[]> param)
        {
            // param runs parallel to strSQLs: param[i] belongs to strSQLs[i] and may be null for a
            // statement without parameters. param must have at least as many entries as strSQLs,
            // or the index throws and the batch rolls back with a return of 0.
            using (SqlConnection conn = new SqlConnection(connectionString))
            {
                conn.Open();
                SqlCommand cmd = new SqlCommand();
                int count = strSQLs.Count;
                SqlTransaction trans = conn.BeginTransaction();

                try
                {
                    cmd.Connection = conn;
                    cmd.Transaction = trans;
                    for (int i = 0; i < count; i++)
                    {
                        string strSQL = string.Empty;
                        strSQL = strSQLs[i];
                        SqlParameter[] cmdParms = null;
                        cmdParms = param[i];
                        cmd.CommandText = strSQL;
                        if (cmdParms != null)
                        {
                            #region 加密
                            // Encryption is done per statement, against the configured tables
                            // named in that statement's text, and it changes the caller's
                            // parameter objects; any error in this step is ignored.
                            if (CYVEREL.CommonBLL.ZCZUtil.sjjm_nc == "是")
                            {
                                try
                                {
                                    for (int k = 0; k < CYVEREL.CommonBLL.WinformHelper.List_Tab_Col.Count; k++)
                                    {
                                        string tableName = CYVEREL.CommonBLL.WinformHelper.List_Tab_Col[k][0];
                                        if (strSQL.Contains(tableName))
                                        {
                                            string[] cols = CYVEREL.CommonBLL.WinformHelper.List_Tab_Col[k][1].Split(',');
                                            for (int p = 0; p < cmdParms.Length; p++)
                                            {
                                                for (int j = 0; j < cols.Length; j++)
                                                {
                                                    if (string.Equals(cmdParms[p].ParameterName.TrimStart('@'), cols[j], StringComparison.OrdinalIgnoreCase) && cmdParms[p].Value != null && !string.IsNullOrEmpty(cmdParms[p].Value.ToString()))
                                                    {
                                                        cmdParms[p].Value = CYVEREL.CommonBLL.DEncrypt.DEncrypt.Encrypt_TC(cmdParms[p].Value.ToString(), CYVEREL.CommonBLL.WinformHelper.LKey);
                                                        break;
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                                catch
                                {

                                }
                            }
                            #endregion
                            cmd.CommandType = CommandType.Text;
                            foreach (SqlParameter parm in cmdParms)
                            {
                                // A null or DBNull value on a character or text type is replaced
                                // with an empty string, so those columns receive '' rather than
                                // NULL, while other types keep their value as given. Example: an
                                // NVarChar parameter holding DBNull.Value is sent as an empty
                                // string, and an Int parameter holding DBNull.Value stays NULL.
                                if (parm.Value == System.DBNull.Value || parm.Value == null)
                                {
                                    switch (parm.SqlDbType)
                                    {
                                        case System.Data.SqlDbType.Char:
                                        case System.Data.SqlDbType.NChar:
                                        case System.Data.SqlDbType.NText:
                                        case System.Data.SqlDbType.NVarChar:
                                        case System.Data.SqlDbType.Text:
                                        case System.Data.SqlDbType.VarChar:
                                            parm.Value = "";
                                            break;
                                    }
                                }
                                cmd.Parameters.Add(parm);
                            }
                        }

                        cmd.ExecuteNonQuery();
                        // Clearing after each statement keeps one statement's parameters out of
                        // the next, since the same command object runs the whole batch.
                        cmd.Parameters.Clear();
                    }
                    // Commit is reached only when every statement in the list succeeded, so the
                    // batch takes effect completely or not at all.
                    trans.Commit();
                    return 1;
                }
                catch (Exception e)
                {
                    trans.Rollback();
                    List<string> logMsgs = new List<string>(strSQLs);
                    logMsgs.Insert(0, "报错语句：");
                    logMsgs.Add("异常信息：" + e.StackTrace);
                    Log(logMsgs.ToArray());
                    return 0;
                }
                finally
                {
                    cmd.Dispose();
                    Close();
                }
            }
        }

        #endregion
    }
}
