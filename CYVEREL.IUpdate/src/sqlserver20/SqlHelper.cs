/*
 * SQL Server access of the updater: runs a parameterized statement against the installed program's
 * database, whose connection string is handed in (it comes from that program's config, not from the
 * updater's own).
 */
using System.Data.SqlClient;

namespace CYVEREL.IUpdate.sqlserver20
{
    public static class SqlHelper
    {
        /// <summary>
        /// 执行SQL语句，返回影响的记录数
        /// </summary>
        public static int ExecuteSql(string SQLString, string connectionString, params SqlParameter[] cmdParms)
        {
            using (SqlConnection connection = new SqlConnection(connectionString))
            {
                using (SqlCommand cmd = new SqlCommand(SQLString, connection))
                {
                    cmd.Parameters.AddRange(cmdParms);
                    connection.Open();
                    return cmd.ExecuteNonQuery();
                }
            }
        }
    }
}
