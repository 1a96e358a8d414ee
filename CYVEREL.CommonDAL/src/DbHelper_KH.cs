/*
 * Runs SQL Server queries and saves DataTable changes using a connection string decrypted from the
 * GpsSycConnectionString setting on every access. ConnectTest tries that connection first. If it
 * fails, ConnectTest rewrites the setting in Config\netconfig.xml from DbHelper's connection
 * string and tries once more. GetSingle and Query open their own connection for each call, while
 * UpdateData1 lets a SqlCommandBuilder write the statements that save a table's pending changes.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using GalneLio;
using System.Xml;
using CYVEREL.CommonBLL;
using System.Configuration;

namespace CYVEREL.CommonDAL
{
    public class DbHelper_KH
    {
  /// <summary>
  /// Not cached: every read repeats the lookup and decryption, so ConnectTest's second attempt
  /// reads the setting afresh.
  /// </summary>
  public static string connectionString
        {
            get {
                return DEncrypt.Decrypt(WinformHelper.IsExistConnectionNet("GpsSycConnectionString"));
            }
        }

        /// <summary>
        /// 测试数据库连接
        /// </summary>
        /// <returns></returns>
        public static bool ConnectTest(bool cxljcs = false)
        {
            // An empty setting returns false at once, so the config rewrite below is skipped as
            // well.
            if (string.IsNullOrEmpty(connectionString))
            {
                return false;
            }

            SqlConnection con = null;
            Boolean refresh = false;
            try
            {
                con = new SqlConnection(connectionString);
                con.Open();
                // Set only after Open succeeds; an exception leaves it false and is written to the
                // console, not rethrown.
                refresh = true;
            }
            catch (Exception ex)
            {
                Console.WriteLine("连接失败！" + ex.Message);
            }
            finally
            {
                if (con != null)
                {
                    con.Close();
                    con.Dispose();
                }
            }

      // Recovery runs only on the first, failed probe. The recursive call passes cxljcs true, so a
      // second failure returns false instead of looping. RefreshSection drops the cached
      // appSettings before the second probe, and that probe's result is what the caller gets.
      if (!cxljcs && !refresh)
      {
        string config = DEncrypt.Encrypt(DbHelper.connectionString.Replace("Initial", "IN1tial"));
        UpdateConfig(AppDomain.CurrentDomain.BaseDirectory + "Config\\netconfig.xml", "GpsSycConnectionString", config);
        ConfigurationManager.RefreshSection("appSettings");
        refresh = ConnectTest(true);
      }

      return refresh;
        }

        /// <summary>
        /// Sets the value attribute of the first add element whose key attribute equals name, then
        /// saves the file over itself; if no such element exists the cast yields null and
        /// SetAttribute throws.
        /// </summary>
        private static void UpdateConfig(string path, string name, string Xvalue)
        {
            XmlDocument xDoc = new XmlDocument(); //创建XML对象
            xDoc.Load(path);   //将XML文件加载进来。
            XmlElement xElem = (XmlElement)xDoc.SelectSingleNode("//add[@key='" + name + "']"); //通过Key属性查找到对应的节点
            xElem.SetAttribute("value", Xvalue);  //给value属性赋一个新值。
            xDoc.Save(path);
        }
        /// <summary>
        /// 执行一条计算查询结果语句，返回查询结果（object）
        /// </summary>
        /// <param name="SQLString">SQL语句</param>
        /// <returns>查询结果（object）</returns>
        public static object GetSingle(string SQLString)
        {
            using (SqlConnection connection = new SqlConnection(connectionString))
            {
                using (SqlCommand cmd = new SqlCommand(SQLString, connection))
                {
                    try
                    {
                        // Gives the command up to 1800 seconds, against Query's default of 30
                        // seconds.
                        cmd.CommandTimeout = 1800;
                        connection.Open();
                        object obj = cmd.ExecuteScalar();
                        // ExecuteScalar gives null when no row comes back and DBNull.Value when
                        // the first cell is SQL NULL; both reach the caller as null.
                        if (object.Equals(obj, null) || object.Equals(obj, DBNull.Value))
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
                        // Only the message survives; the SqlException's type and error details are
                        // not passed on.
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

        /// <summary>
        /// 执行查询语句，返回DataSet
        /// </summary>
        /// <param name="SQLString">查询语句</param>
        /// <returns></returns>
        public static DataSet Query(string SQLString,int timeout=30)
        {

            using (SqlConnection connection = new SqlConnection(connectionString))
            {
                DataSet ds = new DataSet();
                try
                {
                    connection.Open();
                    SqlDataAdapter command = new SqlDataAdapter(SQLString, connection);
                    command.SelectCommand.CommandTimeout = timeout;
                    // The result is a single table named "ds", so callers read Tables[0].
                    // SqlExceptions are rethrown unchanged.
                    command.Fill(ds, "ds");
                }
                catch (SqlException)
                {
                    throw;
                }
                finally
                {
                    connection.Close();
                }
                return ds;
            }
        }

        /// <summary>  
        /// 保存数据源dt到数据库指定的表格里面  
        /// </summary> 
        public static bool UpdateData1(string TableName, string SqlWhere, DataTable dt)
        {
            // A blank table name fails, while a null table or one with no pending changes counts
            // as success without opening a connection.
            if (string.IsNullOrEmpty(TableName))
            {
                return false;
            }
            if (dt == null)
            {
                return true;
            }
            if (dt.GetChanges() == null)//之前没有修改过数据，直接返回修改成功
            {
                return true;
            }
            try
            {
                using (SqlConnection cn = new SqlConnection(connectionString))
                {
                    string sqlstr = "select * from " + TableName;
                    // SqlWhere is appended after "where 1=1 " as written, so it must begin with a
                    // connective such as "and ...".
                    if (!string.IsNullOrEmpty(SqlWhere))
                        sqlstr += " where 1=1 " + SqlWhere;
                    using (SqlCommand cmd = new SqlCommand(sqlstr, cn))
                    {
                        if (cn.State != ConnectionState.Open)
                        {
                            cn.Open();
                        }
                        cmd.Connection = cn;

                        using (SqlDataAdapter da = new SqlDataAdapter(cmd))
                        {
                            // The builder derives insert, update and delete commands from the
                            // select; update and delete need that select to return a primary key
                            // or unique column.
                            using (SqlCommandBuilder scb = new SqlCommandBuilder(da))//这个主要是针对DataAdapter对象中使用的，可以自动生成SQL命令
                            {
                                // GetChanges hands the adapter a copy holding only changed rows,
                                // so dt itself must be marked unchanged afterwards.
                                da.Update(dt.GetChanges());
                            }
                        }
                        dt.AcceptChanges();//刷新数据
                        return true;
                    }
                }
            }
            catch (SqlException)
            {
                // Only SqlException turns into false; other exceptions, such as the builder
                // finding no key column, reach the caller.
                return false;
            }
        }
    }
}
