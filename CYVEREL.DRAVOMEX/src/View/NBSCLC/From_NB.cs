/*
 * Shows the annual wage reports for the units picked earlier in the flow, one report at a time,
 * and exports all of them into one Excel workbook. Load fills BusinessCore's quoted unit-code list
 * and allowance column names, then sets the year and region on the shared NBUtil. Each report is a
 * deferred delegate that GetReport runs after copying the selected unit code into that NBUtil. The
 * bottom buttons hand navigation to the LCDH_Form instance stored in BusinessCore.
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
    /// 生成年报：按所选单位的参与统计人员生成各年报表，查看、导出为Excel；结束流程
    /// </summary>
    public class From_NB : UserControl
    {
        /// <summary>
        /// Shared by every report delegate: Load sets TJND and DQQH once, and GetReport overwrites
        /// DWBM before each report, so reports are produced only through GetReport.
        /// </summary>
        private readonly NBUtil util = new NBUtil();

        /// <summary>
        /// 年报表：工作表名、标题、生成方法
        /// </summary>
        private readonly List<Tuple<string, string, Func<DataTable>>> reports;

        private Panel panelTop;
        private Label label1;
        private ComboBox cbxDW;
        private Label label2;
        private ComboBox cbxGZSF;
        private Button btnDC;
        private Label lblTJ;
        private ListBox lstBB;
        private DataGridView dgvBB;
        private Panel panelBottom;
        private Button btnSYB;
        private Button btnJS;
        private Button btnSY;

        public From_NB()
        {
            InitializeComponent();
            // Order matters: lstBB gets its items in this order, so a list index is also an index
            // here, and export writes sheets in this order. The lambdas run only when invoked, so
            // 表29 and 表31 read cbxGZSF.SelectedValue at generation time.
            reports = new List<Tuple<string, string, Func<DataTable>>>
            {
                Report("表2-7", "机关事业单位工资统计表", () => util.GetReport02_07(null)),
                Report("表2-7合计", "机关事业单位工资统计表（合计）", () => util.GetReport02_07(null, true)),
                Report("表16", "在职人员平均工资情况公示表", () => WithXM(util.GetReport16(null), util.GetReport16_RowFilter())),
                Report("表19", "事业单位基本养老保险缴费工资", () => WithXM(util.GetReport19(null), util.GetReport19_RowFilter())),
                Report("表20", "机关工资增长情况统计表", () => util.GetReport20(null)),
                Report("表22", "年末在职离退休人员基本情况及工资情况统计表", () => WithXM(util.GetReport22(null), util.GetReport22_RowFilter())),
                Report("表23", "人员工资分职务情况统计表（附表一）", () => util.GetReport23()),
                Report("表24-28", "财政资金供养人员工资情况分类统计表", () => util.GetReport24_28("")),
                Report("表4-11", "工资情况分岗位统计表", () => util.GetReport4_11("")),
                Report("表29", "薪级分布情况统计表", () => util.GetReport29(Convert.ToString(cbxGZSF.SelectedValue))),
                Report("表31", "岗位任职年限情况统计表", () => util.GetReport31(Convert.ToString(cbxGZSF.SelectedValue))),
                Report("表RW14", "当年新增人员情况表", () => util.GetGetReportRW14(null))
            };
            foreach (var bb in reports)
            {
                lstBB.Items.Add(bb.Item1 + " " + bb.Item2);
            }
            Load += From_NB_Load;
        }

        private static Tuple<string, string, Func<DataTable>> Report(string name, string title, Func<DataTable> get)
        {
            return Tuple.Create(name, title, get);
        }

        /// <summary>
        /// 按行的项目名称加“项目”列
        /// </summary>
        private static DataTable WithXM(DataTable dt, List<string> xm)
        {
            // A table with no columns comes back untouched. Otherwise the new column goes first
            // and row i gets xm[i] while both counts last; 5 rows and 3 names leave rows 3 and 4
            // without a 项目 value. The table is changed in place.
            if (dt.Columns.Count > 0)
            {
                dt.Columns.Add("项目", typeof(string)).SetOrdinal(0);
                for (int i = 0; i < dt.Rows.Count && i < xm.Count; i++)
                {
                    dt.Rows[i]["项目"] = xm[i];
                }
            }
            return dt;
        }

        /// <summary>
        /// 津贴类型的 JT 列
        /// </summary>
        private static string JTL(DR_RS_JTLX item)
        {
            // Reads the [Description] of the enum member named by item.ToString(); item must be a
            // single named member carrying that attribute, or the lookup yields null and this
            // throws.
            return typeof(DR_RS_JTLX).GetField(item.ToString()).GetCustomAttribute<DescriptionAttribute>().Description;
        }

        private void From_NB_Load(object sender, EventArgs e)
        {
            List<CYVEREL.DRAVOMEX.Model.NB_DWXX> dws = new CYVEREL.DRAVOMEX.BLL.NB_DWXX().GetXZDW();
            // Quotes each unit code and doubles embedded quotes, so a code A'1 becomes 'A''1'.
            // With no units the array holds one quoted empty string and is never empty.
            BusinessCore.BBSC_DWBMS = dws.Count == 0 ? new[] { "''" } : dws.Select(m => "'" + m.DWBM.Replace("'", "''") + "'").ToArray();
            // 报表取补录信息中各津贴类型的列
            BusinessCore.JT_GJTYJT = BusinessCore.JT_GJTYJT ?? JTL(DR_RS_JTLX.国家统一的津贴补贴);
            BusinessCore.JT_GFHJT = BusinessCore.JT_GFHJT ?? JTL(DR_RS_JTLX.规范津贴补贴);
            BusinessCore.JT_GGXJT = BusinessCore.JT_GGXJT ?? JTL(DR_RS_JTLX.改革性补贴);
            BusinessCore.JT_QTJT = BusinessCore.JT_QTJT ?? JTL(DR_RS_JTLX.奖励性补贴和其他);
            BusinessCore.JT_NZJ1 = BusinessCore.JT_NZJ1 ?? JTL(DR_RS_JTLX.年终一次性奖金);
            BusinessCore.JT_NZJ2 = BusinessCore.JT_NZJ2 ?? JTL(DR_RS_JTLX.年终一次性奖金);
            // The year and region must be on util before any report runs; the region is the first
            // unit's SSQY, or RegInfo.QH when no unit is listed.
            util.TJND = BusinessCore.CurLCXX.TJND;
            util.DQQH = dws.Count > 0 ? dws[0].SSQY : RegInfo.QH;
            cbxDW.DisplayMember = "DWMC";
            cbxDW.ValueMember = "DWBM";
            // Binding raises SelectedIndexChanged into ShowReport, which skips while lstBB has no
            // selection; the first report appears only when the list index is set below, after
            // util is configured.
            cbxDW.DataSource = dws;
            cbxGZSF.DisplayMember = "SFMC";
            cbxGZSF.ValueMember = "SFBM";
            cbxGZSF.DataSource = new CYVEREL.BLL.GZ_ZD_GZSF().GetAllList().Tables[0];
            lblTJ.Text = "上报单位" + dws.Count + "个";
            lstBB.SelectedIndex = 0;
        }

        /// <summary>
        /// 按当前选择的单位、工资身份生成第 i 个报表
        /// </summary>
        private DataTable GetReport(int i)
        {
            // Re-reads the selected unit on every call; a delegate returning null becomes an empty
            // table so the grid and the export still bind.
            util.DWBM = Convert.ToString(cbxDW.SelectedValue);
            return reports[i].Item3() ?? new DataTable();
        }

        private void ShowReport(object sender, EventArgs e)
        {
            if (lstBB.SelectedIndex >= 0)
            {
                dgvBB.DataSource = GetReport(lstBB.SelectedIndex);
            }
        }

        /// <summary>
        /// 全部报表导出为一个Excel，每表一个工作表
        /// </summary>
        private void btnDC_Click(object sender, EventArgs e)
        {
            SaveFileDialog dlg = new SaveFileDialog();
            dlg.Filter = "Excel文件|*.xls";
            dlg.FileName = BusinessCore.CurLCXX.TJND + "年报.xls";
            if (dlg.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            CYVEREL.DRAVOMEX.Control.Progress loading = new CYVEREL.DRAVOMEX.Control.Progress();
            try
            {
                loading.Start();
                using (CYVEREL.DRAVOMEX.Common.ExcelUtil excel = new CYVEREL.DRAVOMEX.Common.ExcelUtil())
                {
                    for (int i = 0; i < reports.Count; i++)
                    {
                        loading.Msg_1 = "正在生成" + reports[i].Item2 + "...";
                        // Each report is bound to its own off-screen grid for ExportNoSave. The
                        // grid has no parent form, so it needs its own BindingContext to produce
                        // rows, and the new-row line is turned off so it is not exported.
                        DataGridView grid = new DataGridView();
                        grid.BindingContext = new BindingContext();
                        grid.AllowUserToAddRows = false;
                        grid.DataSource = GetReport(i);
                        excel.ExportNoSave(grid, reports[i].Item1, reports[i].Item2);
                    }
                    excel.SaveAs(dlg.FileName);
                }
            }
            finally
            {
                // Runs even when a report or the save throws; the status label below changes only
                // after an export that threw nothing.
                loading.Complate();
            }
            lblTJ.Text = "已导出到" + dlg.FileName;
        }

        /// <summary>
        /// dynamic calls the flow window's public handler by name at run time.
        /// </summary>
        private void btnSYB_Click(object sender, EventArgs e)
        {
            ((dynamic)BusinessCore.LCDH_Form).btnSYB_Click(sender, e);
        }

        private void btnJS_Click(object sender, EventArgs e)
        {
            ((dynamic)BusinessCore.LCDH_Form).btnJS_Click(sender, e);
            ((dynamic)BusinessCore.LCDH_Form).btnSY_Click(sender, e);
        }

        private void btnSY_Click(object sender, EventArgs e)
        {
            ((dynamic)BusinessCore.LCDH_Form).btnSY_Click(sender, e);
        }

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
        /// Docked controls are laid out from the last one added, so panelTop, panelBottom and lstBB
        /// take their edges before dgvBB fills what remains.
        /// </summary>
        private void InitializeComponent()
        {
            this.panelTop = new Panel();
            this.label1 = new Label();
            this.cbxDW = new ComboBox();
            this.label2 = new Label();
            this.cbxGZSF = new ComboBox();
            this.btnDC = NewButton("btnDC", "导出Excel", 520, this.btnDC_Click);
            this.lblTJ = new Label();
            this.lstBB = new ListBox();
            this.dgvBB = new DataGridView();
            this.panelBottom = new Panel();
            this.btnSYB = NewButton("btnSYB", "上一步", 710, this.btnSYB_Click);
            this.btnJS = NewButton("btnJS", "结束", 810, this.btnJS_Click);
            this.btnSY = NewButton("btnSY", "返回首页", 910, this.btnSY_Click);
            this.panelTop.SuspendLayout();
            this.panelBottom.SuspendLayout();
            ((ISupportInitialize)(this.dgvBB)).BeginInit();
            this.SuspendLayout();
            // 
            // panelTop
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(12, 14);
            this.label1.Name = "label1";
            this.label1.Text = "单位";
            this.cbxDW.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbxDW.Location = new Point(50, 10);
            this.cbxDW.Name = "cbxDW";
            this.cbxDW.Size = new Size(220, 20);
            this.cbxDW.SelectedIndexChanged += new EventHandler(this.ShowReport);
            this.label2.AutoSize = true;
            this.label2.Location = new Point(285, 14);
            this.label2.Name = "label2";
            this.label2.Text = "工资身份";
            this.cbxGZSF.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbxGZSF.Location = new Point(345, 10);
            this.cbxGZSF.Name = "cbxGZSF";
            this.cbxGZSF.Size = new Size(160, 20);
            this.cbxGZSF.SelectedIndexChanged += new EventHandler(this.ShowReport);
            this.lblTJ.AutoSize = true;
            this.lblTJ.Location = new Point(620, 14);
            this.lblTJ.Name = "lblTJ";
            this.panelTop.Controls.Add(this.label1);
            this.panelTop.Controls.Add(this.cbxDW);
            this.panelTop.Controls.Add(this.label2);
            this.panelTop.Controls.Add(this.cbxGZSF);
            this.panelTop.Controls.Add(this.btnDC);
            this.panelTop.Controls.Add(this.lblTJ);
            this.panelTop.Dock = DockStyle.Top;
            this.panelTop.Name = "panelTop";
            this.panelTop.Size = new Size(1008, 40);
            // 
            // lstBB
            // 
            this.lstBB.Dock = DockStyle.Left;
            this.lstBB.Name = "lstBB";
            this.lstBB.Size = new Size(260, 494);
            this.lstBB.SelectedIndexChanged += new EventHandler(this.ShowReport);
            // 
            // dgvBB
            // 
            this.dgvBB.AllowUserToAddRows = false;
            this.dgvBB.AllowUserToDeleteRows = false;
            this.dgvBB.BackgroundColor = Color.White;
            this.dgvBB.Dock = DockStyle.Fill;
            this.dgvBB.Name = "dgvBB";
            this.dgvBB.ReadOnly = true;
            this.dgvBB.RowHeadersVisible = false;
            // 
            // panelBottom
            // 
            this.btnSYB.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnJS.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnSY.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.panelBottom.Controls.Add(this.btnSYB);
            this.panelBottom.Controls.Add(this.btnJS);
            this.panelBottom.Controls.Add(this.btnSY);
            this.panelBottom.Controls.Add(NewButton("btnSRMC", "收入名册", 12, (s, e) => new YBSYDWGZRYSRMCB().Show()));
            this.panelBottom.Dock = DockStyle.Bottom;
            this.panelBottom.Name = "panelBottom";
            this.panelBottom.Size = new Size(1008, 44);
            // 
            // From_NB
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.Controls.Add(this.dgvBB);
            this.Controls.Add(this.lstBB);
            this.Controls.Add(this.panelBottom);
            this.Controls.Add(this.panelTop);
            this.Name = "From_NB";
            this.Size = new Size(1008, 578);
            this.panelTop.ResumeLayout(false);
            this.panelTop.PerformLayout();
            this.panelBottom.ResumeLayout(false);
            ((ISupportInitialize)(this.dgvBB)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
