/*
 * Turns the rows of a DataTable into one string of INSERT statements, one per row, each ending in
 * a semicolon and joined with no separator. The DataSet overload reads only its first table and
 * otherwise follows the same steps as the DataTable overload. Every statement puts Table_Name in
 * place of the 250TABLE_NAME marker, lists only columns whose trimmed value is non-empty, and
 * writes every value as quoted text.
 */
using System;
using System.Data;
namespace CYVEREL.CommonBLL
{
    /// <summary>
    /// 实体转化器
    /// </summary>
    public class ModelToSqlHelper
    {
        private string Table_Name;

        public ModelToSqlHelper()
        {
            Table_Name = "";
        }

        /// <summary>
        /// 指定目标表名
        /// </summary>
        /// <param name="tableName"></param>
        public ModelToSqlHelper(string tableName)
        {
            Table_Name = tableName;
        }

        /// <summary>
        /// 实体转sql脚本
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="md"></param>
        /// <returns></returns>
        public string SqlInsertBuilder<T>(T md) 
        {
            string tableName = "".ToUpper();
            return tableName;
        }
        /// <summary>
        /// DataSet格式转为脚本，其实GetSet只用到一张表
        /// </summary>
        /// <param name="Ds"></param>
        /// <returns></returns>
        public string SqlInsertBuilder(System.Data.DataSet Ds)
        {
            DataTable Dt =new DataTable();
            // A null DataSet or one with no tables leaves an empty table, so the method returns an
            // empty string.
            if(Ds!=null&&Ds.Tables.Count>0)
            {
                Dt=Ds.Tables[0];
            }
            string strSql = @"INSERT INTO 250TABLE_NAME ";
            string strCol = "";
            string strVal = "";
            string strAllSql = "";
            if (Dt.Rows.Count > 0)
            {
                strAllSql = "";
                foreach (DataRow Dr in Dt.Rows)
                {
                    strSql = @"INSERT INTO 250TABLE_NAME ";
                    strSql = strSql.Replace("250TABLE_NAME",Table_Name.ToString());
                    strCol = "";
                    strVal ="";
                    foreach (DataColumn Dc in Dt.Columns)
                    {
                        // DBNull and whitespace-only values convert to empty strings and drop the
                        // column from this row's statement, so different rows can list different
                        // columns. For a row with NAME " O'Neil " and an empty CODE, only name is
                        // listed, and its value is trimmed to O''Neil with the quote doubled.
                        if (Dr[Dc.ColumnName].ToString().Trim().Length > 0)
                        {
                           // Column names are lowercased; each is followed by a comma that the
                           // statement builder trims off.
                           strCol =strCol+Dc.ColumnName.ToLower().ToString()+",";
                           strVal =strVal +@",'"+Dr[Dc.ColumnName].ToString().Trim().Replace("'", "''")+"'";
                        }
                    }
                    // A row is written only when the column list, trailing comma included, is
                    // longer than three characters, so a row whose only filled column has a one-
                    // or two-letter name is skipped.
                    if (strCol.ToString().Trim().Length > 3)
                    {
                        strAllSql = strAllSql + strSql + @"("+strCol.Substring(0,strCol.Length-1)+@")VALUES("+strVal.Substring(1,strVal.Length-1)+@");";
                    }
                }
            }
            return strAllSql;
        }
        /// <summary>
        /// DataTable格式转为脚本，
        /// </summary>
        /// <param name="dt"></param>
        /// <returns></returns>
        public string SqlInsertBuilder(System.Data.DataTable dt)
        {
            string strSql = @"INSERT INTO 250TABLE_NAME ";
            string strCol = "";
            string strVal = "";
            string strAllSql = "";
            // Unlike the DataSet overload this one has no null check, so dt must not be null.
            if (dt.Rows.Count > 0)
            {
                strAllSql = "";
                foreach (DataRow Dr in dt.Rows)
                {
                    strSql = @"INSERT INTO 250TABLE_NAME ";
                    strSql = strSql.Replace("250TABLE_NAME", Table_Name.ToString());
                    strCol = "";
                    strVal = "";
                    foreach (DataColumn Dc in dt.Columns)
                    {
                        if (Dr[Dc.ColumnName].ToString().Trim().Length > 0)
                        {
                            strCol = strCol + Dc.ColumnName.ToLower().ToString() + ",";
                            strVal = strVal + @",'" + Dr[Dc.ColumnName].ToString().Trim().Replace("'", "''") + "'";
                        }
                    }
                    if (strCol.ToString().Trim().Length > 3)
                    {
                        strAllSql = strAllSql + strSql + @"(" + strCol.Substring(0, strCol.Length - 1) + @")VALUES(" + strVal.Substring(1, strVal.Length - 1) + @");";
                    }
                }
            }
            return strAllSql;
        }
    }
}
