/*
 * Writes a caller's edited DataTable back to SQL Server through a SqlDataAdapter, optionally
 * rewriting some columns first. The static constructor decrypts two connection strings from app
 * settings once, before any member of the type is used. UpdateData3 and UpdateData2 follow one
 * path: build a SELECT from the table name, column list and filter; then, when ZCZUtil.sjjm_nc is
 * "1", rewrite the columns that WinformHelper.List_Tab_Col lists for that table with
 * WinformHelper.LKey (UpdateData3 encrypts them, UpdateData2 decrypts them); finally let a
 * SqlCommandBuilder derive the write commands and send the changed rows in batches.
 */
using GalneLio;
using CYVEREL.CommonBLL;
using CYVEREL.CommonBLL.DEncrypt;
using System;
using System.Configuration;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
namespace CYVEREL.CommonDAL
{
    public class DbHelperSQL : DbHelper
    {
        #region Fileds

        /// <summary>
        /// Set once from the decrypted ConnectionString app setting in the static constructor and
        /// read-only after that.
        /// </summary>
        public static readonly string connectionstr;

        /// <summary>
        /// Set once from the decrypted MidConnectionString app setting in the static constructor.
        /// </summary>
        public static readonly string Midconnectionstr;

        #endregion Fileds

        #region Cons and Destory

        /// <summary>
        /// 无参默认构造函数
        /// </summary>
        public DbHelperSQL() { }

        /// <summary>
        /// 建立静态构造函数，给连接字符串静态属性赋值
        /// </summary>
        static DbHelperSQL()
        {
            // Runs once per AppDomain on first use of the type; if Decrypt throws here, the type
            // fails with a TypeInitializationException and every later use of it throws too.
            connectionstr = GalneLio.DEncrypt.Decrypt(ConfigurationSettings.AppSettings["ConnectionString"]);
            Midconnectionstr = GalneLio.DEncrypt.Decrypt(ConfigurationSettings.AppSettings["MidConnectionString"]);
        }

        /// <summary>
        /// 存储过程名称
        /// </summary>
        public static string ProcName
        {
            get { return "DiyProc"; }
        }


        #endregion Cons and Destory

        /// <summary>
        /// Encrypts the configured columns of dt in place, then saves all of dt's pending changes
        /// to TableName. Returns 0 when TableName or col is empty (nothing runs), 1 when dt has no
        /// pending changes, and otherwise the row count from SqlDataAdapter.Update. col must
        /// include the table's key column, because SqlCommandBuilder needs it to build UPDATE and
        /// DELETE commands. dt must not be null, since only the encryption step checks for null.
        /// </summary>
        public static new int UpdateData3(string TableName, string SqlWhere, string col, DataTable dt)
        {
            using (SqlConnection con = new SqlConnection(connectionString))
            {
                string sql = string.Empty;
                if (string.IsNullOrEmpty(TableName) || string.IsNullOrEmpty(col))
                {
                    return 0;
                }

                // The SELECT reads no rows here; the command builder derives its write commands
                // from the SELECT's schema. For example, TableName "T", col "Id,Name" and SqlWhere
                // "Id>5" give " SELECT Id,Name FROM T where Id>5".
                sql = " SELECT " + col + " FROM " + TableName;

                if (!string.IsNullOrEmpty(SqlWhere))
                {
                    sql += " where " + SqlWhere;
                }

                if (ZCZUtil.sjjm_nc == "1")
                {
                    Stopwatch stopwatch_encrypt22 = new Stopwatch();
                    if (dt != null && dt.Rows.Count > 0)
                    {
                        try
                        {
                            // Each List_Tab_Col entry is a pair: [0] is a table name and [1] is a
                            // comma-separated column list. Every entry that matches TableName is
                            // applied, so a column listed in two matching entries is transformed
                            // twice.
                            for (int k = 0; k < WinformHelper.List_Tab_Col.Count; k++)
                            {
                                string tabName = WinformHelper.List_Tab_Col[k][0];
                                if (TableName == tabName)
                                {
                                    stopwatch_encrypt22.Start();
                                    string[] oldcols = WinformHelper.List_Tab_Col[k][1].Split(',');
                                    for (int i = 0; i < dt.Rows.Count; i++)
                                    {
                                        for (int j = 0; j < oldcols.Length; j++)
                                        {
                                            // Deleted rows are skipped because reading their
                                            // current values throws. Columns missing from dt are
                                            // left alone, and so are null or empty values,
                                            // including DBNull, whose ToString is empty.
                                            if (dt.Rows[i].RowState != DataRowState.Deleted && dt.Columns.Contains(oldcols[j]) && dt.Rows[i][oldcols[j]] != null && !string.IsNullOrEmpty(dt.Rows[i][oldcols[j]].ToString()))
                                            {
                                                // Writing the new value marks an Unchanged row as
                                                // Modified, so the row is saved below even if the
                                                // caller never edited it. dt keeps the encrypted
                                                // values after the call.
                                                dt.Rows[i][oldcols[j]] = CYVEREL.CommonBLL.DEncrypt.DEncrypt.Encrypt_TC(dt.Rows[i][oldcols[j]].ToString(), WinformHelper.LKey);
                                            }
                                        }
                                    }
                                    stopwatch_encrypt22.Stop();
                                }
                            }
                        }
                        catch
                        {
                            throw;
                        }
                    }

                }

                using (SqlCommand cmd = new SqlCommand(sql, con))
                {
                    try
                    {
                        if (con.State != ConnectionState.Open)
                        {
                            con.Open();
                        }
                        cmd.Connection = con;
                        SqlDataAdapter adpt = new SqlDataAdapter(cmd);
                        // Creating the builder attaches it to adpt, which then takes its INSERT,
                        // UPDATE and DELETE commands from the builder during Update.
                        SqlCommandBuilder bld = new SqlCommandBuilder(adpt);
                        int res = 0;
                        if (dt.GetChanges() != null)
                        {
                            Stopwatch stopwatch_adpt = new Stopwatch();
                            stopwatch_adpt.Start();

                            // The batch size is the number of changed rows, capped at 20000. For
                            // example, 35000 changes go in batches of 20000 and 15000, and 150
                            // changes go in one batch of 150. total1 is at least 1 here, because
                            // GetChanges returns null when nothing has changed.
                            var total1 = dt.GetChanges().Rows.Count;
                            if (total1 > 20000)
                            {
                                adpt.UpdateBatchSize = 20000;
                            }
                            else
                            {
                                adpt.UpdateBatchSize = total1;
                            }
                            // Update works on this copy, so it does not reset the row states in dt
                            // itself.
                            DataTable changes = dt.GetChanges();
                            if (changes != null)
                            {
                                res = adpt.Update(changes);
                                // Accepting on dt marks every row Unchanged and removes deleted
                                // rows, so a later call does not send the same changes again.
                                dt.AcceptChanges();
                            }
                                
                            stopwatch_adpt.Stop();

                            return res;
                        }
                        else
                        {
                            // With no pending changes nothing runs, and the result is reported as
                            // 1.
                            return 1;
                        }

                    }
                    catch (SqlException e)
                    {
                        // Only the message is kept, so the caller loses the SqlException's type,
                        // number and details; other exception types pass through unchanged.
                        throw new Exception(e.Message);
                    }
                    finally
                    {
                        cmd.Dispose();
                        con.Close();
                    }
                }
            }
        }

