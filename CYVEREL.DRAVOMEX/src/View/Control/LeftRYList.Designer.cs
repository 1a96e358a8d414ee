namespace CYVEREL.DRAVOMEX.View.Control
{
    partial class LeftRYList
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle headerStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle cellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            this.gview = new LorneTec.Controls.DataGridViewEx();
            this.RYXH = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.XM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RYBM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GZSFBM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.XZ = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.cboxSelectAll = new System.Windows.Forms.CheckBox();
            this.btnFind = new System.Windows.Forms.Button();
            this.txtKey = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.lblGX = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.gview)).BeginInit();
            this.SuspendLayout();
            // 
            // gview
            // 
            this.gview.AllowUserToAddRows = false;
            this.gview.AllowUserToDeleteRows = false;
            this.gview.AllowUserToResizeRows = false;
            this.gview.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom
                | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.gview.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gview.BackgroundColor = System.Drawing.Color.AliceBlue;
            this.gview.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.gview.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            headerStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            headerStyle.BackColor = System.Drawing.Color.FromArgb(75, 188, 254);
            headerStyle.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            headerStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            headerStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            headerStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            headerStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gview.ColumnHeadersDefaultCellStyle = headerStyle;
            this.gview.ColumnHeadersHeight = 32;
            this.gview.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.gview.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.RYXH,
            this.XM,
            this.RYBM,
            this.GZSFBM,
            this.XZ});
            cellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            cellStyle.BackColor = System.Drawing.SystemColors.Window;
            cellStyle.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            cellStyle.ForeColor = System.Drawing.SystemColors.ControlText;
            cellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(102, 206, 255);
            cellStyle.SelectionForeColor = System.Drawing.Color.Black;
            cellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.gview.DefaultCellStyle = cellStyle;
            this.gview.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.gview.EnableHeadersVisualStyles = false;
            this.gview.GridColor = System.Drawing.Color.AliceBlue;
            this.gview.Location = new System.Drawing.Point(0, 0);
            this.gview.MultiSelect = false;
            this.gview.Name = "gview";
            this.gview.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.gview.RowHeadersVisible = false;
            this.gview.RowTemplate.Height = 23;
            this.gview.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gview.Size = new System.Drawing.Size(244, 231);
            this.gview.TabIndex = 11;
            this.gview.DataSourceChanged += new System.EventHandler(this.gview_DataSourceChanged);
            this.gview.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.gview_CellValueChanged);
            // 
            // RYXH
            // 
            this.RYXH.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.RYXH.DataPropertyName = "RYXH";
            this.RYXH.FillWeight = 35F;
            this.RYXH.HeaderText = "序号";
            this.RYXH.MinimumWidth = 35;
            this.RYXH.Name = "RYXH";
            this.RYXH.ReadOnly = true;
            this.RYXH.Width = 35;
            // 
            // XM
            // 
            this.XM.DataPropertyName = "XM";
            this.XM.HeaderText = "姓名";
            this.XM.MinimumWidth = 100;
            this.XM.Name = "XM";
            this.XM.ReadOnly = true;
            // 
            // RYBM
            // 
            this.RYBM.DataPropertyName = "RYBM";
            this.RYBM.HeaderText = "RYBM";
            this.RYBM.Name = "RYBM";
            this.RYBM.ReadOnly = true;
            this.RYBM.Visible = false;
            // 
            // GZSFBM
            // 
            this.GZSFBM.DataPropertyName = "GZSFBM";
            this.GZSFBM.HeaderText = "GZSFBM";
            this.GZSFBM.Name = "GZSFBM";
            this.GZSFBM.ReadOnly = true;
            this.GZSFBM.Visible = false;
            // 
            // XZ
            // 
            this.XZ.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.XZ.FillWeight = 35F;
            this.XZ.HeaderText = "选择";
            this.XZ.MinimumWidth = 35;
            this.XZ.Name = "XZ";
            this.XZ.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.XZ.Visible = false;
            this.XZ.Width = 35;
            // 
            // cboxSelectAll
            // 
            this.cboxSelectAll.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.cboxSelectAll.AutoSize = true;
            this.cboxSelectAll.Location = new System.Drawing.Point(194, 244);
            this.cboxSelectAll.Name = "cboxSelectAll";
            this.cboxSelectAll.Size = new System.Drawing.Size(48, 16);
            this.cboxSelectAll.TabIndex = 9;
            this.cboxSelectAll.Text = "全选";
            this.cboxSelectAll.UseVisualStyleBackColor = true;
            // 
            // btnFind
            // 
            this.btnFind.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btnFind.BackColor = System.Drawing.Color.Transparent;
            this.btnFind.Location = new System.Drawing.Point(190, 265);
            this.btnFind.Name = "btnFind";
            this.btnFind.Size = new System.Drawing.Size(41, 23);
            this.btnFind.TabIndex = 10;
            this.btnFind.Text = "查找";
            this.btnFind.UseVisualStyleBackColor = false;
            // 
            // txtKey
            // 
            this.txtKey.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left
                | System.Windows.Forms.AnchorStyles.Right;
            this.txtKey.Location = new System.Drawing.Point(3, 267);
            this.txtKey.Name = "txtKey";
            this.txtKey.Size = new System.Drawing.Size(173, 21);
            this.txtKey.TabIndex = 8;
            // 
            // label1
            // 
            this.label1.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(1, 241);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(47, 12);
            this.label1.TabIndex = 12;
            this.label1.Text = "共 0 人";
            // 
            // lblGX
            // 
            this.lblGX.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.lblGX.AutoSize = true;
            this.lblGX.ForeColor = System.Drawing.Color.Red;
            this.lblGX.Location = new System.Drawing.Point(98, 241);
            this.lblGX.Name = "lblGX";
            this.lblGX.Size = new System.Drawing.Size(0, 12);
            this.lblGX.TabIndex = 13;
            // 
            // LeftRYList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.lblGX);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.gview);
            this.Controls.Add(this.cboxSelectAll);
            this.Controls.Add(this.btnFind);
            this.Controls.Add(this.txtKey);
            this.Name = "LeftRYList";
            this.Size = new System.Drawing.Size(248, 301);
            ((System.ComponentModel.ISupportInitialize)(this.gview)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private LorneTec.Controls.DataGridViewEx gview;
        private System.Windows.Forms.CheckBox cboxSelectAll;
        private System.Windows.Forms.Button btnFind;
        private System.Windows.Forms.TextBox txtKey;
        private System.Windows.Forms.DataGridViewTextBoxColumn RYXH;
        private System.Windows.Forms.DataGridViewTextBoxColumn XM;
        private System.Windows.Forms.DataGridViewTextBoxColumn RYBM;
        private System.Windows.Forms.DataGridViewTextBoxColumn GZSFBM;
        private System.Windows.Forms.DataGridViewCheckBoxColumn XZ;
        private System.Windows.Forms.Label label1;
    }
}
