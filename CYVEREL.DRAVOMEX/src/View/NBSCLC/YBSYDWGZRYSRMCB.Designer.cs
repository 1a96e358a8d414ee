namespace CYVEREL.DRAVOMEX.View.NBSCLC
{
    partial class YBSYDWGZRYSRMCB
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(YBSYDWGZRYSRMCB));
            this.lbRQ = new System.Windows.Forms.Label();
            this.btntj = new System.Windows.Forms.Button();
            this.btnDC = new System.Windows.Forms.Button();
            this.txtRQ = new LorneTec.Controls.TextRL();
            this.axCell1 = new AxCELL50Lib.AxCell();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.leftRYList1 = new CYVEREL.DRAVOMEX.View.Control.LeftRYList();
            this.btnXZDW = new System.Windows.Forms.Button();
            this.txtDW = new System.Windows.Forms.TextBox();
            this.btnCX = new System.Windows.Forms.Button();
            this.chbXJJSSFAYJ12 = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.axCell1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.SuspendLayout();
            // 
            // lbRQ
            // 
            this.lbRQ.AutoSize = true;
            this.lbRQ.Location = new System.Drawing.Point(220, 14);
            this.lbRQ.Name = "lbRQ";
            this.lbRQ.Size = new System.Drawing.Size(53, 12);
            this.lbRQ.TabIndex = 6;
            this.lbRQ.Text = "统计年度：";
            // 
            // btntj
            // 
            this.btntj.BackColor = System.Drawing.Color.Transparent;
            this.btntj.Location = new System.Drawing.Point(738, 10);
            this.btntj.Name = "btntj";
            this.btntj.Size = new System.Drawing.Size(58, 23);
            this.btntj.TabIndex = 10;
            this.btntj.Text = "统计";
            this.btntj.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btntj.UseVisualStyleBackColor = false;
            this.btntj.Click += new System.EventHandler(this.btntj_Click);
            // 
            // btnDC
            // 
            this.btnDC.BackColor = System.Drawing.Color.Transparent;
            this.btnDC.Location = new System.Drawing.Point(824, 9);
            this.btnDC.Name = "btnDC";
            this.btnDC.Size = new System.Drawing.Size(58, 23);
            this.btnDC.TabIndex = 14;
            this.btnDC.Text = "导出";
            this.btnDC.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnDC.UseVisualStyleBackColor = false;
            this.btnDC.Click += new System.EventHandler(this.btnDC_Click);
            // 
            // txtRQ
            // 
            this.txtRQ.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRQ.Location = new System.Drawing.Point(282, 10);
            this.txtRQ.MaxLength = 4;
            this.txtRQ.Name = "txtRQ";
            this.txtRQ.ShowCalendar = false;
            this.txtRQ.ShowCalendarUpDown = false;
            this.txtRQ.ShowFomat = LorneTec.Controls.RQFomat.Year;
            this.txtRQ.Size = new System.Drawing.Size(67, 21);
            this.txtRQ.TabIndex = 16;
            // 
            // axCell1
            // 
            this.axCell1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.axCell1.Enabled = true;
            this.axCell1.Location = new System.Drawing.Point(0, 0);
            this.axCell1.Name = "axCell1";
            this.axCell1.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("axCell1.OcxState")));
            this.axCell1.Size = new System.Drawing.Size(877, 455);
            this.axCell1.TabIndex = 2;
            // 
            // splitContainer1
            // 
            this.splitContainer1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer1.Location = new System.Drawing.Point(5, 43);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.leftRYList1);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.axCell1);
            this.splitContainer1.Size = new System.Drawing.Size(1081, 455);
            this.splitContainer1.SplitterDistance = 200;
            this.splitContainer1.TabIndex = 15;
            // 
            // leftRYList1
            // 
            this.leftRYList1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.leftRYList1.BackColor = System.Drawing.Color.Transparent;
            this.leftRYList1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.leftRYList1.LoadDefault = false;
            this.leftRYList1.Location = new System.Drawing.Point(3, 3);
            this.leftRYList1.Name = "leftRYList1";
            this.leftRYList1.ShowSelect = false;
            this.leftRYList1.Size = new System.Drawing.Size(195, 449);
            this.leftRYList1.TabIndex = 0;
            // 
            // btnXZDW
            // 
            this.btnXZDW.BackColor = System.Drawing.Color.Transparent;
            this.btnXZDW.Location = new System.Drawing.Point(139, 9);
            this.btnXZDW.Name = "btnXZDW";
            this.btnXZDW.Size = new System.Drawing.Size(58, 23);
            this.btnXZDW.TabIndex = 20;
            this.btnXZDW.Text = "选择单位";
            this.btnXZDW.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnXZDW.UseVisualStyleBackColor = false;
            this.btnXZDW.Click += new System.EventHandler(this.btnXZDW_Click);
            // 
            // txtDW
            // 
            this.txtDW.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDW.Location = new System.Drawing.Point(5, 10);
            this.txtDW.Name = "txtDW";
            this.txtDW.ReadOnly = true;
            this.txtDW.Size = new System.Drawing.Size(128, 21);
            this.txtDW.TabIndex = 19;
            // 
            // btnCX
            // 
            this.btnCX.BackColor = System.Drawing.Color.Transparent;
            this.btnCX.Location = new System.Drawing.Point(650, 9);
            this.btnCX.Name = "btnCX";
            this.btnCX.Size = new System.Drawing.Size(58, 23);
            this.btnCX.TabIndex = 21;
            this.btnCX.Text = "查询";
            this.btnCX.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnCX.UseVisualStyleBackColor = false;
            this.btnCX.Click += new System.EventHandler(this.btnCX_Click);
            // 
            // chbXJJSSFAYJ12
            // 
            this.chbXJJSSFAYJ12.AutoSize = true;
            this.chbXJJSSFAYJ12.Checked = true;
            this.chbXJJSSFAYJ12.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chbXJJSSFAYJ12.Location = new System.Drawing.Point(375, 13);
            this.chbXJJSSFAYJ12.Name = "chbXJJSSFAYJ12";
            this.chbXJJSSFAYJ12.Size = new System.Drawing.Size(150, 16);
            this.chbXJJSSFAYJ12.TabIndex = 22;
            this.chbXJJSSFAYJ12.Text = "新进人员按12个月计算";
            this.chbXJJSSFAYJ12.UseVisualStyleBackColor = true;
            // 
            // YBSYDWGZRYSRMCB
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1090, 499);
            this.Controls.Add(this.chbXJJSSFAYJ12);
            this.Controls.Add(this.btnCX);
            this.Controls.Add(this.btnXZDW);
            this.Controls.Add(this.txtDW);
            this.Controls.Add(this.txtRQ);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.btnDC);
            this.Controls.Add(this.btntj);
            this.Controls.Add(this.lbRQ);
            this.Name = "YBSYDWGZRYSRMCB";
            this.Text = "事业单位工作人员收入名册";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.YBSYDWGZRYSRMCB_FormClosed);
            this.Load += new System.EventHandler(this.YBSYDWGZRYSRMCB_Load);
            ((System.ComponentModel.ISupportInitialize)(this.axCell1)).EndInit();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lbRQ;
        private System.Windows.Forms.Button btntj;
        private System.Windows.Forms.Button btnDC;
        private LorneTec.Controls.TextRL txtRQ;
        private AxCELL50Lib.AxCell axCell1;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.Button btnXZDW;
        private System.Windows.Forms.TextBox txtDW;
        private CYVEREL.DRAVOMEX.View.Control.LeftRYList leftRYList1;
        private System.Windows.Forms.Button btnCX;
        private System.Windows.Forms.CheckBox chbXJJSSFAYJ12;
    }
}
