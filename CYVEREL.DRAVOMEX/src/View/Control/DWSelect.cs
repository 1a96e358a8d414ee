/*
 * A modal dialog that lists rows from a filtered GZ_DW_DWXX query. The caller calls BindData
 * before showing it, and after an OK result reads the code and name set by the confirm handler.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using CYVEREL.CommonBLL;

namespace CYVEREL.DRAVOMEX.View.Control
{
    /// <summary>
    /// 选择单位：按条件列出工资系统的单位，选中一个后确定
    /// </summary>
    public class DWSelect : Form
    {
        private DataGridView dgv;
        private Button btnQD;
        private Button btnQX;

        /// <summary>
        /// 选中单位的名称
        /// </summary>
        public string SelDWMC { get; private set; }

        /// <summary>
        /// 选中单位的编码
        /// </summary>
        public string SelDWBM { get; private set; }

        public DWSelect()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 绑定单位（where：GZ_DW_DWXX 的过滤条件）
        /// </summary>
        public void BindData(string where)
        {
            dgv.DataSource = new CYVEREL.BLL.GZ_DW_DWXX().GetList(where).Tables[0];
        }

        private void btnQD_Click(object sender, EventArgs e)
        {
            if (dgv.CurrentRow == null)
            {
                WinformHelper.ShowMessageWarning("请选择单位", null);
                return;
            }
            SelDWBM = dgv.CurrentRow.Cells["DWBM"].Value.ToString();
            SelDWMC = dgv.CurrentRow.Cells["DWMC"].Value.ToString();
            // Setting DialogResult closes the modal form. Cancel or Esc leaves both selection
            // properties unchanged.
            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Double-clicking a data row confirms just like the OK button. The header row is skipped
        /// because its RowIndex is below zero.
        /// </summary>
        private void InitializeComponent()
        {
            this.dgv = new DataGridView();
            this.btnQD = new Button();
            this.btnQX = new Button();
            DataGridViewTextBoxColumn dwbm = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn dwmc = new DataGridViewTextBoxColumn();
            this.SuspendLayout();
            dwbm.DataPropertyName = "DWBM";
            dwbm.HeaderText = "单位编码";
            dwbm.Name = "DWBM";
            dwmc.DataPropertyName = "DWMC";
            dwmc.HeaderText = "单位名称";
            dwmc.Name = "DWMC";
            dwmc.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.dgv.AutoGenerateColumns = false;
            this.dgv.AllowUserToAddRows = false;
            this.dgv.ReadOnly = true;
            this.dgv.RowHeadersVisible = false;
            this.dgv.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgv.MultiSelect = false;
            this.dgv.Columns.AddRange(new DataGridViewColumn[] { dwbm, dwmc });
            this.dgv.Location = new Point(10, 10);
            this.dgv.Name = "dgv";
            this.dgv.Size = new Size(400, 300);
            this.dgv.CellDoubleClick += (s, e) => { if (e.RowIndex >= 0) btnQD_Click(s, e); };
            this.btnQD.Location = new Point(230, 320);
            this.btnQD.Name = "btnQD";
            this.btnQD.Size = new Size(80, 27);
            this.btnQD.Text = "确定";
            this.btnQD.Click += new EventHandler(this.btnQD_Click);
            this.btnQX.DialogResult = DialogResult.Cancel;
            this.btnQX.Location = new Point(330, 320);
            this.btnQX.Name = "btnQX";
            this.btnQX.Size = new Size(80, 27);
            this.btnQX.Text = "取消";
            this.CancelButton = this.btnQX;
            this.ClientSize = new Size(420, 360);
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.dgv, this.btnQD, this.btnQX });
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DWSelect";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "选择单位";
            this.ResumeLayout(false);
        }
    }
}
