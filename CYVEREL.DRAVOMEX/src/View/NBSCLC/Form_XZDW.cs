/*
 * First report-flow step. LoadDW makes sure every unit in CYVEREL.BLL.GZ_DW_DWXX whose DWZT is not
 * '3' has an NB_DWXX row for the current CurLCXX, then lists dwList in dgvDW in the same order.
 * Grid rows and dwList are matched by index, so nothing may reorder or filter the grid before
 * btnXYB_Click reads it. When the user moves on, the tick and category of every row are saved. The
 * ticked units' codes go to BusinessCore.BBSC_DWBMS, HQBDR_DWXX runs for the flow, and LCDH_Form
 * advances.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using CYVEREL.CommonBLL;
using CYVEREL.DRAVOMEX.Common;

namespace CYVEREL.DRAVOMEX.View.NBSCLC
{
    /// <summary>
    /// 选择单位：工资系统的单位作为本年度年报单位（NB_DWXX）列出，勾选要上报的单位并设置单位类别
    /// </summary>
    public class Form_XZDW : UserControl
    {
        private readonly CYVEREL.DRAVOMEX.BLL.NB_DWXX dwBll = new CYVEREL.DRAVOMEX.BLL.NB_DWXX();
        /// <summary>
        /// Entry i of dwList is row i of dgvDW.
        /// </summary>
        private List<CYVEREL.DRAVOMEX.Model.NB_DWXX> dwList = new List<CYVEREL.DRAVOMEX.Model.NB_DWXX>();
        private Panel panelTop;
        private CheckBox cboxAll;
        private Label lblTJ;
        private Panel panelBottom;
        private Button btnSY;
        private Button btnXYB;
        private DataGridView dgvDW;
        private DataGridViewCheckBoxColumn colXZ;
        private DataGridViewTextBoxColumn colDWBM;
        private DataGridViewTextBoxColumn colDWMC;
        private DataGridViewTextBoxColumn colSSQY;
        private DataGridViewComboBoxColumn colDWLB;

        /// <summary>
        /// 单位类别的名称（格中选的是名称），代码为其序号1..5
        /// </summary>
        private static readonly string[] DWLBMC = { "行政类", "公益一类", "公益二类", "经营类", "暂未明确类" };

        public Form_XZDW()
        {
            InitializeComponent();
            // The combo cells hold the names; BY2 stores their 1-based position, e.g. 公益二类 is
            // stored as "3".
            colDWLB.DataSource = DWLBMC;
            Load += Form_XZDW_Load;
        }

        private void Form_XZDW_Load(object sender, EventArgs e)
        {
            LoadDW();
        }

        /// <summary>
        /// 工资系统中未注销的单位，未列入本年度年报的新增为年报单位，再列出全部年报单位
        /// </summary>
        private void LoadDW()
        {
            string where = "SSBBTJLC=" + BusinessCore.CurLCXX.ID;
            // Codes of units already listed for this flow.
            HashSet<string> dwbms = new HashSet<string>(dwBll.GetModelList(where).Select(m => m.DWBM));
            DataTable dt = new CYVEREL.BLL.GZ_DW_DWXX().GetList("isnull(DWZT,'')<>'3'").Tables[0];
            foreach (DataRow row in dt.Rows)
            {
                // HashSet.Add returns false for a code already present, so a unit already listed,
                // or one repeated in dt, is added only once.
                if (dwbms.Add(row["DWBM"].ToString()))
                {
                    // A new unit's BY2 starts as a copy of DWXZ, and the grid shows it as a
                    // category only if it is a single digit from 1 to 5.
                    dwBll.Add(new CYVEREL.DRAVOMEX.Model.NB_DWXX
                    {
                        TJND = BusinessCore.CurLCXX.TJND,
                        TJKJ = BusinessCore.CurLCXX.TJKJ,
                        DWBM = row["DWBM"].ToString(),
                        DWMC = row["DWMC"].ToString(),
                        SSQY = row["SSQY"].ToString(),
                        LSCC = row["LSCC"].ToString(),
                        JFXS = row["JFXS"].ToString(),
                        SSHY = row["SSHY"].ToString(),
                        DWXZ = row["DWXZ"].ToString(),
                        SSBBTJLC = BusinessCore.CurLCXX.ID,
                        BY2 = row["DWXZ"].ToString()
                    });
                }
            }
            // Queried again so that newly added units are included.
            dwList = dwBll.GetModelList(where);
            dgvDW.Rows.Clear();
            foreach (CYVEREL.DRAVOMEX.Model.NB_DWXX m in dwList)
            {
                // The argument order matches the grid columns: tick, code, name, area, category.
                // BY2 "2" shows 公益一类, while "6" or "12" leave the category cell empty.
                dgvDW.Rows.Add(m.QYZT, m.DWBM, m.DWMC, m.SSQY, "12345".Contains(m.BY2) && m.BY2.Length == 1 ? DWLBMC[int.Parse(m.BY2) - 1] : null);
            }
            RefreshTJ();
        }

        private void RefreshTJ()
        {
            // Convert.ToBoolean treats a null cell as false, so cells never ticked count as
            // unselected.
            lblTJ.Text = string.Format("共{0}个单位，已选{1}个", dgvDW.Rows.Count, dgvDW.Rows.Cast<DataGridViewRow>().Count(m => Convert.ToBoolean(m.Cells[colXZ.Index].Value)));
        }

        private void cboxAll_CheckedChanged(object sender, EventArgs e)
        {
            foreach (DataGridViewRow row in dgvDW.Rows)
            {
                // Each assignment also raises CellValueChanged, which recounts; the final call
                // updates the label once more.
                row.Cells[colXZ.Index].Value = cboxAll.Checked;
            }
            RefreshTJ();
        }

        private void dgvDW_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            if (dgvDW.IsCurrentCellDirty)
            {
                // A checkbox cell raises CellValueChanged only after it is committed, and
                // committing here updates the count on each click.
                dgvDW.CommitEdit(DataGridViewDataErrorContexts.Commit);
            }
        }

        private void dgvDW_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Only the tick column changes the count.
            if (e.ColumnIndex == colXZ.Index)
            {
                RefreshTJ();
            }
        }

        /// <summary>
        /// 保存勾选与单位类别，所选单位交给后续步骤（BBSC_DWBMS），记录单位数后进入下一步
        /// </summary>
        private void btnXYB_Click(object sender, EventArgs e)
        {
            // Commits a cell still being edited, so its value can be read below.
            dgvDW.EndEdit();
            for (int i = 0; i < dwList.Count; i++)
            {
                DataGridViewRow row = dgvDW.Rows[i];
                dwList[i].QYZT = Convert.ToBoolean(row.Cells[colXZ.Index].Value);
                // Array.IndexOf finds the chosen name, e.g. 经营类 at index 3 is stored as "4"; an
                // empty cell gives -1, and BY2 is then set to an empty string.
                int at = Array.IndexOf(DWLBMC, row.Cells[colDWLB.Index].Value);
                dwList[i].BY2 = at < 0 ? "" : (at + 1).ToString();
                // Every row is saved before the empty-selection check, so choices are kept even
                // when the warning stops the step.
                dwBll.Update(dwList[i]);
            }
            List<CYVEREL.DRAVOMEX.Model.NB_DWXX> xz = dwList.Where(m => m.QYZT).ToList();
            if (xz.Count == 0)
            {
                WinformHelper.ShowMessageWarning("请勾选要上报的单位");
                return;
            }
            // Each code becomes a single-quoted SQL string literal with inner quotes doubled.
            BusinessCore.BBSC_DWBMS = xz.Select(m => "'" + m.DWBM.Replace("'", "''") + "'").ToArray();
            new CYVEREL.DRAVOMEX.BLL.NB_RYXX().HQBDR_DWXX(BusinessCore.CurLCXX.ID, BusinessCore.CurLCXX.TJND, (TJKJ_enum)BusinessCore.CurLCXX.TJKJ);
            ((dynamic)BusinessCore.LCDH_Form).btnXYB_Click(sender, e);
        }

        /// <summary>
        /// Goes back through LCDH_Form's btnSY_Click, bound at run time, and saves nothing.
        /// </summary>
        private void btnSY_Click(object sender, EventArgs e)
        {
            ((dynamic)BusinessCore.LCDH_Form).btnSY_Click(sender, e);
        }

        /// <summary>
        /// Columns are added in the order LoadDW's Rows.Add relies on: tick, code, name, area,
        /// category.
        /// </summary>
        private void InitializeComponent()
        {
            this.panelTop = new Panel();
            this.cboxAll = new CheckBox();
            this.lblTJ = new Label();
            this.panelBottom = new Panel();
            this.btnSY = new Button();
            this.btnXYB = new Button();
            this.dgvDW = new DataGridView();
            this.colXZ = new DataGridViewCheckBoxColumn();
            this.colDWBM = new DataGridViewTextBoxColumn();
            this.colDWMC = new DataGridViewTextBoxColumn();
            this.colSSQY = new DataGridViewTextBoxColumn();
            this.colDWLB = new DataGridViewComboBoxColumn();
            this.panelTop.SuspendLayout();
            this.panelBottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDW)).BeginInit();
            this.SuspendLayout();
            // 
            // panelTop
            // 
            this.panelTop.Controls.Add(this.lblTJ);
            this.panelTop.Controls.Add(this.cboxAll);
            this.panelTop.Dock = DockStyle.Top;
            this.panelTop.Name = "panelTop";
            this.panelTop.Size = new Size(1008, 40);
            // 
            // cboxAll
            // 
            this.cboxAll.AutoSize = true;
            this.cboxAll.Location = new Point(12, 12);
            this.cboxAll.Name = "cboxAll";
            this.cboxAll.Text = "全选";
            this.cboxAll.CheckedChanged += new EventHandler(this.cboxAll_CheckedChanged);
            // 
            // lblTJ
            // 
            this.lblTJ.AutoSize = true;
            this.lblTJ.Location = new Point(90, 14);
            this.lblTJ.Name = "lblTJ";
            // 
            // panelBottom
            // 
            this.panelBottom.Controls.Add(this.btnSY);
            this.panelBottom.Controls.Add(this.btnXYB);
            this.panelBottom.Dock = DockStyle.Bottom;
            this.panelBottom.Location = new Point(0, 534);
            this.panelBottom.Name = "panelBottom";
            this.panelBottom.Size = new Size(1008, 44);
            // 
            // btnSY
            // 
            this.btnSY.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnSY.Location = new Point(810, 10);
            this.btnSY.Name = "btnSY";
            this.btnSY.Size = new Size(90, 25);
            this.btnSY.Text = "返回首页";
            this.btnSY.Click += new EventHandler(this.btnSY_Click);
            // 
            // btnXYB
            // 
            this.btnXYB.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnXYB.Location = new Point(910, 10);
            this.btnXYB.Name = "btnXYB";
            this.btnXYB.Size = new Size(90, 25);
            this.btnXYB.Text = "下一步";
            this.btnXYB.Click += new EventHandler(this.btnXYB_Click);
            // 
            // dgvDW
            // 
            this.colXZ.HeaderText = "上报";
            this.colXZ.Name = "colXZ";
            this.colXZ.Width = 50;
            this.colDWBM.HeaderText = "单位编码";
            this.colDWBM.Name = "colDWBM";
            this.colDWBM.ReadOnly = true;
            this.colDWMC.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.colDWMC.HeaderText = "单位名称";
            this.colDWMC.Name = "colDWMC";
            this.colDWMC.ReadOnly = true;
            this.colSSQY.HeaderText = "所属区域";
            this.colSSQY.Name = "colSSQY";
            this.colSSQY.ReadOnly = true;
            this.colDWLB.HeaderText = "单位类别";
            this.colDWLB.Name = "colDWLB";
            this.colDWLB.Width = 120;
            this.dgvDW.AllowUserToAddRows = false;
            this.dgvDW.AllowUserToDeleteRows = false;
            this.dgvDW.BackgroundColor = Color.White;
            this.dgvDW.Columns.AddRange(new DataGridViewColumn[] { this.colXZ, this.colDWBM, this.colDWMC, this.colSSQY, this.colDWLB });
            this.dgvDW.Dock = DockStyle.Fill;
            this.dgvDW.Location = new Point(0, 40);
            this.dgvDW.Name = "dgvDW";
            this.dgvDW.RowHeadersVisible = false;
            this.dgvDW.Size = new Size(1008, 494);
            this.dgvDW.CurrentCellDirtyStateChanged += new EventHandler(this.dgvDW_CurrentCellDirtyStateChanged);
            this.dgvDW.CellValueChanged += new DataGridViewCellEventHandler(this.dgvDW_CellValueChanged);
            // 
            // Form_XZDW
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.Controls.Add(this.dgvDW);
            this.Controls.Add(this.panelBottom);
            this.Controls.Add(this.panelTop);
            this.Name = "Form_XZDW";
            this.Size = new Size(1008, 578);
            this.panelTop.ResumeLayout(false);
            this.panelTop.PerformLayout();
            this.panelBottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvDW)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
