/*
 * Static WinForms helpers for DataGridView work, plus a few network checks. The three row-removal
 * methods share one pattern: record each grid row's ErrorText against its DataRow, delete the
 * first table row matching a filter, renumber a serial column, rebind the grid, then restore the
 * error texts by position. That restore relies on grid row i showing table row i. The column
 * builders create text, combo and check columns bound by DataPropertyName, differing in which
 * width, length, edit, sort and color settings they apply. The search methods select the next row
 * whose listed cells contain a key, wrapping to the top.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Windows.Forms;
using GalneLio;
using LorneTec.Forms;

namespace CYVEREL.CommonBLL
{
    using CYVEREL = CYVEREL.CommonBLL.YPColumns;

    public partial class WinformHelper
    {
        #region 删除选定行
        /// <summary>
        /// 删除存档文件的数据
        /// </summary>
        public static void DgvRemoveSelectedRow_GRZW(DataGridView dgv, string where, string lshzd)
        {
            // Selection only gates the call. The row actually removed is the first table row
            // matching the where filter, so a row that is not selected can be removed. A filter
            // matching nothing leaves the table unchanged.
            if (dgv.SelectedRows.Count > 0 && dgv.DataSource != null)
            {
                // Works on the bound table itself, so the removal and renumbering change the
                // caller's DataTable in place.
                DataTable dt = dgv.DataSource as DataTable;
                Dictionary<DataRow, string> dic_ErrText = new Dictionary<DataRow, string>();
                // Snapshot error texts keyed by DataRow before the removal, because rebinding
                // below rebuilds the grid rows and drops them. Keying by DataRow lets each text
                // follow its row after later rows shift up.
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    dic_ErrText.Add(dt.Rows[i], dgv.Rows[i].ErrorText);
                }
                DataRow[] rows = dt.Select(where);
                if (rows != null && rows.Length > 0)
                {
                    // Only rows[0] is deleted even when the filter matches several rows. Its
                    // error-text entry goes too, so the dictionary count equals the new row count.
                    dt.Rows.Remove(rows[0]);
                    dic_ErrText.Remove(rows[0]);
                    if (dt != null)
                    {
                        int xysno = 0;
                        int wgsno = 0;
                        int zgsno = 0;
                        int xcsno = 0;
                        // Renumber every remaining row in table order. Heads 11, 12, 23 and 24
                        // each have their own counter, which starts at head+0011 and adds one per
                        // row. For example, rows with heads 11, 12, 11, 23 get 110011, 120011,
                        // 110012, 230011. Rows with any other head get 0.
                        for (int i = 0; i < dt.Rows.Count; i++)
                        {
                            string ypdm = dt.Rows[i][CYVEREL.YPDM].ToString();
                            int ypzt = 0;
                            // YPDM must be at least two characters long, or Substring throws.
                            string scbj = ypdm.Substring(0, 2);
                            if (scbj == StringCommon.HEAD1)
                            {
                                if (xysno == 0)
                                {
                                    xysno = 110011;
                                }
                                else { xysno++; }
                                ypzt = xysno;
                            }
                            else if (scbj == StringCommon.HEAD2)
                            {
                                if (wgsno == 0)
                                {
                                    wgsno = 120011;
                                }
                                else { wgsno++; }
                                ypzt = wgsno;
                            }
                            else if (scbj == StringCommon.HEAD6)
                            {
                                if (zgsno == 0)
                                {
                                    zgsno = 230011;
                                }
                                else { zgsno++;}
                                ypzt = zgsno;
                            }
                            else if(scbj == StringCommon.HEAD7)
                            {
                                if (xcsno == 0)
                                {
                                    xcsno = 240011;
                                }
                                else { xcsno++; }
                                ypzt = xcsno;
                            }
                            // Written into the caller-named serial column lshzd, replacing
                            // whatever number the row held before the removal.
                            dt.Rows[i][lshzd] = ypzt;
                        }
                        // Clearing DataSource first forces the grid to rebuild its rows from the
                        // altered table.
                        dgv.DataSource = null;
                        dgv.DataSource = dt;
                        // Restores saved error texts by position: grid row i gets the text
                        // recorded for table row i.
                        for (int i = 0; i < dic_ErrText.Count; i++)
                        {
                            dgv.Rows[i].ErrorText = dic_ErrText[dt.Rows[i]];
                        }
                    }
                }
            }
        }
        /// <summary>
        /// 删除交外档文件的数据
        /// </summary>
        public static void DgvRemoveSelectedRow_JWZW(DataGridView dgv, string where, string lshzd)
        {
            // Same remove-and-rebind flow as DgvRemoveSelectedRow_GRZW, but numbering depends on
            // both the YPDM head and the YPZT column.
            if (dgv.SelectedRows.Count > 0 && dgv.DataSource != null)
            {
                DataTable dt = dgv.DataSource as DataTable;
                Dictionary<DataRow, string> dic_ErrText = new Dictionary<DataRow, string>();
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    dic_ErrText.Add(dt.Rows[i], dgv.Rows[i].ErrorText);
                }
                DataRow[] rows = dt.Select(where);
                if (rows != null && rows.Length > 0)
                {
                    dt.Rows.Remove(rows[0]);
                    dic_ErrText.Remove(rows[0]);
                    if (dt != null)
                    {
                        int xysno = 0;
                        int zgsno = 0;
                        // Head 10 with YPZT 10 counts from 100011. Head 10 with YPZT 13, and any
                        // head 13, share the single zgsno counter from 130011, so they number
                        // together in table order. Example: (10, YPZT 13), (13), (10, YPZT 10),
                        // (13) give 130011, 130012, 100011, 130013. Head 10 with another YPZT, and
                        // every other head, get 0.
                        for (int i = 0; i < dt.Rows.Count; i++)
                        {
                            string ypdm = dt.Rows[i][CYVEREL.YPDM].ToString();
                            // YPZT is compared as text against the head constants, so a stored
                            // value must be exactly "10" or "13" to count.
                            string ypzt = dt.Rows[i][CYVEREL.YPZT].ToString();
                            int ypxh = 0;
                            string scbj = ypdm.Substring(0, 2);
                            if (scbj == StringCommon.HEAD0)
                            {
                                if (ypzt == StringCommon.HEAD0)
                                {
                                    if (xysno == 0)
                                    {
                                        xysno = 100011;
                                    }
                                    else { xysno++; } 
                                    ypxh = xysno;
                                }
                                else if (ypzt == StringCommon.HEAD3)
                                {
                                    if (zgsno == 0)
                                    {
                                        zgsno = 130011;
                                    }
                                    else { zgsno++; }
                                    ypxh = zgsno;
                                }
                            }
                            else if (scbj == StringCommon.HEAD3)
                            {
                                if (zgsno == 0)
                                {
                                    zgsno = 130011;
                                }
                                else { zgsno++; }
                                ypxh = zgsno;
                            }
                            // ypxh replaces the old serial in lshzd for every row, including the 0
                            // case.
                            dt.Rows[i][lshzd] = ypxh;
                        }
                        dgv.DataSource = null;
                        dgv.DataSource = dt;
                        for (int i = 0; i < dic_ErrText.Count; i++)
                        {
                            dgv.Rows[i].ErrorText = dic_ErrText[dt.Rows[i]];
                        }
                    }
                }
            }
        }
        /// <summary>
        /// 删除交内档文件的数据
        /// </summary>
        public static void DgvRemoveSelectedRow(DataGridView dgv, string where, string gzsf, string lshzd, DataTable dts, string rmsjzd)
        {
            // Unlike the other two removals, this one edits a copy of the bound table and binds a
            // fresh copy, so the caller's original DataTable is not changed. New serials are taken
            // from dts rather than counted.
            if (dgv.SelectedRows.Count > 0 && dgv.DataSource != null)
            {
                DataTable dt = ((DataTable)dgv.DataSource).Copy();
                // Rows are searched in the copy, so the DataRow later passed to Rows.Remove
                // belongs to that table.
                DataRow[] rows = dt.Select(where);
                if (rows != null && rows.Length > 0)
                {
                    Dictionary<DataRow, string> dic_ErrText = new Dictionary<DataRow, string>();
                    // Dropping lshzd now and re-adding it later as a new empty column discards
                    // every old serial. Only rows filled from dts get a value again.
                    dt.Columns.Remove(lshzd);
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        dic_ErrText.Add(dt.Rows[i], dgv.Rows[i].ErrorText);
                    }
                    // Removes just the first match and its error-text entry, keeping the
                    // dictionary size equal to the row count.
                    dt.Rows.Remove(rows[0]);
                    dic_ErrText.Remove(rows[0]);
                    if (dt != null)
                    {
                        dgv.DataSource = null;
                        // Columns.Add with only a name creates a string column, so values from dts
                        // are stored as text.
                        dt.Columns.Add(lshzd);
                        // When dts is null, the serial column stays empty on every row.
                        if (dts != null)
                        {
                            int lshno = 0; //同规则号行不清零
                            for (int i = 0; i < dt.Rows.Count; i++)
                            {
                                // Only rows whose rmsjzd value is non-empty and contains no comma
                                // take a serial, each from the next unused dts row in order.
                                // Example: for rmsjzd values "A", "", "A,B", "C", the first and
                                // fourth rows take dts rows 0 and 1. dts must have at least as
                                // many rows as qualifying rows, or the index goes out of range.
                                if (!dt.Rows[i][rmsjzd].ToString().Contains(StringCommon.COMMA) && !string.IsNullOrEmpty(dt.Rows[i][rmsjzd].ToString()))
                                {
                                    dt.Rows[i][lshzd] = dts.Rows[lshno][lshzd].ToString();
                                    lshno++;
                                }
                            }
                        }
                        // The grid gets its own copy, while dt keeps the same DataRow objects used
                        // as dictionary keys, so the lookups below still resolve. Removing lshzd
                        // from dt afterwards does not touch the bound copy.
                        dgv.DataSource = dt.Copy();
                        dt.Columns.Remove(lshzd);
                        // Restores error texts by position, pairing grid row i with dt row i.
                        for (int i = 0; i < dic_ErrText.Count; i++)
                        {
                            dgv.Rows[i].ErrorText = dic_ErrText[dt.Rows[i]];
                        }
                    }
                }
            }
        }
        #endregion

        #region dgv check
        /// <summary>
        /// Returns true at the first row whose cell in checkColIndex converts to true. A column
        /// index beyond the grid returns false without scanning, and a null cell value converts to
        /// false.
        /// </summary>
        public static bool DgvHasCheckedRow(DataGridView dgv, int checkColIndex)
        {
            if (dgv.Columns.Count > checkColIndex)
            {
                foreach (DataGridViewRow dgvr in dgv.Rows)
                {
                    if (Convert.ToBoolean(dgvr.Cells[checkColIndex].Value))
                        return true;
                }
            }
            return false;
        }
        /// <summary>
        /// Builds a comma-separated list of checked row indices in grid order, e.g. "0,3,5".
        /// Returns an empty string when nothing is checked or the column index is out of range.
        /// </summary>
        public static string GetCheckedRowIndex(DataGridView dgv, int checkColIndex)
        {
            string rowIndex = string.Empty;
            if (dgv.Columns.Count > checkColIndex)
            {
                foreach (DataGridViewRow dgvr in dgv.Rows)
                {
                    if (Convert.ToBoolean(dgvr.Cells[checkColIndex].Value))
                    {
                        // The first index is added without a leading comma.
                        if (string.IsNullOrEmpty(rowIndex))
                            rowIndex += dgvr.Index.ToString();
                        else
                            rowIndex += "," + dgvr.Index.ToString();
                    }
                }
            }
            return rowIndex;
        }

        /// <summary>
        /// Sets every row's check cell to check. Does nothing when the index is out of range.
        /// </summary>
        public static void DgvCheckAll(DataGridView dgv, int checkColIndex, bool check)
        {
            if (dgv.Columns.Count > checkColIndex)
            {
                foreach (DataGridViewRow dgvr in dgv.Rows)
                {
                    dgvr.Cells[checkColIndex].Value = check;
                }
            }
        }

        /// <summary>
        /// Looks the column up by name with no existence check.
        /// </summary>
        public static void DgvCheckAll(DataGridView dgv, string checkCol, bool check)
        {
            foreach (DataGridViewRow dgvr in dgv.Rows)
            {
                dgvr.Cells[checkCol].Value = check;
            }
        }
        #endregion

        #region dgv control
        /// <summary>
        /// Rebuilds dgv's columns from a descriptor grid: each row of colDgv gives a column name
        /// (cell colName) and header text (cell colText). Existing columns are cleared and
        /// auto-generation is turned off, so only the described columns appear, each 100 wide and
        /// sortable. An empty colDgv or out-of-range indexes leave dgv untouched.
        /// </summary>
        public static void DgvBindColumnHeaders(DataGridView colDgv, int colText, int colName, DataGridView dgv)
        {
            int rows = colDgv.Rows.Count;
            int cols = colDgv.Columns.Count;
            if (rows > 0 && cols > colText && cols > colName)
            {
                dgv.Columns.Clear();
                dgv.AutoGenerateColumns = false;
                string name = string.Empty;
                string text = string.Empty;
                for (int i = 0; i < rows; i++)
                {
                    // Each descriptor cell must hold a value, since ToString is called on it
                    // directly.
                    name = colDgv.Rows[i].Cells[colName].Value.ToString();
                    text = colDgv.Rows[i].Cells[colText].Value.ToString();
                    DgvAddColumn(dgv, text, name, 100, true);
                }
            }
        }
        /// <summary>
        /// Name and DataPropertyName are both colName, so the column binds to the field of that
        /// name and is found by the same name. The header text also serves as the tooltip.
        /// </summary>
        public static void DgvAddColumn(DataGridView dgv, string colText, string colName, int width, bool sortable = true)
        {
            DataGridViewTextBoxColumn col = new DataGridViewTextBoxColumn();
            col.DataPropertyName = colName;
            col.Name = colName;
            col.HeaderText = colText;
            col.ToolTipText = colText;
            col.Width = width;
            // Only the non-sortable case is set; otherwise the column keeps the default sort mode.
            if (!sortable) col.SortMode = DataGridViewColumnSortMode.NotSortable;
            dgv.Columns.Add(col);
        }
        public static void DgvAddColumnEnlarge(DataGridView dgv, string colText, string colName, int width, bool sortable = true)
        {
            DataGridViewTextBoxColumn col = new DataGridViewTextBoxColumn();
            col.DataPropertyName = colName;
            col.Name = colName;
            col.HeaderText = colText;
            col.ToolTipText = colText;
            // Width is multiplied by AutoSizeFormClass.Wscale and truncated. For example, 100 with
            // a factor of 1.25 gives 125, and with 1.333 gives 133.
            col.Width = (int)(width * AutoSizeFormClass.Wscale);
            if (!sortable) col.SortMode = DataGridViewColumnSortMode.NotSortable;
            dgv.Columns.Add(col);
        }
        /// <summary>
        /// 增加下拉框控件
        /// </summary>
        public static void DgvAddSelectColumn(DataGridView dgv, string colText, string colName, int width)
        {
            // A combo column with no item list; Items or a DataSource are left for the caller to
            // fill.
            DataGridViewComboBoxColumn col = new DataGridViewComboBoxColumn();
            col.DataPropertyName = colName;
            col.Name = colName;
            col.HeaderText = colText;
            col.ToolTipText = colText;
            col.Width = width;
            // Alignment is reset on the whole grid's default cell style, not just on this column.
            dgv.DefaultCellStyle.Alignment = DataGridViewContentAlignment.NotSet;
            dgv.Columns.Add(col);
        }
        public static void DgvAddSelectColumn(DataGridView dgv, string colText, string colName, string colData, int width, System.Drawing.Color backColor, System.Drawing.Color forecolor,bool ReadOnly)
        {
            DataGridViewComboBoxColumn col = new DataGridViewComboBoxColumn();
            // Binds to the field colData while the column is addressed by colName, so the column
            // name and the bound field can differ.
            col.DataPropertyName = colData;
            col.Name = colName;
            col.HeaderText = colText;
            col.ToolTipText = colText;
            col.Width = width;
            col.ReadOnly = ReadOnly;
            col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.NotSet;
            col.DefaultCellStyle.BackColor = backColor;
            // Selection back color equals the normal back color, so selected cells keep their
            // background and only the text takes forecolor.
            col.DefaultCellStyle.SelectionBackColor = backColor;
            col.DefaultCellStyle.SelectionForeColor = forecolor;
            dgv.Columns.Add(col);
        }
        /// <summary>
        /// 增加选中框
        /// </summary>
        public static void DgvAddCheckColumn(DataGridView dgv, string colText, string colName, int width)
        {
            DataGridViewCheckBoxColumn col = new DataGridViewCheckBoxColumn();
            col.DataPropertyName = colName;
            col.Name = colName;
            col.HeaderText = colText;
            col.ToolTipText = colText;
            col.Width = width;
            // Cell values "1" and "0" map to checked and unchecked, so the bound field is expected
            // to hold those values.
            col.TrueValue = "1";
            col.FalseValue = "0";

            dgv.DefaultCellStyle.Alignment = DataGridViewContentAlignment.NotSet;
            dgv.Columns.Add(col);
        }
        public static void DgvAddColumn(DataGridView dgv, string colText, string colName, int width, int maxlen)
        {
            DataGridViewTextBoxColumn col = new DataGridViewTextBoxColumn();
            col.DataPropertyName = colName;
            col.Name = colName;
            col.HeaderText = colText;
            col.ToolTipText = colText;
            // Always read-only; maxlen only caps typed input length.
            col.ReadOnly = true;
            col.Width = width;
            col.MaxInputLength = maxlen;
            dgv.DefaultCellStyle.Alignment = DataGridViewContentAlignment.NotSet;
            dgv.Columns.Add(col);
        }/// <summary>
         /// 增加列，可设置是否可编辑
         /// </summary>
        public static void DgvAddColumn(DataGridView dgv, string colText, string colName, int width, bool read, bool sort)
        {
            DataGridViewTextBoxColumn col = new DataGridViewTextBoxColumn();
            col.DataPropertyName = colName;
            col.Name = colName;
            col.HeaderText = colText;
            col.ToolTipText = colText;
            col.ReadOnly = read;
            // sort true gives Automatic sorting, false gives NotSortable. read is applied to
            // ReadOnly as is.
            col.SortMode = sort ? DataGridViewColumnSortMode.Automatic : DataGridViewColumnSortMode.NotSortable;
            col.Width = width;
            dgv.DefaultCellStyle.Alignment = DataGridViewContentAlignment.NotSet;
            dgv.Columns.Add(col);
        }/// <summary>
         /// 增加列，可设置是否可编辑
         /// </summary>
        public static void DgvAddColumn(DataGridView dgv, string colText, string colName, int width, int maxlen, bool read, bool sort)
        {
            DataGridViewTextBoxColumn col = new DataGridViewTextBoxColumn();
            col.DataPropertyName = colName;
            col.Name = colName;
            col.HeaderText = colText;
            col.ToolTipText = colText;
            col.ReadOnly = read;
            col.SortMode = sort ? DataGridViewColumnSortMode.Automatic : DataGridViewColumnSortMode.NotSortable;
            col.Width = width;
            col.MaxInputLength = maxlen;
            dgv.DefaultCellStyle.Alignment = DataGridViewContentAlignment.NotSet;
            dgv.Columns.Add(col);
        }
        /// <summary>
        /// 增加下拉框控件
        /// </summary>
        public static void DgvAddSelectColumn(DataGridView dgv, string colText, string colName, int width, bool canEdit, System.Drawing.Color backColor)
        {
            DataGridViewComboBoxColumn col = new DataGridViewComboBoxColumn();
            col.DataPropertyName = colName;
            col.Name = colName;
            col.HeaderText = colText;
            col.ToolTipText = colText;
            col.Width = width;
            // canEdit is inverted into ReadOnly.
            col.ReadOnly = !canEdit;
            dgv.DefaultCellStyle.Alignment = DataGridViewContentAlignment.NotSet;
            col.DefaultCellStyle.BackColor = backColor;
            col.DefaultCellStyle.SelectionBackColor = backColor;
            // Selected cells keep backColor with black text.
            col.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            dgv.Columns.Add(col);
        }
        public static void DgvAddColumn(DataGridView dgv, string colText, string colName, int width, int maxlen, bool canEdit, System.Drawing.Color backColor)
        {
            DataGridViewTextBoxColumn col = new DataGridViewTextBoxColumn();
            col.DataPropertyName = colName;
            col.Name = colName;
            col.HeaderText = colText;
            col.ToolTipText = colText;
            col.Width = width;
            col.MaxInputLength = maxlen;
            // canEdit is inverted into ReadOnly, and maxlen caps typed input length.
            col.ReadOnly = !canEdit;
            dgv.DefaultCellStyle.Alignment = DataGridViewContentAlignment.NotSet;
            col.DefaultCellStyle.BackColor = backColor;
            col.DefaultCellStyle.SelectionBackColor = backColor;
            col.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            dgv.Columns.Add(col);
        }
        public static void SetDgvRowForeColor(DataGridView dgv, int rowIndex, System.Drawing.Color color)
        {
            // Indexes at or beyond the row count are ignored. Both normal and selected foreground
            // are set, so the row keeps its color while selected.
            if (dgv.Rows.Count > rowIndex)
            {
                dgv.Rows[rowIndex].DefaultCellStyle.ForeColor = color;
                dgv.Rows[rowIndex].DefaultCellStyle.SelectionForeColor = color;
            }
        }
        public static void SetDgvRowForeColor(DataGridViewRow dgvr, System.Drawing.Color color)
        {
            // A null row is ignored.
            if (dgvr == null) return;
            dgvr.DefaultCellStyle.ForeColor = color;
            dgvr.DefaultCellStyle.SelectionForeColor = color;
        }
        public static void SetDgvRowNoEdit(DataGridView dgv, int rowIndex, System.Drawing.Color color)
        {
            // Returns without change while any cell of the grid is in edit mode. Otherwise it
            // recolors the row and locks it.
            if (dgv.IsCurrentCellInEditMode)
                return;
            if (dgv.Rows.Count > rowIndex)
            {
                dgv.Rows[rowIndex].DefaultCellStyle.ForeColor = color;
                dgv.Rows[rowIndex].DefaultCellStyle.SelectionForeColor = color;
                dgv.Rows[rowIndex].ReadOnly = true;
            }
        }
        public static void SetDgvRowNoEdit(DataGridView dgv, int rowIndex, System.Drawing.Color color,bool IsBJ)
        {
            if (dgv.IsCurrentCellInEditMode)
                return;
            if (dgv.Rows.Count > rowIndex)
            {
                dgv.Rows[rowIndex].DefaultCellStyle.ForeColor = color;
                dgv.Rows[rowIndex].DefaultCellStyle.SelectionForeColor = color;
                // Same as the three-argument form except ReadOnly takes IsBJ, so true locks the
                // row and false unlocks it.
                dgv.Rows[rowIndex].ReadOnly = IsBJ;
            }
        }
        public static void SetDgvRowNoEdit(DataGridViewRow dgvr, System.Drawing.Color color)
        {
            if (dgvr == null) return;
            // The row-based form is also skipped while its grid has a cell in edit mode.
            if (dgvr.DataGridView.IsCurrentCellInEditMode) return;
            dgvr.DefaultCellStyle.ForeColor = color;
            dgvr.DefaultCellStyle.SelectionForeColor = color;
            dgvr.ReadOnly = true;
        }
        public static void SetDgvRowNoEdit(DataGridView dgv, int rowIndex, System.Drawing.Color color,string kbjl)
        {
            if (dgv.IsCurrentCellInEditMode)
                return;
            if (dgv.Rows.Count > rowIndex)
            {
                dgv.Rows[rowIndex].DefaultCellStyle.ForeColor = color;
                dgv.Rows[rowIndex].DefaultCellStyle.SelectionForeColor = color;
                // Sets ReadOnly cell by cell: only the column named kbjl stays editable in this
                // row, and every other cell is locked. A kbjl that matches no column locks the
                // whole row.
                for (int i = 0; i < dgv.ColumnCount; i++)
                {
                    if (dgv.Columns[i].Name == kbjl)
                    {
                        dgv.Rows[rowIndex].Cells[i].ReadOnly = false;
                    }
                    else {
                        dgv.Rows[rowIndex].Cells[i].ReadOnly = true;
                    }
                }
            }
        }
        /// <summary>
        /// Restores a row to black text and editable; skipped while a cell is being edited.
        /// </summary>
        public static void ResetDgvRow(DataGridView dgv, int rowIndex)
        {
            if (dgv.IsCurrentCellInEditMode)
                return;
            if (dgv.Rows.Count > rowIndex)
            {
                dgv.Rows[rowIndex].DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
                dgv.Rows[rowIndex].DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
                dgv.Rows[rowIndex].ReadOnly = false;
            }
        }

        /// <summary>
        /// Finds the next row after the selected one whose listed cells contain key, wrapping to
        /// the top. It selects that row, scrolls it to the top of the view and returns its index.
        /// Returns -1 for an empty key, an empty grid or no match.
        /// </summary>
        public static int FindAndFixDgvRow(DataGridView dgv, string key, string[] cols)
        {
            int index = -1;      //定位行
            int count = dgv.Rows.Count;
            int startIndex = 0;  //查询起点 
            if (!string.IsNullOrEmpty(key) && count > 0)
            {
                if (dgv.SelectedRows.Count > 0)
                {
                    startIndex = dgv.SelectedRows[0].Index;
                }
                // Starting one past the selection makes repeated calls move on to the next match.
                // After the last row, the search starts at 0.
                int jIndex = startIndex + 1;
                if (jIndex == count) jIndex = 0;
                bool isEnd = false;
                for (; jIndex < count; jIndex++)
                {
                    DataGridViewRow dgvr = dgv.Rows[jIndex];
                    for (int i = 0; i < cols.Length; i++)
                    {
                        // Both the raw Value and the displayed FormattedValue are tested, so a
                        // match on either counts.
                        object val = dgvr.Cells[cols[i]].Value;
                        object val2 = dgvr.Cells[cols[i]].FormattedValue;
                        // A null in either ends the check of this row, so its remaining columns
                        // are not tested.
                        if (val == null || val2 == null) break;
                        string val_str = string.Empty;                        
                        string val_str2 = string.Empty;
                        // Values in columns TAAC002 and TAAC031 (name compared case-insensitively)
                        // are passed through DEncrypt.DecryptName and DEncrypt.DecoderSFZH before
                        // matching, so the key is compared with the decoded text.
                        if (cols[i].ToUpper() == "TAAC002")
                        {
                            val_str = GalneLio.DEncrypt.DecryptName(val.ToString()); //姓名
                            val_str2 = GalneLio.DEncrypt.DecryptName(val2.ToString()); //姓名
                        }
                        else if (cols[i].ToUpper() == "TAAC031")
                        {
                            val_str = GalneLio.DEncrypt.DecoderSFZH(val.ToString()); //证件号
                            val_str2 = GalneLio.DEncrypt.DecoderSFZH(val2.ToString()); //证件号
                        }
                        else
                        {
                            val_str = val.ToString();
                            val_str2 = val2.ToString();
                        }
                        // string.Contains is ordinal and case-sensitive.
                        if (val_str.Contains(key) || val_str2.Contains(key))
                        {
                            dgvr.Selected = true;
                            isEnd = true;
                            break;
                        }
                    }
                    if (isEnd)
                    {
                        index = jIndex;
                        dgv.FirstDisplayedScrollingRowIndex = jIndex;
                        break;
                    }
                    else if (startIndex > 0 && jIndex == count - 1)
                    {
                        // Wrap: after reaching the last row from a nonzero start, scan again from
                        // row 0 up to just before the start. For example, with 5 rows and row 2
                        // selected, rows 3 and 4 are checked, then rows 0 and 1.
                        count = startIndex;
                        jIndex = -1;
                        startIndex = 0;
                    }
                }
            }
            return index;
        }

        /// <summary>
        /// Same search as FindAndFixDgvRow, except it begins at the selected row itself, so a
        /// selected row that matches is found again. For example, with 5 rows and row 2 selected,
        /// it checks 2, 3, 4, then 0, 1.
        /// </summary>
        public static int FindAndFixDgvRow2(DataGridView dgv, string key, string[] cols)
        {
            int index = -1;      //定位行
            int count = dgv.Rows.Count;
            int startIndex = 0;  //查询起点 
            if (!string.IsNullOrEmpty(key) && count > 0)
            {
                if (dgv.SelectedRows.Count > 0)
                {
                    startIndex = dgv.SelectedRows[0].Index;
                }
                int jIndex = startIndex;
                if (jIndex == count) jIndex = 0;
                bool isEnd = false;
                for (; jIndex < count; jIndex++)
                {
                    DataGridViewRow dgvr = dgv.Rows[jIndex];
                    for (int i = 0; i < cols.Length; i++)
                    {
                        object val = dgvr.Cells[cols[i]].Value;
                        object val2 = dgvr.Cells[cols[i]].FormattedValue;
                        if (val == null || val2 == null) break;
                        string val_str = string.Empty;            
                        string val_str2 = string.Empty;
                        if (cols[i].ToUpper() == "TAAC002")
                        {
                            val_str = GalneLio.DEncrypt.DecryptName(val.ToString()); //姓名
                            val_str2 = GalneLio.DEncrypt.DecryptName(val2.ToString()); //姓名
                        }
                        else if (cols[i].ToUpper() == "TAAC031")
                        {
                            val_str = GalneLio.DEncrypt.DecoderSFZH(val.ToString()); //证件号
                            val_str2 = GalneLio.DEncrypt.DecoderSFZH(val2.ToString()); //证件号
                        }
                        else
                        {
                            val_str = val.ToString();
                            val_str2 = val2.ToString();
                        }
                        if (val_str.Contains(key) || val_str2.Contains(key))
                        {
                            dgvr.Selected = true;
                            isEnd = true;
                            break;
                        }
                    }
                    if (isEnd)
                    {
                        index = jIndex;
                        dgv.FirstDisplayedScrollingRowIndex = jIndex;
                        break;
                    }
                    else if (startIndex > 0 && jIndex == count - 1)
                    {
                        // count shrinks to the start index so the wrapped pass stops before the
                        // rows already checked.
                        count = startIndex;
                        jIndex = -1;
                        startIndex = 0;
                    }
                }
            }
            return index;
        }
        #endregion

        #region 跨Solution 公用方法 
        /// <summary>
        /// 创建结余档案压印表头
        /// </summary>
        public static void TJJYDABHYY(DataTable DT_BHYY)
        {
            // Appends 16 rows: for each of the two GENERATEID/YPTYPE pairs (10/10 and 12/11), one
            // row per head 10, 11, 12, 13, 21, 22, 23, 24 in YPDM. The table must already have
            // GENERATEID, YPTYPE and YPDM columns, and existing rows are kept.
            string[] GENERATEIDS = new string[] { StringCommon.HEAD0, StringCommon.HEAD2 };
            // YPTYPES is paired with GENERATEIDS by index k, so the two arrays must stay the same
            // length.
            string[] YPTYPES = new string[] { StringCommon.HEAD0, StringCommon.HEAD1 };
            string[] HEADS = new string[] { StringCommon.HEAD0,StringCommon.HEAD1,StringCommon.HEAD2,StringCommon.HEAD3, StringCommon.HEAD4, StringCommon.HEAD5, StringCommon.HEAD6, StringCommon.HEAD7 };
            for (int k = 0; k < GENERATEIDS.Length; k++)
            {
                for (int j = 0; j < HEADS.Length; j++)
                {
                    DataRow dr = DT_BHYY.NewRow();
                    dr["GENERATEID"] = GENERATEIDS[k];
                    dr["YPTYPE"] = YPTYPES[k];
                    dr["YPDM"] = HEADS[j];
                    // Adds a new row built from the item values; dr itself is used only to
                    // assemble them.
                    DT_BHYY.Rows.Add(dr.ItemArray);
                }
            }
        }
        /// <summary>
        /// 本机IPV4地址
        /// </summary>
        public static System.Net.IPAddress GetLocalIP()
        {
            // Returns the first IPv4 address in the host's DNS entry, or null when it lists none.
            System.Net.IPAddress ipv4 = null;
            System.Net.IPHostEntry IPHost = System.Net.Dns.GetHostEntry(System.Net.Dns.GetHostName());
            for (int i = 0; i < IPHost.AddressList.Length; i++)
            {
                // The InterNetwork address family is IPv4.
                if (IPHost.AddressList[i].AddressFamily.ToString() == "InterNetwork")
                {
                    ipv4 = IPHost.AddressList[i];
                    break;
                }
            }
            return ipv4;
        }
        #region 判断网络连接是否可行
        /// <summary>
        /// 判断网络连接是否可行
        /// </summary>
        public static bool IsConnected()
        {
            int wireWay = 0;
            // The connection-kind out value is discarded, and only the bool result is returned.
            return InternetGetConnectedState(out wireWay, 0);
        }

        /// <summary>
        /// 判断指定的网络地址是否可以ping 通
        /// </summary>
        public static bool PingNet(string netAddress)
        {
            // TESTIP is read before the try, so the catch block can still decide whether to show
            // the error.
            string power = WinFormConfigHelper.GetConfigValue(DSCOMMON.TESTIP);
            Ping ping = new Ping();
            bool PingResult = false;
            try
            {
                string returnstr = string.Empty;
                // NETCHECK set to "1" reports the network as unreachable without testing.
                // Otherwise, the result comes from WinFormConfigHelper.GetPage.
                if (WinFormConfigHelper.GetConfigValue(DSCOMMON.NETCHECK) == "1")
                {
                    PingResult = false;
                }
                else
                {
                    PingResult = WinFormConfigHelper.GetPage(netAddress);
                }
                if (power == "1")
                {
                    ShowMessage.ShowMessageWar("PING测试结果:" + PingResult.ToString(), null);
                }
            }
            catch (Exception e)
            {
                // Any exception is shown only when TESTIP is "1" and is otherwise swallowed; the
                // method then returns false.
                if (power == "1")
                {
                    ShowMessage.ShowMessageWar("PING测试结果:" + e.Message, null);
                }
            }
            return PingResult;
        }
        /// <summary>
        /// 判断业务网络
        /// </summary>
        public static bool PingNetWLSB(string netAddress)
        {
            bool PingResult = false;
            // NETCHECK set to "1" short-circuits to false.
            if (WinFormConfigHelper.GetConfigValue(DSCOMMON.NETCHECK) == "1")
            {
                return (PingResult = false);
            }
            else 
            {
                // Only SoftType "1" performs a real check; any other value returns true.
                if (ZCZUtil.SoftType != "1")
                {
                    return true;
                }
                else 
                {
                    // An empty address returns false without caching.
                    if (netAddress.Length > 0)
                    {
                        // Results, success or failure, are cached in dic_ip per exact address
                        // string and reused on later calls. A failed address therefore keeps
                        // returning false without retrying.
                        if (dic_ip.ContainsKey(netAddress))
                        {
                            return dic_ip[netAddress];
                        }
                        // In host:port form, an empty part after the colon returns false without
                        // caching. A non-numeric port throws inside the try and is cached as
                        // false.
                        if (netAddress.Contains(":"))
                        {
                            string[] IP = netAddress.Split(':');
                            if (!string.IsNullOrEmpty(IP[1]))
                            {
                                // When ValidateIPAddress accepts IP[0], it is parsed into an
                                // endpoint. Otherwise, IP[0] is passed to TcpClient.Connect as a
                                // host name.
                                if (ValidateIPAddress(IP[0]))
                                {
                                    TcpClient tcp = new TcpClient();
                                    tcp.SendTimeout = 500;
                                    tcp.ReceiveTimeout = 500;
                                    try
                                    {
                                        IPEndPoint iep = new IPEndPoint(IPAddress.Parse(IP[0]), int.Parse(IP[1]));
                                        // A completed connect counts as reachable, and the client
                                        // is closed in finally either way.
                                        tcp.Connect(iep);
                                        PingResult = true;
                                        dic_ip[netAddress] = PingResult;
                                    }
                                    catch (Exception)
                                    {
                                        PingResult = false;
                                        dic_ip[netAddress] = PingResult;
                                    }
                                    finally
                                    {
                                        tcp.Close();
                                    }

                                }
                                else
                                {
                                    TcpClient tc = new TcpClient();
                                    tc.SendTimeout = 500;
                                    tc.ReceiveTimeout = 500;
                                    try
                                    {
                                        tc.Connect(IP[0].ToString(), int.Parse(IP[1]));
                                        PingResult = true;
                                        dic_ip[netAddress] = PingResult;
                                    }
                                    catch (Exception)
                                    {
                                        PingResult = false;
                                        dic_ip[netAddress] = false;
                                    }
                                    finally
                                    {
                                        tc.Close();
                                    }
                                }
                            }
                        }
                        else
                        {
                            TcpClient tc = new TcpClient();
                            tc.SendTimeout = 500;
                            tc.ReceiveTimeout = 500;
                            try
                            {
                                // With no port given, port 80 is tried.
                                tc.Connect(netAddress.ToString(), 80);
                                PingResult = true;
                                dic_ip[netAddress] = PingResult;
                            }
                            catch (Exception)
                            {
                                PingResult = false;
                                dic_ip[netAddress] = false;
                            }
                            finally
                            {
                                tc.Close();
                            }
                        }
                    }
                }
            }
            return PingResult;
        }
        #endregion
        #endregion
    }
}
