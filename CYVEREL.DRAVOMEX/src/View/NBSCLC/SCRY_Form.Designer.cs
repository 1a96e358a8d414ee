namespace CYVEREL.DRAVOMEX.View.NBSCLC
{
    partial class SCRY_Form
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region 组件设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.panelTop = new System.Windows.Forms.Panel();
            this.lblTJ = new System.Windows.Forms.Label();
            this.btnDR = new System.Windows.Forms.Button();
            this.btnDC = new System.Windows.Forms.Button();
            this.cbxCYTJZT = new System.Windows.Forms.ComboBox();
            this.btnSCRY = new System.Windows.Forms.Button();
            this.panelBottom = new System.Windows.Forms.Panel();
            this.btnXYB = new System.Windows.Forms.Button();
            this.btnSYB = new System.Windows.Forms.Button();
            this.dgvRY = new System.Windows.Forms.DataGridView();
            this.colSFCYTJ = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.panelTop.SuspendLayout();
            this.panelBottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRY)).BeginInit();
            this.SuspendLayout();
            // 
            // panelTop
            // 
            this.panelTop.Controls.Add(this.lblTJ);
            this.panelTop.Controls.Add(this.btnDR);
            this.panelTop.Controls.Add(this.btnDC);
            this.panelTop.Controls.Add(this.cbxCYTJZT);
            this.panelTop.Controls.Add(this.btnSCRY);
            this.panelTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTop.Location = new System.Drawing.Point(0, 0);
            this.panelTop.Name = "panelTop";
            this.panelTop.Size = new System.Drawing.Size(1008, 40);
            this.panelTop.TabIndex = 0;
            // 
            // btnSCRY
            // 
            this.btnSCRY.Location = new System.Drawing.Point(10, 8);
            this.btnSCRY.Name = "btnSCRY";
            this.btnSCRY.Size = new System.Drawing.Size(90, 25);
            this.btnSCRY.TabIndex = 0;
            this.btnSCRY.Text = "生成人员";
            this.btnSCRY.UseVisualStyleBackColor = true;
            this.btnSCRY.Click += new System.EventHandler(this.btnSCRY_Click);
            // 
            // cbxCYTJZT
            // 
            this.cbxCYTJZT.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxCYTJZT.Location = new System.Drawing.Point(110, 10);
            this.cbxCYTJZT.Name = "cbxCYTJZT";
            this.cbxCYTJZT.Size = new System.Drawing.Size(110, 20);
            this.cbxCYTJZT.TabIndex = 1;
            this.cbxCYTJZT.SelectedIndexChanged += new System.EventHandler(this.cbxCYTJZT_SelectedIndexChanged);
            // 
            // btnDC
            // 
            this.btnDC.Location = new System.Drawing.Point(230, 8);
            this.btnDC.Name = "btnDC";
            this.btnDC.Size = new System.Drawing.Size(90, 25);
            this.btnDC.TabIndex = 2;
            this.btnDC.Text = "导出Excel";
            this.btnDC.UseVisualStyleBackColor = true;
            this.btnDC.Click += new System.EventHandler(this.btnDC_Click);
            // 
            // btnDR
            // 
            this.btnDR.Location = new System.Drawing.Point(330, 8);
            this.btnDR.Name = "btnDR";
            this.btnDR.Size = new System.Drawing.Size(90, 25);
            this.btnDR.TabIndex = 3;
            this.btnDR.Text = "导入Excel";
            this.btnDR.UseVisualStyleBackColor = true;
            this.btnDR.Click += new System.EventHandler(this.btnDR_Click);
            // 
            // lblTJ
            // 
            this.lblTJ.AutoSize = true;
            this.lblTJ.Location = new System.Drawing.Point(440, 14);
            this.lblTJ.Name = "lblTJ";
            this.lblTJ.Size = new System.Drawing.Size(0, 12);
            this.lblTJ.TabIndex = 4;
            // 
            // panelBottom
            // 
            this.panelBottom.Controls.Add(this.btnXYB);
            this.panelBottom.Controls.Add(this.btnSYB);
            this.panelBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelBottom.Location = new System.Drawing.Point(0, 534);
            this.panelBottom.Name = "panelBottom";
            this.panelBottom.Size = new System.Drawing.Size(1008, 44);
            this.panelBottom.TabIndex = 2;
            // 
            // btnSYB
            // 
            this.btnSYB.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSYB.Location = new System.Drawing.Point(810, 10);
            this.btnSYB.Name = "btnSYB";
            this.btnSYB.Size = new System.Drawing.Size(90, 25);
            this.btnSYB.TabIndex = 0;
            this.btnSYB.Text = "上一步";
            this.btnSYB.UseVisualStyleBackColor = true;
            this.btnSYB.Click += new System.EventHandler(this.btnSYB_Click);
            // 
            // btnXYB
            // 
            this.btnXYB.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnXYB.Location = new System.Drawing.Point(910, 10);
            this.btnXYB.Name = "btnXYB";
            this.btnXYB.Size = new System.Drawing.Size(90, 25);
            this.btnXYB.TabIndex = 1;
            this.btnXYB.Text = "下一步";
            this.btnXYB.UseVisualStyleBackColor = true;
            this.btnXYB.Click += new System.EventHandler(this.btnXYB_Click);
            // 
            // colSFCYTJ
            // 
            this.colSFCYTJ.HeaderText = "参与统计";
            this.colSFCYTJ.Name = "colSFCYTJ";
            this.colSFCYTJ.Width = 60;
            // 
            // dgvRY
            // 
            this.dgvRY.AllowUserToAddRows = false;
            this.dgvRY.AllowUserToDeleteRows = false;
            this.dgvRY.BackgroundColor = System.Drawing.Color.White;
            this.dgvRY.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colSFCYTJ});
            this.dgvRY.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvRY.Location = new System.Drawing.Point(0, 40);
            this.dgvRY.Name = "dgvRY";
            this.dgvRY.RowHeadersVisible = false;
            this.dgvRY.Size = new System.Drawing.Size(1008, 494);
            this.dgvRY.TabIndex = 1;
            this.dgvRY.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvRY_CellValueChanged);
            this.dgvRY.CurrentCellDirtyStateChanged += new System.EventHandler(this.dgvRY_CurrentCellDirtyStateChanged);
            // 
            // SCRY_Form
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.dgvRY);
            this.Controls.Add(this.panelBottom);
            this.Controls.Add(this.panelTop);
            this.Name = "SCRY_Form";
            this.Size = new System.Drawing.Size(1008, 578);
            this.panelTop.ResumeLayout(false);
            this.panelTop.PerformLayout();
            this.panelBottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvRY)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panelTop;
        private System.Windows.Forms.Label lblTJ;
        private System.Windows.Forms.Button btnDR;
        private System.Windows.Forms.Button btnDC;
        private System.Windows.Forms.ComboBox cbxCYTJZT;
        private System.Windows.Forms.Button btnSCRY;
        private System.Windows.Forms.Panel panelBottom;
        private System.Windows.Forms.Button btnXYB;
        private System.Windows.Forms.Button btnSYB;
        private System.Windows.Forms.DataGridView dgvRY;
        private System.Windows.Forms.DataGridViewCheckBoxColumn colSFCYTJ;
    }
}
