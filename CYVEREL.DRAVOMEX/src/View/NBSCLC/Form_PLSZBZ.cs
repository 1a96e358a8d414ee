/*
 * A selection dialog with the same flow as its sibling form, but filled from _dwxxBll.GetDWZXND()
 * on Load. btnBC validates the chosen entry, stores it in ZXBZBM and closes with OK. btnGB closes
 * with Cancel and leaves ZXBZBM at its empty default.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using CYVEREL.CommonBLL;
using CYVEREL.DRAVOMEX.BLL;

namespace CYVEREL.DRAVOMEX.View.NBSCLC
{
    /// <summary>
    /// Offers one drop-down choice, filled from the business layer, and returns the chosen code to
    /// the caller through ZXBZBM. The constructor prepares the borderless window and subscribes to
    /// Load. Load fetches and binds the list, and the buttons then close the dialog with OK or
    /// Cancel. ZXBZBM is written in one place only, the confirm handler, just before DialogResult
    /// becomes OK.
    /// </summary>
    public class Form_PLSZBZ : Form
    {
        /// <summary>
        /// Holds the confirmed code. It stays string.Empty unless btnBC accepts a non-empty
        /// SelectedValue, so check DialogResult.OK before using it.
        /// </summary>
        public string ZXBZBM;
        /// <summary>
        /// Each form creates its own instance in the constructor, and only the Load handler calls
        /// it.
        /// </summary>
        NB_DWXX _dwxxBll;
        private IContainer components = null;
        private Button btnGB;
        private Button btnBC;
        private Label label1;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private CYVEREL.DRAVOMEX.View.Control.FormHeader_UC formHeader_UC1;
        private ComboBox cbxJTZX;

        public Form_PLSZBZ()
        {
            // Initialized first, so ZXBZBM holds an empty string rather than null if the dialog
            // closes without a confirmed choice.
            ZXBZBM = string.Empty;
            _dwxxBll = new NB_DWXX();
            // The header and combo box do not exist until this call returns, so the assignments
            // below depend on it running first.
            InitializeComponent();
            StartPosition = FormStartPosition.CenterParent;
            FormBorderStyle = FormBorderStyle.None;
            // With the header controls hidden and no border, closing normally goes through the two
            // buttons.
            formHeader_UC1.BtnMin.Visible = false;
            formHeader_UC1.BtnMax.Visible = false;
            formHeader_UC1.BtnClose.Visible = false;
            BackColor = Color.White;
            // The handler is attached after InitializeComponent. It fires when ShowDialog first
            // displays the form.
            Load += Form_PLSZBZ_Load;
        }

        private void Form_PLSZBZ_Load(object sender1, EventArgs e1)
        {
            // Binding happens when the form loads, so each new instance queries the business layer
            // again.
            WinformHelper.BindComboBox(cbxJTZX, _dwxxBll.GetDWZXND(), "分类名称", "分类编码", false);
        }

        private void btnGB_Click(object sender, EventArgs e)
        {
            // Cancel ends ShowDialog without assigning ZXBZBM.
            DialogResult = DialogResult.Cancel;
        }

        private void btnBC_Click(object sender, EventArgs e)
        {
            // Both a null and an empty SelectedValue trigger the warning. The early return leaves
            // DialogResult unset, so the user can pick again.
            if (cbxJTZX.SelectedValue == null || string.IsNullOrEmpty(cbxJTZX.SelectedValue.ToString()))
            {
                WinformHelper.ShowMessageWarning("请选择嘉禾标准", null);
                return;
            }
            // By this point the value is non-null and its text is non-empty, so ToString yields
            // the code the caller receives.
            ZXBZBM = cbxJTZX.SelectedValue.ToString();
            // Assigning OK ends the modal loop, and ZXBZBM was set on the line before it.
            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// The designer field components stays null in this class, so only base.Dispose does the
        /// work of releasing the controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Layout is suspended while the controls are created and added, then resumed once. The
        /// form icon is loaded from resources.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(Form_PLSZBZ));
            this.cbxJTZX = new ComboBox();
            this.label1 = new Label();
            this.btnGB = new Button();
            this.btnBC = new Button();
            this.dataGridViewTextBoxColumn1 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn3 = new DataGridViewTextBoxColumn();
            this.formHeader_UC1 = new CYVEREL.DRAVOMEX.View.Control.FormHeader_UC();
            this.SuspendLayout();
            // 
            // cbxJTZX
            // 
            this.cbxJTZX.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbxJTZX.FormattingEnabled = true;
            this.cbxJTZX.Location = new Point(183, 76);
            this.cbxJTZX.Name = "cbxJTZX";
            this.cbxJTZX.Size = new Size(121, 20);
            this.cbxJTZX.TabIndex = 6;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(122, 79);
            this.label1.Name = "label1";
            this.label1.Size = new Size(53, 12);
            this.label1.TabIndex = 5;
            this.label1.Text = "";
            // 
            // btnGB
            // 
            this.btnGB.BackColor = Color.FromArgb(104, 176, 253);
            this.btnGB.FlatStyle = FlatStyle.Flat;
            this.btnGB.Font = new Font("", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            this.btnGB.ForeColor = Color.White;
            this.btnGB.Location = new Point(226, 142);
            this.btnGB.Name = "btnGB";
            this.btnGB.Size = new Size(78, 27);
            this.btnGB.TabIndex = 2;
            this.btnGB.Text = "";
            this.btnGB.UseVisualStyleBackColor = false;
            this.btnGB.Click += new EventHandler(this.btnGB_Click);
            // 
            // btnBC
            // 
            this.btnBC.BackColor = Color.Red;
            this.btnBC.FlatStyle = FlatStyle.Flat;
            this.btnBC.Font = new Font("", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            this.btnBC.ForeColor = Color.White;
            this.btnBC.Location = new Point(124, 142);
            this.btnBC.Name = "btnBC";
            this.btnBC.Size = new Size(76, 27);
            this.btnBC.TabIndex = 1;
            this.btnBC.Text = "";
            this.btnBC.UseVisualStyleBackColor = false;
            this.btnBC.Click += new EventHandler(this.btnBC_Click);
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn1.DataPropertyName = "";
            this.dataGridViewTextBoxColumn1.HeaderText = "";
            this.dataGridViewTextBoxColumn1.MinimumWidth = 100;
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewTextBoxColumn2.DataPropertyName = "";
            this.dataGridViewTextBoxColumn2.HeaderText = "";
            this.dataGridViewTextBoxColumn2.MinimumWidth = 100;
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.ReadOnly = true;
            this.dataGridViewTextBoxColumn2.Width = 200;
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewTextBoxColumn3.DataPropertyName = "";
            this.dataGridViewTextBoxColumn3.HeaderText = "";
            this.dataGridViewTextBoxColumn3.MinimumWidth = 100;
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn3.ReadOnly = true;
            this.dataGridViewTextBoxColumn3.Width = 200;
            // 
            // formHeader_UC1
            // 
            this.formHeader_UC1.Dock = DockStyle.Top;
            this.formHeader_UC1.Location = new Point(0, 0);
            this.formHeader_UC1.Name = "formHeader_UC1";
            this.formHeader_UC1.Size = new Size(429, 32);
            this.formHeader_UC1.TabIndex = 4;
            // 
            // Form_PLSZBZ
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(429, 212);
            this.Controls.Add(this.formHeader_UC1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cbxJTZX);
            this.Controls.Add(this.btnGB);
            this.Controls.Add(this.btnBC);
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "Form_PLSZBZ";
            this.Text = "";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
