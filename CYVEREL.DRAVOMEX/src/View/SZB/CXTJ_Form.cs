/*
 * Builds the year-end reports for the selected units and shows them in a grid, with an export of
 * all of them to one Excel file. The constructor loads the selected units into
 * BusinessCore.BBSC_DWBMS and sets the statistics year on util. Only after that does it fill dgv1
 * with the report list and show the first report. Each report is produced by calling its stored
 * delegate again, so a report is rebuilt every time it is selected or exported. The bottom buttons
 * pass their clicks to the flow window held in BusinessCore.LCDH_Form.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using CYVEREL.DRAVOMEX.Common;

namespace CYVEREL.DRAVOMEX.View.SZB
{
    /// <summary>
    /// 查询统计（组织部的生成年报）：左边是本口径的报表列表，选中一张表时按所选单位的参与统计人员生成并显示；
    /// 全部报表可导出为Excel；结束流程
    /// </summary>
    public class CXTJ_Form : UserControl
    {
        /// <summary>
        /// Shared by the report delegates. Its TJND is assigned in the constructor, which must
        /// happen before the first report is built by the Dgv1_SelectionChanged call at the end of
        /// the constructor.
        /// </summary>
        private readonly NBUtil util = new NBUtil();

        /// <summary>
        /// 报表：表号、标题、生成方法
        /// </summary>
        private readonly List<Tuple<string, string, Func<DataTable>>> reports;

        private Panel panelTop;
        private Button btnDC;
        private Label lblTJ;
        private DataGridView dgv1;
        private DataGridView dgv2;
        private Panel panelBottom;
        private Button btnSYB;
        private Button btnJS;
        private Button btnSY;

        public CXTJ_Form()
        {
            InitializeComponent();
            reports = new List<Tuple<string, string, Func<DataTable>>>
            {
                Tuple.Create<string, string, Func<DataTable>>("表2-4", "城镇基本养老保险参保在职职工基本情况统计表", () => NBUtil.GetNewReport2_4("")),
                Tuple.Create<string, string, Func<DataTable>>("表16", "在职人员平均工资情况公示表", () => WithXM(util.GetReport16(null), util.GetReport16_RowFilter())),
                Tuple.Create<string, string, Func<DataTable>>("表20", "机关工资增长情况统计表", () => util.GetReport20(null))
            };
            List<CYVEREL.DRAVOMEX.Model.NB_DWXX> dws = new CYVEREL.DRAVOMEX.BLL.NB_DWXX().GetXZDW();
            // Each unit code is wrapped in single quotes and any inner quote is doubled, so O'K
            // becomes 'O''K'. When no unit is selected, the array holds one entry, '', so it is
            // never empty.
            BusinessCore.BBSC_DWBMS = dws.Count == 0 ? new[] { "''" } : dws.Select(m => "'" + m.DWBM.Replace("'", "''") + "'").ToArray();
            util.TJND = BusinessCore.CurLCXX.TJND;
            lblTJ.Text = "上报单位" + dws.Count + "个";
            foreach (var bb in reports)
            {
                dgv1.Rows.Add(bb.Item1, bb.Item2);
            }
            // The handler is attached only after the rows are added, so adding rows does not build
            // reports. The direct call that follows then shows the report for the current row
            // once.
            dgv1.SelectionChanged += Dgv1_SelectionChanged;
            Dgv1_SelectionChanged(null, null);
        }

        /// <summary>
        /// 按行的项目名称加“项目”列
        /// </summary>
        private static DataTable WithXM(DataTable dt, List<string> xm)
        {
            // The column is inserted at position 0 so that it shows first. Rows past the end of xm
            // keep an empty 项目, and extra names in xm are ignored.
            dt.Columns.Add("项目", typeof(string)).SetOrdinal(0);
            for (int i = 0; i < dt.Rows.Count && i < xm.Count; i++)
            {
                dt.Rows[i]["项目"] = xm[i];
            }
            return dt;
        }

        /// <summary>
        /// 显示报表列表中选中的报表
        /// </summary>
        public void Dgv1_SelectionChanged(object sender, EventArgs e)
        {
            // Nothing is built when no row is current. A report delegate that returns null is
            // shown as an empty table.
            if (dgv1.CurrentRow != null)
            {
                dgv2.DataSource = reports[dgv1.CurrentRow.Index].Item3() ?? new DataTable();
            }
        }

        /// <summary>
        /// 全部报表导出为一个Excel，每表一个工作表
        /// </summary>
        private void btnDC_Click(object sender, EventArgs e)
        {
            SaveFileDialog dlg = new SaveFileDialog();
            dlg.Filter = "Excel文件|*.xls";
            dlg.FileName = BusinessCore.CurLCXX.TJND + "年报（组织部）.xls";
            if (dlg.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            using (ExcelUtil excel = new ExcelUtil())
            {
                foreach (var bb in reports)
                {
                    // The grid is never placed on a form, so it needs its own BindingContext
                    // before its DataSource can fill rows. AllowUserToAddRows is off so that no
                    // blank new row is exported.
                    DataGridView grid = new DataGridView();
                    grid.BindingContext = new BindingContext();
                    grid.AllowUserToAddRows = false;
                    grid.DataSource = bb.Item3() ?? new DataTable();
                    excel.ExportNoSave(grid, bb.Item1, bb.Item2);
                }
                // Each report becomes one sheet, and the file is written once after all sheets are
                // added. Cancelling the dialog returns before any report is built.
                excel.SaveAs(dlg.FileName);
            }
            lblTJ.Text = "已导出到" + dlg.FileName;
        }

        private void btnSYB_Click(object sender, EventArgs e)
        {
            ((dynamic)BusinessCore.LCDH_Form).btnSYB_Click(sender, e);
        }

        /// <summary>
        /// Ends the flow by moving the step on and saving it, then goes back to the home window.
        /// </summary>
        private void btnJS_Click(object sender, EventArgs e)
        {
            ((dynamic)BusinessCore.LCDH_Form).btnJS_Click(sender, e);
            ((dynamic)BusinessCore.LCDH_Form).btnSY_Click(sender, e);
        }

        private void btnSY_Click(object sender, EventArgs e)
        {
            ((dynamic)BusinessCore.LCDH_Form).btnSY_Click(sender, e);
        }

        /// <summary>
        /// The button is anchored top-right, placed at y 8 and sized 90×25. btnDC is re-anchored
        /// top-left after it is created.
        /// </summary>
        private Button NewButton(string name, string text, int x, EventHandler click)
        {
            Button btn = new Button();
            btn.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btn.Location = new Point(x, 8);
            btn.Name = name;
            btn.Size = new Size(90, 25);
            btn.Text = text;
            btn.UseVisualStyleBackColor = true;
            btn.Click += click;
            return btn;
        }

        /// <summary>
        /// Docked controls are laid out from the last one added to the first. So panelTop and
        /// panelBottom take their edges first, dgv1 takes the left, and dgv2 (Fill) gets what is
        /// left.
        /// </summary>
        private void InitializeComponent()
        {
            this.panelTop = new Panel();
            this.btnDC = NewButton("btnDC", "导出Excel", 12, this.btnDC_Click);
            this.lblTJ = new Label();
            this.dgv1 = new DataGridView();
            this.dgv2 = new DataGridView();
            this.panelBottom = new Panel();
            this.btnSYB = NewButton("btnSYB", "上一步", 710, this.btnSYB_Click);
            this.btnJS = NewButton("btnJS", "结束", 810, this.btnJS_Click);
            this.btnSY = NewButton("btnSY", "返回首页", 910, this.btnSY_Click);
            this.panelTop.SuspendLayout();
            this.panelBottom.SuspendLayout();
            ((ISupportInitialize)(this.dgv1)).BeginInit();
            ((ISupportInitialize)(this.dgv2)).BeginInit();
            this.SuspendLayout();
            // 
            // panelTop
            // 
            this.btnDC.Anchor = AnchorStyles.Top | AnchorStyles.Left;
            this.lblTJ.AutoSize = true;
            this.lblTJ.Location = new Point(120, 14);
            this.lblTJ.Name = "lblTJ";
            this.panelTop.Controls.Add(this.btnDC);
            this.panelTop.Controls.Add(this.lblTJ);
            this.panelTop.Controls.Add(NewButton("btnZDGL", "字典管理", 910, (s, e) => new CYVEREL.DRAVOMEX.View.XT.Form_ZDGL().Show()));
            this.panelTop.Dock = DockStyle.Top;
            this.panelTop.Name = "panelTop";
            this.panelTop.Size = new Size(1008, 40);
            // 
            // dgv1
            // 
            this.dgv1.AllowUserToAddRows = false;
            this.dgv1.AllowUserToDeleteRows = false;
            this.dgv1.BackgroundColor = Color.White;
            this.dgv1.Columns.Add("BH", "表号");
            this.dgv1.Columns.Add("BBMC", "报表名称");
            this.dgv1.Columns[0].Width = 60;
            this.dgv1.Columns[1].Width = 220;
            this.dgv1.Dock = DockStyle.Left;
            this.dgv1.Location = new Point(0, 40);
            this.dgv1.MultiSelect = false;
            this.dgv1.Name = "dgv1";
            this.dgv1.ReadOnly = true;
            this.dgv1.RowHeadersVisible = false;
            this.dgv1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgv1.Size = new Size(300, 494);
            // 
            // dgv2
            // 
            this.dgv2.AllowUserToAddRows = false;
            this.dgv2.AllowUserToDeleteRows = false;
            this.dgv2.BackgroundColor = Color.White;
            this.dgv2.Dock = DockStyle.Fill;
            this.dgv2.Location = new Point(300, 40);
            this.dgv2.Name = "dgv2";
            this.dgv2.ReadOnly = true;
            this.dgv2.RowHeadersVisible = false;
            this.dgv2.Size = new Size(708, 494);
            // 
            // panelBottom
            // 
            this.panelBottom.Controls.Add(this.btnSYB);
            this.panelBottom.Controls.Add(this.btnJS);
            this.panelBottom.Controls.Add(this.btnSY);
            this.panelBottom.Dock = DockStyle.Bottom;
            this.panelBottom.Location = new Point(0, 534);
            this.panelBottom.Name = "panelBottom";
            this.panelBottom.Size = new Size(1008, 44);
            // 
            // CXTJ_Form
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.Controls.Add(this.dgv2);
            this.Controls.Add(this.dgv1);
            this.Controls.Add(this.panelBottom);
            this.Controls.Add(this.panelTop);
            this.Name = "CXTJ_Form";
            this.Size = new Size(1008, 578);
            this.panelTop.ResumeLayout(false);
            this.panelTop.PerformLayout();
            this.panelBottom.ResumeLayout(false);
            ((ISupportInitialize)(this.dgv1)).EndInit();
            ((ISupportInitialize)(this.dgv2)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
