/*
 * Reads worksheets of an Excel workbook through the ACE OLEDB provider and returns them as
 * DataTables. Callers construct it with the file path, call Open, then GetSheets or GetFromSheet,
 * and finally Dispose. The shared connection field marks whether the workbook is open: when Open
 * has failed or was never called, both readers return empty results instead of throwing.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
namespace CYVEREL.CommonBLL
{
    public class ExcelHelper : IDisposable
    {
        /// <summary>
        /// The {0} placeholder receives the file path, HDR=No makes the provider return the first
        /// row as data rather than column names, and IMEX=1 reads mixed-type columns as text.
        /// </summary>
        private static string connectionStr = "Provider=Microsoft.ACE.OLEDB.12.0;Data Source={0};Extended Properties='Excel 12.0;HDR=No;IMEX=1'";
        /// <summary>
        /// Excel完整路径
        /// </summary>
        string ck;
        protected string ExcelPath { get => ck; set => ck = value; }
        /// <summary>
        /// 数据库连接
        /// </summary>
        private OleDbConnection conn;
        /// <summary>
        /// 构造ExcelHelper对象
        /// </summary>
        /// <param name="excelPath">Excel文件路径</param>
        public ExcelHelper(string excelPath)
        {
            ExcelPath = excelPath;
        }
        /// <summary>
        /// 打开本Excel
        /// </summary>
        public bool Open()
        {
            try
            {
                conn = new OleDbConnection(string.Format(connectionStr, ExcelPath));
                conn.Open();
                return true;
            }
            catch (Exception)
            {
                // Clearing the failed connection makes the reading methods treat the workbook as
                // not open.
                if (conn != null)
                {
                    conn.Dispose();
                    conn = null;
                }
                return false;
            }
        }
        /// <summary>
        /// 获得表格集合
        /// </summary>
        /// <returns></returns>
        public IList<string> GetSheets()
        {
            IList<string> sheets = new List<string>();
            // Without a successful Open the result is an empty list.
            if (conn == null)
            {
                return sheets;
            }
            DataTable sheetsName = conn.GetOleDbSchemaTable(OleDbSchemaGuid.Tables,
new object[] { null, null, null, "TABLE" });   //得到所有sheet的名字
            foreach (DataRow dr in sheetsName.Rows)
            {
                // Column 2 of the Tables schema rowset is TABLE_NAME.
                sheets.Add(dr[2].ToString());                  //添加到集合中
            }
            return sheets;
        }
        /// <summary>
        /// 从指定工作表读入数据
        /// </summary>
        /// <param name="sheetName">工作表名称</param>
        /// <returns></returns>
        public DataTable GetFromSheet(string sheetName, int startRow = 1, int startColumn = 0)
        {
            DataTable dt = new DataTable();

            if (conn == null)
            {
                return dt;
            }
            try
            {
                using (
                OleDbDataAdapter ada = new OleDbDataAdapter("SELECT * FROM [" + sheetName.Replace("]", "") + "$]", conn))
                {
                    ada.Fill(dt);
                }
                if (dt.Rows.Count > 0)
                {
                    // Because of HDR=No the header row arrives as data, so the default startRow of
                    // 1 drops it; with startRow 2 and 5 rows, 3 remain, and the count check stops
                    // early if rows run out.
                    for (; startRow > 0 && dt.Rows.Count > 0; startRow--)
                    {
                        dt.Rows.RemoveAt(0);
                    }
                }
                if (dt.Columns.Count > 0)
                {
                    // Removes the leftmost startColumn columns the same way.
                    for (; startColumn > 0 && dt.Columns.Count > 0; startColumn--)
                    {
                        dt.Columns.RemoveAt(0);
                    }
                }

            }
            catch (Exception)
            {
                // Any failure returns whatever the table holds at that point.
                return dt;
            }
            return dt;
        }
        /// <summary>
        /// 释放资源
        /// </summary>
        public void Dispose()
        {
            if (conn != null)
            {
                conn.Close();
                // Setting the field to null makes a second Dispose do nothing.
                conn = null;
            }
        }
    }
}