        /// <summary>
        /// Same steps and return values as UpdateData3, except that the configured columns are
        /// decrypted with Decrypt_TC instead of encrypted before the save. The decrypted values are
        /// what reach the database and what stay in dt.
        /// </summary>
        public static new int UpdateData2(string TableName, string SqlWhere, string col, DataTable dt)
        {
            using (SqlConnection con = new SqlConnection(connectionString))
            {
                string sql = string.Empty;
                if (string.IsNullOrEmpty(TableName) || string.IsNullOrEmpty(col))
                {
                    return 0;
                }

                sql = " SELECT " + col + " FROM " + TableName;

                if (!string.IsNullOrEmpty(SqlWhere))
                {
                    sql += " where " + SqlWhere;
                }

                if (ZCZUtil.sjjm_nc == "1")
                {
                    Stopwatch stopwatch_encrypt22 = new Stopwatch();
                    if (dt != null && dt.Rows.Count > 0)
                    {
                        try
                        {
                            for (int k = 0; k < WinformHelper.List_Tab_Col.Count; k++)
                            {
                                string tabName = WinformHelper.List_Tab_Col[k][0];
                                if (TableName == tabName)
                                {
                                    stopwatch_encrypt22.Start();
                                    string[] oldcols = WinformHelper.List_Tab_Col[k][1].Split(',');
                                    for (int i = 0; i < dt.Rows.Count; i++)
                                    {
                                        for (int j = 0; j < oldcols.Length; j++)
                                        {
                                            if (dt.Rows[i].RowState != DataRowState.Deleted && dt.Columns.Contains(oldcols[j]) && dt.Rows[i][oldcols[j]] != null && !string.IsNullOrEmpty(dt.Rows[i][oldcols[j]].ToString()))
                                            {
                                                // Any exception from Decrypt_TC reaches the caller
                                                // before any SQL runs, and the rows already
                                                // processed stay rewritten in dt.
                                                dt.Rows[i][oldcols[j]] = CYVEREL.CommonBLL.DEncrypt.DEncrypt.Decrypt_TC(dt.Rows[i][oldcols[j]].ToString(), WinformHelper.LKey);
                                            }
                                        }
                                    }
                                    stopwatch_encrypt22.Stop();
                                }
                            }
                        }
                        catch
                        {
                            throw;
                        }
                    }

                }

                using (SqlCommand cmd = new SqlCommand(sql, con))
                {
                    try
                    {
                        if (con.State != ConnectionState.Open)
                        {
                            con.Open();
                        }
                        cmd.Connection = con;
                        SqlDataAdapter adpt = new SqlDataAdapter(cmd);
                        SqlCommandBuilder bld = new SqlCommandBuilder(adpt);
                        int res = 0;
                        if (dt.GetChanges() != null)
                        {
                            Stopwatch stopwatch_adpt = new Stopwatch();
                            stopwatch_adpt.Start();

                            var total1 = dt.GetChanges().Rows.Count;
                            if (total1 > 20000)
                            {
                                adpt.UpdateBatchSize = 20000;
                            }
                            else
                            {
                                adpt.UpdateBatchSize = total1;
                            }
                            DataTable changes = dt.GetChanges();
                            if (changes != null)
                            {
                                res = adpt.Update(changes);
                                dt.AcceptChanges();
                            }
                                
                            stopwatch_adpt.Stop();

                            return res;
                        }
                        else
                        {
                            return 1;
                        }

                    }
                    catch (SqlException e)
                    {
                        throw new Exception(e.Message);
                    }
                    finally
                    {
                        cmd.Dispose();
                        con.Close();
                    }
                }
            }
        }
    }
}
