/*
 * Report-flow page for entering each counted person's allowance amounts. BindRY loads persons with
 * SFCYTJ=1 for the current CurLCXX year and TJKJ whose DWXX_ID is among the units from GetXZDW. It
 * builds a DataTable with five fixed columns plus one decimal column per allowance type, named by
 * the type's Description. ryList holds the loaded models, and SaveRY copies grid cells back into
 * them by ID through reflection and updates each one. Saving, importing and both step buttons call
 * SaveRY first, so grid edits are stored before data is reloaded or the page changes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using CYVEREL.CommonBLL;
using CYVEREL.DRAVOMEX.Common;

namespace CYVEREL.DRAVOMEX.View.NBSCLC
{
    /// <summary>
    /// 补录信息：参与统计人员的津贴补贴（按津贴类型的 JT 列）在表格中录入，或按津贴类型从Excel导入，保存到年报人员
    /// </summary>
    public class Form_BL : UserControl
    {
        private readonly CYVEREL.DRAVOMEX.BLL.NB_RYXX ryBll = new CYVEREL.DRAVOMEX.BLL.NB_RYXX();
        /// <summary>
        /// Models behind the grid rows; SaveRY looks rows up here by ID and the import by SFZH or
        /// XM, so it must always come from the same BindRY as the grid.
        /// </summary>
        private List<CYVEREL.DRAVOMEX.Model.NB_RYXX> ryList = new List<CYVEREL.DRAVOMEX.Model.NB_RYXX>();

        /// <summary>
        /// 有明细项的津贴类型（类型的 JT 列 → 明细项枚举）
        /// </summary>
        private static readonly Dictionary<string, Type> jtmx = new Dictionary<string, Type>
        {
            { "JT93", typeof(DR_RS_GFXJT) }, { "JT94", typeof(DR_RS_GGXJTZX) }, { "JT97", typeof(DR_RS_JLXBT) },
            { "JT90", typeof(DR_RS_JXGZ) }, { "JT71", typeof(DR_RS_QTFHGDJXGZD) }
        };

        private Panel panelTop;
        private Label label1;
        private ComboBox cbxJTLX;
        private Button btnDR;
        private Button btnBC;
        private Label lblTJ;
        private Panel panelBottom;
        private Button btnSYB;
        private Button btnXYB;
        private DataGridView dgvRY;

        public Form_BL()
        {
            InitializeComponent();
            // The chosen enum sets both the combo items and the grid's allowance columns; every
            // item's Description must name a decimal? property of NB_RYXX.
            foreach (object item in Enum.GetValues(NBUtil.isVIP ? typeof(DR_RS_JTLX_VIP) : typeof(DR_RS_JTLX)))
            {
                cbxJTLX.Items.Add(item);
            }
            // Starting on the first type means btnDR always has a SelectedItem.
            cbxJTLX.SelectedIndex = 0;
            Load += Form_BL_Load;
        }

        /// <summary>
        /// 枚举项 [Description] 中的 JT 列
        /// </summary>
        private static string JTL(object item)
        {
            // Reads the [Description] of the enum field named by item.ToString(); that string is
            // used as the DataTable column name and as the NB_RYXX property name. An item without
            // the attribute throws here.
            return item.GetType().GetField(item.ToString()).GetCustomAttribute<DescriptionAttribute>().Description;
        }

        private void Form_BL_Load(object sender, EventArgs e)
        {
            BindRY();
        }

        /// <summary>
        /// 当前流程所选单位中参与统计的人员及其各津贴类型的值
        /// </summary>
        private void BindRY()
        {
            // With no selected unit, ids is empty and a single quoted empty literal is used, so
            // the IN list still has one element.
            string ids = string.Join(",", new CYVEREL.DRAVOMEX.BLL.NB_DWXX().GetXZDW().Select(m => "'" + m.ID + "'"));
            // Rows are ordered by unit code, then by person number.
            ryList = ryBll.GetModelList("TJND='" + BusinessCore.CurLCXX.TJND + "' and TJKJ=" + BusinessCore.CurLCXX.TJKJ
                + " and SFCYTJ=1 and DWXX_ID in (" + (ids == "" ? "''" : ids) + ")").OrderBy(m => m.DWBM).ThenBy(m => m.RYXH).ToList();
            DataTable dt = new DataTable();
            dt.Columns.Add("ID", typeof(long));
            dt.Columns.Add("DWBM", typeof(string));
            dt.Columns.Add("RYXH", typeof(int));
            dt.Columns.Add("XM", typeof(string));
            dt.Columns.Add("SFZH", typeof(string));
            foreach (object item in cbxJTLX.Items)
            {
                dt.Columns.Add(JTL(item), typeof(decimal));
            }
            foreach (CYVEREL.DRAVOMEX.Model.NB_RYXX m in ryList)
            {
                DataRow row = dt.NewRow();
                row["ID"] = m.ID;
                row["DWBM"] = m.DWBM;
                // DataRow does not accept null, so a missing number is stored as DBNull.
                row["RYXH"] = (object)m.RYXH ?? DBNull.Value;
                row["XM"] = m.XM;
                row["SFZH"] = m.SFZH;
                foreach (object item in cbxJTLX.Items)
                {
                    // Each allowance property is read by reflection; the decimal? cast unboxes it,
                    // and null becomes DBNull.
                    row[JTL(item)] = (object)(decimal?)typeof(CYVEREL.DRAVOMEX.Model.NB_RYXX).GetProperty(JTL(item)).GetValue(m) ?? DBNull.Value;
                }
                dt.Rows.Add(row);
            }
            dgvRY.DataSource = dt;
            dgvRY.Columns["ID"].Visible = false;
            dgvRY.Columns["DWBM"].HeaderText = "单位编码";
            dgvRY.Columns["RYXH"].HeaderText = "序号";
            dgvRY.Columns["XM"].HeaderText = "姓名";
            dgvRY.Columns["SFZH"].HeaderText = "身份证号";
            foreach (DataGridViewColumn col in dgvRY.Columns)
            {
                // Columns follow the DataTable's order, so indexes 0–4 are ID, DWBM, RYXH, XM and
                // SFZH and stay read-only; only allowance columns can be edited.
                col.ReadOnly = col.Index < 5;
            }
            foreach (object item in cbxJTLX.Items)
            {
                // Headers show the enum item's name rather than its column name.
                dgvRY.Columns[JTL(item)].HeaderText = item.ToString();
            }
            lblTJ.Text = "参与统计" + ryList.Count + "人";
        }

        /// <summary>
        /// 表格中的值保存到年报人员
        /// </summary>
        private void SaveRY()
        {
            // Commits a cell still being edited, so its value is in the DataTable before the rows
            // are read.
            dgvRY.EndEdit();
            foreach (DataRow row in ((DataTable)dgvRY.DataSource).Rows)
            {
                // First throws if a row's ID is missing from ryList, which cannot happen while
                // both come from the same BindRY.
                CYVEREL.DRAVOMEX.Model.NB_RYXX m = ryList.First(r => r.ID == (long)row["ID"]);
                foreach (object item in cbxJTLX.Items)
                {
                    // An empty cell sets the property to null rather than 0.
                    typeof(CYVEREL.DRAVOMEX.Model.NB_RYXX).GetProperty(JTL(item)).SetValue(m, row[JTL(item)] == DBNull.Value ? (decimal?)null : (decimal)row[JTL(item)]);
                }
                // Every row is written, changed or not.
                ryBll.Update(m);
            }
        }

        private void btnBC_Click(object sender, EventArgs e)
        {
            SaveRY();
            lblTJ.Text = "已保存" + ryList.Count + "人";
        }

        /// <summary>
        /// 按所选津贴类型导入：第一行为“身份证号”（或“姓名”）及该类型的各明细项（无明细项时为类型名称）列，
        /// 明细项存入其 JT 列，类型的 JT 列为明细项之和
        /// </summary>
        private void btnDR_Click(object sender, EventArgs e)
        {
            OpenFileDialog dlg = new OpenFileDialog();
            dlg.Filter = "Excel文件|*.xls";
            if (dlg.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            // Grid edits are saved first because BindRY below rebuilds the grid from the database.
            SaveRY();
            object jtlx = cbxJTLX.SelectedItem;
            DataTable dt;
            using (CYVEREL.DRAVOMEX.Common.ExcelUtil excel = new CYVEREL.DRAVOMEX.Common.ExcelUtil(dlg.FileName))
            {
                // The first row of the sheet is treated as the header row.
                dt = excel.GetFromSheet(0, 0, 0);
            }
            if (dt.Rows.Count == 0)
            {
                WinformHelper.ShowMessageWarning("Excel中没有数据");
                return;
            }
            List<string> head = dt.Rows[0].ItemArray.Select(m => m.ToString().Trim()).ToList();
            // The ID-number column is preferred, and the name column is used only when it is
            // missing.
            int key = head.IndexOf("身份证号") >= 0 ? head.IndexOf("身份证号") : head.IndexOf("姓名");
            Dictionary<int, string> cols = new Dictionary<int, string>();
            Type mx;
            // If the type has detail items in jtmx, each detail name is a header to look for;
            // otherwise the type's own name is the only header. cols maps an Excel column index to
            // the property to fill.
            foreach (object item in jtmx.TryGetValue(JTL(jtlx), out mx) ? Enum.GetValues(mx).Cast<object>() : new[] { jtlx })
            {
                if (head.IndexOf(item.ToString()) >= 0)
                {
                    cols[head.IndexOf(item.ToString())] = JTL(item);
                }
            }
            if (key < 0 || cols.Count == 0)
            {
                WinformHelper.ShowMessageWarning("Excel的第一行须有“身份证号”或“姓名”列及“" + jtlx + "”的项目列");
                return;
            }
            int count = 0;
            for (int i = 1; i < dt.Rows.Count; i++)
            {
                string value = dt.Rows[i][key].ToString().Trim();
                // With a name key, people sharing a name resolve to the first in unit and number
                // order; unmatched rows are skipped and not counted.
                CYVEREL.DRAVOMEX.Model.NB_RYXX m = ryList.FirstOrDefault(r => (head[key] == "身份证号" ? r.SFZH : r.XM) == value);
                if (m == null)
                {
                    continue;
                }
                decimal hj = 0;
                foreach (var col in cols)
                {
                    decimal je;
                    // TryParse leaves je at 0 for empty or non-numeric cells, so 0 is stored, not
                    // null.
                    decimal.TryParse(dt.Rows[i][col.Key].ToString(), out je);
                    typeof(CYVEREL.DRAVOMEX.Model.NB_RYXX).GetProperty(col.Value).SetValue(m, (decimal?)je);
                    hj += je;
                }
                // The type's own column holds the sum; e.g. detail cells 100 and 50.5 store 100,
                // 50.5 and 150.5. Without detail items the single column is the type's own, so
                // this writes the same value again.
                typeof(CYVEREL.DRAVOMEX.Model.NB_RYXX).GetProperty(JTL(jtlx)).SetValue(m, (decimal?)hj);
                ryBll.Update(m);
                count++;
            }
            // BindRY resets lblTJ, and the import count is then appended to it.
            BindRY();
            lblTJ.Text += "；导入" + jtlx + count + "人";
        }

        private void btnSYB_Click(object sender, EventArgs e)
        {
            // Saves, then calls LCDH_Form's btnSYB_Click, which is bound at run time through
            // dynamic.
            SaveRY();
            ((dynamic)BusinessCore.LCDH_Form).btnSYB_Click(sender, e);
        }

        private void btnXYB_Click(object sender, EventArgs e)
        {
            // Same as the back button, but calls btnXYB_Click on LCDH_Form.
            SaveRY();
            ((dynamic)BusinessCore.LCDH_Form).btnXYB_Click(sender, e);
        }

        /// <summary>
        /// Every button from here sits at y=8 with size 90×25; only x and the handler vary.
        /// </summary>
        private Button NewButton(string name, string text, int x, EventHandler click)
        {
            Button btn = new Button();
            btn.Location = new Point(x, 8);
            btn.Name = name;
            btn.Size = new Size(90, 25);
            btn.Text = text;
            btn.UseVisualStyleBackColor = true;
            btn.Click += click;
            return btn;
        }

        /// <summary>
        /// The two extra bottom buttons open Form_PLSZBZ and Form_PLGXDWNDKH modally, with this
        /// control as owner. The grid is added first, so Fill takes the space left between the top
        /// and bottom panels.
        /// </summary>
        private void InitializeComponent()
        {
            this.panelTop = new Panel();
            this.label1 = new Label();
            this.cbxJTLX = new ComboBox();
            this.btnDR = NewButton("btnDR", "按类型导入", 290, this.btnDR_Click);
            this.btnBC = NewButton("btnBC", "保存", 390, this.btnBC_Click);
            this.lblTJ = new Label();
            this.panelBottom = new Panel();
            this.btnSYB = NewButton("btnSYB", "上一步", 810, this.btnSYB_Click);
            this.btnXYB = NewButton("btnXYB", "下一步", 910, this.btnXYB_Click);
            this.dgvRY = new DataGridView();
            this.panelTop.SuspendLayout();
            this.panelBottom.SuspendLayout();
            ((ISupportInitialize)(this.dgvRY)).BeginInit();
            this.SuspendLayout();
            // 
            // panelTop
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(12, 14);
            this.label1.Name = "label1";
            this.label1.Text = "津贴类型";
            this.cbxJTLX.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbxJTLX.Location = new Point(70, 10);
            this.cbxJTLX.Name = "cbxJTLX";
            this.cbxJTLX.Size = new Size(210, 20);
            this.lblTJ.AutoSize = true;
            this.lblTJ.Location = new Point(500, 14);
            this.lblTJ.Name = "lblTJ";
            this.panelTop.Controls.Add(this.label1);
            this.panelTop.Controls.Add(this.cbxJTLX);
            this.panelTop.Controls.Add(this.btnDR);
            this.panelTop.Controls.Add(this.btnBC);
            this.panelTop.Controls.Add(this.lblTJ);
            this.panelTop.Dock = DockStyle.Top;
            this.panelTop.Name = "panelTop";
            this.panelTop.Size = new Size(1008, 40);
            // 
            // panelBottom
            // 
            this.btnSYB.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnXYB.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.panelBottom.Controls.Add(this.btnSYB);
            this.panelBottom.Controls.Add(this.btnXYB);
            this.panelBottom.Controls.Add(NewButton("btnPLSZBZ", "批量设置标准", 12, (s, e) => new Form_PLSZBZ().ShowDialog(this)));
            this.panelBottom.Controls.Add(NewButton("btnPLGXDWNDKH", "单位年度考核", 112, (s, e) => new Form_PLGXDWNDKH().ShowDialog(this)));
            this.panelBottom.Dock = DockStyle.Bottom;
            this.panelBottom.Location = new Point(0, 534);
            this.panelBottom.Name = "panelBottom";
            this.panelBottom.Size = new Size(1008, 44);
            // 
            // dgvRY
            // 
            this.dgvRY.AllowUserToAddRows = false;
            this.dgvRY.AllowUserToDeleteRows = false;
            this.dgvRY.BackgroundColor = Color.White;
            this.dgvRY.Dock = DockStyle.Fill;
            this.dgvRY.Location = new Point(0, 40);
            this.dgvRY.Name = "dgvRY";
            this.dgvRY.RowHeadersVisible = false;
            this.dgvRY.Size = new Size(1008, 494);
            // 
            // Form_BL
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.Controls.Add(this.dgvRY);
            this.Controls.Add(this.panelBottom);
            this.Controls.Add(this.panelTop);
            this.Name = "Form_BL";
            this.Size = new Size(1008, 578);
            this.panelTop.ResumeLayout(false);
            this.panelTop.PerformLayout();
            this.panelBottom.ResumeLayout(false);
            ((ISupportInitialize)(this.dgvRY)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
