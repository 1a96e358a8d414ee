/*
 * WinForms binding helpers. Some methods fill ComboBoxes, DataGridView combo columns, ListBoxes
 * and CheckedListBoxes from a DataTable, and can put a blank EmptyItem row first. Others build
 * small fixed two-column choice tables and hand them to BindComboBox. The ListBoxEx helpers
 * search, test and move items, matching items by their Tag. The DataGridView helpers renumber,
 * reorder, transfer and delete rows. A control that already holds items is reset by setting
 * DataSource to null before Items.Clear, since a data-bound list's Items cannot be edited while
 * DataSource is set.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Collections.Generic;
using LorneTec;
using LorneTec.Controls;

namespace CYVEREL.CommonBLL
{
    /// <summary>
    /// Frm、Ctl帮助类
    /// </summary>
    public partial class WinformHelper
    {
        /// <summary>
        /// 绑定护边墨沉III工艺
        /// </summary>
        /// <param name="cbox"></param>
        public static void BindHBMCSHGZ(DataGridViewComboBoxColumn cbox, bool kbh)
        {
            // Builds a two-row table where C1 holds the code stored as the value and C2 holds the
            // label that is shown.
            DataTable dTable = new DataTable();
            dTable.Columns.Add("C1");
            dTable.Columns.Add("C2");

            DataRow dRow = dTable.NewRow();
            dRow["C1"] = "0";
            dRow["C2"] = "0混I、真空III";
            dTable.Rows.Add(dRow);

            dRow = dTable.NewRow();
            dRow["C1"] = "1";
            dRow["C2"] = "1混II、真空III";
            dTable.Rows.Add(dRow);

            // The grid-column BindComboBox overload is used, so the column also gets DisplayStyle
            // Nothing and a flat style. With kbh true, a blank row whose C1 is DBNull is inserted
            // before the "0" row, because row 0's first cell "0" is not empty.
            BindComboBox(cbox, dTable, "C2", "C1", kbh);
        }

        /// <summary>
        /// 绑定砖厚绘制规则
        /// </summary>
        /// <param name="cbox"></param>
        public static void BindZZHJZ(DataGridViewComboBoxColumn cbox, bool kbh)
        {
            // Same shape as BindHBMCSHGZ: C1 is the code used as the value and C2 is the shown
            // label, with two fixed rows.
            DataTable dTable = new DataTable();
            dTable.Columns.Add("C1");
            dTable.Columns.Add("C2");

            DataRow dRow = dTable.NewRow();
            dRow["C1"] = "0";
            dRow["C2"] = "砖厚小整数+1";
            dTable.Rows.Add(dRow);

            dRow = dTable.NewRow();
            dRow["C1"] = "1";
            dRow["C2"] = "砖厚=砖厚+1";
            dTable.Rows.Add(dRow);

            BindComboBox(cbox, dTable, "C2", "C1", kbh);
        }

        /// <summary>
        /// 绑定砼过渡线灰尘类型
        /// </summary>
        /// <param name="cbox"></param>
        public static void BindTGQGWLX(ComboBox cbox, bool kbh)
        {
            // The columns play the opposite roles here: C1 holds the shown text and C2 holds the
            // letter code that becomes the ComboBox value.
            DataTable dTable = new DataTable();
            dTable.Columns.Add("C1");
            dTable.Columns.Add("C2");

            DataRow dRow = dTable.NewRow();
            dRow["C1"] = "金属灰尘";
            dRow["C2"] = "JSHC";
            dTable.Rows.Add(dRow);

            dRow = dTable.NewRow();
            dRow["C1"] = "木材灰尘";
            dRow["C2"] = "MCHC";
            dTable.Rows.Add(dRow);

            dRow = dTable.NewRow();
            dRow["C1"] = "塑料制品";
            dRow["C2"] = "SLZP";
            dTable.Rows.Add(dRow);

            dRow = dTable.NewRow();
            dRow["C1"] = "石膏制品";
            dRow["C2"] = "SGZP";
            dTable.Rows.Add(dRow);

            // Argument order is "C1", "C2", so C1 is displayed and C2 is the value.
            // GetSelectedValue then returns a code such as "JSHC".
            BindComboBox(cbox, dTable, "C1", "C2", kbh);
        }

        /// <summary>
        /// 绑定堡砾砖类型
        /// </summary>
        /// <param name="cbox"></param>
        public static void BindBLZT(DataGridViewComboBoxColumn cbox, bool kbh)
        {
            // Three fixed rows with codes 0 to 2. The code-0 row's label is an ordinary data row,
            // not EmptyItem. With kbh true, BindComboBox still adds a separate blank row above it,
            // giving four entries.
            DataTable dTable = new DataTable();
            dTable.Columns.Add("C1");
            dTable.Columns.Add("C2");

            DataRow dRow = dTable.NewRow();
            dRow["C1"] = "0";
            dRow["C2"] = "EMPTY";
            dTable.Rows.Add(dRow);

            dRow = dTable.NewRow();
            dRow["C1"] = "1";
            dRow["C2"] = "平面砖";
            dTable.Rows.Add(dRow);

            dRow = dTable.NewRow();
            dRow["C1"] = "2";
            dRow["C2"] = "全斜面砖";
            dTable.Rows.Add(dRow);

            BindComboBox(cbox, dTable, "C2", "C1", kbh);
        }

        /// <summary>
        /// 绑定直线点特殊标识
        /// </summary>
        /// <param name="cbox"></param>
        public static void BindGBLX(ComboBox cbox, bool kbh)
        {
            // Two rows with codes 0 and 1. The blank-row test looks only at C1 of row 0, which is
            // "0", so kbh true still inserts an EmptyItem row with a DBNull value on top.
            DataTable dTable = new DataTable();
            dTable.Columns.Add("C1");
            dTable.Columns.Add("C2");

            DataRow dRow = dTable.NewRow();
            dRow["C1"] = "0";
            dRow["C2"] = "";
            dTable.Rows.Add(dRow);

            dRow = dTable.NewRow();
            dRow["C1"] = "1";
            dRow["C2"] = "CC加密点";
            dTable.Rows.Add(dRow);

            BindComboBox(cbox, dTable, "C2", "C1", kbh);
        }

        /// <summary>
        /// 获取选择的值
        /// </summary>
        /// <param name="cbox">ComboBox控件</param>
        /// <returns>返回值</returns>
        public static string GetSelectedValue(ComboBox cbox)
        {
            // Returns SelectedValue as text, or an empty string when nothing usable is selected. A
            // blank row bound with DBNull yields an empty string, because DBNull converts to an
            // empty string. A blank row bound through BindComboBox0 yields "0".
            string _selValue = string.Empty;
            object o = cbox.SelectedValue;

            // When ValueMember is not yet set, SelectedValue is the DataRowView itself, whose
            // ToString is its type name. That text is filtered out so callers never receive it as
            // a value.
            if (o != null && !o.ToString().Contains(@"System.Data.DataRowView"))
            {
                _selValue = o.ToString();
            }

            return _selValue;
        }

        /// <summary>
        /// 绑定下拉列表－ComboBox
        /// </summary>
        /// <param name="cbox">控件</param>
        /// <param name="dt">数据集</param>
        /// <param name="Text">列集</param>
        /// <param name="Value">值集</param>
        /// <param name="kbh">是否空白行</param>
        public static void BindComboBox0(ComboBox cbox, DataTable dt, string Text, string Value, bool kbh)
        {
            // Variant of BindComboBox whose blank row stores "0" as its value instead of DBNull.
            // The reset runs only when the control already has items.
            if (cbox.Items.Count > 0)
            {
                cbox.DataSource = null;
                cbox.Items.Clear();
            }

            if ((null != dt) && (0 < dt.Rows.Count))
            {
                // A blank row is added only when kbh is true and column 0 of row 0 is non-empty.
                // That is column 0 of the table, whatever column Text or Value names. The row is
                // inserted into the caller's own DataTable, so the table is changed in place.
                if (kbh && !string.IsNullOrEmpty(dt.Rows[0][0].ToString()))
                {
                    DataRow r = dt.NewRow();
                    r[Text] = EmptyItem;
                    // The value "0" lets the blank row be read back as the string "0" rather than
                    // an empty value.
                    r[Value] = "0";
                    dt.Rows.InsertAt(r, 0);
                }

                // A null or zero-row table leaves the control unbound and empty after the reset
                // above.
                cbox.DataSource = dt;
                cbox.DisplayMember = Text;
                cbox.ValueMember = Value;
            }
        }

        /// <summary>
        /// 绑定下拉列表－ComboBox
        /// </summary>
        /// <param name="cbox">控件</param>
        /// <param name="dt">数据集</param>
        /// <param name="Text">列集</param>
        /// <param name="Value">值集</param>
        /// <param name="kbh">是否空白行</param>
        public static void BindComboBox(ComboBox cbox, DataTable dt, string Text, string Value, bool kbh)
        {
            // Standard ComboBox binding. The optional blank row gets DBNull as its value, so
            // GetSelectedValue returns an empty string for it.
            if (cbox.Items.Count > 0)
            {
                cbox.DataSource = null;
                cbox.Items.Clear();
            }

            if ((null != dt) && (0 < dt.Rows.Count))
            {
                if (kbh && !string.IsNullOrEmpty(dt.Rows[0][0].ToString()))
                {
                    DataRow r = dt.NewRow();
                    r[Text] = EmptyItem;
                    // DBNull rather than a string keeps the value column free of a fake code when
                    // the table's value column is typed.
                    r[Value] = DBNull.Value;
                    dt.Rows.InsertAt(r, 0);
                }

                cbox.DataSource = dt;
                cbox.DisplayMember = Text;
                cbox.ValueMember = Value;
            }
        }

        /// <summary>
        /// 绑定数据源－DataGridViewComboBoxColumn
        /// </summary>
        /// <param name="cbox">ComboxBolumn</param>
        /// <param name="dt">源数据</param>
        /// <param name="Text">字段</param>
        /// <param name="Value">值</param>
        /// <param name="kbh">空白行</param>
        public static void BindComboBox0(DataGridViewComboBoxColumn cbox, DataTable dt, string Text, string Value, bool kbh)
        {
            // Grid-column form of BindComboBox0. The blank row's value is "0", and the style lines
            // run only when rows were actually bound.
            if (cbox.Items.Count > 0)
            {
                cbox.DataSource = null;
                cbox.Items.Clear();
            }

            if ((null != dt) && (0 < dt.Rows.Count))
            {
                if (kbh && !string.IsNullOrEmpty(dt.Rows[0][0].ToString()))
                {
                    DataRow r = dt.NewRow();
                    r[Text] = EmptyItem;
                    r[Value] = "0";
                    dt.Rows.InsertAt(r, 0);
                }

                cbox.DataSource = dt;
                cbox.DisplayMember = Text;
                cbox.ValueMember = Value;
                // DisplayStyle Nothing draws the cell without a drop-down button until it is
                // edited.
                cbox.DisplayStyle = DataGridViewComboBoxDisplayStyle.Nothing;
                cbox.FlatStyle = FlatStyle.Flat;
            }
        }

        /// <summary>
        /// 绑定数据源－DataGridViewComboBoxColumn - 自定义显示风格
        /// </summary>
        /// <param name="cbox">ComboxBolumn</param>
        /// <param name="dt">源数据</param>
        /// <param name="Text">字段</param>
        /// <param name="Value">值</param>
        /// <param name="kbh">空白行</param>
        /// <param name="dgvcmbS">显示风格</param>
        public static void BindComboBox0(DataGridViewComboBoxColumn cbox, DataTable dt, string Text, string Value, bool kbh, DataGridViewComboBoxDisplayStyle dgvcmbS)
        {
            // Same as the overload above, but the caller chooses the DisplayStyle. The flat style
            // is still forced.
            if (cbox.Items.Count > 0)
            {
                cbox.DataSource = null;
                cbox.Items.Clear();
            }

            if ((null != dt) && (0 < dt.Rows.Count))
            {
                if (kbh && !string.IsNullOrEmpty(dt.Rows[0][0].ToString()))
                {
                    DataRow r = dt.NewRow();
                    r[Text] = EmptyItem;
                    r[Value] = "0";
                    dt.Rows.InsertAt(r, 0);
                }

                cbox.DataSource = dt;
                cbox.DisplayMember = Text;
                cbox.ValueMember = Value;
                cbox.DisplayStyle = dgvcmbS;
                cbox.FlatStyle = FlatStyle.Flat;
            }
        }

        /// <summary>
        /// 绑定数据源－DataGridViewComboBoxColumn
        /// </summary>
        /// <param name="cbox">ComboxBolumn</param>
        /// <param name="dt">源数据</param>
        /// <param name="Text">字段</param>
        /// <param name="Value">值</param>
        /// <param name="kbh">空白行</param>
        public static void BindComboBox(DataGridViewComboBoxColumn cbox, DataTable dt, string Text, string Value, bool kbh)
        {
            // Grid-column binding with a DBNull blank value.
            if (cbox.Items.Count > 0)
            {
                cbox.DataSource = null;
                cbox.Items.Clear();
            }

            if ((null != dt) && (0 < dt.Rows.Count))
            {
                if (kbh && !string.IsNullOrEmpty(dt.Rows[0][0].ToString()))
                {
                    DataRow r = dt.NewRow();
                    r[Text] = EmptyItem;
                    r[Value] = DBNull.Value;
                    dt.Rows.InsertAt(r, 0);
                }

                cbox.DataSource = dt;
                cbox.DisplayMember = Text;
                cbox.ValueMember = Value;
            }

            // Unlike the BindComboBox0 overloads, the style is applied even when dt is null or
            // empty, so the column always ends up styled.
            cbox.DisplayStyle = DataGridViewComboBoxDisplayStyle.Nothing;
            cbox.FlatStyle = FlatStyle.Flat;
        }

            /// <summary>
        /// 绑定数据源－DataGridViewComboBoxColumn
        /// </summary>
        /// <param name="cbox">ComboxBolumn</param>
        /// <param name="dt">源数据</param>
        /// <param name="Text">字段</param>
        /// <param name="Value">值</param>
        /// <param name="kbh">空白行</param>
        public static void BindComboBoxK(DataGridViewComboBoxColumn cbox, DataTable dt, string Text, string Value, bool kbh)
        {
            // K variant: the blank row's value is an empty string. It suits value columns compared
            // as text.
            if (cbox.Items.Count > 0)
            {
                cbox.DataSource = null;
                cbox.Items.Clear();
            }

            if ((null != dt) && (0 < dt.Rows.Count))
            {
                if (kbh && !string.IsNullOrEmpty(dt.Rows[0][0].ToString()))
                {
                    DataRow r = dt.NewRow();
                    r[Text] = EmptyItem;
                    r[Value] = "";
                    dt.Rows.InsertAt(r, 0);
                }

                cbox.DataSource = dt;
                cbox.DisplayMember = Text;
                cbox.ValueMember = Value;
                cbox.DisplayStyle = DataGridViewComboBoxDisplayStyle.Nothing;
                cbox.FlatStyle = FlatStyle.Flat;
            }
        }

        /// <summary>
        /// 绑定下拉列表－ComboBox
        /// </summary>
        /// <param name="cbox">控件</param>
        /// <param name="dt">源数据</param>
        /// <param name="Text">字段</param>
        /// <param name="Value">值</param>
        /// <param name="kbh">空白行</param>
        public static void BindComboBoxK(ComboBox cbox, DataTable dt, string Text, string Value, bool kbh)
        {
            // ComboBox K variant: blank value is an empty string, and the members are set before
            // DataSource.
            if (cbox.Items.Count > 0)
            {
                cbox.DataSource = null;
                cbox.Items.Clear();
            }

            if ((null != dt) && (0 < dt.Rows.Count))
            {
                if (kbh && !string.IsNullOrEmpty(dt.Rows[0][0].ToString()))
                {
                    DataRow r = dt.NewRow();
                    r[Text] = EmptyItem;
                    r[Value] = "";
                    dt.Rows.InsertAt(r, 0);
                }

                // DisplayMember and ValueMember are assigned first. This way, selection-change
                // handlers fired by setting DataSource already see real values and not DataRowView
                // objects.
                cbox.DisplayMember = Text;
                cbox.ValueMember = Value;
                cbox.DataSource = dt;
            }
        }
        /// <summary>
        /// 绑定数据源－DataGridViewComboBoxColumn - 自定义显示风格
        /// </summary>
        /// <param name="cbox">ComboxBolumn</param>
        /// <param name="dt">源数据</param>
        /// <param name="Text">字段</param>
        /// <param name="Value">值</param>
        /// <param name="kbh">空白行</param>
        /// <param name="dgvcmbS">显示风格</param>
        public static void BindComboBox(DataGridViewComboBoxColumn cbox, DataTable dt, string Text, string Value, bool kbh, DataGridViewComboBoxDisplayStyle dgvcmbS)
        {
            // Grid-column binding with DBNull blank value and a caller-chosen DisplayStyle, styled
            // only when rows are bound.
            if (cbox.Items.Count > 0)
            {
                cbox.DataSource = null;
                cbox.Items.Clear();
            }

            if ((null != dt) && (0 < dt.Rows.Count))
            {
                if (kbh && !string.IsNullOrEmpty(dt.Rows[0][0].ToString()))
                {
                    DataRow r = dt.NewRow();
                    r[Text] = EmptyItem;
                    r[Value] = DBNull.Value;
                    dt.Rows.InsertAt(r, 0);
                }

                cbox.DataSource = dt;
                cbox.DisplayMember = Text;
                cbox.ValueMember = Value;
                cbox.DisplayStyle = dgvcmbS;
                cbox.FlatStyle = FlatStyle.Flat;
            }
        }

        /// <summary>
        /// 绑定系统授权BLL－ListBox
        /// </summary>
        /// <param name="listbox">控件</param>
        /// <param name="dt">数据</param>
        /// <param name="Text">字段</param>
        /// <param name="Value">值</param>
        public static void BindListBox(ListBox listbox, DataTable dt, string Text, string Value)
        {
            // Plain ListBox binding with no blank-row option. A null or empty table leaves the
            // list empty.
            if (listbox.Items.Count > 0)
            {
                listbox.DataSource = null;
                listbox.Items.Clear();
            }

            if ((null != dt) && (0 < dt.Rows.Count))
            {
                listbox.DataSource = dt;
                listbox.DisplayMember = Text;
                listbox.ValueMember = Value;
            }
        }

        /// <summary>
        /// 绑定监督站BLL-ListBoxEx
        /// </summary>
        /// <param name="listbox">ListBoxEx</param>
        /// <param name="dt">数据源</param>
        /// <param name="Text">字段</param>
        /// <param name="Value">值</param>
        public static void BindListBoxEx(ListBoxEx listbox, DataTable dt, string Text, string Value)
        {
            // ListBoxEx is filled item by item, not through DataSource. It is always cleared
            // first, so an empty table leaves it empty.
            listbox.Items.Clear();

            if ((null != dt) && (0 < dt.Rows.Count))
            {
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    ListBoxExItem lBoxExItem = new ListBoxExItem();
                    // Tag keeps the raw cell object, which may be DBNull or a boxed number.
                    // HasItemByValue and ListBoxToListBox compare items by it.
                    lBoxExItem.Tag = dt.Rows[i][Value];
                    lBoxExItem.Text = dt.Rows[i][Text].ToString();
                    listbox.Items.Add(lBoxExItem);
                }
            }
        }


        /// <summary>
        /// Like BindListBoxEx, but each item's text shows the value in front of the label.
        /// </summary>
        public static void BindListBoxExShowAll(ListBoxEx listbox, DataTable dt, string Text, string Value)
        {
            listbox.Items.Clear();

            if ((null != dt) && (0 < dt.Rows.Count))
            {
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    ListBoxExItem lBoxExItem = new ListBoxExItem();
                    lBoxExItem.Tag = dt.Rows[i][Value];
                    // For Value 12 and Text "Pump" the item text is "12-Pump". A DBNull value
                    // prints as empty, giving "-Pump".
                    lBoxExItem.Text = dt.Rows[i][Value]?.ToString() + "-" + dt.Rows[i][Text].ToString();
                    listbox.Items.Add(lBoxExItem);
                }
            }
        }

        /// <summary>
        /// 根据TEXT查找ListBoxExItem
        /// </summary>
        /// <param name="listbox">ListBoxEx</param>
        /// <param name="strValue">ITEM值</param>
        public static void FindAndFixItemByText(ListBoxEx listbox, string strValue)
        {

            // Selects the next item whose text contains strValue, searching forward from the item
            // after the current selection. The search wraps to the top, and nothing changes when
            // no item matches. The match is a case-sensitive substring test, so an empty strValue
            // matches the first item searched.
            int iLastOrSum = listbox.Items.Count;
            int iLastSelectIndex = listbox.SelectedIndex;
            if (iLastOrSum > 0)
            {
                //默认start从下一行开始
                int start = iLastSelectIndex + 1;
                // With the last item selected, the search starts over at index 0.
                if (start == iLastOrSum)
                {
                    start = 0;
                }

                while (start < iLastOrSum)
                {
                    // The first hit becomes SelectedIndex and the method ends at once.
                    if (listbox.Items[start].Text.Contains(strValue))
                    {
                        listbox.SelectedIndex = start;
                        return;
                    }

                    // Wrap-around: with 5 items and index 2 selected, items 3 and 4 are checked.
                    // At item 4 the limit becomes 2 and start goes to -1, so items 0 and 1 are
                    // checked next and the selected item itself is skipped. When index 0 is
                    // selected the limit is not reset, so only items 1 to 4 are searched.
                    if (iLastSelectIndex > 0 && start == iLastOrSum - 1)
                    {
                        iLastOrSum = iLastSelectIndex;
                        start = -1;
                        iLastSelectIndex = 0;
                    }

                    start++;
                }

            }
        }

        /// <summary>
        /// 判断控件中是否有该ITEM，ListBoxEx
        /// </summary>
        /// <param name="listbox">ListBoxEx</param>
        /// <param name="strValue">ITEM值</param>
        public static bool HasItemByValue(ListBoxEx listbox, object strValue)
        {
            // Linear scan that reports whether any item's Tag equals the given value. An empty
            // list returns false.
            int iOrSum = listbox.Items.Count;
            if (iOrSum > 0)
            {
                for (int i = 0; i < iOrSum; i++)
                {
                    // Uses the Tag's own Equals, so boxed values must share a type to match. A Tag
                    // holding int 5 does not equal long 5.
                    if (listbox.Items[i].Tag.Equals(strValue))
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// 删除选择行，ListBoxEx
        /// </summary>
        /// <param name="list">ListBoxEx</param>
        public static void ListBoxRemoveSelectedItem(ListBoxEx list)
        {
            // Removes selected items from the last entry of SelectedItems back to the first.
            // Removal shrinks SelectedItems, and counting down keeps index i-1 valid.
            int items = list.SelectedItems.Count;
            if (0 < items)
            {
                for (int i = items; i > 0; i--)
                {
                    list.Items.Remove((ListBoxExItem)list.SelectedItems[i - 1]);
                }
            }
        }

        /// <summary>
        /// 两个ListBoxEx之间数据转移第二个例子
        /// </summary>
        /// <param name="boxOut">源</param>
        /// <param name="boxIn">目标</param>
        public static void ListBoxToListBox(ListBoxEx boxOut, ListBoxEx boxIn, bool checkTag)
        {
            // Moves selected items from boxOut to boxIn, walking SelectedItems from last to first.
            // The items are therefore appended to boxIn in reverse of their SelectedItems order.
            int items = boxOut.SelectedItems.Count;
            if (0 < items)
            {
                for (int i = items; i > 0; i--)
                {
                    ListBoxExItem itemOut = boxOut.SelectedItems[i - 1] as ListBoxExItem;

                    if (checkTag)//判断是否已经存在ITEM（value值）
                    {
                        if (!HasItemByValue(boxIn, itemOut.Tag))
                        {
                            boxIn.Items.Add(itemOut);
                        }
                    }
                    else
                    {
                        boxIn.Items.Add(itemOut);
                    }
                    // The item leaves boxOut even when checkTag skipped adding it, so a duplicate
                    // is dropped from both lists.
                    boxOut.Items.Remove(itemOut);
                }
            }
        }

        /// <summary>
        /// 绑定CheckedListBox
        /// </summary>
        /// <param name="clbox"></param>
        /// <param name="dt"></param>
        /// <param name="Text"></param>
        /// <param name="Value"></param>
        public static void BindCheckedListBox(CheckedListBox clbox, DataTable dt, string Text, string Value)
        {
            // CheckedListBox form of BindListBox. Check states are not kept across a rebind,
            // because the items are replaced.
            if (clbox.Items.Count > 0)
            {
                clbox.DataSource = null;
                clbox.Items.Clear();
            }

            if ((null != dt) && (0 < dt.Rows.Count))
            {
                clbox.DataSource = dt;
                clbox.DisplayMember = Text;
                clbox.ValueMember = Value;
            }
        }

        /// <summary>
        /// 执行反选
        /// </summary>
        /// <param name="clbox">列表CheckedListBox</param>
        public static void DoInvert(CheckedListBox clbox)
        {
            if (clbox == null || clbox.Items.Count <= 0)
                return;

            for (int i = 0; i < clbox.Items.Count; i++)
            {
                // Flips each item's check state, so checked items become unchecked and the rest
                // become checked.
                clbox.SetItemChecked(i, !clbox.GetItemChecked(i));
            }
        }

        /// <summary>
        /// DGV的的列表头禁止排序
        /// </summary>
        /// <param name="dgv">控件对象</param>
        public static void DgvColumnsNoSort(DataGridView dgv)
        {
            // Turns off header-click sorting on every column, which keeps grid row order equal to
            // insertion order for the row-moving helpers below.
            for (int i = 0; i < dgv.Columns.Count; i++)
            {
                dgv.Columns[i].SortMode = DataGridViewColumnSortMode.NotSortable;
            }
        }

        /// <summary>
        /// 重设DGV的行号
        /// </summary>
        /// <param name="dgv">控件对象</param>
        /// <param name="colindex">行号列</param>
        public static void ResetDgvRowNum(DataGridView dgv, int colindex)
        {
            if (dgv != null)
            {
                for (int i = 0; i < dgv.Rows.Count; i++)
                {
                    // Writes 1-based numbers into column colindex in grid order: the first row
                    // gets 1, the fifth gets 5.
                    dgv.Rows[i].Cells[colindex].Value = (i + 1);
                }
            }
        }

        /// <summary>
        /// DGV之间的数据转移（带序号）
        /// </summary>
        public static void DgvRowsToDgv(DataGridView dgvOut, DataGridView dgvIn)
        {
            // Uses column 0 as the row-number column.
            DgvRowsToDgv(dgvOut, dgvIn, 0);
        }

        public static void DgvRowsToDgvWithoutRownum(DataGridView dgvOut, DataGridView dgvIn)
        {
            // Moves selected rows to dgvIn by copying cells by position, then removes each from
            // dgvOut. The loop covers dgvIn's column count, so dgvOut needs at least that many
            // columns.
            if (dgvOut.SelectedRows.Count > 0)
            {
                int indexIn = 0;
                int cells = dgvIn.Columns.Count;

                foreach (DataGridViewRow item in dgvOut.SelectedRows)
                {
                    indexIn = dgvIn.Rows.Add();
                    for (int j = 0; j < cells; j++)
                    {
                        // Column j of the source maps to column j of the target. The columns must
                        // match in order, not by name.
                        dgvIn.Rows[indexIn].Cells[j].Value = item.Cells[j].Value;
                    }
                    dgvOut.Rows.Remove(item);
                }
            }
        }

        /// <summary>
        /// DGV之间的数据转移（带序号）
        /// </summary>
        /// <param name="dgvOut">来源</param>
        /// <param name="dgvIn">目标</param>
        /// <param name="rowNumIndex">行号列序号</param>
        public static void DgvRowsToDgv(DataGridView dgvOut, DataGridView dgvIn, int rowNumIndex)
        {
            // Moves selected rows to dgvIn, renumbering both grids' row-number column rowNumIndex.
            if (dgvOut.SelectedRows.Count > 0)
            {
                int indexIn = 0;
                int cells = dgvIn.Columns.Count;

                foreach (DataGridViewRow item in dgvOut.SelectedRows)
                {
                    indexIn = dgvIn.Rows.Add();
                    for (int j = 0; j < cells; j++)
                    {
                        if (j == rowNumIndex)
                        {
                            // The target gets a number one above its new index: a row added at
                            // index 3 shows 4. The source value in that column is discarded.
                            dgvIn.Rows[indexIn].Cells[j].Value = (indexIn + 1);
                        }
                        else
                        {
                            dgvIn.Rows[indexIn].Cells[j].Value = item.Cells[j].Value;
                        }
                    }
                    dgvOut.Rows.Remove(item);
                    // The source is renumbered after every single removal, so its remaining rows
                    // always read 1, 2, 3 with no gaps.
                    ResetDgvRowNum(dgvOut, rowNumIndex);
                }
            }
        }

        /// <summary>
        /// 上移DGV行
        /// </summary>
        /// <param name="dgv">控件对象</param>
        public static void DgvRowsUp(DataGridView dgv)
        {
            int rowsCount = dgv.SelectedRows.Count;
            if (rowsCount > 0)
            {
                // SelectedRows may list rows top-down or bottom-up, so the top of the block is the
                // smaller of the first and last entries. A contiguous selection is assumed.
                int _min = Math.Min(dgv.SelectedRows[0].Index, dgv.SelectedRows[rowsCount - 1].Index);
                if (_min > 0)
                {
                    DataGridViewRow _row = dgv.Rows[_min - 1];
                    dgv.Rows.Remove(_row);
                    // Selection 3-5 (count 3): row 2 is removed, the block shifts to 2-4, and the
                    // old row 2 is reinserted at 3+3-1=5, just below the block. The net effect
                    // moves the block up one row.
                    dgv.Rows.Insert(_min + rowsCount - 1, _row);
                }
            }
        }

        /// <summary>
        /// 下移DGV行
        /// </summary>
        /// <param name="dgv">控件对象</param>
        public static void DgvRowsDown(DataGridView dgv)
        {
            int rowsCount = dgv.SelectedRows.Count;
            if (rowsCount > 0)
            {
                // The bottom of the block is the larger of the first and last selected indices.
                // Nothing moves when it is already the last row.
                int _max = Math.Max(dgv.SelectedRows[0].Index, dgv.SelectedRows[rowsCount - 1].Index);
                if (_max < dgv.Rows.Count - 1)
                {
                    DataGridViewRow _row = dgv.Rows[_max + 1];
                    dgv.Rows.Remove(_row);
                    // Selection 3-5: row 6 is removed and reinserted at 5-3+1=3, just above the
                    // block, which now sits at 4-6.
                    dgv.Rows.Insert(_max - rowsCount + 1, _row);
                }
            }
        }

        /// <summary>
        /// 向上选择一行
        /// </summary>
        /// <param name="dgv">控件对象</param>
        public static void DgvSelectRowPre(DataGridView dgv)
        {
            if (dgv.SelectedRows.Count > 0)
            {
                int rowIndex = dgv.SelectedRows[0].Index;

                // Rows 0 and 1 both lead to row 0 being selected, so the top row stays put.
                if (rowIndex < 2)
                {
                    dgv.Rows[0].Selected = true;
                }
                else
                {
                    dgv.Rows[rowIndex - 1].Selected = true;
                }
            }
        }

        /// <summary>
        /// 向下选择一行
        /// </summary>
        /// <param name="dgv">控件对象</param>
        public static void DgvSelectRowNext(DataGridView dgv)
        {
            if (dgv.SelectedRows.Count > 0)
            {
                int rowIndex = dgv.SelectedRows[0].Index;
                // On the last row nothing changes, so there is no wrap to the top.
                if (rowIndex < dgv.Rows.Count - 1)
                {
                    dgv.Rows[rowIndex + 1].Selected = true;
                }
            }
        }

        /// <summary>
        /// 移行DataTable/DataGridView
        /// </summary>
        /// <param name="oldIndex">原来的位置</param>
        /// <param name="newIndex">新位置</param>
        /// <param name="dgv">控件对象</param>
        public static void MoveRow(int oldIndex, int newIndex, DataGridViewEx dgv)
        {
            // The grid must be bound to a DataTable, and its row order must match the table's
            // order for the final selection to land on the moved row.
            DataTable dt = (DataTable)dgv.DataSource;
            DataRow source = dt.Rows[oldIndex];
            DataRow target = dt.NewRow();
            // The values are copied into a fresh row that is inserted as new, so its RowState
            // becomes Added.
            target.ItemArray = source.ItemArray;
            dt.Rows.Remove(source);
            dt.Rows.InsertAt(target, newIndex);

            dgv.ClearSelection();
            // newIndex counts positions after the removal: in 5 rows, moving 1 to 3 leaves the row
            // fourth of five.
            dgv.Rows[newIndex].Selected = true;
        }

        /// <summary>
        /// 删除选中的行
        /// </summary>
        /// <param name="dgv">控件对象</param>
        public static void DgvRemoveSelectedRow(DataGridView dgv)
        {
            if (dgv.SelectedRows.Count > 0)
            {
                try
                {
                    // AllowUserToAddRows is turned on before deleting only when
                    // AutoSizeFormClass.Wscale equals exactly 1.0f. Any exception from this check
                    // is swallowed.
                    if (AutoSizeFormClass.Wscale == 1.0f)
                    {
                        dgv.AllowUserToAddRows = true;
                    }
                }
                catch (Exception)
                { }

                foreach (DataGridViewRow item in dgv.SelectedRows)
                {
                    dgv.Rows.Remove(item);
                }

                // The same check is repeated without a try block, and the new-row line is turned
                // off again afterwards.
                if (AutoSizeFormClass.Wscale == 1.0f)
                {
                    dgv.AllowUserToAddRows = false;
                }
            }
        }

        /// <summary>
        /// 删除选中的行（条件定位）
        /// </summary>
        /// <param name="dgv">控件对象</param>
        /// <param name="where">删除条件</param>
        public static void DgvRemoveSelectedRow(DataGridView dgv, string where)
        {
            if (dgv.SelectedRows.Count > 0 && dgv.DataSource != null)
            {
                // Only a DataTable DataSource is handled. The selected rows merely gate the call;
                // the row actually deleted is chosen by the filter.
                DataTable dt = dgv.DataSource as DataTable;
                Dictionary<DataRow, string> dic = new Dictionary<DataRow, string>();
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    // Pairs each table row with the ErrorText of the grid row at the same index.
                    // Table and grid order must match.
                    dic.Add(dt.Rows[i], dgv.Rows[i].ErrorText);//保存行对象和错误信息
                }

                // where is a DataTable.Select filter expression. Only the first matching row is
                // removed below.
                var _dr = dt.Select(where);//选择对应行——后续进行删除
                if (_dr != null && _dr.Length > 0)
                {
                    // The removed row is dropped from the map too, so the map stays aligned with
                    // the rows left in the table.
                    dt.Rows.Remove(_dr[0]);
                    dic.Remove(_dr[0]);

                    if (dt != null)
                    {
                        // Setting DataSource to null and back forces the grid to rebuild its rows,
                        // which resets their ErrorText.
                        dgv.DataSource = null;
                        dgv.DataSource = dt;
                        for (int i = 0; i < dic.Count; i++)
                        {
                            // Restores each row's error text by looking up its DataRow, so
                            // messages follow their rows past the deleted one.
                            dgv.Rows[i].ErrorText = dic[dt.Rows[i]];
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 删除选中的行（条件定位）
        /// </summary>
        /// <param name="dgv">控件对象</param>
        /// <param name="where">删除条件</param>
        public static void DgvRemoveSelectedRow(DataGridView dgv, string where, string gzsf, string lshzd)
        {
            if (dgv.SelectedRows.Count > 0 && dgv.DataSource != null)
            {
                DataTable dt = dgv.DataSource as DataTable;
                Dictionary<DataRow, string> dic = new Dictionary<DataRow, string>();
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    dic.Add(dt.Rows[i], dgv.Rows[i].ErrorText);//保存行对象和错误信息
                }

                var _dr = dt.Select(where);//选择对应行——后续进行删除
                if (_dr != null && _dr.Length > 0)
                {
                    dt.Rows.Remove(_dr[0]);
                    dic.Remove(_dr[0]);

                    if (dt != null)
                    {
                        for (int i = 0; i < dt.Rows.Count; i++)
                        {
                            // After the deletion, column lshzd is renumbered as gzsf plus a
                            // four-digit count starting at 11. With gzsf "AB" the rows read
                            // AB0011, AB0012, and so on.
                            dt.Rows[i][lshzd] = gzsf + (11 + i).ToString().PadLeft(4, '0');
                        }

                        dgv.DataSource = null;
                        dgv.DataSource = dt;
                        for (int i = 0; i < dic.Count; i++)
                        {
                            dgv.Rows[i].ErrorText = dic[dt.Rows[i]];
                        }
                    }
                }
            }
        }
    }
}
