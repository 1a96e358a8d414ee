/*
 * Static helpers for WinForms screens: tree views (check-box propagation, lookup, selection),
 * combo and list binding, moving items between ListBoxEx controls, DataGridView row moves and
 * searches, key-press filters, input checks, folder copy and move, and XML loading into a DataSet.
 * FindNodeByText keeps its state in static fields between calls, so calling it again with the same
 * text steps to the next match and wraps around. The combo-box binders change the caller's
 * DataTable by inserting an EmptyItem row at position 0, and ClearCtlValue relies on that row by
 * resetting each combo to index 0. Most helpers do nothing when there are no rows or no selection.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using System.Net;
using System.IO;
using System.Text.RegularExpressions;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Drawing;
using System.Xml;

namespace LorneTec
{
    /// <summary>
    /// Every member is static, so the tree-search fields below are shared by every TreeView the
    /// program searches through this class.
    /// </summary>
    public class WinformHelper
    {
        #region 树型控件

        /// <summary>
        /// Matches that FindNodeByText has collected, keyed by consecutive numbers starting at 0;
        /// each search of the same text appends the matches again under new keys.
        /// </summary>
        public static Dictionary<int, TreeNode> dicNode = new Dictionary<int, TreeNode>();
        /// <summary>
        /// The text of the search in progress; a call with different text clears dicNode, num and
        /// SearchCount before it searches.
        /// </summary>
        public static string strNodeName = "";
        /// <summary>
        /// The next free key in dicNode; it keeps growing while the same text is searched again.
        /// </summary>
        public static int num = 0;
        /// <summary>
        /// How many times the current text has been searched; the match returned is the one stored
        /// under key SearchCount - 1.
        /// </summary>
        public static int SearchCount = 0;
        /// <summary>
        /// Re-entry guard for TreeViewAfterCheck, because setting Checked on other nodes raises
        /// AfterCheck again while the handler is still running.
        /// </summary>
        private static bool isInAfterCheck = false;

        public static string Time6 = "";
        public static string Time8 = "";
        public static string Time10 = "";
        public static string Time12 = "";
        public static string Time14 = "";
        public static string Time19 = "";


        /// <summary>
        /// 递归扩展树型控件父节点
        /// </summary>
        /// <param name="tn"></param>
        public static void ExpandAllParentNode(TreeNode tn)
        {
            // Walks from the node up to the root and expands each ancestor, so the node becomes
            // reachable on screen; the node itself is not expanded.
            if (tn.Parent != null)
            {
                tn.Parent.Expand();
                ExpandAllParentNode(tn.Parent);
            }

        }

        /// <summary>
        /// TreeView的AfterCheck事件辅助方法
        /// </summary>
        public static void TreeViewAfterCheck(object sender, TreeViewEventArgs e)
        {
            // A nested AfterCheck raised by the Checked changes below returns here at once, so
            // each user click is handled once and the recursion does not cascade through the
            // events.
            if (isInAfterCheck) return;
            isInAfterCheck = true;
            try
            {
                if (e.Node.Checked)
                {
                    // Checking a node checks its whole subtree and then every ancestor up to the
                    // root.
                    WinformHelper.CheckAllChild(e.Node);
                    WinformHelper.CheckAllParent(e.Node);
                }
                else
                {
                    // Unchecking clears the whole subtree; each ancestor is then cleared only
                    // while it has no checked child left, as UnCheckAllParent decides.
                    WinformHelper.UnCheckAllChild(e.Node);
                    WinformHelper.UnCheckAllParent(e.Node);
                }
            }
            finally
            {
                // Reset in finally so that an exception in the propagation does not leave every
                // later AfterCheck ignored.
                isInAfterCheck = false;
            }
        }

        /// <summary>
        /// 递归选择树型控件所有父节点
        /// </summary>
        /// <param name="tn"></param>
        public static void CheckAllParent(TreeNode tn)
        {
            if (tn == null) return;
            if (tn.Parent != null)
            {
                // Every ancestor is checked, whatever the state of its other children.
                tn.Parent.Checked = true;
                CheckAllParent(tn.Parent);
            }
        }

        /// <summary>
        /// 递归去除树型控件无选择子节点的父节点
        /// </summary>
        /// <param name="tn"></param>
        public static void UnCheckAllParent(TreeNode tn)
        {
            if (tn == null) return;
            // 是否有父节点，且父节点下还存在已选择的节点
            if (tn.Parent != null && !HasCheckedChildNode(tn.Parent))
            {
                // Example: parent P has children A and B with A checked; unchecking B leaves P
                // checked because A still is, while unchecking A next clears P and goes on to test
                // P's own parent.
                tn.Parent.Checked = false;
                UnCheckAllParent(tn.Parent);
            }
        }

        /// <summary>
        /// 显式树型控件节点是否有选择的子节点
        /// </summary>
        /// <param name="tn"></param>
        /// <returns></returns>
        public static bool HasCheckedChildNode(TreeNode tn)
        {
            // Looks only at direct children, not deeper descendants; a null node or a node without
            // children yields false.
            bool hasChecked = false;
            if (tn == null)
                return hasChecked;
            foreach (TreeNode checkTN in tn.Nodes)
            {
                if (checkTN.Checked)
                {
                    hasChecked = true;
                    break;
                }
            }
            return hasChecked;
        }

        /// <summary>
        /// 全选树型控件
        /// </summary>
        /// <param name="tn"></param>
        public static void CheckAllChild(TreeNode tn)
        {
            if (tn == null) return;
            // Sets Checked on every descendant, depth first; the node passed in is left as it is.
            foreach (TreeNode subTN in tn.Nodes)
            {
                subTN.Checked = true;
                CheckAllChild(subTN);
            }
        }

        /// <summary>
        /// 全不选树型控件
        /// </summary>
        /// <param name="tn"></param>
        public static void UnCheckAllChild(TreeNode tn)
        {
            if (tn == null) return;
            foreach (TreeNode subTN in tn.Nodes)
            {
                subTN.Checked = false;
                UnCheckAllChild(subTN);
            }
        }

        /// <summary>
        /// 根据Name查找树型控件的节点
        /// </summary>
        /// <param name="tnParent">父节点</param>
        /// <param name="strValue">Name属性名,此属性可重复</param>
        /// <returns></returns>
        public static TreeNode FindNodeByName(TreeNode tnParent, string strValue)
        {
            if (tnParent == null) return null;
            // Exact, case-sensitive comparison of Name; the search is depth first and the node is
            // tested before its children, so when Names repeat the first one in that order wins.
            if (tnParent.Name == strValue) return tnParent;
            TreeNode tnRet = null;
            foreach (TreeNode tn in tnParent.Nodes)
            {
                tnRet = FindNodeByName(tn, strValue);
                if (tnRet != null) break;
            }
            return tnRet;
        }

        /// <summary>
        /// 根据Name查找树型控件的节点
        /// </summary>
        /// <param name="tview">树控件</param>
        /// <param name="strValue">Name属性名,此属性可重复</param>
        /// <returns></returns>
        public static TreeNode FindNodeByName(TreeView tview, string strValue)
        {
            // Roots are searched in order and the first hit stops the loop; null when no node
            // matches.
            if (tview.Nodes.Count == 0) return null;

            TreeNode tnRet = null;
            foreach (TreeNode tn in tview.Nodes)
            {
                tnRet = FindNodeByName(tn, strValue);
                if (tnRet != null) break;
            }
            return tnRet;
        }

        /// <summary>
        /// 根据Text查找树型控件的节点
        /// </summary>
        /// <param name="tnParent">父节点</param>
        /// <param name="strValue">Text属性名,此属性可重复</param>
        /// <returns></returns>
        public static TreeNode FindNodeByText(TreeNode tnParent, string strValue)
        {
            if (tnParent == null) return null;
            // Substring test on Text, so every node whose Text contains strValue is collected, not
            // only an exact match; the TreeNode overload returns only null, which makes callers
            // walk the whole tree.
            if (tnParent.Text.Contains(strValue))
            {
                // Adds under key num; num is not reset between searches of the same text, so each
                // pass appends another copy of the matches under higher keys.
                dicNode.Add(num, tnParent);
                num++;
            }
            TreeNode tnRet = null;
            foreach (TreeNode tn in tnParent.Nodes)
            {
                tnRet = FindNodeByText(tn, strValue);
                if (tnRet != null) break;
            }
            return tnRet;
        }

        /// <summary>
        /// 根据Text查找树型控件的节点
        /// </summary>
        /// <param name="tview">树控件</param>
        /// <param name="strValue">Text属性名,此属性可重复</param>
        /// <returns></returns>
        public static TreeNode FindNodeByText(TreeView tview, string strValue)
        {
            // The first search ever just records the text; a search with new text starts the cycle
            // again from the first match.
            if (strNodeName == "")
            {
                strNodeName = strValue;
            }
            else if (!strNodeName.Equals(strValue))
            {
                dicNode.Clear();
                num = 0;
                SearchCount = 0;
                strNodeName = strValue;
            }
            // Counted before the empty-tree check, so a call on an empty tree still advances the
            // cycle.
            SearchCount++;
            if (tview.Nodes.Count == 0) return null;

            foreach (TreeNode tn in tview.Nodes)
            {
                // The recursive call returns null, so this loop always visits every root and every
                // match lands in dicNode.
                TreeNode tnRet = FindNodeByText(tn, strValue);
                if (tnRet != null) break;
            }
            // Example with three matches A, B, C: the first call stores keys 0 to 2 and returns
            // key 0 (A); the second stores keys 3 to 5 and returns key 1 (B); the fourth returns
            // key 3, which is A again, so repeated calls cycle through the matches.
            if (dicNode.ContainsKey(SearchCount - 1))
            {
                return dicNode[SearchCount - 1];
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// 根据节点Name来定位
        /// </summary>
        /// <param name="tview">树控件</param>
        /// <param name="strValue">Name属性名</param>
        public static TreeNode FixNodeByName(TreeView tview, string strValue)
        {
            // Expands the ancestors, selects the node and gives the tree focus so the selection
            // shows; nothing changes when no Name matches.
            TreeNode currentNode = FindNodeByName(tview, strValue);
            if (currentNode != null)
            {
                ExpandAllParentNode(currentNode);
                tview.SelectedNode = currentNode;
                tview.Focus();
            }
            return currentNode;
        }

        /// <summary>
        /// 根据节点Text来定位
        /// </summary>
        /// <param name="tview">树控件</param>
        /// <param name="strValue">Text属性名</param>
        public static TreeNode FixNodeByText(TreeView tview, string strValue)
        {
            // Goes through the stateful FindNodeByText, so each call with the same text moves the
            // selection to the next match.
            TreeNode currentNode = FindNodeByText(tview, strValue);
            if (currentNode != null)
            {
                ExpandAllParentNode(currentNode);
                tview.SelectedNode = currentNode;
                tview.Focus();
            }
            return currentNode;
        }

        /// <summary>
        /// 树型菜单递归扩展，直至最后一级第一项
        /// </summary>
        /// <param name="tview"></param>
        /// <param name="root"></param>
        public static void ExpandFirstsNode(TreeNode root, TreeView tview)
        {
            // Follows the first child at every level and selects the first leaf it reaches; it
            // calls no Expand itself.
            if (root.Nodes.Count > 0)
            {

                ExpandFirstsNode(root.Nodes[0], tview);
            }
            else
            {
                tview.SelectedNode = root;
            }
        }

        /// <summary>
        /// 树型菜单递归扩展，直至最后一级第一项
        /// </summary>
        /// <param name="tview"></param>
        public static void ExpandFirstsNode(TreeView tview)
        {
            if (tview.Nodes.Count > 0)
            {

                ExpandFirstsNode(tview.Nodes[0], tview);
            }
        }

        /// <summary>
        /// 根据Name查找树型控件的节点并移除删除
        /// </summary>
        /// <param name="tview">树控件</param>
        /// <param name="strValue">Name属性名,此属性可重复</param>
        public static void RemoveNodeByName(TreeView tview, string strValue)
        {
            // Only the first node found by Name is removed; others with the same Name stay.
            TreeNode currentNode = FindNodeByName(tview, strValue);
            if (currentNode != null)
            {
                tview.Nodes.Remove(currentNode);
            }
        }

        /// <summary>
        /// 根据Text查找树型控件的节点并移除删除
        /// </summary>
        /// <param name="tview">树控件</param>
        /// <param name="strValue">Text属性名,此属性可重复</param>
        public static void RemoveNodeByText(TreeView tview, string strValue)
        {
            // Uses the cycling text search, so the node removed is the match at the current
            // position in the cycle, and the call advances that cycle.
            TreeNode currentNode = FindNodeByText(tview, strValue);
            if (currentNode != null)
            {
                tview.Nodes.Remove(currentNode);
            }
        }

        /// <summary>
        /// 添加节点，常规方法
        /// </summary>
        /// <param name="parent"></param>
        /// <param name="Text"></param>
        /// <param name="Name"></param>
        /// <param name="Tag"></param>
        /// <param name="ImageIndex"></param>
        /// <param name="selectedImageIndex"></param>
        /// <returns></returns>
        public static int AddNode(TreeNode parent, string Text, string Name, string Tag, int ImageIndex, int selectedImageIndex)
        {
            // Returns the child's index in the parent's Nodes, or -1 when there is no parent to
            // add to.
            if (parent == null) return -1;
            TreeNode childNode = new TreeNode(Text, ImageIndex, selectedImageIndex);
            childNode.Name = Name;
            childNode.Tag = Tag;
            return parent.Nodes.Add(childNode);
        }

        /// <summary>
        /// 添加节点，Name与Tag默认为空字符
        /// </summary>
        /// <param name="parent"></param>
        /// <param name="Text"></param>
        /// <param name="ImageIndex"></param>
        /// <param name="selectedImageIndex"></param>
        /// <returns></returns>
        public static int AddNode(TreeNode parent, string Text, int ImageIndex, int selectedImageIndex)
        {
            // Name and Tag become empty strings rather than null.
            return AddNode(parent, Text, string.Empty, string.Empty, ImageIndex, selectedImageIndex);
        }
        #endregion

        #region 控件操作

        /// <summary>
        /// 递归清空容器内控件的值
        /// </summary>
        public static void ClearCtlValue(Control parContainer)
        {
            // Recursion is by child controls: any control that has children is descended into and
            // not cleared itself; controls of types not listed below keep their values.
            for (int i = 0; i < parContainer.Controls.Count; i++)
            {
                Control ctl = parContainer.Controls[i];
                if (ctl.HasChildren)
                {
                    ClearCtlValue(ctl);
                }
                else if (ctl is RadioButton)
                {
                    ((RadioButton)ctl).Checked = false;
                }
                else if (ctl is CheckBox)
                {
                    ((CheckBox)ctl).Checked = false;
                }
                else if (ctl is ComboBox)
                {
                    ComboBox cbox = (ComboBox)ctl;
                    if (cbox.Items.Count > 0)
                    {
                        // Index 0 is the EmptyItem row when the combo was filled through
                        // BindComboBox; a combo without items is left alone.
                        cbox.SelectedIndex = 0;
                    }
                }
                else if (ctl is TextBoxBase)
                {
                    // TextBoxBase covers TextBox and RichTextBox alike.
                    ctl.Text = "";
                }
            }
        }

        /// <summary>
        /// 提示信息框
        /// </summary>
        public static DialogResult ShowMessageOK(string msg)
        {
            // The three message helpers differ only in buttons and icon; each shows an empty
            // caption and returns the button the user chose.
            return MessageBox.Show(msg, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        /// <summary>
        /// 警告信息框
        /// </summary>
        public static DialogResult ShowMessageWarning(string msg)
        {
            return MessageBox.Show(msg, "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
        }

        /// <summary>
        /// 确认信息框
        /// </summary>
        public static DialogResult ShowMessageOKCancel(string msg)
        {
            return MessageBox.Show(msg, "", MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
        }
        #endregion

        /// <summary>
        /// 绑定事业状态combobox
        /// </summary>
        public static void BindSYZT(ComboBox cbox)
        {
            // Builds a two-row table of display text and code; after BindComboBox inserts the
            // EmptyItem row the combo holds three entries, and that first entry has a DBNull
            // value.
            DataTable dt = new DataTable();
            dt.Columns.Add("SYZT");
            dt.Columns.Add("VALUE");

            DataRow newrow = dt.NewRow();
            newrow["SYZT"] = "事业编";
            newrow["VALUE"] = "C";
            dt.Rows.Add(newrow);

            newrow = dt.NewRow();
            newrow["SYZT"] = "企业编";
            newrow["VALUE"] = "B";

            dt.Rows.Add(newrow);
            BindComboBox(cbox, dt, "SYZT", "VALUE");
        }

        /// <summary>
        /// 事业状态
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public static string GetSYZT(string value)
        {
            string returnValue = string.Empty;
            // Only the exact text 事业编 maps to C; any other input, empty and null included, maps to
            // B.
            if (value == "事业编")
            {
                returnValue = "C";
            }
            else
            {
                returnValue = "B";
            }
            return returnValue;
        }

        /// <summary>
        /// 获取CBOX的SelectValue值，并把NULL转换成string.Empty
        /// </summary>
        public static string GetSelectedValue(ComboBox cbox)
        {
            string s = string.Empty;
            object obj = cbox.SelectedValue;
            // Empty when nothing is selected or when the value's text contains a dot; a
            // DataRowView item, whose text is its type name, therefore gives empty, and so does
            // the EmptyItem row because DBNull prints as an empty string.
            if (null != obj && !obj.ToString().Contains("."))
            {
                s = obj.ToString();
            }
            return s;
        }

        /// <summary>
        /// 绑定Combobox
        /// </summary>
        public static void BindComboBox(ComboBox cbox, System.Data.DataTable dt, string Text, string Value)
        {
            if (cbox.Items.Count > 0)
            {
                // DataSource is cleared first because WinForms refuses Items.Clear on a data-bound
                // list.
                cbox.DataSource = null;
                cbox.Items.Clear();
            }
            if (null != dt && dt.Rows.Count > 0)
            {
                // Changes the caller's table: binding the same DataTable twice inserts a second
                // EmptyItem row. A null or row-less table leaves the combo empty and unbound.
                AddEmptyRow(dt, Text, Value);
                cbox.DataSource = dt;
                cbox.DisplayMember = Text;
                cbox.ValueMember = Value;
            }
        }

        /// <summary>
        /// Display text of the row AddEmptyRow puts first; changing it affects every combo bound
        /// afterwards.
        /// </summary>
        public static string EmptyItem = "全部";

        /// <summary>
        /// 为datatable添加一行
        /// </summary>
        public static void AddEmptyRow(System.Data.DataTable dt, string textCol, string valCol)
        {
            // The value column receives DBNull, so it must allow nulls; the row is inserted at
            // position 0 so it shows first.
            DataRow dr = dt.NewRow();
            dr[textCol] = EmptyItem;
            dr[valCol] = DBNull.Value;
            dt.Rows.InsertAt(dr, 0);
        }

        /// <summary>
        /// 绑定Column
        /// </summary>
        public static void BindComboBox(DataGridViewComboBoxColumn cbox, System.Data.DataTable dt, string Text, string Value)
        {
            // Same clearing and empty-row rule as the ComboBox overload, applied to a grid
            // column's drop-down list.
            if (cbox.Items.Count > 0)
            {
                cbox.DataSource = null;
                cbox.Items.Clear();
            }
            if (null != dt && dt.Rows.Count > 0)
            {
                AddEmptyRow(dt, Text, Value);
                cbox.DataSource = dt;
                cbox.DisplayMember = Text;
                cbox.ValueMember = Value;
            }
        }

        /// <summary>
        /// 绑定listbox
        /// </summary>
        public static void BindListBox(ListBox listbox, System.Data.DataTable dt, string Text, string Value)
        {
            // Unlike the combo binders, no EmptyItem row is added here.
            if (listbox.Items.Count > 0)
            {
                listbox.DataSource = null;
                listbox.Items.Clear();
            }
            if (null != dt && dt.Rows.Count > 0)
            {
                listbox.DataSource = dt;
                listbox.DisplayMember = Text;
                listbox.ValueMember = Value;
            }
        }

        /// <summary>
        /// 绑定ListBoxEx
        /// </summary>
        public static void BindListBoxEx(ListBoxEx listbox, System.Data.DataTable dt, string Text, string Value)
        {
            // Builds typed items instead of binding: Tag keeps the raw cell value, which may be
            // DBNull, and Text is the display cell's string form.
            listbox.Items.Clear();
            if (null != dt && dt.Rows.Count > 0)
            {
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    ListBoxExItem item = new ListBoxExItem();
                    item.Tag = dt.Rows[i][Value];
                    item.Text = dt.Rows[i][Text].ToString();
                    listbox.Items.Add(item);
                }
            }
        }

        /// <summary>
        /// 绑定ListBoxEx，Text显示Value+Text
        /// </summary>
        public static void BindListBoxExShowAll(ListBoxEx listbox, System.Data.DataTable dt, string Text, string Value)
        {
            listbox.Items.Clear();
            if (null != dt && dt.Rows.Count > 0)
            {
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    ListBoxExItem item = new ListBoxExItem();
                    item.Tag = dt.Rows[i][Value];
                    // Example: Value 7 and Text Apple give the display text 7|Apple, while Tag
                    // keeps only 7.
                    item.Text = dt.Rows[i][Value] + "|" + dt.Rows[i][Text].ToString(); ;
                    listbox.Items.Add(item);
                }
            }
        }

        /// <summary>
        /// 按Text查找ListBoxEx项，从选中项的下一项开始查，找到则选择该项
        /// </summary>
        /// <param name="listbox"></param>
        /// <param name="strValue"></param>
        public static void FindAndFixItemByText(ListBoxEx listbox, string strValue)
        {
            // Finds the next item whose Text contains strValue, starting after the selected item
            // and wrapping to the top; the selected item itself is tested only when it is last or
            // nothing is selected.
            int n1 = listbox.Items.Count;//项目个数
            int i = listbox.SelectedIndex;
            if (n1 > 0)
            {
                int j = i + 1;
                if (j == n1)
                {
                    j = 0;
                }
                for (; j < n1; j++)
                {
                    if (listbox.Items[j].Text.Contains(strValue))
                    {
                        listbox.SelectedIndex = j;
                        break;
                    }
                    else if (i > 0 && j == n1 - 1)
                    {
                        // Wrap: example with five items and item 2 selected checks 3 and 4, then
                        // sets the bound to 2 and restarts at 0, checking 0 and 1; i becomes 0 so
                        // the wrap happens once.
                        n1 = i;
                        j = -1;
                        i = 0;
                    }
                }
            }
        }

        /// <summary>
        /// 按Tag查找项
        /// </summary>
        public static bool HasItemByValue(ListBoxEx listbox, object strValue)
        {
            bool isHas = false;
            int n1 = listbox.Items.Count;
            if (n1 > 0)
            {
                for (int j = 0; j < n1; j++)
                {
                    // Object.Equals on the Tag, so each item's Tag must be non-null, and a boxed
                    // int does not equal the same number as a long.
                    if (listbox.Items[j].Tag.Equals(strValue))
                    {
                        isHas = true;
                        break;
                    }
                }
            }
            return isHas;
        }

        /// <summary>
        /// 移除选中项
        /// </summary>
        public static void ListBoxRemoveSelectedItem(ListBoxEx list)
        {
            int n1 = list.SelectedItems.Count;
            if (n1 > 0)
            {
                // Walks the selection from its end, because each removal shrinks SelectedItems and
                // a forward walk would skip entries.
                for (int i = n1; i > 0; i--)
                {
                    list.Items.Remove((ListBoxExItem)list.SelectedItems[i - 1]);
                }
            }
        }

        /// <summary>
        /// 将选择项添加到BoxIn
        /// </summary>
        public static void ListBoxToListBox(ListBoxEx boxOut, ListBoxEx boxIn, bool checkTag)
        {
            int n1 = boxOut.SelectedItems.Count;//项目个数
            if (n1 > 0)
            {
                // Same backwards walk as ListBoxRemoveSelectedItem, so boxIn receives the items in
                // reverse selection order: selected A, B, C arrive as C, B, A.
                for (int i = n1; i > 0; i--)
                {
                    ListBoxExItem item = boxOut.SelectedItems[i - 1] as ListBoxExItem;

                    if (checkTag)
                    {
                        // With checkTag an item whose Tag already exists in boxIn is not added,
                        // but it is still removed from boxOut below.
                        if (!HasItemByValue(boxIn, item.Tag))
                        {
                            boxIn.Items.Add(item);
                        }
                    }
                    else
                    {
                        boxIn.Items.Add(item);
                    }
                    // The item object itself moves, not a copy.
                    boxOut.Items.Remove(item);
                }
            }
        }

        /// <summary>
        /// 绑定CheckedListBox
        /// </summary>
        public static void BindCheckedListBox(CheckedListBox clbox, DataTable dt, string Text, string Value)
        {
            // Same clearing rule as BindComboBox, without the EmptyItem row.
            if (clbox.Items.Count > 0)
            {
                clbox.DataSource = null;
                clbox.Items.Clear();
            }
            if (null != dt && dt.Rows.Count > 0)
            {
                clbox.DataSource = dt;
                clbox.DisplayMember = Text;
                clbox.ValueMember = Value;
            }
        }

        /// <summary>
        /// CheckedListBox反选
        /// </summary>
        public static void DoInvert(CheckedListBox clbox)
        {
            if (clbox != null && clbox.Items.Count > 0)
            {
                for (int i = 0; i < clbox.Items.Count; i++)
                {
                    // Flips each item's check state, so checked and unchecked items swap.
                    clbox.SetItemChecked(i, !clbox.GetItemChecked(i));
                }
            }
        }

        /// <summary>
        /// 重置Table的排序列
        /// </summary>
        /// <param name="dgv"></param>
        public static void ResetDgvRowNum(DataGridView dgv, int colindex)
        {
            if (dgv != null)
            {
                for (int i = 0; i < dgv.Rows.Count; i++)
                {
                    // Writes 1, 2, 3 and so on into column colindex in the current display order,
                    // overwriting what was there.
                    dgv.Rows[i].Cells[colindex].Value = i + 1;
                }
            }
        }

        /// <summary>
        /// Table间覆制Row
        /// </summary>
        public static void DgvRowsToDgv(DataGridView dgvOut, DataGridView dgvIn)
        {
            // Treats column 0 as the row-number column.
            DgvRowsToDgv(dgvOut, dgvIn, 0);
        }

        /// <summary>
        /// Table间覆制Row
        /// </summary>
        public static void DgvRowsToDgvWithoutRownum(DataGridView dgvOut, DataGridView dgvIn)
        {
            if (dgvOut.SelectedRows.Count > 0)
            {
                int index = 0;
                // Cells are copied by position up to dgvIn's column count, so dgvOut needs at
                // least that many columns in the same order; the rows leave dgvOut after copying.
                int cols = dgvIn.Columns.Count;
                foreach (DataGridViewRow dgvr in dgvOut.SelectedRows)
                {
                    index = dgvIn.Rows.Add();
                    for (int i = 0; i < cols; i++)
                    {
                        dgvIn.Rows[index].Cells[i].Value = dgvr.Cells[i].Value;
                    }
                    dgvOut.Rows.Remove(dgvr);
                }
            }
        }

        /// <summary>
        /// Table间覆制Row
        /// </summary>
        public static void DgvRowsToDgv(DataGridView dgvOut, DataGridView dgvIn, int rowNumIndex)
        {
            if (dgvOut.SelectedRows.Count > 0)
            {
                int index = 0;
                int cols = dgvIn.Columns.Count;
                foreach (DataGridViewRow dgvr in dgvOut.SelectedRows)
                {
                    // Rows.Add returns the new row's index in dgvIn, which the number column then
                    // uses.
                    index = dgvIn.Rows.Add();
                    for (int i = 0; i < cols; i++)
                    {
                        if (i == rowNumIndex)
                        {
                            // Example: dgvIn already holds three rows, so the new row has index 3
                            // and gets number 4.
                            dgvIn.Rows[index].Cells[i].Value = index + 1;
                        }
                        else
                        {
                            dgvIn.Rows[index].Cells[i].Value = dgvr.Cells[i].Value;
                        }
                    }
                    dgvOut.Rows.Remove(dgvr);
                    // After each removal the rows left in dgvOut are renumbered from 1 so their
                    // numbers have no gaps.
                    ResetDgvRowNum(dgvOut, rowNumIndex);
                }
            }
        }

        /// <summary>
        /// Table选择行上移
        /// </summary>
        /// <param name="dgv"></param>
        public static void DgvRowsUp(DataGridView dgv)
        {
            int n1 = dgv.SelectedRows.Count;
            if (n1 > 0)
            {
                // The smaller of the first and last selected indexes is taken because SelectedRows
                // may list the rows in either order; the selection is treated as one contiguous
                // block.
                int index = Math.Min(dgv.SelectedRows[0].Index, dgv.SelectedRows[n1 - 1].Index);
                if (index > 0)
                {
                    DataGridViewRow dgvr = dgv.Rows[index - 1];
                    dgv.Rows.Remove(dgvr);
                    // Example: rows 3 to 5 selected; row 2 is removed, the block shifts to 2 to 4,
                    // and the old row 2 is inserted at 3 + 3 - 1 = 5, just below the block.
                    dgv.Rows.Insert(index + n1 - 1, dgvr);
                }
            }
        }

        /// <summary>
        /// Table选择行下移
        /// </summary>
        /// <param name="dgv"></param>
        public static void DgvRowsDown(DataGridView dgv)
        {
            int n1 = dgv.SelectedRows.Count;
            if (n1 > 0)
            {
                // The larger index is the block's bottom; nothing happens when it is already the
                // last row.
                int index = Math.Max(dgv.SelectedRows[0].Index, dgv.SelectedRows[n1 - 1].Index);
                if (index < dgv.Rows.Count - 1)
                {
                    DataGridViewRow dgvr = dgv.Rows[index + 1];
                    dgv.Rows.Remove(dgvr);
                    // Example: rows 3 to 5 selected; row 6 is removed and inserted at 5 - 3 + 1 =
                    // 3, above the block, which now occupies 4 to 6.
                    dgv.Rows.Insert(index - n1 + 1, dgvr);
                }
            }
        }

        /// <summary>
        /// 选择第一行上一个的行
        /// </summary>
        /// <param name="dgv"></param>
        public static void DgvSelectRowPre(DataGridView dgv)
        {
            if (dgv.SelectedRows.Count > 0)
            {
                int index = dgv.SelectedRows[0].Index;
                // Indexes 0 and 1 both select row 0, so the target never goes below the first row.
                if (index < 2)
                {
                    dgv.Rows[0].Selected = true;
                }
                else
                {
                    dgv.Rows[index - 1].Selected = true;
                }
            }
        }

        /// <summary>
        /// 选择第一行下一个的行
        /// </summary>
        /// <param name="dgv"></param>
        public static void DgvSelectRowNext(DataGridView dgv)
        {
            if (dgv.SelectedRows.Count > 0)
            {
                int index = dgv.SelectedRows[0].Index;
                if (index < dgv.Rows.Count - 1)
                {
                    // Nothing happens on the last row; the code sets Selected only on the target
                    // row and changes no other row.
                    dgv.Rows[index + 1].Selected = true;
                }
            }
        }

        /// <summary>
        /// Table移除选中行
        /// </summary>
        /// <param name="dgv"></param>
        public static void DgvRemoveSelectedRow(DataGridView dgv)
        {
            if (dgv.SelectedRows.Count > 0)
            {
                // Only one selected row is removed, even when several are selected.
                dgv.Rows.Remove(dgv.SelectedRows[0]);
            }
        }

        /// <summary>
        /// 判断Dgv是否有选中的行
        /// </summary>
        /// <param name="dgv"></param>
        /// <param name="checkColIndex"></param>
        /// <returns></returns>
        public static bool DgvHasCheckedRow(DataGridView dgv, int checkColIndex)
        {
            if (dgv.Columns.Count > checkColIndex)
            {
                foreach (DataGridViewRow dgvr in dgv.Rows)
                {
                    // Convert.ToBoolean turns a null cell into false; the column index is only
                    // checked against the column count.
                    if (Convert.ToBoolean(dgvr.Cells[checkColIndex].Value))
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// 获取所有选中的行号
        /// </summary>
        /// <param name="dgv"></param>
        /// <param name="checkColIndex"></param>
        /// <returns></returns>
        public static string GetCheckedRowIndex(DataGridView dgv, int checkColIndex)
        {
            string strIndex = string.Empty;
            if (dgv.Columns.Count > checkColIndex)
            {
                foreach (DataGridViewRow dgvr in dgv.Rows)
                {
                    if (Convert.ToBoolean(dgvr.Cells[checkColIndex].Value))
                    {
                        if (string.IsNullOrEmpty(strIndex))
                        {
                            // Produces zero-based row indexes joined by commas, e.g. rows 0, 2 and
                            // 5 checked give 0,2,5; no checked row gives an empty string.
                            strIndex += dgvr.Index.ToString();
                        }
                        else
                        {
                            strIndex = strIndex + "," + dgvr.Index.ToString();
                        }
                    }
                }
            }
            return strIndex;
        }

        /// <summary>
        /// 设置所有行的选中状态
        /// </summary>
        /// <param name="dgv"></param>
        /// <param name="checkColIndex"></param>
        /// <param name="check"></param>
        public static void DgvCheckAll(DataGridView dgv, int checkColIndex, bool check)
        {
            if (dgv.Columns.Count > checkColIndex)
            {
                foreach (DataGridViewRow dgvr in dgv.Rows)
                {
                    // Sets the check column of every row, including rows scrolled out of view.
                    dgvr.Cells[checkColIndex].Value = check;
                }
            }
        }

        /// <summary>
        /// 绑定DataGridView的列头
        /// </summary>
        /// <param name="colDgv"></param>
        /// <param name="colText"></param>
        /// <param name="colName"></param>
        /// <param name="dgv"></param>
        public static void DgvBindColumnHeaders(DataGridView colDgv, int colText, int colName, DataGridView dgv)
        {
            int rows = colDgv.Rows.Count;
            int cols = colDgv.Columns.Count;
            // Each row of colDgv describes one column of dgv; dgv's existing columns are dropped
            // and auto-generation is turned off so only these columns show.
            if (rows > 0 && cols > colText && cols > colName)
            {
                dgv.Columns.Clear();
                dgv.AutoGenerateColumns = false;
                string colN = string.Empty, colT = string.Empty;
                for (int i = 0; i < rows; i++)
                {
                    // Every row's name and text cells must hold a value, because ToString is
                    // called on them directly; each column gets a width of 100.
                    colN = colDgv.Rows[i].Cells[colName].Value.ToString();
                    colT = colDgv.Rows[i].Cells[colText].Value.ToString();
                    DgvAddColumn(dgv, colT, colN, 100);
                }
            }
        }

        /// <summary>
        /// DataGridView增加列，显示
        /// </summary>
        public static void DgvAddColumn(DataGridView dgv, string colText, string colName, int width)
        {
            DgvAddColumn(dgv, colText, colName, width, true);
        }

        /// <summary>
        /// DataGridView增加列
        /// </summary>
        public static void DgvAddColumn(DataGridView dgv, string colText, string colName, int width, bool visible)
        {
            // DataPropertyName equals Name, so a bound DataTable fills the column only when it has
            // a column of exactly that name.
            DataGridViewTextBoxColumn colId = new DataGridViewTextBoxColumn()
            {
                DataPropertyName = colName,
                Name = colName,
                HeaderText = colText,
                ToolTipText = colText,
                Width = width,
                Visible = visible,
            };
            // Resets the alignment of the whole grid's default cell style on every column added.
            dgv.DefaultCellStyle.Alignment = DataGridViewContentAlignment.NotSet;
            dgv.Columns.Add(colId);
        }

        /// <summary>
        /// DataGridView增加列
        /// </summary>
        public static void DgvAddCheckColumn(DataGridView dgv, string colText, string colName, int width)
        {
            DataGridViewCheckBoxColumn colId = new DataGridViewCheckBoxColumn()
            {
                DataPropertyName = colName,
                Name = colName,
                HeaderText = colText,
                ToolTipText = colText,
                Width = width
            };
            dgv.DefaultCellStyle.Alignment = DataGridViewContentAlignment.NotSet;
            dgv.Columns.Add(colId);
        }

        /// <summary>
        /// 设置Dgv的指定行颜色
        /// </summary>
        public static void SetDgvRowForeColor(DataGridView dgv, int rowIndex, Color color)
        {
            if (dgv.Rows.Count > rowIndex)
            {
                // SelectionForeColor is set as well so the row keeps the colour while selected; a
                // rowIndex past the last row is ignored.
                dgv.Rows[rowIndex].DefaultCellStyle.ForeColor = color;
                //已选择行颜色
                dgv.Rows[rowIndex].DefaultCellStyle.SelectionForeColor = color;
            }
        }

        /// <summary>
        /// 模糊查找并选择Dgv行
        /// </summary>
        public static int FindAndFixDgvRow(DataGridView dgv, string key, string[] cols)
        {
            int index = -1;
            int n1 = dgv.Rows.Count;//项目个数
            int old = 0;
            if (!string.IsNullOrEmpty(key) && n1 > 0)
            {
                if (dgv.SelectedRows.Count > 0)
                {
                    old = dgv.SelectedRows[0].Index;
                }
                // Same wrap-around scan as FindAndFixItemByText: the search starts after the
                // selected row and returns to the top once; an empty key or grid gives -1.
                int i = old + 1;
                if (i == n1)
                {
                    i = 0;
                }
                bool has = false;
                for (; i < n1; i++)
                {
                    DataGridViewRow dgvRow = dgv.Rows[i];
                    for (int j = 0; j < cols.Length; j++)
                    {
                        // cols are column names; Convert.ToString turns a null cell into an empty
                        // string, and the test is a substring match.
                        if (Convert.ToString(dgvRow.Cells[cols[j]].Value).Contains(key))
                        {
                            dgvRow.Selected = true;
                            has = true;
                            break;
                        }
                    }
                    if (has)
                    {
                        index = i;
                        // Scrolls so the found row is the first one displayed; it is selected but
                        // other selected rows are not cleared here.
                        dgv.FirstDisplayedScrollingRowIndex = i;
                        break;
                    }
                    else if (old > 0 && i == n1 - 1)
                    {
                        // Once the last row fails, the scan restarts at row 0 and stops before the
                        // row that was selected.
                        n1 = old;
                        i = -1;
                        old = 0;
                    }
                }
            }
            return index;
        }

        #region Base

        /// <summary>
        /// 获得当前机器IP
        /// </summary>
        /// <returns></returns>
        public static IPAddress GetLocalIP()
        {
            IPAddress result = null;
            // Resolves the machine's own host name through DNS and takes the first IPv4 address;
            // null when there is none.
            IPHostEntry ipEntry = Dns.GetHostEntry(Dns.GetHostName());
            for (int i = 0; i < ipEntry.AddressList.Length; i++)
            {
                // InterNetwork is the AddressFamily name for IPv4.
                if (ipEntry.AddressList[i].AddressFamily.ToString() == "InterNetwork")
                {
                    result = ipEntry.AddressList[i];
                    break;
                }
            }
            return result;
        }

        /// <summary>
        /// Windows wininet call; the out value holds connection flags, which IsConnected discards.
        /// </summary>
        [DllImport("wininet.dll")]
        private static extern bool InternetGetConnectedState(out int Description, int ReservedValue);

        /// <summary>
        /// 判断网络是否连通
        /// </summary>
        /// <returns></returns>
        public static bool IsConnected()
        {
            int i = 0;
            // True when Windows reports any internet connection; no host is actually contacted.
            return InternetGetConnectedState(out i, 0);
        }

        /// <summary>
        /// 转日期
        /// </summary>
        public static string StringToDate(string datestr)
        {
            string str = string.Empty;
            // Text that already contains a dash is returned as it is, untrimmed.
            if (datestr.Contains("-"))
            {
                return datestr;
            }
            if (!string.IsNullOrEmpty(datestr))
            {
                string date = datestr.Trim();
                switch (date.Length)
                {
                    // Lengths after trimming: YYMM becomes 20YY-MM-01, YYYYMM becomes YYYY-MM-01,
                    // and YYYYMMDD gets dashes inserted; digits are not checked.
                    case 4:
                        str = "20" + date.Substring(0, 2) + "-" + date.Substring(2, 2) + "-01";
                        break;
                    case 6:
                        str = date.Substring(0, 4) + "-" + date.Substring(4, 2) + "-01";
                        break;
                    case 8:
                        str = date.Substring(0, 4) + "-" + date.Substring(4, 2) + "-" + date.Substring(6, 2);
                        break;
                    // Any other length, and empty input, yields an empty string.
                    default:
                        break;
                }
            }
            return str;
        }

        /// <summary>
        /// Application base folder, as AppDomain reports it.
        /// </summary>
        public static string SoftPath = AppDomain.CurrentDomain.BaseDirectory;
        public static string ExcelFiles = @"ExcelFiles\";
        public static string ImgFiles = "";
        public static string Cell_Company = "";
        public static string Cell_Sign = "";
        public static string Cell_Serial = "";

        #endregion

        #region 输入效验

        /// <summary>
        /// 清空非数字以外所有字符
        /// </summary> 
        public static void NumberJudgment(KeyPressEventArgs e)
        {
            // Char 8 is Backspace; every other non-digit is swallowed by setting Handled.
            // Char.IsDigit also accepts non-ASCII decimal digits such as full-width ones.
            if (e.KeyChar != (char)8)
            {
                if (!Char.IsDigit(e.KeyChar))
                {
                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// 清空非（0-9A-Za-z_）以外所有字符
        /// </summary> 
        public static void StringJudgment(KeyPressEventArgs e)
        {
            // ASCII codes 48 to 57 are 0 to 9, 65 to 90 are A to Z, 97 to 122 are a to z, 95 is
            // the underscore and 8 is Backspace; every other key is blocked.
            if (((e.KeyChar >= 48) && (e.KeyChar <= 57)) || ((e.KeyChar >= 65) && (e.KeyChar <= 90)) || ((e.KeyChar >= 97) && (e.KeyChar <= 122)) || (e.KeyChar == 8) || (e.KeyChar == 95))
            {
                e.Handled = false;
            }
            else
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// 清空非数字以外所有字符
        /// </summary> 
        public static void NumberJudgment(object sender, KeyPressEventArgs e)
        {
            NumberJudgment(e);
        }

        /// <summary>
        /// 清空非（0-9A-Za-z_）以外所有字符
        /// </summary> 
        public static void StringJudgment(object sender, KeyPressEventArgs e)
        {
            StringJudgment(e);
        }

        /// <summary>
        /// 金额判断
        /// </summary> 
        public static void AmountJudgment(object sender, KeyPressEventArgs e)
        {
            // The sender must be a TextBox, since it is cast directly.
            string m = ((TextBox)sender).Text;
            if (e.KeyChar == '.')
            {
                // A second dot is blocked by looking at the whole current text; digits and
                // Backspace pass, and a minus sign or any other character is blocked.
                if (m.Contains("."))
                {
                    e.Handled = true;
                }
            }
            else if (e.KeyChar != (char)8)
            {
                if (!Char.IsDigit(e.KeyChar))
                {
                    e.Handled = true;
                }
            }
        }
        #endregion

        #region 日期操作函数

        /// <summary>
        /// 按身份证号计算年龄
        /// </summary>
        public static int GetAgeBySFZH(string sfzh)
        {
            int age = 0;
            int length = sfzh.Trim().Length;
            string rq = string.Empty;
            if (length == 18)
            {
                // An 18-character number holds the birth date as YYYYMMDD from offset 6; a
                // 15-character one holds YYMMDD from offset 6, read as a 1900s year.
                rq = sfzh.Substring(6, 4) + "-" + sfzh.Substring(10, 2) + "-" + sfzh.Substring(12, 2);//身份证号
            }
            else if (length == 15)
            {
                rq = "19" + sfzh.Substring(6, 2) + "-" + sfzh.Substring(8, 2) + "-" + sfzh.Substring(10, 2);//身份证号
            }
            if (!string.IsNullOrEmpty(rq))
            {
                try
                {
                    DateTime birthday = Convert.ToDateTime(rq);
                    age = DateTime.Today.Year - birthday.Year;
                    // Subtracts one when this year's birthday is still ahead: born in year Y and
                    // checked in year Y + 30 before the birthday gives 29. A date that does not
                    // parse leaves age at 0, as does any other length.
                    if (DateTime.Today < birthday.AddYears(age)) age--;
                }
                catch
                {
                }
            }
            return age;
        }

        #endregion

        #region 字符串操作

        /// <summary>
        /// 追加查询条件
        /// </summary>
        public static string AddSearch(string where, string andwhere)
        {
            // Both branches append andwhere directly with no separator, so andwhere must carry its
            // own joining words; a null where simply becomes andwhere.
            if (string.IsNullOrEmpty(where))
            {
                where += andwhere;
            }
            else
            {
                where = where + "" + andwhere;
            }
            return where;
        }

        /// <summary>
        /// 判断输入是否合格（含长度限制），合格则为true
        /// </summary>
        public static bool CheckInput(ref string Msg, string inputStr, int maxlength, bool CanEmpty, string strName, bool CheckChar, string pass)
        {
            string s = inputStr;
            // The empty test and the maximum length use the trimmed length, while the
            // special-character test below looks at the untrimmed text, so a leading tab is still
            // reported.
            int length = inputStr.Trim().Length;
            if (!CanEmpty && length == 0)
            {
                Msg = strName + "不允许为空．";
                return false;
            }
            if (length > maxlength)
            {
                Msg = "请输入" + strName + "，并不要超过(" + maxlength.ToString() + ")个字符";
                return false;
            }
            string errorstr = string.Empty;
            //特殊字符提示
            if (CheckChar)
            {
                if (!string.IsNullOrEmpty(pass))
                {
                    // Every occurrence of pass is removed before the check, so pass names one
                    // allowed string: with pass set to a dash, a-b passes.
                    s = s.Replace(pass, "");
                }
                // Msg is written only when a check fails; the checks run in the order empty,
                // length, special characters, and the first failure returns.
                errorstr = CheckSpecial(s);
            }
            if (!string.IsNullOrEmpty(errorstr))
            {
                Msg = strName + "中包含特殊字符：" + errorstr + "，请重新输入";
                return false;
            }
            return true;
        }

        /// <summary>
        /// 判断输入是否合格，合格则为true
        /// </summary>
        public static bool CheckInput(ref string Msg, string inputStr, bool CanEmpty, string strName, bool CheckChar, string pass)
        {
            // This overload trims first and has no length limit; Trim drops leading and trailing
            // whitespace, tabs, newlines and the full-width space included, so those are not
            // reported at the ends.
            string s = inputStr.Trim();
            if (!CanEmpty && string.IsNullOrEmpty(s))
            {
                Msg = strName + "不允许为空．";
                return false;
            }
            string errorstr = string.Empty;
            //特殊字符提示
            if (CheckChar)
            {
                if (!string.IsNullOrEmpty(pass))
                {
                    s = s.Replace(pass, "");
                }
                errorstr = CheckSpecial(s);
            }
            if (!string.IsNullOrEmpty(errorstr))
            {
                Msg = strName + "中包含特殊字符：" + errorstr;
                return false;
            }
            return true;
        }

        /// <summary>
        /// 检测特殊字符
        /// </summary>
        public static string CheckSpecial(string str)
        {
            // Returns the forbidden characters found, each at most once and in this fixed order;
            // an empty result means none was found.
            string ret = "";
            if (str.IndexOf("-") >= 0)
                ret += "-";
            if (str.IndexOf("\t") >= 0)
            {
                // A tab is reported as the two characters backslash and t, while a newline is
                // added as a real newline.
                ret += @"\t";
            }
            if (str.IndexOf("\n") >= 0)
            {
                ret += "\n";
            }
            if (str.IndexOf("'") >= 0)
            {
                ret += "'";
            }
            if (str.IndexOf("?") >= 0)
            {
                ret += "?";
            }
            if (str.IndexOf("\\") >= 0)
            {
                ret += @"\";
            }
            if (str.IndexOf("○") >= 0)
            {
                ret += "○";
            }
            if (str.IndexOf("＊") >= 0)
            {
                ret += "＊";
            }
            if (str.IndexOf("　") >= 0)
            {
                ret += "　";
            }
            // Only the two-character sequence of a full-width closing parenthesis followed by a
            // space counts; either character alone passes.
            if (str.IndexOf("） ") >= 0)
            {
                ret += "） ";
            }

            return ret;
        }

        public static bool HasChinese(string str)
        {
            // True when any character lies in the CJK Unified Ideographs range U+4E00 to U+9FA5.
            string pattern = @"[\u4e00-\u9fa5]";
            return System.Text.RegularExpressions.Regex.IsMatch(str, pattern);
        }
        #endregion

        #region FileOperate

        /// <summary>
        /// 机器定位文件
        /// </summary>
        public static void PositionFile(string sFileFullName)
        {
            if (!System.IO.File.Exists(sFileFullName))
            {
                return;
            }
            // Explorer's /e,/select switches open the containing folder with the file highlighted;
            // a missing file does nothing.
            ProcessStartInfo psi = new ProcessStartInfo("Explorer.exe");
            psi.Arguments = "/e,/select,\"" + sFileFullName + "\"";
            Process.Start(psi);
        }

        /// <summary>
        /// /机器定位文件夹
        /// </summary>
        public static void PositionFolder(string path)
        {
            if (!System.IO.Directory.Exists(path))
            {
                return;
            }
            ProcessStartInfo psi = new ProcessStartInfo("Explorer.exe");
            // Same switches on a folder path, so the folder is shown highlighted in its parent; a
            // missing folder does nothing.
            psi.Arguments = "/e,/select,\"" + path + "\"";
            Process.Start(psi);
        }

        /// <summary>
        /// 调用浏览文件夹的对话框
        /// </summary>
        public static string GetDir()
        {
            string strPath = string.Empty;
            FolderBrowserDialog dialog = new FolderBrowserDialog();
            // An empty string means the user cancelled.
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                strPath = dialog.SelectedPath;
            }
            return strPath;
        }

        /// <summary>
        /// 覆制文件夹
        /// </summary>
        public static void CopyDir(string fromDir, string toDir)
        {
            // A missing source folder is ignored; the target and its subfolders are created as
            // needed.
            if (!System.IO.Directory.Exists(fromDir))
            {
                return;
            }
            if (!System.IO.Directory.Exists(toDir))
            {
                System.IO.Directory.CreateDirectory(toDir);
            }
            string[] files = System.IO.Directory.GetFiles(fromDir);
            foreach (string formFileName in files)
            {
                string fileName = System.IO.Path.GetFileName(formFileName);
                string toFileName = System.IO.Path.Combine(toDir, fileName);
                // Overwrite is on, so files already in the target are replaced without asking.
                System.IO.File.Copy(formFileName, toFileName, true);
            }
            string[] fromDirs = System.IO.Directory.GetDirectories(fromDir);
            foreach (string fromDirName in fromDirs)
            {
                string dirName = System.IO.Path.GetFileName(fromDirName);
                string toDirName = System.IO.Path.Combine(toDir, dirName);
                // Recursion copies the whole tree, each subfolder under the same name.
                CopyDir(fromDirName, toDirName);
            }
        }

        /// <summary>
        /// 移动文件夹
        /// </summary>
        public static void MoveDir(string fromDir, string toDir)
        {
            if (!System.IO.Directory.Exists(fromDir))
            {
                return;
            }
            System.IO.DirectoryInfo formDir = new DirectoryInfo(fromDir);
            // The folder goes inside toDir under its own name, e.g. moving a folder named src into
            // b gives b\src; MoveTo throws if that folder already exists.
            formDir.MoveTo(System.IO.Path.Combine(toDir, formDir.Name));
        }
        #endregion

        #region XML操作

        /// <summary>
        /// Xml装载到Dataset
        /// </summary>
        public static DataSet GetDataSetByXml(string xmlData)
        {
            try
            {
                DataSet dtAsset = new DataSet();

                // DTD processing is prohibited and no resolver is set, so the XML cannot pull in
                // external entities or files.
                using (StringReader stream = new StringReader(xmlData))
                using (XmlReader reader = XmlReader.Create(stream, new XmlReaderSettings { DtdProcessing = DtdProcessing.Prohibit, XmlResolver = null }))
                {
                    // InferTypedSchema derives both the tables and their column types from the
                    // data itself.
                    dtAsset.ReadXml(reader, System.Data.XmlReadMode.InferTypedSchema);
                    if (dtAsset.Tables.Count > 0)
                    {
                        return dtAsset;
                    }
                }
                // XML that produces no table gives null instead of an empty DataSet.
                return null;
            }
            catch (Exception)
            {
                // Any failure, null input and malformed XML included, also gives null, so callers
                // see only a DataSet or null.
                return null;
            }

        }

        public static DataSet LoadDataFromXML(string xmlPath)
        {
            string xmlData = string.Empty;
            // Reads the whole file into memory first; a missing or unreadable file throws here,
            // because only the parsing step is guarded.
            using (StreamReader sr = new StreamReader(xmlPath))
            {
                xmlData = sr.ReadToEnd();
            }
            return GetDataSetByXml(xmlData);
        }
        #endregion
    }
}
