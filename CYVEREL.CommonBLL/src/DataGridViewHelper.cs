/*
 * Searches the grid on the selected tab of TabControl for rows that match a key, one hit per call.
 * FindRow keeps its position in curRowIndex between calls, so calling it again with the same key
 * moves on to the next matching row. When the end of the grid is reached, it wraps to the top
 * once, counted by findTimes, before warning that nothing was found. findCols limits which bound
 * columns are looked at, and TabControl must be set before FindRow is called.
 */
using System;
using System.Windows.Forms;
using System.Linq;

namespace CYVEREL.CommonBLL
{
    /// <summary>
    /// DataGridView辅助类
    /// </summary>
    public class DataGridViewHelper
    {
        private TabControl ch;
        /// <summary>
        /// Gets or sets the TabControl.
        /// </summary>
        public TabControl TabControl
        {
            get
            {
                return ch;
            }
            set
            {
                ch = value;
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="DataGridViewHelper" /> class.
        /// </summary>
        public DataGridViewHelper()
        {
            // Columns are picked by DataPropertyName, not by header text. In FindRow, 編號 is
            // compared exactly and CodeHosp by substring.
            findCols = new string[] { "編號", "CodeHosp" };
        }
        /// <summary>
        /// The cur row index
        /// </summary>
        protected int curRowIndex = 0;
        /// <summary>
        /// The find cols
        /// </summary>
        protected string[] findCols;
        /// <summary>
        /// Finds the row.
        /// </summary>
        /// <param name="key">The key.</param>
        public void FindRow(string key)
        {
            try
            {
                // Only the first control on the selected tab is searched. If TabControl or its
                // selected tab is null, the exception lands in the catch below and is shown as a
                // warning.
                var ctrs = TabControl.SelectedTab.Controls;
                if (ctrs.Count < 1 || !(ctrs[0] is DataGridView))
                {
                    curRowIndex = 0;
                    return;
                }
                var dgv = (DataGridView)ctrs[0];
                // Scanning resumes at curRowIndex, which is not reset when the key changes, so a
                // new key is first looked for below the last hit.
                while (curRowIndex < dgv.Rows.Count)
                {
                    var dgvr1 = dgv.Rows[curRowIndex];
                    foreach (DataGridViewColumn dgvc1 in dgv.Columns)
                    {
                        if (!findCols.Contains(dgvc1.DataPropertyName))
                            continue;
                        if (dgvc1.DataPropertyName == "編號")
                        {
                            // FormattedValue is the text shown in the cell, so for 編號 the key must
                            // equal the displayed value; for example, key 12 matches 12 but not
                            // 123.
                            if (dgvr1.Cells[dgvc1.Name].FormattedValue.ToString() == key)
                            {
                                curRowIndex++; //跳到下一行，准备下一次搜索
                                dgv.ClearSelection();
                                dgvr1.Selected = true;
                                // Scrolls the hit to the top of the visible rows.
                                dgv.FirstDisplayedScrollingRowIndex = dgvr1.Index;
                                return;
                            }
                            continue;
                        }
                        // Any other column in findCols matches when its displayed text contains
                        // the key, so key 12 also hits 0123.
                        if (dgvr1.Cells[dgvc1.Name].FormattedValue.ToString().Contains(key))
                        {
                            curRowIndex++; //跳到下一行，准备下一次搜索
                            dgv.ClearSelection();
                            dgvr1.Selected = true;
                            dgv.FirstDisplayedScrollingRowIndex = dgvr1.Index;
                            return;
                        }
                    }
                    curRowIndex++;
                }
                // Reaching here means there was no match from curRowIndex to the end. For example,
                // starting at row 5, rows 5 to the last were scanned; the recursive call then
                // scans from row 0, and only if that pass also fails does findTimes reach 2 and
                // the warning appear.
                curRowIndex = 0;
                findTimes++;
                curRowIndex = 0;
                if (findTimes < 2)
                {
                    FindRow(key);
                }
                else
                {
                    WinformHelper.ShowMessageWarning("未搜索到您请求的数据！", null);
                }
            }
            catch (Exception ex)
            {
                curRowIndex = 0;
                WinformHelper.ShowMessageWarning(ex.Message, null);
            }
            finally
            {
                // Resetting here gives every outer call a fresh wrap allowance. The recursive
                // call's own reset runs first, and this one repeats it.
                findTimes = 0;
            }
        }
        /// <summary>
        /// The find times
        /// </summary>
        protected int findTimes = 0;
    }
}
