/*
 * Backs up and restores the SQL Server database named in the encrypted ConnectionString setting.
 * Backup runs one BACKUP DATABASE statement. Restore runs in three steps: first the
 * CreateKillspid.sql script runs in a transaction through ExecuteSQLFile and ExecuteSqls, then the
 * killsid stored procedure is called for the database, then RESTORE DATABASE runs from master over
 * a connection that names no database. Server, database, login and password are read from the
 * decrypted connection string by position, so its first four ';' parts must be server, database,
 * user and password, in that order.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using CYVEREL.CommonBLL;
using System.IO;
using GalneLio;

namespace CYVEREL.CommonDAL
{
    public class SqlBackObject
    {
        public static void SQLBACK(string FileBakName, string DescriptionStr)
        {
        }

        public static void SQLBACK(string ServerIP, string LoginName, string LoginPass, string DBName, string BackPath)
        { 
        }


        /// <summary>
        /// 还原库操作方法（暂时未用）
        /// </summary>
        public static void SQLDbRestore(string ServerIP, string LoginName, string LoginPass, string DBName, string BackPath)
        {
        }
    }

    public class SQLBACKUP
    {
        /// <summary>
        /// 备份数据库操作方法
        /// </summary>
        public static bool SQLBACK(string FilePath)
        {
            bool flag = true;
            // Takes the second ';' part and the text after its '='. For example,
            // "server=S;database=D;uid=U;pwd=P" yields "D"; a value that itself contains '=' is
            // cut off at that character.
            string connetcionString = GalneLio.DEncrypt.Decrypt(ConfigHelper.GetConfigString("ConnectionString")).Split(';')[1].ToString();
            connetcionString = connetcionString.Split('=')[1].ToString();
            // Single quotes in the path are doubled so it stays one T-SQL string literal; a null
            // path becomes an empty literal.
            string sql = "BACKUP DATABASE " + connetcionString + " TO DISK='" + (FilePath ?? string.Empty).Replace("'", "''") + "'";
            try
            {
                // A negative return counts as success and zero or more as failure (ExecuteNonQuery
                // reports -1 for statements other than INSERT, UPDATE and DELETE); any exception
                // gives false.
                if (DbHelper.ExecuteSql(sql, 500) < 0)
                {
                    flag = true;
                }
                else
                {
                    flag = false;
                }
            }
            catch (Exception es)
            {
                return false;
            }
            return flag;
        }

        /// <summary>
        /// 还原数据库操作方法
        /// </summary>
        public static bool SQLDbRestore(string FilePath)//还原数据库 FilePath 为百文件位置
        {
            // The order is required: the script that creates the procedure runs first, exepro then
            // calls that procedure, and only then does the restore run.
            bool flag = CreateKillspid();
            if (flag)
            {
                // The restore goes ahead whatever exepro returns, because flag is overwritten by
                // the restore's result.
                flag  =  exepro();
                string ServerIPadress = GalneLio.DEncrypt.Decrypt(ConfigHelper.GetConfigString("ConnectionString"));
                string ServerIP = ServerIPadress.Split(';')[0].ToString();
                ServerIP = ServerIP.Split('=')[1].ToString();
                string LoginName = ServerIPadress.Split(';')[2].ToString();
                LoginName = LoginName.Split('=')[1].ToString();
                string LoginPass = ServerIPadress.Split(';')[3].ToString();
                LoginPass = LoginPass.Split('=')[1].ToString();
                string connetcionString = ServerIPadress.Split(';')[1].ToString();
                connetcionString = connetcionString.Split('=')[1].ToString();
                // Use master moves the session off the target database, since a database cannot be
                // restored while a connection is using it; WITH REPLACE lets the restore overwrite
                // the existing database.
                string sql = "Use master RESTORE DATABASE " + connetcionString + " FROM DISK='" + (FilePath ?? string.Empty).Replace("'", "''") + "'" + "WITH REPLACE";
                try
                {
                    // The restore statement is written to reller.sql in the application base
                    // directory before it runs.
                    FileObj.WriteFile(AppDomain.CurrentDomain.BaseDirectory + "reller.sql", sql);
                    // This connection string names no database, so the connection opens on the
                    // login's default database. The result is read the same way as in SQLBACK.
                    if (ExecuteSql(sql, "server=" + ServerIP + ";uid=" + LoginName + ";pwd=" + LoginPass  + ";MultipleActiveResultSets=true;", 500) < 0)
                    {
                        flag = true;
                    }
                    else
                    {
                        flag = false;
                    }
                }
                catch (Exception es)
                {
                    return false;
                }
            }
            return flag;
        }

        /// <summary>
        /// 开启临时存储过程
        /// </summary>
        public static bool CreateKillspid()
        {
            string ServerIPadress = GalneLio.DEncrypt.Decrypt(ConfigHelper.GetConfigString("ConnectionString"));

            // The script path is relative, so the file is looked up in the current working
            // directory; a missing file returns false. The script runs against the full connection
            // string, database included.
            if (ExecuteSQLFile("CreateKillspid.sql", ServerIPadress))
            {
                return true;
            }
            return false;
        }

        public static bool exepro()
        {
            string ServerIPadress = GalneLio.DEncrypt.Decrypt(ConfigHelper.GetConfigString("ConnectionString"));
            string ServerIP = ServerIPadress.Split(';')[0].ToString();
            ServerIP = ServerIP.Split('=')[1].ToString();
            string LoginName = ServerIPadress.Split(';')[2].ToString();
            LoginName = LoginName.Split('=')[1].ToString();
            string LoginPass = ServerIPadress.Split(';')[3].ToString();
            LoginPass = LoginPass.Split('=')[1].ToString();
            string strValue = ServerIPadress.Split(';')[1].ToString();
            strValue = strValue.Split('=')[1].ToString();
            // Connects without a database and passes the database name as @dbname to the killsid
            // procedure; any failure, including a missing procedure, returns false.
            SqlConnection con = new SqlConnection("server=" + ServerIP + ";uid=" + LoginName + ";pwd=" + LoginPass  + ";MultipleActiveResultSets=true;");
            SqlCommand cmd = new SqlCommand("killsid", con);
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Parameters.Add("@dbname", strValue);
            try
            {
                con.Open();
                cmd.ExecuteNonQuery();
                return true;
            }
            catch
            {
                return false;
            }
            finally { con.Close(); }
        }

        /// <summary>
        /// Runs one statement on its own connection with timeout given in seconds. A SqlException
        /// is rethrown as a plain Exception that carries only its message.
        /// </summary>
        public static int ExecuteSql(string SQLString, string connectionString, int timeout = 30)
        {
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
                    catch (SqlException e)
                    {
                        connection.Close();
                        throw new Exception(e.Message);
                    }
                    finally
                    {
                        cmd.Dispose();
                        connection.Close();
                    }
                }
            }
        }

        public static bool ExecuteSQLFile(string path, string connectonstring)
        {
            // A null or empty connection string returns false before the file is read.
            if (string.IsNullOrEmpty(connectonstring))
                return false;


            if (File.Exists(path))
            {
                string sqlStr = File.ReadAllText(path);
                // The script is split at every ';', so each piece, including an empty piece after
                // a final ';' or a fragment split at a ';' inside a literal, is sent as its own
                // command.
                string[] strSQLs = sqlStr.Split(';');
                try
                {
                    // Returns true only when ExecuteSqls committed; a rollback returns 0, which
                    // gives false.
                    if (ExecuteSqls(strSQLs, connectonstring) > 0)
                    {
                        return true;
                    }
                }
                catch (Exception ex)
                {
                    throw ex;
                }
                
            }
            return false;
        }

        /// <summary>
        /// 执行一系列的语句，事务一次性执行语句
        /// </summary>
        public static int ExecuteSqls(string[] strSQLs, string connectonstring)
        {
            // All statements share one transaction: the first failure rolls back the earlier ones
            // and returns 0, and success commits and returns 1 whatever the statement count. An
            // empty array commits nothing and returns 1. Open runs outside the try, so a
            // connection failure is thrown to the caller rather than returning 0.
            using (SqlConnection connection = new SqlConnection(connectonstring))
            {
                connection.Open();
                var cmd = new SqlCommand();

                SqlTransaction tx = connection.BeginTransaction();
                try
                {
                    cmd.Connection = connection;
                    cmd.Transaction = tx;
                    foreach (string strSQL in strSQLs)
                    {
                        
                        cmd.CommandText = strSQL;
                        cmd.ExecuteNonQuery();
                    }

                    tx.Commit();
                    return 1;
                }
                catch
                {
                    tx.Rollback();
                    return 0;
                }
                finally
                {
                    cmd.Dispose();
                    if (connection != null)
                    {
                        connection.Close();
                    }
                }
            }
        }
    }
}
