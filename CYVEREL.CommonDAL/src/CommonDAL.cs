/*
 * Runs raw SQL text and stored procedures against SQL Server through ADO.NET, and reads Excel
 * worksheets through OLE DB, returning DataTables, DataSets, strings, row counts or affected-row
 * counts. Most overloads open a fresh SqlConnection from DbHelper's connectionString, or from a
 * caller-supplied connection string for another database, run one command, and close the
 * connection in a finally block, so calls share no connection state. Overloads that take a
 * SqlConnection and SqlTransaction leave opening, committing and closing to the caller, so several
 * inserts, updates and deletes can run as one unit. Paging works as a pair: GetRecordCount wraps
 * the caller's query in a count, and GetPageData filters the same query's rowid column to one
 * window. Exceptions are caught and rethrown to the caller rather than handled here.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Data.SqlClient;
using CYVEREL.CommonBLL;

namespace CYVEREL.CommonDAL
{
    /// <summary>
    /// 数据操作类
    /// </summary>
    public class CommonDAL : DbHelper
    {
        #region 构造方法
        /// <summary>
        /// The class keeps no state of its own; the SQL Server methods take their connection from
        /// DbHelper.connectionString, a passed connection string or a passed connection, so one
        /// instance can serve any number of calls.
        /// </summary>
        public CommonDAL()
        { }
        #endregion   
     
  
        #region   数据库相关操作

        //  获取excel数据
        public DataTable GetDataTableFromExcel(string excelFilePath)
        {

            // Reads the worksheet named Sheet1 through the Jet 4.0 OLE DB provider; the Excel 8.0
            // extended property targets the .xls (97–2003) format, and Jet is only registered for
            // 32-bit processes, so the host must run as 32-bit. Because HDR is not set, the
            // provider's default treats the first sheet row as column names, e.g. a sheet starting
            // with the row "Code, Name" yields columns Code and Name.
            OleDbConnection oleDBConn = new OleDbConnection(string.Format("Provider=Microsoft.Jet.OleDb.4.0;Extended Properties=Excel 8.0;Data Source={0}", excelFilePath));
            DataTable excelDataTable = null;
            try
            {
                
                // The trailing $ makes Jet address the whole worksheet rather than a named range;
                // a workbook without a sheet called Sheet1 makes the query fail and the exception
                // reaches the caller.
                string CommandText = "SELECT * FROM [Sheet1$] ";
                oleDBConn.Open();
                OleDbDataAdapter oleda = new OleDbDataAdapter(CommandText, oleDBConn);
                DataSet ds = new DataSet();
                // Fill names the resulting DataTable "Sheet1"; the first table of the set is
                // returned, and null is returned only when the DataSet ends up with no tables.
                oleda.Fill(ds, "Sheet1");

                if (ds.Tables.Count > 0)
                {
                    excelDataTable = ds.Tables[0];
                }
                else
                {
                    excelDataTable = null;
                }
                return excelDataTable;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                // Closing in finally releases the workbook on both success and failure; the
                // returned DataTable is disconnected and stays usable after the close.
                oleDBConn.Close();
            }
        }


        /// <summary>
        /// Same as the single-argument reader but lets the caller choose the worksheet; a null or
        /// empty excelTbName falls back to Sheet1.
        /// </summary>
        public DataTable GetDataTableFromExcel(string excelFilePath, string excelTbName)
        {

            OleDbConnection oleDBConn = new OleDbConnection(string.Format("Provider=Microsoft.Jet.OleDb.4.0;Extended Properties=Excel 8.0;Data Source={0}", excelFilePath));
            DataTable excelDataTable = null;
            try
            {
                string CommandText = string.Empty;
                if (!string.IsNullOrEmpty(excelTbName))
                {
                    // Doubling each closing bracket keeps the whole name inside the bracketed
                    // identifier, e.g. excelTbName "Q1]A" becomes SELECT * FROM [Q1]]A$]. The $ is
                    // appended here, so callers pass the bare sheet name, not "Q1$".
                    CommandText = "SELECT * FROM [" + excelTbName.Replace("]", "]]") + "$] ";
                }
                else
                {
                    CommandText = "SELECT * FROM [Sheet1$] ";
                }
                oleDBConn.Open();
                OleDbDataAdapter oleda = new OleDbDataAdapter(CommandText, oleDBConn);
                DataSet ds = new DataSet();
                // The DataTable takes the sheet name unescaped, e.g. "Q1]A", while the query text
                // above uses the escaped form.
                oleda.Fill(ds, string.IsNullOrEmpty(excelTbName) ? "Sheet1" : excelTbName);

                if (ds.Tables.Count > 0)
                {
                    excelDataTable = ds.Tables[0];
                }
                else
                {
                    excelDataTable = null;
                }
                return excelDataTable;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                oleDBConn.Close();
            }
        }
        // 标准dataset 


        public DataSet GetDataSetBySQL(string SQL)
        {

            // Returns every result set the SQL produces, one DataTable each in order, which Fill
            // names Table, Table1, Table2 and so on; a fresh connection is opened per call and
            // closed in finally.
            SqlConnection oconn = new SqlConnection(DbHelper.connectionString);

            DataSet ds = new DataSet();

            try
            {
                oconn.Open();
                SqlDataAdapter oda = new SqlDataAdapter(SQL, oconn);
                new SqlCommandBuilder(oda);
                oda.Fill(ds);
                return ds;
            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                oconn.Close();
            }
        }


        /// <summary>
        /// Runs SQL Server syntax text on the default connection string and returns only the first
        /// result set; a statement that produces no result set leaves the DataSet without tables,
        /// so Tables[0] throws IndexOutOfRangeException.
        /// </summary>
        public DataTable GetGovenSql(string strSQL) //要用sql语法写
        {
            SqlConnection oconn = new SqlConnection(DbHelper.connectionString);

            DataSet ds = new DataSet();
            try
            {
                oconn.Open();
                SqlDataAdapter oda = new SqlDataAdapter(strSQL, oconn);

                new SqlCommandBuilder(oda);

                oda.Fill(ds);
                return ds.Tables[0];
            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                oconn.Close();
            }
        }

        /// <summary>
        /// Same as the overload above except that strConnString chooses the database, so the same
        /// query can be run against a different database; the connection is opened and closed
        /// within the call.
        /// </summary>
        public DataTable GetGovenSql(string strSQL, string strConnString) //支持多帐套查询
        {
            SqlConnection oconn = new SqlConnection(strConnString);

            DataSet ds = new DataSet();
            try
            {
                oconn.Open();
                SqlDataAdapter oda = new SqlDataAdapter(strSQL, oconn);

                new SqlCommandBuilder(oda);

                oda.Fill(ds);
                return ds.Tables[0];
            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                oconn.Close();
            }
        }
        // 返回intCount 数据数


        public static int GetDataCount(string strSQL)
        {
            // Counts rows by loading the whole first result set into memory and reading
            // Rows.Count, so the cost grows with the result size, whereas GetRecordCount asks the
            // server for count(1). Being static, it needs no instance.
            SqlConnection oconn = new SqlConnection(DbHelper.connectionString);
            DataSet ds = new DataSet();
            int intCount = 0;
            try
            {
                oconn.Open();
                SqlDataAdapter oda = new SqlDataAdapter(strSQL, oconn);

                new SqlCommandBuilder(oda);

                oda.Fill(ds);
                intCount = ds.Tables[0].Rows.Count;

                return intCount;
            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                oconn.Close();
            }
        }


        /// <summary>
        /// Runs one statement on a connection the caller has already opened, inside the caller's
        /// transaction, which must belong to that connection. The connection is neither opened nor
        /// closed here, and commit or rollback stays with the caller. The method returns true
        /// whenever it returns at all, since any error is rethrown.
        /// </summary>
        public bool ExcuteInsert(string strInsertSQL, SqlConnection conn, SqlTransaction oraTra)
        {
            bool bInsertFlag = false;
            try
            {
                SqlCommand cmd = new SqlCommand(strInsertSQL, conn, oraTra);
                cmd.CommandType = CommandType.Text;
                cmd.ExecuteNonQuery();
                bInsertFlag = true;
            }
            catch (Exception e)
            {
                throw e;
            }

            return bInsertFlag;
        }
        // 对数据库插入操作


        public bool ExcuteInsert(string strInsertSQL, string strConn)
        {
            bool bInsertFlag = false;
            // Opens its own connection from strConn and closes it in finally, so the statement
            // runs in autocommit mode and cannot join another transaction.
            SqlConnection SqlConn = new SqlConnection(strConn);
            try
            {
                SqlConn.Open();
                SqlCommand cmd = new SqlCommand(strInsertSQL, SqlConn);
                cmd.CommandType = CommandType.Text;
                cmd.ExecuteNonQuery();
                bInsertFlag = true;
                return bInsertFlag;
            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                SqlConn.Close();
            }
        }


        /// <summary>
        /// Same as the strConn overload but uses DbHelper.connectionString; the text is executed as
        /// given, so any statement kind runs, not only INSERT.
        /// </summary>
        public bool ExcuteInsert(string strInsertSQL)
        {
            bool bInsertFlag = false;
            SqlConnection SqlConn = new SqlConnection(DbHelper.connectionString);
            try
            {
                SqlConn.Open();
                SqlCommand cmd = new SqlCommand(strInsertSQL, SqlConn);
                cmd.CommandType = CommandType.Text;
                cmd.ExecuteNonQuery();
                bInsertFlag = true;
                return bInsertFlag;
            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                SqlConn.Close();
            }
        }


        /// <summary>
        /// Uses the caller's open connection without a transaction and leaves it open. SqlCommand
        /// refuses to run on a connection that has a pending local transaction unless its
        /// Transaction is set, so on such a connection the three-argument overload is needed.
        /// </summary>
        public bool ExcuteInsert(string strInsertSQL, SqlConnection conn)
        {
            bool bInsertFlag = false;
            try
            {
                SqlCommand cmd = new SqlCommand(strInsertSQL, conn);
                cmd.CommandType = CommandType.Text;
                cmd.ExecuteNonQuery();
                bInsertFlag = true;
            }
            catch (Exception e)
            {
                throw e;
            }

            return bInsertFlag;
        }
        // 对数据库插入操作


        public int InsertData(string strSQL)
        {
            // Returns ExecuteNonQuery's affected-row count instead of a flag, e.g. 3 for an INSERT
            // ... SELECT that adds three rows; a batch running under SET NOCOUNT ON reports -1.
            SqlConnection oconn = new SqlConnection(DbHelper.connectionString);

            int iColumn = 0;

            try
            {
                oconn.Open();
                SqlCommand saveCommand = new SqlCommand();
                saveCommand.Connection = oconn;
                saveCommand.CommandText = strSQL;
                iColumn = saveCommand.ExecuteNonQuery();

                return iColumn;
            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                oconn.Close();
            }
        }

        /// <summary>
        /// Transactional form: the caller supplies an open connection and a transaction started on
        /// it, and owns commit, rollback and closing; the affected-row count is returned.
        /// </summary>
        public int InsertData(string strSQL, SqlTransaction OraTran, SqlConnection conn)
        {
            int iColumn = 0;

            try
            {
                SqlCommand saveCommand = new SqlCommand(strSQL, conn, OraTran);
                iColumn = saveCommand.ExecuteNonQuery();
            }
            catch (Exception e)
            {
                throw e;
            }
            return iColumn;
        }

        // 对数据库的删除操作 
        // 返回：
        // strSQL=删除数据的sql语句


        public int Delete(string strSQL)
        {
            SqlCommand saveCommand = new SqlCommand();
            // The affected-row count is returned after finally has closed the connection; 0 when
            // the WHERE clause matched nothing, which is not treated as an error.
            SqlConnection oconn = new SqlConnection(DbHelper.connectionString);

            int iColumn = 0;
            try
            {
                oconn.Open();
                saveCommand.Connection = oconn;
                saveCommand.CommandText = strSQL;
                iColumn = saveCommand.ExecuteNonQuery();
            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                oconn.Close();
            }
            return iColumn;
        }

        /// <summary>
        /// 对数据库的删除操作(可以加入事务)
        /// </summary>
        /// <param name="strSQL">删除数据的sql语句</param>
        /// <param name="OraTran">事务</param>
        /// <returns></returns>
        public int Delete(string strSQL, SqlTransaction OraTran, SqlConnection conn)
        {
            try
            {
                // Runs on the caller's open connection inside the caller's transaction, so the
                // caller can roll this delete back together with the other statements of the same
                // unit of work.
                SqlCommand saveCommand = new SqlCommand(strSQL, conn, OraTran);
                int iColumn = saveCommand.ExecuteNonQuery();
                return iColumn;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        // 对数据库的更新操作 
        // 返回：
        // strSQL=更新数据的sql语句


        public int Update(string strSQL)
        {
            // Opens and closes its own connection per call and returns the affected rows, e.g. an
            // UPDATE whose WHERE clause matches 5 rows returns 5.
            SqlConnection oconn = new SqlConnection(DbHelper.connectionString);

            int iColumn = 0;

            try
            {
                oconn.Open();
                SqlCommand saveCommand = new SqlCommand();
                saveCommand.Connection = oconn;
                saveCommand.CommandText = strSQL;
                iColumn = saveCommand.ExecuteNonQuery();
                return iColumn;
            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                oconn.Close();
            }
        }
        // 对数据库的更新操作(可以加入事务)
        // 返回：
        // strSQL=更新数据的sql语句


        public int Update(string strSQL, SqlTransaction OraTran, SqlConnection conn)
        {
            int iColumn = 0;

            try
            {
                // The command is bound to both conn and OraTran, which must belong together;
                // nothing is committed or closed here.
                SqlCommand saveCommand = new SqlCommand(strSQL, conn, OraTran);
                iColumn = saveCommand.ExecuteNonQuery();
            }
            catch (Exception e)
            {
                throw e;
            }
            return iColumn;
        }

        #region 数据查询

        /// <summary>
        /// 根据传入的SQL语句只返回第一行第一列的数据
        /// </summary>
        /// <param name="strSQL"></param>
        /// <returns></returns>
        public string GetOnlyKey(string strSQL)
        {
            // Reads the first column of the first row of the first result set as a string. It
            // returns null when that set has no rows, and an empty string when the value is a
            // database NULL, because DBNull.ToString returns "". Example: "select max(id) from t"
            // on an empty table gives one row holding NULL, so the result is "".
            SqlConnection oraConn = new SqlConnection(DbHelper.connectionString);
            string strKey = null;
            try
            {
                oraConn.Open();
                SqlDataAdapter da = new SqlDataAdapter(strSQL, oraConn);
                DataSet ds = new DataSet();
                new SqlCommandBuilder(da);
                da.Fill(ds);
                // Closing right after Fill frees the connection before the value is read; the
                // second Close in finally has no effect on an already closed SqlConnection.
                oraConn.Close();
                if (ds.Tables[0].Rows.Count > 0 && ds.Tables[0].Rows[0][0] != null)
                {
                    strKey = ds.Tables[0].Rows[0][0].ToString();
                }
                return strKey;
            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                oraConn.Close();
            }
        }


        /// <summary>
        /// 根据传入的SQL语句只返回第一行第一列的数据(允许支持多帐套)
        /// </summary>
        /// <param name="strSQL"></param>
        /// <returns></returns>
        public string GetOnlyKey(string strSQL, string strConnString)
        {
            // Same as the single-argument GetOnlyKey but against the database named by
            // strConnString.
            SqlConnection oraConn = new SqlConnection(strConnString);
            string strKey = null;
            try
            {
                oraConn.Open();
                SqlDataAdapter da = new SqlDataAdapter(strSQL, oraConn);
                DataSet ds = new DataSet();
                new SqlCommandBuilder(da);
                da.Fill(ds);
                oraConn.Close();
                if (ds.Tables[0].Rows.Count > 0 && ds.Tables[0].Rows[0][0] != null)
                {
                    strKey = ds.Tables[0].Rows[0][0].ToString();
                }
                return strKey;
            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                oraConn.Close();
            }
        }

        /// <summary>
        /// Walks every result set: a set with exactly one row yields its first column as a string,
        /// a set with no rows is skipped, and a set with two or more rows throws an Exception with
        /// the message below. The break leaves only the inner loop, so a later single-row set
        /// overwrites an earlier one. Example: "select name from t where id=7" matching one row
        /// returns that name; matching none returns the initial "". A database NULL becomes ""
        /// through DBNull.ToString.
        /// </summary>
        public string QueryKey(string strSql, string strConn)
        {
            string strKey = string.Empty;

            SqlConnection oraConn = null;
            try
            {
                oraConn = new SqlConnection(strConn);
                oraConn.Open();
                SqlDataAdapter da = new SqlDataAdapter(strSql, oraConn);
                DataSet ds = new DataSet();
                da.Fill(ds);
                //返回第一行第一列的值。
                foreach (DataTable dt in ds.Tables)
                {
                    foreach (DataRow dr in dt.Rows)
                    {
                        // The check uses the table's total row count, so a multi-row table throws
                        // on its first row before any value is read.
                        if (dt.Rows.Count == 1)
                        {
                            DataColumn dc = dt.Columns[0];
                            if (dr[dc] == null)
                            {
                                continue;
                            }
                            else
                            {
                                strKey = dr[dc].ToString();
                                break;
                            }
                        }
                        else
                        {
                            throw new Exception("QueryKey的结果集大于1!");
                        }
                    }
                }
                return strKey;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                oraConn.Close();
            }
        }

        /// <summary>
        /// Same walk over the result sets as the overload above, using DbHelper.connectionString.
        /// </summary>
        public string QueryKey(string strSql)
        {
            string strKey = string.Empty;

            SqlConnection oraConn = null;
            try
            {
                oraConn = new SqlConnection(DbHelper.connectionString);
                oraConn.Open();
                SqlDataAdapter da = new SqlDataAdapter(strSql, oraConn);
                DataSet ds = new DataSet();
                da.Fill(ds);
                //返回第一行第一列的值。
                foreach (DataTable dt in ds.Tables)
                {
                    foreach (DataRow dr in dt.Rows)
                    {
                        if (dt.Rows.Count == 1)
                        {
                            DataColumn dc = dt.Columns[0];
                            if (dr[dc] == null)
                            {
                                continue;
                            }
                            else
                            {
                                strKey = dr[dc].ToString();
                                break;
                            }
                        }
                        else
                        {
                            throw new Exception("QueryKey的结果集大于1!");
                        }
                    }
                }
                return strKey;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                oraConn.Close();
            }
        }

        /// <summary>
        /// Works on a connection the caller owns. blnWasClosed records its state before Fill; Fill
        /// opens a closed connection by itself, and the finally closes it again only in that case,
        /// so a connection the caller had opened stays open.
        /// </summary>
        public string QueryKey(string strSql, SqlConnection connSrc)
        {
            string strKey = string.Empty;
            bool blnWasClosed = connSrc.State == ConnectionState.Closed;

            try
            {
                SqlDataAdapter da = new SqlDataAdapter(strSql, connSrc);
                DataSet ds = new DataSet();
                da.Fill(ds);
                //返回第一行第一列的值。
                foreach (DataTable dt in ds.Tables)
                {
                    foreach (DataRow dr in dt.Rows)
                    {
                        if (dt.Rows.Count == 1)
                        {
                            DataColumn dc = dt.Columns[0];
                            if (dr[dc] == null)
                            {
                                continue;
                            }
                            else
                            {
                                strKey = dr[dc].ToString();
                                break;
                            }
                        }
                        else
                        {
                            throw new Exception("QueryKey的结果集大于1!");
                        }
                    }
                }
                return strKey;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                if (blnWasClosed)
                {
                    connSrc.Close();
                }
            }
        }
        #endregion

        #endregion

        #region 分页


        /// <summary>
        /// Counts the caller's query on the server by wrapping it as a derived table, e.g. "select
        /// * from t where a=1" becomes select count(1) as records from (select * from t where a=1)
        /// S. The inner query must be valid as a SQL Server derived table, so every column needs a
        /// name and ORDER BY needs TOP, OFFSET or FOR XML. Null or empty SQL returns 0 without
        /// touching the database.
        /// </summary>
        public int GetRecordCount(string strSql)
        {
            if (strSql == null || strSql == "")
            {
                return 0;
            }

            string strRecordCount = "select count(1) as records from (" + strSql + ") S";
            SqlCommand cmd = new SqlCommand();
            SqlConnection conn = new SqlConnection(connectionString);
            try
            {
                conn.Open();
                cmd.Connection = conn;
                cmd.CommandText = strRecordCount;
                cmd.CommandType = CommandType.Text;
                // count(1) yields a single int row, so the first Read returns it; the return 0
                // after the loop is reached only when no row comes back.
                SqlDataReader reader = cmd.ExecuteReader();
                while (reader.Read())
                {
                    return reader.GetInt32(0);
                }
                return 0;
            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                conn.Close();
            }
        }

        //ROW_NUMBER版本
        public DataTable GetPageData(string strSql, int intStartIndex, int intPageCount)
        {
            // Builds a page window on a rowid column that the caller's query must project,
            // typically from ROW_NUMBER() OVER (...). Example: intStartIndex 20 and intPageCount
            // 10 give iMaxRecordNum 30 and the filter rowid<=30 AND rowid>20, i.e. rows 21 to 30;
            // intStartIndex is zero-based, so the first page uses 0.
            int iMaxRecordNum = intStartIndex + intPageCount;
            string strSql1 = "SELECT * FROM ( " + strSql + ") TempTable WHERE rowid<=" + iMaxRecordNum.ToString() + " AND rowid>" + intStartIndex.ToString();
            DataTable dtblResult = null;

            SqlConnection conn = new SqlConnection(connectionString);
            try
            {
                conn.Open();
                SqlDataAdapter da = new SqlDataAdapter(strSql1, conn);
                DataSet dsResult = new DataSet();
                da.Fill(dsResult);
                if (dsResult.Tables.Count > 0)
                {
                    dtblResult = dsResult.Tables[0];
                    // The helper column is dropped before returning; DataColumnCollection matches
                    // names case-insensitively when no exact-case match exists, so "ROWID" removes
                    // a column named rowid.
                    dtblResult.Columns.Remove("ROWID");
                }
                return dtblResult;
            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                conn.Close();
            }
        }

        //使用ROW_NUMBER，带出RowNum
        public DataTable GetPageDataWithRowNum(string strSql, int intStartIndex, int intPageCount)
        {
            // Same window as GetPageData, but the rowid column is kept so callers can show each
            // row's position; e.g. intStartIndex 40 and intPageCount 20 return rows with rowid 41
            // to 60.
            int iMaxRecordNum = intStartIndex + intPageCount;
            string strSql1 = "SELECT * FROM ( " + strSql + ") TempTable WHERE rowid<=" + iMaxRecordNum.ToString() + " AND rowid>" + intStartIndex.ToString();
            SqlConnection conn = new SqlConnection(connectionString);
            DataSet ds = new DataSet();
            DataTable dtbl = null;
            try
            {
                conn.Open();
                SqlDataAdapter da = new SqlDataAdapter(strSql1, conn);
                da.Fill(ds);
                if (ds.Tables.Count > 0)
                {
                    dtbl = ds.Tables[0];
                }
                return dtbl;
            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                conn.Close();
            }
        }

        /// <summary>
        /// 允许多帐套
        /// </summary>
        /// <param name="strSql"></param>
        /// <param name="strConnString"></param>
        /// <returns></returns>
        public int GetRecordCount(string strSql, string strConnString)
        {
            // Same count wrapper as the single-argument overload, run against strConnString; the
            // loop stores only the first row's value, so 0 is returned when no row is read.
            if (strSql == null || strSql == "")
            {
                return 0;
            }

            int iRecordCount = 0;
            string strRecordCount = "select count(1) as records from (" + strSql + ") S";
            SqlCommand cmd = new SqlCommand();
            SqlConnection conn = new SqlConnection(strConnString);
            try
            {
                conn.Open();
                cmd.Connection = conn;
                cmd.CommandText = strRecordCount;
                cmd.CommandType = CommandType.Text;
                SqlDataReader reader = cmd.ExecuteReader();
                while (reader.Read())
                {
                    iRecordCount = reader.GetInt32(0);
                    break;
                }
            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                conn.Close();
            }
            return iRecordCount;
        }

        /// <summary>
        /// 获取分页数据，允许多帐套
        /// </summary>
        /// <param name="strSql"></param>
        /// <param name="intStartIndex"></param>
        /// <param name="intPageCount"></param>
        /// <param name="strConnString"></param>
        /// <returns></returns>
        public DataTable GetPageData(string strSql, int intStartIndex, int intPageCount, string strConnString)
        {
            // Same window as the other GetPageData overload with the bounds written in the
            // opposite order; e.g. start 0 and page size 15 select rowid 1 to 15, using the
            // connection from strConnString.
            int iMaxRecordNum = intStartIndex + intPageCount;
            string strSql1 = "SELECT * FROM ( " + strSql + ") TempTable WHERE rowid>" + intStartIndex.ToString() + " AND rowid<=" + iMaxRecordNum.ToString();
            SqlConnection conn = new SqlConnection(strConnString);
            DataTable dtblResult = null;
            try
            {
                conn.Open();
                SqlDataAdapter da = new SqlDataAdapter(strSql1, conn);
                DataSet dsResult = new DataSet();
                da.Fill(dsResult);
                if (dsResult.Tables.Count > 0)
                {
                    dtblResult = dsResult.Tables[0];
                    // rowid is removed here too, so the caller's query must expose that column.
                    dtblResult.Columns.Remove("ROWID");
                }
                return dtblResult;
            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                conn.Close();
            }
        }
        #endregion

        #region 存储过程执行
        /// <summary>
        /// 执行存储过程
        /// 今有存储Proc_PACS_LoadMonthSummaryData，无参数
        /// 调用方法：SqlConnection conn=new SqlConnection(strConn); 或其他方式打开Connection
        ///           SqlCommand cmd=new  SqlCommand("Proc_PACS_LoadMonthSummaryData",conn);
        ///           cmd.CommandType=CommandType.StoredProcedure;
        ///           cmd.ExecuteNonQuery();
        /// </summary>
        public DataTable ProcExcute(string cmdText)
        {
            SqlConnection conn = null;
            DataSet ds = new DataSet();
            try
            {
                // cmdText is the stored procedure's name, not SQL text, because CommandType is
                // StoredProcedure. No parameters are added, so only procedures whose parameters
                // all have defaults can be called. The first result set is returned, and a
                // procedure that returns none makes Tables[0] throw.
                conn = new SqlConnection(connectionString);
                conn.Open();
                SqlCommand cmd = new SqlCommand(cmdText, conn);
                cmd.CommandType = CommandType.StoredProcedure;
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                da.Fill(ds);
                return ds.Tables[0];
            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                conn.Close();
            }
        }

        /// <summary>
        /// 执行存储过程
        /// 今有存储Proc_PACS_LoadMonthSummaryData，无返回值，有参数@StartDate,@EndDate，类型为DateTime
        /// 调用方法：SqlConnection conn=new SqlConnection(strConn); 或其他方式打开Connection
        ///      System.Collection.ArrayList parameternamelist=new System.Collections.ArrayList();
        ///      System.Collection.ArrayList valuelist=new System.Collections.ArrayList();
        ///      parameternamelist.Add("startdate");
        ///      valuelist.Add(DateTime.Now.Date);   //开始时间
        ///      parameternamelist.Add("enddate");
        ///      valuelist.Add(new DateTime(2007,5,31));//结束时间
        ///           SqlCommand cmd=new  SqlCommand("Proc_PACS_LoadMonthSummaryData",conn);
        ///           cmd.CommandType=CommandType.StoredProcedure;
        ///           int parametercount=0;
        ///           parametercount=parameternamelist.count;
        ///           string parametername="";
        ///           object parametervalue=null;
        ///           for(int i=0;i<parametercount;i++)
        ///           {
        ///                    parametername=parameternamelist[i].ToString();
        ///                    parametervalue=valuelist[i];
        ///                    cmd.Parameters.Add(parametername,parametervalue);
        ///           }
        ///           ExecuteNonQuery;
        /// 
        /// </summary>
        /// <param name="cmdText"></param>
        /// <param name="parameternamelist"></param>
        /// <param name="valuelist"></param>
        /// <returns></returns> 
        public DataTable ProcExcute(string cmdText, System.Collections.ArrayList parameternamelist, System.Collections.ArrayList valuelist)
        {
            SqlConnection conn = null;
            DataSet ds = new DataSet();
            try
            {
                conn = new SqlConnection(connectionString);
                conn.Open();
                // Parameters are paired by index, the i-th name with the i-th value, e.g. names
                // ["@StartDate","@EndDate"] and values [date1, date2] add two parameters. The
                // count comes from valuelist, so parameternamelist needs at least as many entries
                // or the indexing throws.
                SqlCommand cmd = new SqlCommand(cmdText, conn);
                cmd.CommandType = CommandType.StoredProcedure;
                int parametercount = 0;
                parametercount = valuelist.Count;
                string parametername = "";
                object parametervalue = null;
                for (int i = 0; i < parametercount; i++)
                {
                    parametername = parameternamelist[i].ToString();
                    parametervalue = valuelist[i];
                    // Add(string, object) lets SqlClient infer the SQL type from each value's .NET
                    // type, e.g. a DateTime becomes a datetime parameter; SQL NULL has to be
                    // passed as DBNull.Value.
                    cmd.Parameters.Add(parametername, parametervalue);
                }
                // The adapter uses the prepared command as its SelectCommand, so Fill runs the
                // procedure with the parameters added above.
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                da.Fill(ds);
                return ds.Tables[0];
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                conn.Close();
            }
        }

        /// <summary>
        /// 执行存储过程，返回受影响的行数
        /// </summary>
        /// <param name="cmdText"></param>
        /// <param name="parameternamelist"></param>
        /// <param name="valuelist"></param>
        /// <returns></returns>
        public int ProcExcuteInsert(string cmdText, System.Collections.ArrayList parameternamelist, System.Collections.ArrayList valuelist)
        {
            SqlConnection conn = null;
            int irows = 0;
            try
            {
                conn = new SqlConnection(connectionString);
                conn.Open();
                // Here the loop count comes from parameternamelist, so valuelist must hold at
                // least that many entries. ExecuteNonQuery returns the rows affected by the
                // procedure's statements, or -1 if the procedure sets NOCOUNT ON.
                SqlCommand cmd = new SqlCommand(cmdText, conn);
                cmd.CommandType = CommandType.StoredProcedure;
                int parametercount = 0;
                parametercount = parameternamelist.Count;
                string parametername = "";
                object parametervalue = null;
                for (int i = 0; i < parametercount; i++)
                {
                    parametername = parameternamelist[i].ToString();
                    parametervalue = valuelist[i];
                    cmd.Parameters.Add(parametername, parametervalue);
                }
                irows = cmd.ExecuteNonQuery();
                return irows;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                conn.Close();
            }
        }

        /// <summary>
        /// 执行存储过程
        /// 今有存储Proc_PACS_LoadMonthSummaryData，有参@EID,@StartDate,@EndDate,返回值为@i 执行成功0，否则 其他错误码
        /// 调用方法：SqlConnection conn=new SqlConnection(strConn); 或其他方式打开Connection
        ///      System.Collection.ArrayList parameternamelist=new System.Collections.ArrayList();
        ///      System.Collection.ArrayList valuelist=new System.Collections.ArrayList();
        ///      parameternamelist.Add("startdate");
        ///      valuelist.Add("1");
        ///      parameternamelist.Add("emp_id");
        ///      valuelist.Add("1");
        ///      parameternamelist.Add("step");
        ///      valuelist.Add("14");
        ///           SqlCommand cmd=new  SqlCommand("Proc_PACS_LoadMonthSummaryData",conn);
        ///           cmd.CommandType=CommandType.StoredProcedure;
        ///           int parametercount=0;
        ///           parametercount=parameternamelist.count;
        ///           string parametername="";
        ///           object parametervalue=null;
        ///           for(int i=0;i<parametercount;i++)
        ///           {
        ///                    parametername=parameternamelist[i].ToString();
        ///                    parametervalue=valuelist[i];
        ///                    cmd.Parameters.Add(parametername,parametervalue);
        ///           }
        ///			  SqlParameter param = new SqlParameter("@i", SqlDbType.Int);
        ///           param.Direction = ParameterDirection.Output;
        ///           cmd.Parameters.Add(param);
        ///           ExecuteNonQuery;
        ///           int iReturnValue=Convert.ToInt32(param.Value);// 获得返回值
        /// 
        /// </summary>
        /// <param name="cmdText"></param>
        /// <param name="parameternamelist"></param>
        /// <param name="valuelist"></param>
        /// <param name="output"></param>
        /// <returns></returns>
        public int ProcExcuteCount(string cmdText, System.Collections.ArrayList parameternamelist, System.Collections.ArrayList valuelist, string output)
        {
            SqlConnection conn = null;
            int listcount = 0;
            try
            {
                conn = new SqlConnection(connectionString);
                conn.Open();
                // Adds the input parameters the same way, then makes output the procedure's output
                // parameter: if no parameter with that name was supplied, an Int parameter is
                // added, and in both cases its Direction is set to Output. After ExecuteNonQuery
                // the value goes through Convert.ToInt32, so a procedure that leaves it unset
                // returns DBNull and the conversion throws. Example: output "@i" with a procedure
                // that sets @i = 0 on success returns 0.
                SqlCommand cmd = new SqlCommand(cmdText, conn);
                cmd.CommandType = CommandType.StoredProcedure;
                int parametercount = 0;
                parametercount = parameternamelist.Count;
                string parametername = "";
                object parametervalue = null;
                for (int i = 0; i < parametercount; i++)
                {
                    parametername = parameternamelist[i].ToString();
                    parametervalue = valuelist[i];
                    cmd.Parameters.Add(parametername, parametervalue);
                }
                if (!cmd.Parameters.Contains(output))
                {
                    // The added parameter carries no value, since it is only read back after the
                    // procedure runs.
                    cmd.Parameters.Add(output, SqlDbType.Int);
                }
                cmd.Parameters[output].Direction = ParameterDirection.Output;
                cmd.ExecuteNonQuery();
                listcount = Convert.ToInt32(cmd.Parameters[output].Value);
                return listcount;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                conn.Close();
            }
        }
        #endregion 存储过程执行

        public static int TrunCateTable(string tablename)
        {
            string Sql = "";
            // An unknown name, a name that is not a user table, or a null name leaves @id NULL and
            // raises a severity-16 error, which reaches the caller as a SqlException from
            // ExecuteNonQuery.
            Sql = "DECLARE @id int, @sql nvarchar(max); "
                + "SET @id = OBJECT_ID(@tablename, N'U'); "
                + "IF @id IS NULL RAISERROR(N'Invalid object name ''%s''.', 16, 1, @tablename) "
                + "ELSE BEGIN "
                + "SET @sql = N'truncate table ' + QUOTENAME(OBJECT_SCHEMA_NAME(@id)) + N'.' + QUOTENAME(OBJECT_NAME(@id)); "
                + "EXEC sp_executesql @sql; "
                + "END";
            SqlConnection conn = new SqlConnection(connectionString);
            int irows = 0;
            try
            {
                conn.Open();
                SqlCommand cmd = new SqlCommand(Sql, conn);
                // A null tablename is sent as SQL NULL, which OBJECT_ID maps to NULL and so to the
                // error branch.
                cmd.Parameters.Add("@tablename", SqlDbType.NVarChar, 776).Value = (object)tablename ?? DBNull.Value;
                irows = cmd.ExecuteNonQuery();
                return irows;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                conn.Close();
            }
        }

        #region ExecuteSQl
        /// <summary>
        /// 执行一个sql，返回第一行第一列的值
        /// 主要应用于查询结果为一列数据的情况
        /// </summary>
        /// <param name="SQLString"></param>
        /// <returns></returns>
        public object GetSingle(string SQLString)
        {

            // ExecuteScalar returns the first column of the first row and ignores the rest; both
            // no rows (null) and a database NULL (DBNull.Value) come back as null, so callers
            // cannot tell them apart. Example: "select count(*) from t" returns a boxed int such
            // as 42, never null. The using blocks dispose the command and connection even when an
            // exception other than SqlException propagates.
            using (SqlConnection connection = new SqlConnection(connectionString))
            {
                using (SqlCommand cmd = new SqlCommand(SQLString, connection))
                {
                    try
                    {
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
                    catch (SqlException e)
                    {
                        connection.Close();
                        throw e;
                    }
                    finally
                    {
                        cmd.Dispose();
                        connection.Close();
                    }
                }
            }
        }
        #endregion
    }
}
