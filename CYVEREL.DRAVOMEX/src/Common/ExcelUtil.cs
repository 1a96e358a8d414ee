/*
 * Reads and writes binary .xls workbooks through NPOI's HSSF model for a WinForms grid. Export
 * runs ExportNoSave, then CreateSheet (which creates the workbook on first use), then
 * CreateHeader, then one CreateNewRow per grid row, and finally SaveAs. These steps share
 * CurrentSheet and CurrentRow, so the parameterless CreateNewRow always writes the row just below
 * whatever CurrentRow last was. Import opens a file in the path constructor and then reads one
 * sheet into a DataTable with GetFromSheet or GetColumnWidth. CheckFiles uses kernel32 to probe
 * whether an existing file can be opened for read and write.
 */
using NPOI.HPSF;
using NPOI.HSSF.UserModel;
using NPOI.HSSF.Util;
using NPOI.SS.UserModel;
using NPOI.SS.Util;
using HorizontalAlignment = NPOI.SS.UserModel.HorizontalAlignment;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace CYVEREL.DRAVOMEX.Common
{
    public class ExcelUtil : IDisposable
    {
        /// <summary>
        /// Null until CreateWorkbook or the path constructor sets it. Every read method returns an
        /// empty table while it is null.
        /// </summary>
        protected HSSFWorkbook Workbook;
        /// <summary>
        /// The sheet the export methods write to; ExportNoSave resets it on every call.
        /// </summary>
        protected ISheet CurrentSheet;
        /// <summary>
        /// 行高度
        /// </summary>
        public int RowHeight = 17;

        /// <summary>
        /// 标题行高度
        /// </summary>
        public int HeaderRowHeight = 30;
        /// <summary>
        /// 活动的行
        /// </summary>
        protected IRow CurrentRow;

        /// <summary>
        /// 活动的列
        /// </summary>
        protected ICell CurrentCel;

        /// <summary>
        ///   工作区集合
        /// </summary>
        public IList<string> Sheets;

        /// <summary>
        /// 判断 Excel 文件是否被打开
        /// </summary>
        /// <param name="lpPathName"></param>
        /// <param name="iReadWrite"></param>
        /// <returns></returns>
        [System.Runtime.InteropServices.DllImport("kernel32.dll")]
        public static extern IntPtr _lopen(string lpPathName, int iReadWrite);
        /// <summary>
        /// Win32 open mode bits. CheckFiles ORs them together into 66: read-write access with no
        /// sharing restriction.
        /// </summary>
        public const int OF_READWRITE = 2;
        public const int OF_SHARE_DENY_NONE = 64;
        /// <summary>
        /// The value _lopen returns when the file cannot be opened.
        /// </summary>
        public static readonly IntPtr HFILE_ERROR = new IntPtr(-1);

        /// <summary>
        /// 关闭 Excel 文件
        /// </summary>
        /// <param name="hObject"></param>
        /// <returns></returns>
        [System.Runtime.InteropServices.DllImport("kernel32.dll")]
        public static extern bool CloseHandle(IntPtr hObject);

        /// <summary>
        /// 构造函数
        /// </summary>
        public ExcelUtil()
        {
        }

        /// <inheritdoc />
        public ExcelUtil(string excelPath)
        {
            // Sheet names are filled only here; the parameterless constructor leaves Sheets null.
            Sheets = null;
            Sheets = new List<string>();

            // The stream is needed only while the workbook is parsed. The using block closes the
            // file before the constructor returns, so the file is not held open afterwards.
            using (FileStream file = File.OpenRead(excelPath))
            {
                // Only the binary .xls format parses here; a missing file or another format makes
                // this constructor throw.
                Workbook = new HSSFWorkbook(file);
                int num = Workbook.NumberOfSheets;
                // Sheets keeps names in workbook order, so Sheets[i] names the sheet GetSheetAt(i)
                // returns.
                for (int i = 0; i < num; i++)
                    Sheets.Add(Workbook.GetSheetName(i));
            }
        }

        /// <summary>
        /// 创建Excel
        /// </summary>
        protected void CreateWorkbook()
        {
            Workbook = new HSSFWorkbook();
            // The summary properties are attached to the new workbook and written with it on
            // SaveAs. The subject is left empty.
            DocumentSummaryInformation x = PropertySetFactory.CreateDocumentSummaryInformation();
            x.Company = "jalnetix";
            Workbook.DocumentSummaryInformation = x;
            SummaryInformation y = PropertySetFactory.CreateSummaryInformation();
            y.Subject = "";
            Workbook.SummaryInformation = y;
        }

        /// <summary>
        /// 创建工作区Sheet
        /// </summary>
        protected void CreateSheet(string sheetName)
        {
            // The workbook is created lazily, so the first exported sheet also creates it.
            if (Workbook == null) CreateWorkbook();
            CurrentSheet = Workbook.CreateSheet(sheetName);
            // Row 0 is created up front and becomes CurrentRow, so headers go into it when there
            // is no title, and CreateNewRow continues at row 1. Row 0 gets no RowHeight, since
            // only CreateNewRow(int) sets a height.
            CurrentRow = CurrentSheet.CreateRow(0);
        }

        /// <summary>
        /// 创建新行
        /// </summary>
        protected void CreateNewRow()
        {
            // The next index comes from CurrentRow, so CurrentRow must be set: after row 4 the new
            // row is 5.
            CreateNewRow(CurrentRow.RowNum + 1);
        }

        /// <summary>
        /// 创建新行
        /// </summary>
        /// <param name="index">新行索引</param>
        protected void CreateNewRow(int index)
        {
            CurrentRow = CurrentSheet.CreateRow(index);
            // NPOI row heights are in twentieths of a point, so RowHeight 17 becomes 340.
            CurrentRow.Height = (short)(RowHeight * 20);
        }

        /// <summary>
        ///  创建表头信息
        /// </summary>
        /// <param name="columns">列集合</param>
        private void CreateHeader(DataGridViewColumnCollection columns, string title, List<string> lst)
        {
            // With a title, row 0 holds the merged title and the headers move to a new row 1.
            // Without one, the headers stay in row 0.
            bool flag = string.IsNullOrEmpty(title);
            IRow row = CurrentSheet.GetRow(0);

            if (!flag)
            {
                // 800 twentieths of a point makes a 40-point title row. The header row then gets
                // HeaderRowHeight * 20, which is 600 for the default 30.
                row.Height = 800;
                CreateNewRow();
                CurrentRow.Height = (short)(HeaderRowHeight * 20);
            }

            // index counts only exported columns, so a skipped column leaves no gap: grid columns
            // A, B and C with B excluded land in sheet columns 0 and 1.
            int index = 0;
            foreach (DataGridViewColumn column in columns)
            {
                // Columns whose Name is in lst are left out. ExportNoSave must be given the same
                // lst so the data cells line up with the headers.
                if (lst != null)
                {
                    if (lst.Contains(column.Name))
                    {
                        continue;
                    }
                }
                if (!flag)
                {
                    // A blank cell is made in row 0 for each exported column. This provides the
                    // title cell at (0,0) that is filled after the loop, so a title needs at least
                    // one exported column.
                    row.CreateCell(index);
                }
                CurrentCel = CurrentRow.CreateCell(index);
                CurrentCel.SetCellType(CellType.String);

                // This 12-point style becomes the column's default style; ExportNoSave later
                // clones it for red rows through GetColumnStyle.
                ICellStyle cellStyle1 = Workbook.CreateCellStyle();
                //垂直居中
                cellStyle1.VerticalAlignment = VerticalAlignment.Center;
                //水平对齐
                cellStyle1.Alignment = ParseHalign(column.DefaultCellStyle.Alignment);

                IFont font1 = Workbook.CreateFont();
                font1.FontHeightInPoints = 12;
                cellStyle1.SetFont(font1);

                //设置列宽度
                CurrentSheet.SetColumnWidth(index, column.Width * 45);
                // The width set on the line above is grid pixels times 45, in NPOI's units of
                // 1/256 of a character. A 100-pixel grid column becomes 4500, about 17.6
                // characters.
                CurrentSheet.SetDefaultColumnStyle(index, cellStyle1);

                // The header cell gets its own bold, wrapping style with the same alignment as the
                // column.
                ICellStyle cellStyle = Workbook.CreateCellStyle();
                //垂直居中
                cellStyle.VerticalAlignment = VerticalAlignment.Center;
                //水平对齐
                cellStyle.Alignment = ParseHalign(column.DefaultCellStyle.Alignment);
                //自动换行
                cellStyle.WrapText = true;

                IFont font2 = Workbook.CreateFont();
                font2.FontHeightInPoints = 12;
                font2.Boldweight = 600;
                cellStyle.SetFont(font2);
                CurrentCel.CellStyle = cellStyle;
                CurrentCel.SetCellValue(column.HeaderText);
                index++;
            }

            // Row 0 is merged from column 0 to the last exported column, index - 1: four exported
            // columns give the range A1:D1.
            if (!flag)
            {
                //合并单元格
                CurrentSheet.AddMergedRegion(new CellRangeAddress(0, 0, 0, index - 1));
                ICellStyle cellStyle = Workbook.CreateCellStyle();
                //水平居中
                cellStyle.Alignment = HorizontalAlignment.Center;
                //垂直居中
                cellStyle.VerticalAlignment = VerticalAlignment.Center;
                IFont font = Workbook.CreateFont();
                font.Boldweight = 600;
                font.FontHeightInPoints = 18;
                cellStyle.SetFont(font);
                // The title text and its 18-point bold, centred style go on the first cell of the
                // merged range, the one created in the loop.
                ICell cell = CurrentSheet.GetRow(0).GetCell(0);
                cell.CellStyle = cellStyle;
                cell.SetCellValue(title);
            }
        }

        /// <summary>
        ///  设置单元格水平对齐方式
        /// </summary>
        /// <param name="align">控件水平对齐方式</param>
        /// <returns></returns>
        protected HorizontalAlignment ParseHalign(DataGridViewContentAlignment align)
        {
            // Vertical position is ignored, so the top, middle and bottom variants of one
            // horizontal alignment map alike. NotSet and any other value fall through to Left.
            switch (align)
            {
                case DataGridViewContentAlignment.TopCenter:
                case DataGridViewContentAlignment.MiddleCenter:
                case DataGridViewContentAlignment.BottomCenter:
                    return HorizontalAlignment.Center;
                case DataGridViewContentAlignment.TopLeft:
                case DataGridViewContentAlignment.MiddleLeft:
                case DataGridViewContentAlignment.BottomLeft:
                    return HorizontalAlignment.Left;
                case DataGridViewContentAlignment.TopRight:
                case DataGridViewContentAlignment.MiddleRight:
                case DataGridViewContentAlignment.BottomRight:
                    return HorizontalAlignment.Right;
            }

            return HorizontalAlignment.Left;
        }

        /// <summary>
        /// 从数据集合导出Excel
        /// </summary>
        /// <param name="grid">数据集合</param>
        /// <param name="savePath">文件路径</param>
        /// <param name="sheetName">工作区名称</param>
        /// <param name="title">Excel表标题</param>
        public bool Export(DataGridView grid, string savePath, string sheetName = "Sheet1", string title = "", List<string> lst = null)
        {
            try
            {
                // Saves only after a successful fill. Any exception from either step, including a
                // file write error, comes back as false.
                if (!ExportNoSave(grid, sheetName, title, lst))
                    return false;
                SaveAs(savePath);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// 从数据集合导出Excel
        /// </summary>
        /// <param name="grid">数据集合</param>
        /// <param name="sheetName">工作区名称</param>
        /// <param name="title">Excel表标题</param>
        public bool ExportNoSave(DataGridView grid, string sheetName = "Sheet1", string title = "", List<string> lst = null)
        {
            try
            {
                DataGridViewRowCollection rows = grid.Rows;
                DataGridViewColumnCollection columns = grid.Columns;

                // An existing sheet with this name is reused, which lets several calls fill one
                // workbook before SaveAs. Otherwise a new sheet with a header is created.
                CurrentSheet = null;
                if (Workbook != null)
                {
                    CurrentSheet = Workbook.GetSheet(sheetName);
                }
                if (CurrentSheet == null)
                {
                    CreateSheet(sheetName);
                    CreateHeader(columns, title, lst);
                }
                else
                {
                    // On a reused sheet, CurrentRow goes back to the header row, so data rows are
                    // written again from just below it. The title argument must therefore match
                    // the one first used for the sheet.
                    if (string.IsNullOrEmpty(title))
                        CurrentRow = CurrentSheet.GetRow(0);
                    else
                        CurrentRow = CurrentSheet.GetRow(1);
                }
                // Excel工作簿需定义红字体的CellStyle
                IFont redFontType = Workbook.CreateFont();
                // One red 12-point font serves every red cell.
                redFontType.FontHeightInPoints = 12;
                redFontType.Color = HSSFColor.Red.Index;

                ICellStyle redCellStyle = Workbook.CreateCellStyle();
                // Red styles are cached by sheet column index, so each column gets one red style
                // however many red rows there are.
                Dictionary<int, ICellStyle> redCellStyles = new Dictionary<int, ICellStyle>();

                foreach (DataGridViewRow row in rows)
                {
                    // A row counts as red when its default fore colour equals Color.Red; per-cell
                    // colours are not consulted.
                    bool rowRed = row.DefaultCellStyle.ForeColor == Color.Red;
                    CreateNewRow();
                    int j = 0;
                    foreach (DataGridViewColumn col in columns)
                    {
                        if (lst != null)
                        {
                            if (lst.Contains(col.Name))
                            {
                                continue;
                            }
                        }
                        string txt = string.Empty;
                        // Cells are looked up by column name, and the displayed FormattedValue is
                        // written, so grid formatting carries into the sheet. A null value writes
                        // an empty string.
                        if (row.Cells[col.Name].FormattedValue != null)
                        {
                            txt = row.Cells[col.Name].FormattedValue.ToString();
                        }

                        // On a cache miss, the column's default style from CreateHeader is cloned
                        // and given the red font. On a hit, TryGetValue fills redCellStyle from
                        // the cache.
                        if (rowRed && !redCellStyles.TryGetValue(j, out redCellStyle))
                        {
                            //单元格样式按列存储
                            redCellStyle = Workbook.CreateCellStyle();
                            redCellStyle.CloneStyleFrom(CurrentSheet.GetColumnStyle(j));
                            redCellStyle.SetFont(redFontType);
                            redCellStyles[j] = redCellStyle;
                        }
                        // j advances only for exported columns, matching the header indexes from
                        // CreateHeader.
                        ICell cell = CurrentRow.CreateCell(j++);
                        cell.SetCellValue(txt);
                        if (rowRed) cell.CellStyle = redCellStyle;
                        cell.SetCellType(CellType.String);   //将数据集导出之后，部分以0开头的行数据将丢失，因此建议使用CellType.String
                    }
                }

                return true;
            }
            catch (Exception)
            {
                // Any exception, such as a null grid, returns false and leaves any rows already
                // written in the workbook.
                return false;
            }
        }

        /// <summary>
        ///  导出到文件
        /// </summary>
        /// <param name="filePath">Excel保存地址</param>
        public void SaveAs(string filePath)
        {
            //  使用流在硬盘上生成 Excel 文件
            using (var fs = new FileStream(filePath, System.IO.FileMode.Create))
            {
                // FileMode.Create replaces an existing file. Workbook must be set, so an export or
                // the path constructor must come first.
                Workbook.Write(fs);
                fs.Flush();
            }
        }

        /// <summary>
        ///进行数据转换
        /// </summary>
        /// <param name="sheetName"></param>
        /// <param name="startRow"></param>
        /// <param name="startColumn"></param>
        /// <returns></returns>
        public DataTable GetFromSheet(string sheetName, int startRow = 1, int startColumn = 0)
        {
            DataTable dt = new DataTable();
            if (Workbook == null) return dt;

            try
            {
                // The markers <col-auto> and </col-auto> are stripped from the name before lookup.
                // An unknown name gives a null sheet; the next line then throws and the catch
                // returns the empty table.
                ISheet sheet = Workbook.GetSheet(sheetName.Replace("<col-auto>", "").Replace("</col-auto>", ""));
                if (sheet.LastRowNum < startRow) return dt;

                // Every column of the result is typed string.
                Type typestring = "".GetType();

                //  列数量
                int columnCount = sheet.GetRow(startRow).LastCellNum;
                //   设置列
                for (int j = 1; j <= columnCount; j++)
                {
                    // The column count is the start row's LastCellNum, one past its last cell
                    // index, so columns are named 列1 to 列N from that row alone. Cells beyond N in
                    // later rows are dropped.
                    dt.Columns.Add("列" + j, typestring);
                }

                //  创建行
                for (int i = startRow; i <= sheet.LastRowNum; i++)
                {
                    IRow sheetRow = sheet.GetRow(i);
                    // Missing rows are skipped, but every present row is added, even if all its
                    // cells are blank.
                    if (sheetRow == null) continue;

                    DataRow dataRow = dt.NewRow();
                    dt.Rows.Add(dataRow);
                    //  计算列内容
                    for (int j = startColumn; j <= columnCount; j++)
                    {
                        ICell cell = sheetRow.GetCell(j);
                        // Sheet column j lands in table column j - startColumn. With startColumn 0
                        // and five columns, j runs from 0 to 5, and this check skips j = 5.
                        if (cell == null || j - startColumn >= dt.Columns.Count) continue;

                        //   获得列类型
                        switch (cell.CellType)
                        {
                            //   超文本
                            case CellType.Unknown:
                                // Only unknown, numeric and string cell types are copied; formula,
                                // boolean, blank and error cells leave the field DBNull.
                                dataRow[j - startColumn] = cell.RichStringCellValue;
                                break;

                            //  数值
                            case CellType.Numeric:
                                dataRow[j - startColumn] = cell.NumericCellValue;
                                break;

                            //  字符
                            case CellType.String:
                                // Text is trimmed before it is stored.
                                dataRow[j - startColumn] = cell.StringCellValue.Trim();
                                break;
                        }
                    }
                }
            }
            catch (Exception)
            {
                // On any exception the rows read so far are returned, not an empty table.
                return dt;
            }

            return dt;
        }

        /// <summary>
        ///进行数据转换
        /// </summary>
        /// <param name="sheetIndex"></param>
        /// <param name="startRow"></param>
        /// <param name="startColumn"></param>
        /// <returns></returns>
        public DataTable GetFromSheet(int sheetIndex, int titleRow = 0, int startRow = 1, int startColumn = 0)
        {
            DataTable dt = new DataTable();
            if (Workbook == null) return dt;

            try
            {
                // An out-of-range index throws, and the catch returns the empty table.
                ISheet sheet = Workbook.GetSheetAt(sheetIndex);
                if (sheet.LastRowNum < startRow) return dt;

                Type typestring = "".GetType();

                //  列数量
                int columnCount = sheet.GetRow(titleRow).LastCellNum;
                //   设置列
                for (int j = 1; j <= columnCount; j++)
                {
                    // Here the column count comes from titleRow, which can differ from startRow,
                    // where the data begins.
                    dt.Columns.Add("列" + j, typestring);
                }

                // The flag is reset for each row. A row is kept only when at least one copied
                // value is non-empty after trimming.
                bool IsNoneRow = true;   //当前行为空标识
                int dtColumnIndex = 0;
                object objTemp = string.Empty;
                //  创建行
                for (int i = startRow; i <= sheet.LastRowNum; i++)
                {
                    IRow sheetRow = sheet.GetRow(i);
                    if (sheetRow == null) continue;

                    DataRow dataRow = dt.NewRow();
                    dtColumnIndex = 0;
                    IsNoneRow = true;
                    //  计算列内容
                    for (int j = startColumn; j <= columnCount; j++)
                    {
                        ICell cell = sheetRow.GetCell(j);
                        if (cell == null || j - startColumn >= dt.Columns.Count) continue;
                        dtColumnIndex = j - startColumn;
                        // Reset for each cell, so unhandled cell types are stored as an empty
                        // string here rather than left DBNull as in the name-based overload.
                        objTemp = string.Empty;
                        //   获得列类型
                        switch (cell.CellType)
                        {
                            //   超文本
                            case CellType.Unknown:
                                objTemp = cell.RichStringCellValue;
                                break;

                            //  数值
                            case CellType.Numeric:
                                objTemp = cell.NumericCellValue;
                                break;

                            //  字符
                            case CellType.String:
                                objTemp = cell.StringCellValue.Trim();
                                break;
                        }

                        //当前行数据不为空
                        if (objTemp.ToString().Trim().Length > 0)
                        {
                            IsNoneRow = false;
                        }
                        // Assigned even when empty; whether the row is kept is decided after the
                        // loop.
                        dataRow[dtColumnIndex] = objTemp;
                    }

                    if (!IsNoneRow)
                    {
                        // Rows are added only after all their cells are read, so wholly blank rows
                        // never enter the table.
                        dt.Rows.Add(dataRow);
                    }
                }
            }
            catch (Exception)
            {
                return dt;
            }

            return dt;
        }

        /// <summary>
        /// 获取列宽 每一列的像素转换为宽度公式Width=px/30, 如 px=240.width=8
        /// </summary>
        /// <param name="sheetIndex"></param>
        /// <param name="startRow"></param>
        /// <param name="startColumn"></param>
        /// <returns></returns>
        public DataTable GetColumnWidth(int sheetIndex, int startRow = 1, int startColumn = 0)
        {
            DataTable dt = new DataTable();
            if (Workbook == null) return dt;

            try
            {
                ISheet sheet = Workbook.GetSheetAt(sheetIndex);
                if (sheet.LastRowNum < startRow) return dt;

                // The result is a single row of integer widths, with columns counted from
                // startRow's LastCellNum.
                Type typestring = typeof(int);

                //  列数量
                int columnCount = sheet.GetRow(startRow).LastCellNum;
                //   设置列
                for (int j = 1; j <= columnCount; j++)
                {
                    dt.Columns.Add("列" + j, typestring);
                }

                DataRow dataRow = dt.NewRow();
                dt.Rows.Add(dataRow);
                IRow sheetRow = sheet.GetRow(startRow);
                //  计算列内容
                for (int j = startColumn; j <= columnCount; j++)
                {
                    // NPOI reports widths in 1/256-character units, and integer division by 30
                    // turns 3840 into 128.
                    dataRow[j - startColumn] = sheet.GetColumnWidth(j) / 30;
                }
            }
            catch (Exception)
            {
                return dt;
            }

            return dt;
        }

        /// <summary>
        /// 释放内存
        /// </summary>
        public void Dispose()
        {
            // Only references are dropped; the file streams used by the constructor and SaveAs are
            // already closed.
            CurrentSheet = null;
            Workbook = null;
            CurrentCel = null;
            CurrentRow = null;
        }

        /// <summary>
        /// 判断文件是否被打开
        /// </summary>
        /// <param name="fileNames"></param>
        /// <returns></returns>
        public static bool CheckFiles(string fileNames)
        {
            // A file that does not exist counts as free and gives true.
            if (!File.Exists(fileNames))
            {
                return true;
            }

            else
            {
                // The read-write open is the probe: if the file cannot be opened, _lopen returns
                // HFILE_ERROR and the method returns false.
                IntPtr vHandle = _lopen(fileNames, OF_READWRITE | OF_SHARE_DENY_NONE);

                // The handle is narrowed to 32 bits before the comparison, matching HFILE_ERROR's
                // ToInt32 value.
                if ((int)vHandle.ToInt64() == HFILE_ERROR.ToInt32()) return false;

                // A successful probe handle is closed at once, so the check itself leaves the file
                // free.
                CloseHandle(vHandle);
                return true;
            }
        }
    }
}
