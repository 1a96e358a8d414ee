/*
 * Shared WinForms helpers that blank input controls across a control tree, stack visible group
 * boxes vertically, show message boxes, work on TreeView nodes, and fill combo boxes from small
 * fixed tables. SetVersionCache writes a string into the HttpRuntime cache and GetVersionCache
 * reads it back. That string picks the image passed by the ShowMessage* helpers that use UserIcon,
 * so the image depends on whether SetVersionCache ran earlier in the process and with what value.
 * The TreeView methods build on one another: Fix* and Remove* call the Find* searches, and
 * TreeViewAfterCheck drives the Check/UnCheck walkers under one static guard flag. Each Bind*
 * method builds a two-row Value/Text table and passes it to BindComboBox.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Windows.Forms;
using System.Drawing;
using System.Data;
using CYVEREL.Model;
using System.Web;

namespace CYVEREL.CommonBLL
{
    public partial class WinformHelper
    {

        /// <summary>
        /// 公共函数--清空控件文本方法
        /// </summary>
        public static void ClearCtlValue(Control parContainer, bool tag)
        {
            // Only direct children are walked here; recursion below reaches deeper levels, so the
            // whole control tree under parContainer is visited.
            for (int i = 0; i < parContainer.Controls.Count; i++)
            {   
                // A control that has children is only recursed into and never reset itself, so a
                // container's own Text or Tag is left unchanged. Only leaf controls are cleared.
                if (parContainer.Controls[i].HasChildren == true)
                {
                    ClearCtlValue(parContainer.Controls[i], tag);
                }
                else
                {
                    // Matching is on the exact runtime type name, so a subclass with any other
                    // name falls through the switch untouched.
                    string strname = parContainer.Controls[i].GetType().Name;
                    if (tag == true)
                    {
                        // When tag is true, Tag is blanked on every leaf, including leaves whose
                        // type matches no case below.
                        parContainer.Controls[i].Tag = string.Empty;
                    }
                    switch (strname)
                    {
                        case "TextBox":
                        case "NumericalBox":
                        case "DateTimePickerCN":
                        case "Label":
                        case "FGroupBox":
                        case "PictureBox":
                            {
                                parContainer.Controls[i].Text = "";
                            }
                            break;
                        // The cast needs RadioButtonCN to derive from RadioButton, otherwise it
                        // throws InvalidCastException; CheckBoxCN has the same requirement below.
                        case "RadioButton":
                        case "RadioButtonCN":
                            {
                                ((RadioButton)parContainer.Controls[i]).Checked = false;
                            }
                            break;
                        case "CheckBox":
                        case "CheckBoxCN":
                            {
                                ((CheckBox)parContainer.Controls[i]).Checked = false;
                            }
                            break;
                        case "ComboBox":
                        case "ComboBoxCN":
                            {
                                // The as cast yields null for a type that is not a ComboBox, so
                                // ComboBoxCN must derive from ComboBox or the Items access throws.
                                // A list with items is reset to its first entry rather than to no
                                // selection; an empty list keeps its current state.
                                ComboBox newCtl = parContainer.Controls[i] as ComboBox;
                                if (newCtl.Items.Count > 0)
                                {
                                    newCtl.SelectedIndex = 0;
                                }
                            }
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// 公共函数--架控件不重叠定位方法
        /// </summary>
        public static void CtlLocationCP(Control parContainer, int Y, int KJZJJG)
        {
            // Keyed by control, so each box goes in once; TabIndex is only the sort value, so
            // boxes sharing a TabIndex are all kept.
            Dictionary<Control, int> Items = new Dictionary<Control, int>();

            for (int i = 0; i < parContainer.Controls.Count; i++)
            {

                // Only direct children that are visible and whose type name is exactly FGroupBox
                // are moved; nested or hidden boxes keep their place.
                if (parContainer.Controls[i].GetType().Name == "FGroupBox" && parContainer.Controls[i].Visible == true)
                {
                    Items.Add(parContainer.Controls[i], parContainer.Controls[i].TabIndex);//添加到列表，然后排序
                }
            }
            // Ordering by TabIndex sets the top-to-bottom order. The captured Left keeps each
            // box's current X, so only vertical positions change.
            var t = from item in Items orderby item.Value select new { Left = item.Key.Location.X, CtlAdd = item.Key };//排序产生临时列
            int intIndex = 0;
            int thisHeight = 0;
            foreach (var item in t)
            {
                Point point = new Point();
                int thisLeft = item.Left;
                // The first box in TabIndex order is placed at the given Y.
                if (intIndex == 0)
                {
                    point.X = thisLeft;
                    point.Y = Y;
                }
                else
                {
                    point.X = thisLeft;
                    // Each later box goes below the one before it: new Y = previous Y + KJZJJG +
                    // previous height. For example, Y=10, KJZJJG=5 and heights 40 and 30 put three
                    // boxes at 10, 55 and 90. Y is a value parameter, so the caller's variable is
                    // not changed.
                    Y = Y + KJZJJG + thisHeight;
                    point.Y = Y;
                }
                item.CtlAdd.Location = point;
                // The height of the box just placed is kept for the next box's offset.
                thisHeight = item.CtlAdd.Size.Height;
                intIndex++;
            }
        }

        /// <summary>
        /// 设置当前版本
        /// </summary>
        public static void SetVersionCache(string mynamespace = "CYVEREL")
        {
            // HttpRuntime.Cache is one cache for the whole application domain, so this string is
            // shared by every caller, not held per form.
            System.Web.Caching.Cache Cache = System.Web.HttpRuntime.Cache;
            if (Cache != null)
            {
                // Insert replaces any existing CurrentVersion entry. GetVersionCache reads it back
                // under the same key.
                Cache.Insert("CurrentVersion", mynamespace);
            }
        }

        /// <summary>
        /// 获取当前版本，根据命名空间
        /// </summary>
        /// <returns>图片</returns>
        public static Image GetUser_Icon()
        {
            Image myIcon = null;
            // Contains is a case-sensitive ordinal test. The default SetVersionCache() stores
            // CYVEREL, which gives User_Icon5, and so does a value such as CYVEREL.X. A missing
            // entry or any other value gives User_Icon6.
            if (WinformHelper.GetVersionCache().Contains("CYVEREL"))
            {
                myIcon = User_Icon5;
            }
            else
            {
                myIcon = User_Icon6;
            }
            return myIcon;
        }

        /// <summary>
        /// 获取当前版本
        /// </summary>
        /// <returns>命名空间</returns>
        public static string GetVersionCache()
        {
            // Falls back to string.Empty when the cache or the entry is missing, so callers such
            // as GetUser_Icon never get null. A non-string entry is turned into text with
            // ToString.
            System.Web.Caching.Cache cache = System.Web.HttpRuntime.Cache;
            string mynamespace = string.Empty;
            object obj = null;
            if (cache != null)
            {
                obj = cache.Get("CurrentVersion");
            }
            if (obj != null)
            {
                mynamespace = obj.ToString();
            }
            return mynamespace;
        }

        /// <summary>
        /// 自定义图片
        /// </summary>
        /// <returns>图片</returns>
        public static Image UserIcon
        {
            get
            {
                // Computed on every read, so a later SetVersionCache call changes the image in
                // message boxes shown after it.
                return GetUser_Icon();
            }
        }

        /// <summary>
        /// 公共函数弹出"确定"框
        /// </summary>
        public static DialogResult ShowMessageOK(string msg, IWin32Window owner = null)
        {
            // A call with no owner binds here. A Form argument, or a bare null literal, binds to
            // the Form overload below, because Form is the more specific type.
            return LorneTec.Forms.ShowMessage.ShowMessageOK(msg, owner, UserIcon);
        }

        /// <summary>
        /// 公共函数弹出"警告"框
        /// </summary>
        public static DialogResult ShowMessageWarning(string msg, IWin32Window owner = null)
        {
            return LorneTec.Forms.ShowMessage.ShowMessageWar(msg,owner,UserIcon);
        }

        /// <summary>
        /// 公共函数弹出"确定取消"框
        /// </summary>
        public static DialogResult ShowMessageOKCancel(string msg, IWin32Window owner = null)
        {
            return LorneTec.Forms.ShowMessage.ShowMessageDialog(msg, owner, UserIcon);
        }

        /// <summary>
        /// 公共函数弹出"确定"框，重载
        /// </summary>
        public static DialogResult ShowMessageOK(string msg, Form owner)
        {
            if (owner != null)
            {
                // The owner is activated and focused before the box opens. A null owner skips this
                // step and is passed on unchanged.
                owner.Activate();
                owner.Focus();
            }
            return LorneTec.Forms.ShowMessage.ShowMessageOK(msg, owner, UserIcon);
        }

        /// <summary>
        /// 公共函数弹出"警告"框，重载
        /// </summary>
        public static DialogResult ShowMessageWarning(string msg, Form owner)
        {
            if (owner != null)
            {
                owner.Activate();
                owner.Focus();
            }
            return LorneTec.Forms.ShowMessage.ShowMessageWar(msg, owner, UserIcon);
        }

        /// <summary>
        /// 公共函数弹出"错误"框,重载函数
        /// </summary>
        public static DialogResult ShowMessageErr(string msg, IWin32Window owner = null)
        {
            // Errors have only this IWin32Window signature, so a Form owner is passed on without
            // being activated first.
            return LorneTec.Forms.ShowMessage.ShowMessageErr(msg, owner, UserIcon);
        }

        /// <summary>
        /// 公共函数弹出"确定取消"框，重载
        /// </summary>
        public static DialogResult ShowMessageOKCancel(string msg, Form owner)
        {
            if (owner != null)
            {
                owner.Activate();
                owner.Focus();
            }
            return LorneTec.Forms.ShowMessage.ShowMessageDialog(msg, owner, UserIcon);
        }

        /// <summary>
        /// 公共函数弹出"YN"框
        /// </summary>
        public static DialogResult ShowMessageOKCancel1(string msg)
        {
            // Uses the plain MessageBox with no owner and without the cached image; the result is
            // OK or Cancel.
            return MessageBox.Show(msg, "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
        }

        /// <summary>
        /// 公共函数TreeView展开父节点
        /// </summary>
        public static void ExpandAllParentNode(TreeNode tn)
        {
            // Expands every ancestor up to the root so the node can be seen. A root node has no
            // parent, so nothing happens.
            if (tn.Parent != null)
            {
                tn.Parent.Expand();
                ExpandAllParentNode(tn.Parent);

            }

        }

        /// <summary>
        /// 公共函数TreeView选择子节点
        /// </summary>
        public static void TreeViewAfterCheck(object sender, TreeViewEventArgs e)
        {
            // The walkers set Checked, which raises AfterCheck again for each node they touch. The
            // static flag makes those nested events return at once, so only the first event is
            // acted on. The flag is shared by every tree wired to this handler.
            if (inTreeViewAfterCheck)
                return;
            inTreeViewAfterCheck = true;
            try
            {
                // Checking a node checks all its descendants and every ancestor. Unchecking clears
                // all descendants, then each ancestor that is left with no checked child.
                if (e.Node.Checked)
                {
                    CheckAllChild(e.Node);
                    CheckAllParent(e.Node);
                }
                else
                {
                    UnCheckAllChild(e.Node);
                    UnCheckAllParent(e.Node);
                }
            }
            finally
            {
                // The flag is reset in finally, so an exception inside a walker does not leave the
                // handler disabled for later clicks.
                inTreeViewAfterCheck = false;
            }

        }

        /// <summary>
        /// Static guard used by TreeViewAfterCheck to ignore the AfterCheck events its own Checked
        /// changes raise.
        /// </summary>
        private static bool inTreeViewAfterCheck;

        /// <summary>
        /// 公共函数选择父节点
        /// </summary>
        /// <param name="tn"></param>
        public static void CheckAllParent(TreeNode tn)
        {
            if (tn == null)
                return;
            if (tn.Parent != null)
            {
                // Ancestors are checked without regard to their other children's state.
                tn.Parent.Checked = true;
                CheckAllParent(tn.Parent);
            }
        }

        /// <summary>
        /// 公共函数取消父节点
        /// </summary>
        public static void UnCheckAllParent(TreeNode tn)
        {
            if (tn == null)
                return;
            // Stops at the first ancestor that still has a checked direct child. Example: parent P
            // has checked children A and B. Unchecking A leaves P checked because B is still
            // checked. Unchecking B then clears P and moves on to P's parent.
            if (tn.Parent != null && !HasCheckedChildNode(tn.Parent))
            {
                tn.Parent.Checked = false;
                UnCheckAllParent(tn.Parent);
            }

        }

        /// <summary>
        /// 公共函数状态是否包含子节点
        /// </summary>
        public static bool HasCheckedChildNode(TreeNode tn)
        {
            bool hasChecked = false;
            if (tn == null)
            {
                return false;
            }
            // Only direct children are looked at; a checked grandchild under an unchecked child
            // does not count.
            foreach (TreeNode childNode in tn.Nodes)
            {
                if (childNode.Checked)
                {
                    hasChecked = true;
                    break;
                }
            }
            return hasChecked;


        }

        /// <summary>
        /// 公共函数选择子节点
        /// </summary>
        public static void CheckAllChild(TreeNode tn)
        {
            if (tn == null)
                return;
            foreach (TreeNode node in tn.Nodes)
            {
                // Each node is set before its subtree is walked, so all descendants end up
                // checked.
                node.Checked = true;
                CheckAllChild(node);
            }
        }

        /// <summary>
        /// 公共函数取消子节点
        /// </summary>
        public static void UnCheckAllChild(TreeNode tn)
        {
            if (tn == null)
                return;
            foreach (TreeNode node in tn.Nodes)
            {

                // Each node is cleared and then its whole subtree is walked the same way.
                node.Checked = false;
                UnCheckAllChild(node);


            }

        }

        /// <summary>
        /// 公共函数节点递归查找属性名为strValue的节点
        /// </summary>
        public static TreeNode FindNodeByName(TreeNode tnParent, string strValue)
        {
            // Depth-first, pre-order search: a node is tested before its children, and the first
            // match ends the search. With duplicate names, the match found earliest in that order
            // is returned. The comparison is exact and case-sensitive.
            if (tnParent == null) return null;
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
        /// 公共函数TreeView查找属性名为strValue的节点
        /// </summary>
        public static TreeNode FindNodeByName(TreeView tview, string strValue)
        {
            // Roots are searched in order, each subtree in full before the next root. An empty
            // tree gives null.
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
        /// 公共函数节点递归查找属性名为strValue的节点
        /// </summary>
        public static TreeNode FindNodeByText(TreeNode tnParent, string strValue)
        {
            // Same depth-first, first-match search as FindNodeByName, but on the displayed Text.
            if (tnParent == null) return null;
            if (tnParent.Text == strValue) return tnParent;
            TreeNode tnRet = null;
            foreach (TreeNode tn in tnParent.Nodes)
            {
                tnRet = FindNodeByText(tn, strValue);
                if (tnRet != null) break;
            }
            return tnRet;
        }

        /// <summary>
        /// 公共函数递归自动查找属性名为strValue的节点
        /// </summary>
        public static TreeNode FindNodeByText(TreeView tview, string strValue)
        {
            // Same root-by-root search as the Name overload, with null for an empty tree or no
            // match.
            if (tview.Nodes.Count == 0) return null;
            TreeNode tnRet = null;
            foreach (TreeNode tn in tview.Nodes)
            {
                tnRet = FindNodeByText(tn, strValue);
                if (tnRet != null) break;
            }
            return tnRet;
        }

        /// <summary>
        /// 公共函数TreeView定位找到的名为strValue的节点
        /// </summary>
        public static TreeNode FixNodeByName(TreeView tview, string strValue)
        {
            // When a node is found, its ancestors are expanded, the node is selected and the view
            // takes focus. When none is found, null is returned and the view is left as it was.
            TreeNode tnRet = FindNodeByName(tview, strValue);
            if (tnRet != null)
            {
                ExpandAllParentNode(tnRet);
                tview.SelectedNode = tnRet;
                tview.Focus();
            }
            return tnRet;
        }

        /// <summary>
        /// 公共函数TreeView定位找到的名为strValue的节点文本
        /// </summary>
        public static TreeNode FixNodeByText(TreeView tview, string strValue)
        {
            // Same steps as FixNodeByName, using the Text search.
            TreeNode tnRet = FindNodeByText(tview, strValue);
            if (tnRet != null)
            {
                ExpandAllParentNode(tnRet);
                tview.SelectedNode = tnRet;
                tview.Focus();
            }
            return tnRet;

        }

        /// <summary>
        /// 加载TreeView,展开第一个根节点
        /// </summary>
        public static void ExpandFirstsNode(TreeNode root, TreeView tview)
        {
            // Follows the first child at each level down to the first leaf and selects that leaf.
            // Expand is never called here.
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
        /// 加载TreeView,展开第一个根节点
        /// </summary>
        public static void ExpandFirstsNode(TreeView tview)
        {
            // An empty tree leaves the selection unchanged.
            if (tview.Nodes.Count > 0)
            {
                ExpandFirstsNode(tview.Nodes[0], tview);
            }
        }

        /// <summary>
        /// 公共函数TreeView删除属性为strValue的节点
        /// </summary>
        public static void RemoveNodeByName(TreeView tview, string strValue)
        {
            // Uses the same first-match rule as FindNodeByName. When nothing matches, the tree is
            // left alone.
            TreeNode tn = FindNodeByName(tview, strValue);
            if (tn != null)
            {
                tview.Nodes.Remove(tn);
            }
        }

        /// <summary>
        /// 公共函数TreeView删除文本为strValue的节点
        /// </summary>
        public static void RemoveNodeByText(TreeView tview, string strValue)
        {
            // Uses the first match by Text. No match leaves the tree unchanged.
            TreeNode tn = FindNodeByText(tview, strValue);
            if (tn != null)
            {
                tview.Nodes.Remove(tn);
            }
        }

        public static int AddNode(TreeNode parent, string Text, string Name, string Tag, int ImageIndex, int selectedImageIndex)
        {
            // Returns -1 for a null parent; otherwise returns the index that Nodes.Add gives the
            // new node among its siblings. Name is the key FindNodeByName compares, and Tag holds
            // the given string.
            if (parent == null) return -1;
            TreeNode tn = new TreeNode(Text, ImageIndex, selectedImageIndex);
            tn.Name = Name;
            tn.Tag = Tag;
            return parent.Nodes.Add(tn);
        }

        public static int AddNode(TreeNode parent, string Text, int ImageIndex, int selectedImageIndex)
        {
            // Passes string.Empty for both Name and Tag, so the null-parent result of -1 applies
            // here too.
            return AddNode(parent, Text, string.Empty, string.Empty, ImageIndex, selectedImageIndex);
        }
        /// <summary>
        /// 绑定税源状态
        /// </summary>
        public static void BindSYZT(ComboBox cbox, bool kbh)
        {
            // Builds an untyped two-column table with two fixed rows. It then passes the table,
            // the column names Text and Value in that order, and the caller's kbh flag to
            // BindComboBox. A new table is made on every call.
            DataTable dt = new DataTable();
            dt.Columns.Add("Value");
            dt.Columns.Add("Text");
            DataRow dr = dt.NewRow();
            dr["Value"] = "15";
            dr["Text"] = "疑难户——正常";
            dt.Rows.Add(dr);
            dr = dt.NewRow();
            dr["Value"] = "56";
            dr["Text"] = "疑难户——停业";
            dt.Rows.Add(dr);
            BindComboBox(cbox, dt, "Text", "Value", kbh);
        }

        /// <summary>
        /// 绑定税费种
        /// </summary>
        public static void BindSF(ComboBox cbox, bool kbh)
        {
            // Same two-row table shape as BindSYZT; only the Text of the rows differs.
            DataTable dt = new DataTable();
            dt.Columns.Add("Value");
            dt.Columns.Add("Text");
            DataRow dr = dt.NewRow();
            dr["Value"] = "15";
            dr["Text"] = "合并税种";
            dt.Rows.Add(dr);
            dr = dt.NewRow();
            dr["Value"] = "56";
            dr["Text"] = "单一税种";
            dt.Rows.Add(dr);
            BindComboBox(cbox, dt, "Text", "Value", kbh);
        }

        /// <summary>
        /// 公共函数绑定送法地
        /// </summary>
        public static void BindSFDRLDZW(ComboBox cbox, bool kbh)
        {
            // Same shape again, but the second row's Value is 9362 where the other Bind methods
            // use 56.
            DataTable dt = new DataTable();
            dt.Columns.Add("Value");
            dt.Columns.Add("Text");
            DataRow dr = dt.NewRow();
            dr["Value"] = "15";
            dr["Text"] = "合并税种";
            dt.Rows.Add(dr);
            dr = dt.NewRow();
            dr["Value"] = "9362";
            dr["Text"] = "单一税种";
            dt.Rows.Add(dr);
            BindComboBox(cbox, dt, "Text", "Value", kbh);
        }

        /// <summary>
        /// 绑定税源状态
        /// </summary>
        public static void BindSYZT(DataGridViewComboBoxColumn cbox, bool kbh)
        {
            // Same rows as the ComboBox overload of BindSYZT, bound to a grid column instead.
            DataTable dt = new DataTable();
            dt.Columns.Add("Value");
            dt.Columns.Add("Text");
            DataRow dr = dt.NewRow();
            dr["Value"] = "15";
            dr["Text"] = "疑难户——正常";
            dt.Rows.Add(dr);
            dr = dt.NewRow();
            dr["Value"] = "56";
            dr["Text"] = "疑难户——停业";
            dt.Rows.Add(dr);
            BindComboBox(cbox, dt, "Text", "Value", kbh);
        }



        /// <summary>
        /// 绑定税源状态
        /// </summary>
        public static void BindSYZT(DataGridViewComboBoxColumn cbox, bool kbh, DataGridViewComboBoxDisplayStyle dgvs)
        {
            // Same rows as above; the display style dgvs is also passed through to BindComboBox.
            DataTable dt = new DataTable();
            dt.Columns.Add("Value");
            dt.Columns.Add("Text");
            DataRow dr = dt.NewRow();
            dr["Value"] = "15";
            dr["Text"] = "疑难户——正常";
            dt.Rows.Add(dr);
            dr = dt.NewRow();
            dr["Value"] = "56";
            dr["Text"] = "疑难户——停业";
            dt.Rows.Add(dr);
            BindComboBox(cbox, dt, "Text", "Value", kbh, dgvs);
        }

        /// <summary>
        /// 绑定会计主体
        /// </summary>
        public static void BindKF(DataGridViewComboBoxColumn cbox, bool kbh, DataGridViewComboBoxDisplayStyle dgvs)
        {
            // Grid-column table with the display style passed through; the rows' Values match
            // BindSYZT and only their Text differs.
            DataTable dt = new DataTable();
            dt.Columns.Add("Value");
            dt.Columns.Add("Text");
            DataRow dr = dt.NewRow();
            dr["Value"] = "15";
            dr["Text"] = "境外主体";
            dt.Rows.Add(dr);
            dr = dt.NewRow();
            dr["Value"] = "56";
            dr["Text"] = "单一税种";
            dt.Rows.Add(dr);
            BindComboBox(cbox, dt, "Text", "Value", kbh, dgvs);
        }

        /// <summary>
        /// 绑定纳税人身份
        /// </summary>
        public static void BindSFYZS(DataGridViewComboBoxColumn cbox, bool kbh)
        {
            // Grid-column table with the same Value pair as BindSYZT, without a display-style
            // argument.
            DataTable dt = new DataTable();
            dt.Columns.Add("Value");
            dt.Columns.Add("Text");
            DataRow dr = dt.NewRow();
            dr["Value"] = "15";
            dr["Text"] = "一般纳税人";
            dt.Rows.Add(dr);
            dr = dt.NewRow();
            dr["Value"] = "56";
            dr["Text"] = "小规模纳税人";
            dt.Rows.Add(dr);
            BindComboBox(cbox, dt, "Text", "Value", kbh);
        }

        /// <summary>
        /// 绑定纳税人身份
        /// </summary>
        public static void BindSFYZS(DataGridViewComboBoxColumn cbox, bool kbh, DataGridViewComboBoxDisplayStyle dgvs)
        {
            // Same rows as the overload above, with dgvs also passed to BindComboBox.
            DataTable dt = new DataTable();
            dt.Columns.Add("Value");
            dt.Columns.Add("Text");
            DataRow dr = dt.NewRow();
            dr["Value"] = "15";
            dr["Text"] = "一般纳税人";
            dt.Rows.Add(dr);
            dr = dt.NewRow();
            dr["Value"] = "56";
            dr["Text"] = "小规模纳税人";
            dt.Rows.Add(dr);
            BindComboBox(cbox, dt, "Text", "Value", kbh, dgvs);
        }

    }
}
