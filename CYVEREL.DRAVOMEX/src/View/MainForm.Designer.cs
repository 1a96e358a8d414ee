namespace CYVEREL.DRAVOMEX.View
{
    partial class MainForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.btnRSBNB = new System.Windows.Forms.Button();
            this.btnZZBNB = new System.Windows.Forms.Button();
            this.panelBG = new System.Windows.Forms.Panel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.btnClose = new System.Windows.Forms.Button();
            this.btnMin = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.formFooter_UC1 = new CYVEREL.DRAVOMEX.View.Control.FormFooter_UC();
            this.panelBG.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnRSBNB
            // 
            this.btnRSBNB.BackColor = System.Drawing.Color.FromArgb(40, 132, 231);
            this.btnRSBNB.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnRSBNB.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRSBNB.Font = new System.Drawing.Font("微软雅黑", 21.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnRSBNB.ForeColor = System.Drawing.Color.White;
            this.btnRSBNB.Location = new System.Drawing.Point(160, 179);
            this.btnRSBNB.Name = "btnRSBNB";
            this.btnRSBNB.Size = new System.Drawing.Size(233, 100);
            this.btnRSBNB.TabIndex = 0;
            this.btnRSBNB.Text = "人社部年报";
            this.btnRSBNB.UseVisualStyleBackColor = false;
            this.btnRSBNB.Click += new System.EventHandler(this.btnRSBNB_Click);
            // 
            // btnZZBNB
            // 
            this.btnZZBNB.BackColor = System.Drawing.Color.FromArgb(40, 231, 107);
            this.btnZZBNB.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnZZBNB.Font = new System.Drawing.Font("微软雅黑", 21.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnZZBNB.ForeColor = System.Drawing.Color.White;
            this.btnZZBNB.Location = new System.Drawing.Point(543, 179);
            this.btnZZBNB.Margin = new System.Windows.Forms.Padding(0);
            this.btnZZBNB.Name = "btnZZBNB";
            this.btnZZBNB.Size = new System.Drawing.Size(246, 100);
            this.btnZZBNB.TabIndex = 1;
            this.btnZZBNB.Text = "组织部年报";
            this.btnZZBNB.UseVisualStyleBackColor = false;
            this.btnZZBNB.Click += new System.EventHandler(this.btnZZBNB_Click);
            // 
            // panelBG
            // 
            this.panelBG.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.panelBG.BackColor = System.Drawing.SystemColors.Highlight;
            this.panelBG.Controls.Add(this.pictureBox1);
            this.panelBG.Controls.Add(this.btnClose);
            this.panelBG.Controls.Add(this.btnMin);
            this.panelBG.Controls.Add(this.label1);
            this.panelBG.Location = new System.Drawing.Point(-1, 0);
            this.panelBG.Name = "panelBG";
            this.panelBG.Size = new System.Drawing.Size(939, 32);
            this.panelBG.TabIndex = 6;
            this.panelBG.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panelBG_MouseDown);
            this.panelBG.MouseMove += new System.Windows.Forms.MouseEventHandler(this.panelBG_MouseMove);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = CYVEREL.DRAVOMEX.Properties.Resources.logo1;
            this.pictureBox1.InitialImage = null;
            this.pictureBox1.Location = new System.Drawing.Point(5, 3);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(33, 26);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox1.TabIndex = 5;
            this.pictureBox1.TabStop = false;
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.BackColor = System.Drawing.SystemColors.MenuHighlight;
            this.btnClose.Image = CYVEREL.DRAVOMEX.Properties.Resources.close;
            this.btnClose.Location = new System.Drawing.Point(904, 5);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(24, 24);
            this.btnClose.TabIndex = 4;
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            this.btnClose.MouseMove += new System.Windows.Forms.MouseEventHandler(this.btnTool_MouseMove);
            // 
            // btnMin
            // 
            this.btnMin.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnMin.BackColor = System.Drawing.SystemColors.MenuHighlight;
            this.btnMin.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnMin.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnMin.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnMin.ForeColor = System.Drawing.SystemColors.MenuHighlight;
            this.btnMin.Image = CYVEREL.DRAVOMEX.Properties.Resources.zxh;
            this.btnMin.Location = new System.Drawing.Point(873, 5);
            this.btnMin.Name = "btnMin";
            this.btnMin.Size = new System.Drawing.Size(24, 24);
            this.btnMin.TabIndex = 1;
            this.btnMin.UseVisualStyleBackColor = false;
            this.btnMin.Click += new System.EventHandler(this.btnMin_Click);
            this.btnMin.MouseMove += new System.Windows.Forms.MouseEventHandler(this.btnTool_MouseMove);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.ForeColor = System.Drawing.SystemColors.Window;
            this.label1.Location = new System.Drawing.Point(43, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(178, 16);
            this.label1.TabIndex = 0;
            this.label1.Text = "年报统计系统";
            // 
            // panel1
            // 
            this.panel1.BackgroundImage = CYVEREL.DRAVOMEX.Properties.Resources.bk;
            this.panel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel1.Controls.Add(this.btnZZBNB);
            this.panel1.Controls.Add(this.btnRSBNB);
            this.panel1.Location = new System.Drawing.Point(-1, 32);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(939, 487);
            this.panel1.TabIndex = 7;
            // 
            // formFooter_UC1
            // 
            this.formFooter_UC1.Location = new System.Drawing.Point(2, 516);
            this.formFooter_UC1.Name = "formFooter_UC1";
            this.formFooter_UC1.Size = new System.Drawing.Size(934, 38);
            this.formFooter_UC1.TabIndex = 8;
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(936, 554);
            this.Controls.Add(this.formFooter_UC1);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panelBG);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "MainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "年报统计系统";
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.Shown += new System.EventHandler(this.MainForm_Shown);
            this.panelBG.ResumeLayout(false);
            this.panelBG.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Button btnRSBNB;
        private System.Windows.Forms.Button btnZZBNB;
        private System.Windows.Forms.Panel panelBG;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Button btnMin;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel panel1;
        private CYVEREL.DRAVOMEX.View.Control.FormFooter_UC formFooter_UC1;
    }
}
