/*
 * Builds and reads .xls (HSSF) workbooks with NPOI and checks whether a file is locked. For
 * export, ExportNoSave takes a DataGridView and finds or creates the named sheet. It writes a
 * header from the visible, non-excluded columns, under an optional merged title in row 0, then one
 * row per grid row, giving rows shown in red a red font; Export adds SaveAs on top. The path
 * constructors load an existing file and list its sheet names in Sheets, and the readers copy cell
 * values into DataTables of string columns. CurrentSheet and CurrentRow act as a shared cursor:
 * the parameterless CreateNewRow writes to the row after CurrentRow, so a sheet and its row 0 must
 * exist first.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using NPOI.SS.Util;
using NPOI.SS.UserModel;
using NPOI.HPSF;
using NPOI.HSSF.Util;
using NPOI.HSSF.UserModel;
using HorizontalAlignment = NPOI.SS.UserModel.HorizontalAlignment;
using System.Runtime.InteropServices;
using System.Drawing;

namespace CYVEREL.CommonBLL
{
    public class ExcelUtil : IDisposable
    {
        #region 变量声明

        /// <summary>
        /// 当前表格
        /// </summary>
        protected ISheet CurrentSheet;
        /// <summary>
        /// 数据行高 
        /// </summary>
        public int RowHeight;
        /// <summary>
        /// 表头行高
        /// </summary>
        public int HeaderRowHeight;
        /// <summary>
        /// 当前行
        /// </summary>
        protected IRow CurrentRow;
        /// <summary>
        /// 当前单元格
        /// </summary>
        protected ICell CurrentCel;
        /// <summary>
        /// 所有表格名称
        /// </summary>
        public IList<string> Sheets;
        /// <summary>
        /// 需合并单元格
        /// </summary>
        public Dictionary<string, List<CellRangeAddress>> dictMerge;
        #endregion

        #region 构造函数
        /// <summary>
        /// 创建Excle对象
        /// </summary>
        public ExcelUtil()
        {
            // Heights are in points and are applied to data rows by CreateNewRow and to the header
            // row by CreateHeader.
            RowHeight = 17;
            HeaderRowHeight = 30;
            // Holds merge ranges per sheet name, which ExportNoSave adds after its data rows;
            // Sheets stays null with this constructor.
            dictMerge = new Dictionary<string, List<CellRangeAddress>>();
        }
        /// <summary>
        /// 创建Excle对象 打开文件
        /// </summary>
        /// <param name="excelPath">excle所在路径</param>
        public ExcelUtil(string excelPath)
        {
            RowHeight = 17;
            HeaderRowHeight = 30;
            dictMerge = new Dictionary<string, List<CellRangeAddress>>();
            Sheets = new List<string>();
            // The workbook is built from the stream inside this block, so the file is closed again
            // before the constructor returns.
            using (var exportFile = File.OpenRead(excelPath))
            {
                try
                {

                    // Only the binary .xls format loads here; any load error reaches the caller
                    // unchanged.
                    Workbook = new HSSFWorkbook(exportFile);

                }
                catch (Exception)
                { throw; }
                // Names are stored in workbook order, so Sheets[i] matches the index used by
                // GetSheetAt(i).
                int sheetsCount = Workbook.NumberOfSheets;
                for (int i = 0; i < sheetsCount; i++)
                {
                    Sheets.Add(Workbook.GetSheetName(i));
                }

            }
        }

        /// <summary>
        /// Works like the path constructor but opens with FileShare.ReadWrite, so a file that
        /// another process has open for writing can still be read; the bool only selects this
        /// overload.
        /// </summary>
        public ExcelUtil(string excelPath, bool allowApen)
        {
            RowHeight = 17;
            HeaderRowHeight = 30;
            dictMerge = new Dictionary<string, List<CellRangeAddress>>();
            Sheets = new List<string>();
            using (FileStream exportFile = new FileStream(excelPath, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            {
                try
                {
                    Workbook = new HSSFWorkbook(exportFile);
                }
                catch (Exception)
                { throw; }
                int sheetsCount = Workbook.NumberOfSheets;
                for (int i = 0; i < sheetsCount; i++)
                {
                    Sheets.Add(Workbook.GetSheetName(i));
                }

            }
        }
        #endregion

        #region 属性
        /// <summary>
        /// 当前Excel对象
        /// </summary>
        public HSSFWorkbook Workbook { get; protected set; }
        #endregion

        #region 成员方法

        #region 创建Excle对象

        /// <summary>
        /// 创建Excle对象
        /// </summary>
        protected void CreateWorkbook()
        {

            // Reached only through CreateSheet when no workbook was loaded; attaches document and
            // summary property sets with a fixed company name and an empty subject.
            Workbook = new HSSFWorkbook();
            ////添加注释的信息  
            DocumentSummaryInformation dsi = PropertySetFactory.CreateDocumentSummaryInformation();
            dsi.Company = "示例软件公司";
            Workbook.DocumentSummaryInformation = dsi;
            SummaryInformation si = PropertySetFactory.CreateSummaryInformation();
            si.Subject = string.Empty;
            Workbook.SummaryInformation = si;
        }
        /// <summary>
        /// 创建一个新的表格
        /// </summary>
        /// <param name="sheetName">表格名称</param>
        protected void CreateSheet(string sheetName)
        {
            // A workbook opened by a constructor is kept, so the new sheet is appended to it.
            if (Workbook == null)
            {
                CreateWorkbook();
            }
            CurrentSheet = Workbook.CreateSheet(sheetName);
            // Row 0 is created up front because CreateHeader reads it as the title row and
            // CreateNewRow numbers the next row from it.
            CurrentRow = CurrentSheet.CreateRow(0);
        }
        /// <summary>
        /// 创建新行并切换到当前行之后
        /// </summary>
        protected void CreateNewRow()
        {
            // Needs CurrentRow to be set; right after CreateSheet it is row 0, so the new row is
            // row 1.
            CreateNewRow(CurrentRow.RowNum + 1);
        }
        /// <summary>
        /// 创建一个新行
        /// </summary>
        /// <param name="index">行号</param>
        protected void CreateNewRow(int index)
        {
            CurrentRow = CurrentSheet.CreateRow(index);
            // NPOI row heights are in twentieths of a point, so the default RowHeight of 17 gives
            // 340.
            CurrentRow.Height = (short)(RowHeight * 20);
        }

        #endregion

        #region 设置标题行/列头
        /// <summary>
        /// 创建HEADERS 标题行 / 列头
        /// 请先使用CreateSheet或CreateNewRow方法 切换到需要创建列头的行 再调用该方法
        /// </summary>
        /// <param name="columns"></param>
        /// <param name="title"></param>
        private void CreateHeader(DataGridViewColumnCollection columns, string title, List<string> lst)
        {
            // flag is true when there is no title, and the header then goes into row 0; with a
            // title, row 0 becomes a merged title row and the header moves to row 1.
            bool flag = string.IsNullOrEmpty(title);
            IRow fristRow = CurrentSheet.GetRow(0);
            if (!flag)
            {
                // 800 twentieths of a point makes a 40-point title row.
                fristRow.Height = 800;
                CreateNewRow();
                // The default HeaderRowHeight of 30 gives 600.
                CurrentRow.Height = (short)(HeaderRowHeight * 20);
            }

            int celIndex = 0;
            foreach (DataGridViewColumn column in columns)
            {
                // Columns named in lst and hidden columns are skipped without advancing celIndex,
                // so written columns have no gaps; ExportNoSave applies the same filter, so its
                // data lines up with this header.
                if (lst != null && lst.Contains(column.Name))
                {
                    continue;
                }
                if (!column.Visible)
                {
                    continue;
                }
                if (!flag)
                {
                    // Gives the title row a cell above every header cell, inside the range merged
                    // below.
                    fristRow.CreateCell(celIndex);
                }
                CurrentCel = CurrentRow.CreateCell(celIndex);
                CurrentCel.SetCellType(CellType.String);
                //设置列样式
                ICellStyle columnDefaultStyle = Workbook.CreateCellStyle();
                columnDefaultStyle.VerticalAlignment = VerticalAlignment.Center;
                columnDefaultStyle.Alignment = ParseHalign(column.DefaultCellStyle.Alignment);
                IFont colFont = Workbook.CreateFont();
                colFont.FontHeightInPoints = 12;
                columnDefaultStyle.SetFont(colFont);
                // SetColumnWidth takes 1/256 of a character width, so a 100-pixel grid column
                // becomes 4500, about 17.6 characters.
                CurrentSheet.SetColumnWidth(celIndex, column.Width * 45);
                CurrentSheet.SetDefaultColumnStyle(celIndex, columnDefaultStyle);
                //设置列头样式
                ICellStyle style = Workbook.CreateCellStyle();
                style.VerticalAlignment = VerticalAlignment.Center;
                style.Alignment = ParseHalign(column.DefaultCellStyle.Alignment);
                style.WrapText = true;
                IFont cellFont = Workbook.CreateFont();
                cellFont.FontHeightInPoints = 12;
                cellFont.Boldweight = 600;
                style.SetFont(cellFont);
                CurrentCel.CellStyle = style;
                CurrentCel.SetCellValue(column.HeaderText);
                celIndex++;

            }
            //合并首行
            if (!flag)
            {
                // Merges row 0 across all written columns, e.g. columns 0 to 4 when five columns
                // were written.
                CurrentSheet.AddMergedRegion(new CellRangeAddress(0, 0, 0, celIndex - 1));
                ICellStyle fristStyle = Workbook.CreateCellStyle();
                fristStyle.Alignment = HorizontalAlignment.Center;
                fristStyle.VerticalAlignment = VerticalAlignment.Center;
                IFont font = Workbook.CreateFont();
                font.Boldweight = 600;
                font.FontHeightInPoints = 18;
                fristStyle.SetFont(font);
                // Cell 0 of row 0 exists because the loop created it for the first written column.
                ICell cel = CurrentSheet.GetRow(0).GetCell(0);
                cel.CellStyle = fristStyle;
                cel.SetCellValue(title);
            }
        }
        /// <summary>
        /// Reduces a DataGridView alignment to its horizontal part; NotSet and any other value fall
        /// back to Left.
        /// </summary>
        protected HorizontalAlignment ParseHalign(DataGridViewContentAlignment align)
        {
            switch (align)
            {
                case DataGridViewContentAlignment.MiddleLeft:
                case DataGridViewContentAlignment.TopLeft:
                case DataGridViewContentAlignment.BottomLeft:
                    {
                        return HorizontalAlignment.Left;
                    }
                case DataGridViewContentAlignment.MiddleCenter:
                case DataGridViewContentAlignment.TopCenter:
                case DataGridViewContentAlignment.BottomCenter:
                    {
                        return HorizontalAlignment.Center;
                    }
                case DataGridViewContentAlignment.BottomRight:
                case DataGridViewContentAlignment.TopRight:
                case DataGridViewContentAlignment.MiddleRight:
                    {
                        return HorizontalAlignment.Right;
                    }
                default:
                    {
                        return HorizontalAlignment.Left;
                    }
            }



        }


        #endregion

        #region 导出
        /// <summary>
        /// Returns false when ExportNoSave reports failure, in which case no file is written, or
        /// when saving throws; it returns true only after SaveAs has finished.
        /// </summary>
        public bool Export(DataGridView grid, string savePath, string sheetName = "Sheet1", string title = "", List<string> lst = null)
        {
            try
            {
                bool ret = ExportNoSave(grid, sheetName, title, lst);
                if (!ret)
                {
                    return ret;
                }
                SaveAs(savePath);
                return true;
            }
            catch (Exception ex)
            {
                // The save exception is logged with its message and stack trace and turned into
                // false.
                SystemLogHelper.WriteSystemActionExceptionLog("", StaticVariable.RSGZ_DQYH, "excel：导出", ex.Message + "\r\n" + ex.StackTrace);
                return false;
            }
        }
        /// <summary>
        /// Writes the grid into the named sheet without saving. A new sheet gets a header; an
        /// existing sheet keeps its header and receives the data rows right beneath it. Any
        /// exception is logged and gives false.
        /// </summary>
        public bool ExportNoSave(DataGridView grid, string sheetName = "Sheet1", string title = "", List<string> lst = null)
        {
            try
            {
                DataGridViewRowCollection rows = grid.Rows;//要输出的行                  

                DataGridViewColumnCollection columns = grid.Columns;//要输出的列
                // Reset so that a sheet from an earlier call is not reused when there is no
                // workbook yet.
                CurrentSheet = null;//手动重置
                if (Workbook != null)
                {
                    // GetSheet returns null for an unknown name, which leads to the new-sheet
                    // branch.
                    CurrentSheet = Workbook.GetSheet(sheetName);
                }
                if (CurrentSheet == null)
                {
                    CreateSheet(sheetName);
                    //填充表头
                    CreateHeader(columns, title, lst);
                }
                else
                {
                    // The header row is row 0 without a title and row 1 with one; making it
                    // CurrentRow puts the first data row directly after it.
                    if (string.IsNullOrEmpty(title))
                    {
                        CurrentRow = CurrentSheet.GetRow(0);
                    }
                    else
                    {
                        CurrentRow = CurrentSheet.GetRow(1);
                    }
                }
                //设置红色字体
                IFont redFont = Workbook.CreateFont();
                redFont.FontHeightInPoints = 12;
                redFont.Color = HSSFColor.Red.Index;
                // TryGetValue below overwrites this variable through its out argument, so red
                // cells only get a cached style or a newly cloned one.
                ICellStyle redStyle = Workbook.CreateCellStyle();
                // Caches one red style per column index, so red rows add at most one style per
                // column rather than one per cell.
                Dictionary<int, ICellStyle> redStyles = new Dictionary<int, ICellStyle>();
                //填充内容
                foreach (DataGridViewRow row in rows)
                {
                    //是不是预警行
                    bool isRed = row.DefaultCellStyle.ForeColor == Color.Red;
                    // Each grid row, red or not, is written to the row after CurrentRow.
                    CreateNewRow();
                    int celIndex = 0;
                    foreach (DataGridViewColumn column in columns)
                    {
                        if (lst != null && lst.Contains(column.Name))
                        {
                            continue;
                        }
                        if (!column.Visible)
                        {
                            continue;
                        }
                        string text = string.Empty;
                        // Cells are looked up by column name and take the text the grid displays;
                        // a null FormattedValue becomes an empty string.
                        if (row.Cells[column.Name].FormattedValue != null)
                        {
                            text = row.Cells[column.Name].FormattedValue.ToString();
                        }
                        // For check-box columns the text is compared with the integer value of
                        // CheckState.Checked from the referenced enum and written as "是" when
                        // equal, otherwise "否".
                        if (column.CellType.Name == "DataGridViewCheckBoxCell")
                        {
                            if (text == ((int)GalneLio.Core.CheckState.Checked).ToString())
                            {
                                text = "是";
                            }
                            else
                            {
                                text = "否";
                            }
                        }
                        // A row counts as red when its default fore color is Color.Red; its style
                        // clones the column default set by CreateHeader and swaps in the red font.
                        if (isRed && !redStyles.TryGetValue(celIndex, out redStyle))
                        {
                            redStyle = Workbook.CreateCellStyle();
                            redStyle.CloneStyleFrom(CurrentSheet.GetColumnStyle(celIndex));
                            redStyle.SetFont(redFont);
                            redStyles[celIndex] = redStyle;
                        }
                        //设置值
                        ICell cell = CurrentRow.CreateCell(celIndex++);
                        cell.SetCellValue(text);
                        if (isRed)
                        {
                            cell.CellStyle = redStyle;
                        }
                        // Every data cell ends up as a string cell, numbers included.
                        cell.SetCellType(CellType.String);

                    }
                }
                // Ranges registered in dictMerge for this sheet name are added after the rows, on
                // every call with that name.
                if (dictMerge.ContainsKey(sheetName))
                {
                    foreach (var item in dictMerge[sheetName])
                    {
                        CurrentSheet.AddMergedRegion(item);
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                SystemLogHelper.WriteSystemActionExceptionLog("", StaticVariable.RSGZ_DQYH, "excel：导出NoSave", ex.Message + "\r\n" + ex.StackTrace);
                return false;
            }
        }

        /// <summary>
        /// Edits the first sheet of a loaded workbook: khnd is put in front of the text in row 0's
        /// first cell and dwmc is appended to row 1's first cell, while blank arguments leave a
        /// cell unchanged. Cells[0] is the row's first existing cell. Always returns true.
        /// </summary>
        public bool ExportPLKHMB(string khnd, string dwmc)
        {
            CurrentSheet = Workbook.GetSheetAt(0);
            IRow row_title = CurrentSheet.GetRow(0);
            IRow row_sheader = CurrentSheet.GetRow(1);

            if (!string.IsNullOrWhiteSpace(khnd))
            {
                row_title.Cells[0].SetCellValue(khnd + row_title.Cells[0].StringCellValue);
            }

            if (!string.IsNullOrWhiteSpace(dwmc))
            {
                row_sheader.Cells[0].SetCellValue(row_sheader.Cells[0].StringCellValue + dwmc);
            }

            return true;
        }
        /// <summary>
        /// 保存HSSF工作簿
        /// </summary>
        /// <param name="filePath">文件保存路径</param>
        public void SaveAs(string filePath)
        {

            // FileMode.Create replaces any existing file with the whole workbook.
            using (FileStream fs = new FileStream(filePath, FileMode.Create))
            {
                Workbook.Write(fs);
                fs.Flush();
            }
        }
        #endregion

        #region 读取
        /// <summary>
        /// 从excel的一个sheet中读取到datatable
        /// </summary>
        /// <param name="sheetName">sheet名称</param>
        /// <param name="startRow">从第几行读  索引小于该值的过滤</param>
        /// <param name="startColumn">从第几列读 </param>
        /// <returns></returns>
        public DataTable GetFromSheet(string sheetName, int startRow = 1, int startColumn = 0)
        {
            // Returns an empty or partly filled table instead of throwing; columns are strings
            // named "用途1", "用途2" and so on.
            DataTable rt = new DataTable();
            if (Workbook == null)
            {
                return rt;
            }

            try
            {
                // The literal text "[物流平台简历]" and every "#" are removed from the name before
                // lookup; an unknown name gives a null sheet, which ends in the catch.
                ISheet sheet = Workbook.GetSheet(sheetName.Replace("[物流平台简历]", "").Replace("#", ""));
                // LastRowNum is the index of the last row, so startRow must not be past it.
                if (sheet.LastRowNum < startRow)
                {
                    return rt;
                }
                Type colType = string.Empty.GetType();
                // The count is startRow's LastCellNum, one past its last cell index: cells in
                // columns 0 to 4 give 5, and so the columns "用途1" to "用途5".
                int colCount = sheet.GetRow(startRow).LastCellNum;
                for (int i = 1; i <= colCount; i++)
                {
                    rt.Columns.Add("用途" + i.ToString(), colType);
                }
                for (int rowIndex = startRow; rowIndex <= sheet.LastRowNum; rowIndex++)
                {
                    IRow row = sheet.GetRow(rowIndex);
                    if (row == null)
                    {
                        continue;
                    }
                    DataRow dr = rt.NewRow();
                    // Rows are added even when all their cells are empty; only rows that do not
                    // exist are skipped.
                    rt.Rows.Add(dr);
                    for (int colIndex = startColumn; colIndex <= colCount; colIndex++)
                    {
                        ICell cell = row.GetCell(colIndex);
                        // With startColumn 0, colIndex 5 would map to index 5 of a 5-column table
                        // and is skipped; with startColumn 2, sheet columns 2 to 5 fill table
                        // columns 0 to 3.
                        if (cell == null || colIndex - startColumn >= rt.Columns.Count)
                        {
                            continue;
                        }
                        CellType cellType = cell.CellType;
                        // Only text, numeric and unknown cells are copied, and other kinds stay
                        // DBNull; numbers, including dates held as serial numbers, are converted
                        // into the string column.
                        switch (cellType)
                        {
                            case CellType.Unknown:
                                dr[colIndex - startColumn] = cell.RichStringCellValue;
                                break;
                            case CellType.Numeric:
                                dr[colIndex - startColumn] = cell.NumericCellValue;
                                break;
                            case CellType.String:
                                dr[colIndex - startColumn] = cell.StringCellValue.Trim();
                                break;
                            default:
                                break;
                        }
                    }
                }
            }
            catch (Exception)
            {
                // Any failure returns the rows read so far.
                return rt;
            }
            return rt;
        }

        /// <summary>
        /// 从excel的一个sheet中读取到datatable 并过滤空行
        /// </summary>
        /// <param name="sheetIndex">sheet索引 从0开始</param>
        /// <param name="titleRow">表头行号</param>
        /// <param name="startRow">从第几行读  索引小于该值的过滤</param>
        /// <param name="startColumn">从第几列读 </param>
        /// <returns></returns>
        public DataTable GetFromSheet(int sheetIndex, int titleRow = 0, int startRow = 1, int startColumn = 0)
        {
            // Works like the name-based reader, but picks the sheet by zero-based index, takes the
            // column count from titleRow and leaves out rows whose values are all empty or
            // whitespace.
            DataTable rt = new DataTable();
            if (Workbook == null)
            {
                return rt;
            }

            try
            {
                ISheet sheet = Workbook.GetSheetAt(sheetIndex);
                if (sheet.LastRowNum < startRow)
                {
                    return rt;
                }
                Type colType = string.Empty.GetType();
                int colCount = sheet.GetRow(titleRow).LastCellNum;
                for (int i = 1; i <= colCount; i++)
                {
                    rt.Columns.Add("用途" + i.ToString(), colType);
                }
                bool isEmptyRow = true;
                int index = 0;
                object value = string.Empty;
                for (int rowIndex = startRow; rowIndex <= sheet.LastRowNum; rowIndex++)
                {

                    IRow row = sheet.GetRow(rowIndex);
                    if (row == null)
                    {
                        continue;
                    }
                    DataRow dr = rt.NewRow();
                    index = 0;
                    isEmptyRow = true;
                    for (int colIndex = startColumn; colIndex <= colCount; colIndex++)
                    {
                        index = colIndex - startColumn;
                        value = string.Empty;
                        // Columns past the row's own LastCellNum or past the table's column count
                        // are skipped.
                        if (colIndex > row.LastCellNum || index >= rt.Columns.Count)
                        {
                            continue;
                        }
                        ICell cell = row.GetCell(colIndex);
                        if (cell == null)
                        {
                            continue;
                        }
                        CellType cellType = cell.CellType;
                        switch (cellType)
                        {
                            case CellType.Unknown:
                                value = cell.RichStringCellValue; break;
                            case CellType.Numeric:
                                value = cell.NumericCellValue; break;
                            case CellType.String:
                                value = cell.StringCellValue.Trim(); break;
                            default:
                                break;
                        }

                        // A row is kept only if at least one value has non-whitespace text;
                        // otherwise dr is never added.
                        if (value.ToString().Trim().Length > 0)
                        {
                            isEmptyRow = false;
                        }
                        dr[index] = value;
                    }
                    if (!isEmptyRow)
                    {
                        rt.Rows.Add(dr);
                    }

                }
            }
            catch (Exception)
            {
                return rt;
            }
            return rt;
        }



        /// <summary>
        /// Works like the index-based reader, but names columns after the header text in titleRow
        /// and stops at the first row with a cell containing endRowContent; that row and all later
        /// rows are left out.
        /// </summary>
        public DataTable GetFromSheet2(int sheetIndex, string endRowContent = "", int titleRow = 0, int startRow = 1, int startColumn = 0)
        {
            DataTable rt = new DataTable();
            if (Workbook == null)
            {
                return rt;
            }

            try
            {
                ISheet sheet = Workbook.GetSheetAt(sheetIndex);
                if (sheet.LastRowNum < startRow)
                {
                    return rt;
                }
                Type colType = string.Empty.GetType();
                IRow titleRowObj = sheet.GetRow(titleRow);
                int colCount = titleRowObj.LastCellNum;
                int colindex = 0;
                string colName = string.Empty;
                for (int k = 0; k < colCount; k++)
                {
                    // Convert.ToString gives an empty string for a missing header cell, which then
                    // gets a generated name.
                    colName = Convert.ToString(titleRowObj.GetCell(k)).Trim();
                    // Strips the required-field markers "（*）", "（必填）" and "(必填)" from the header
                    // text.
                    colName = colName.Replace("（*）", "").Replace("（必填）", "").Replace("(必填)", "");
                    if (string.IsNullOrWhiteSpace(colName))
                    {
                        // Generated names use the zero-based index, e.g. a blank third header
                        // becomes "用途2"; two equal headers make Columns.Add throw, and the catch
                        // then returns an empty table.
                        colName = "用途" + k.ToString();
                    }
                    rt.Columns.Add(colName, colType);
                }
                bool isEmptyRow = true;
                object value = string.Empty;
                // Cleared when a cell holds endRowContent; a blank endRowContent never stops
                // reading.
                bool stopFlag = true;
                for (int rowIndex = startRow; rowIndex <= sheet.LastRowNum; rowIndex++)
                {
                    IRow row = sheet.GetRow(rowIndex);
                    if (row == null)
                    {
                        continue;
                    }
                    colindex = 0;
                    isEmptyRow = true;
                    value = string.Empty;
                    DataRow dr = rt.NewRow();
                    for (int colIndex = startColumn; colIndex <= colCount; colIndex++)
                    {
                        ICell cell = row.GetCell(colIndex);
                        if (cell == null)
                        {
                            continue;
                        }
                        colindex = colIndex - startColumn;
                        // The slot of each present cell starts as an empty string before its value
                        // is set.
                        dr[colindex] = string.Empty;
                        CellType cellType = cell.CellType;
                        switch (cellType)
                        {
                            // Blank cells give an empty string, and other kinds such as formula,
                            // boolean or error give their ToString text.
                            case CellType.Unknown:
                                value = cell.RichStringCellValue;
                                break;
                            case CellType.Numeric:
                                value = cell.NumericCellValue;
                                break;
                            case CellType.String:
                                value = cell.StringCellValue.Trim();
                                break;
                            case CellType.Blank:
                                value = string.Empty;
                                break;
                            default:
                                value = cell.ToString().Trim();
                                break;

                        }


                        // The check runs per cell before the value is stored, so the marker row is
                        // abandoned part-way and never added.
                        if (!string.IsNullOrWhiteSpace(endRowContent) && value.ToString().Contains(endRowContent))
                        {
                            stopFlag = false;
                            break;
                        }
                        if (isEmptyRow && value.ToString().Trim().Length > 0)
                        {
                            isEmptyRow = false;
                        }
                        dr[colindex] = value;
                    }
                    if (!stopFlag)
                    {
                        break;
                    }
                    if (!isEmptyRow)
                    {
                        rt.Rows.Add(dr);
                    }
                }
            }
            catch (Exception)
            {
                return rt;
            }
            return rt;
        }

        /// <summary>
        /// Returns the cell text as Convert.ToString gives it. It returns an empty string for a row
        /// past the last one, a missing row, a column past LastCellNum, a missing cell, or any
        /// exception such as a bad sheet index.
        /// </summary>
        public string GetCellValue(int sheetIndex, int rowIndex, int colIndex)
        {
            try
            {
                ISheet sheet = Workbook.GetSheetAt(sheetIndex);
                if (rowIndex > sheet.LastRowNum)
                {
                    return string.Empty;
                }
                IRow row = sheet.GetRow(rowIndex);
                if (row == null || colIndex > row.LastCellNum)
                {
                    return string.Empty;
                }
                return Convert.ToString(row.GetCell(colIndex));
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// 获取列宽度信息
        /// </summary>
        /// <param name="sheetIndex"></param>
        /// <param name="startRow"></param>
        /// <param name="startColumn"></param>
        /// <returns></returns>
        public DataTable GetColumnWidth(int sheetIndex, int startRow = 1, int startColumn = 0)
        {
            // Returns one row of int columns holding each column's width divided by 30, from
            // startColumn up to startRow's LastCellNum.
            DataTable rt = new DataTable();
            if (Workbook == null)
            {
                return rt;
            }
            try
            {
                ISheet sheet = Workbook.GetSheetAt(sheetIndex);
                if (sheet.LastRowNum < startRow)
                {
                    return rt;
                }
                Type colType = (1).GetType();
                int colCount = sheet.GetRow(startRow).LastCellNum;
                for (int i = 1; i <= colCount; i++)
                {
                    rt.Columns.Add("用途" + i.ToString(), colType);
                }
                DataRow dr = rt.NewRow();
                rt.Rows.Add(dr);
                for (int colIndex = startColumn; colIndex <= colCount; colIndex++)
                {
                    // GetColumnWidth is in 1/256 of a character, and integer division turns 4500
                    // into 150.
                    dr[colIndex - startColumn] = sheet.GetColumnWidth(colIndex) / 30;
                }
            }
            catch (Exception)
            {
                return rt;
            }
            return rt;
        }
        #endregion

        /// <summary>
        /// Only drops references; the constructors already closed their files.
        /// </summary>
        public void Dispose()
        {
            CurrentSheet = null;
            Workbook = null;
            CurrentCel = null;
            CurrentRow = null;
        }
        //调用win32API
        public const int OF_READWRITE = 2;
        /// <summary>
        /// These are flags for _lopen: read/write access without denying sharing to others;
        /// HFILE_ERROR is the -1 handle _lopen returns on failure.
        /// </summary>
        public const int OF_SHARE_DENY_NONE = 0x40;
        public static readonly IntPtr HFILE_ERROR = new IntPtr(-1);
        [DllImport("kernel32.dll")]
        public static extern IntPtr _lopen(string lpPathName, int iReadWrite);
        [DllImport("kernel32.dll")]
        public static extern bool CloseHandle(IntPtr hObject);
        #region 检测文件是否被占用
        /// <summary>
        /// Returns true when the file does not exist or can be opened for read/write. It returns
        /// false when _lopen fails, e.g. because another process holds the file locked, or when
        /// anything throws.
        /// </summary>
        public static bool CheckFiles(string fileNames)
        {
            try
            {
                if (!File.Exists(fileNames)) return true;

                IntPtr vHandle = _lopen(fileNames, OF_READWRITE | OF_SHARE_DENY_NONE);
                // Compares the low 32 bits of the handle with -1.
                if ((int)vHandle.ToInt64() == HFILE_ERROR.ToInt32())
                {
                    return false;
                }
                else
                {
                    // The handle is closed at once, because opening it only served as a test.
                    CloseHandle(vHandle);
                    return true;
                }
            }
            catch (Exception)
            {
                return false;
            }
        }
        #endregion





        #endregion
    }
}
