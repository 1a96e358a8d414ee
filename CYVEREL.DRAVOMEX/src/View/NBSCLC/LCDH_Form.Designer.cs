namespace CYVEREL.DRAVOMEX.View.NBSCLC
{
    partial class LCDH_Form
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LCDH_Form));
            this.panel_form = new System.Windows.Forms.Panel();
            this.panel_lcyd = new System.Windows.Forms.Panel();
            this.pboxSCNB = new System.Windows.Forms.PictureBox();
            this.pboxBLXX = new System.Windows.Forms.PictureBox();
            this.pboxNBRY = new System.Windows.Forms.PictureBox();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.pboxXZDW = new System.Windows.Forms.PictureBox();
            this.formHeader_UC1 = new CYVEREL.DRAVOMEX.View.Control.FormHeader_UC();
            this.formFooter_UC1 = new CYVEREL.DRAVOMEX.View.Control.FormFooter_UC();
            this.panel_lcyd.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pboxSCNB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pboxBLXX)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pboxNBRY)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pboxXZDW)).BeginInit();
            this.SuspendLayout();
            // 
            // panel_form
            // 
            this.panel_form.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel_form.Location = new System.Drawing.Point(0, 115);
            this.panel_form.Name = "panel_form";
            this.panel_form.Size = new System.Drawing.Size(1008, 578);
            this.panel_form.TabIndex = 3;
            // 
            // panel_lcyd
            // 
            this.panel_lcyd.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel_lcyd.Controls.Add(this.pboxSCNB);
            this.panel_lcyd.Controls.Add(this.pboxBLXX);
            this.panel_lcyd.Controls.Add(this.pboxNBRY);
            this.panel_lcyd.Controls.Add(this.pictureBox3);
            this.panel_lcyd.Controls.Add(this.pboxXZDW);
            this.panel_lcyd.Location = new System.Drawing.Point(0, 31);
            this.panel_lcyd.Name = "panel_lcyd";
            this.panel_lcyd.Size = new System.Drawing.Size(1008, 84);
            this.panel_lcyd.TabIndex = 4;
            // 
            // pboxSCNB
            // 
            this.pboxSCNB.Image = global::CYVEREL.DRAVOMEX.Properties.Resources.step_4_hui;
            this.pboxSCNB.Location = new System.Drawing.Point(672, 5);
            this.pboxSCNB.Name = "pboxSCNB";
            this.pboxSCNB.Size = new System.Drawing.Size(132, 73);
            this.pboxSCNB.TabIndex = 4;
            this.pboxSCNB.TabStop = false;
            this.pboxSCNB.Click += new System.EventHandler(this.pboxSCNB_Click);
            // 
            // pboxBLXX
            // 
            this.pboxBLXX.Image = global::CYVEREL.DRAVOMEX.Properties.Resources.step_3_hui;
            this.pboxBLXX.Location = new System.Drawing.Point(515, 5);
            this.pboxBLXX.Name = "pboxBLXX";
            this.pboxBLXX.Size = new System.Drawing.Size(132, 73);
            this.pboxBLXX.TabIndex = 3;
            this.pboxBLXX.TabStop = false;
            this.pboxBLXX.Click += new System.EventHandler(this.pboxBLXX_Click);
            // 
            // pboxNBRY
            // 
            this.pboxNBRY.Image = global::CYVEREL.DRAVOMEX.Properties.Resources.step_2_hui;
            this.pboxNBRY.Location = new System.Drawing.Point(357, 5);
            this.pboxNBRY.Name = "pboxNBRY";
            this.pboxNBRY.Size = new System.Drawing.Size(132, 73);
            this.pboxNBRY.TabIndex = 2;
            this.pboxNBRY.TabStop = false;
            this.pboxNBRY.Click += new System.EventHandler(this.pboxNBRY_Click);
            // 
            // pictureBox3
            // 
            this.pictureBox3.Image = global::CYVEREL.DRAVOMEX.Properties.Resources.step_0;
            this.pictureBox3.Location = new System.Drawing.Point(168, 36);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(20, 20);
            this.pictureBox3.TabIndex = 1;
            this.pictureBox3.TabStop = false;
            // 
            // pboxXZDW
            // 
            this.pboxXZDW.Image = global::CYVEREL.DRAVOMEX.Properties.Resources.step_1_hui;
            this.pboxXZDW.Location = new System.Drawing.Point(198, 5);
            this.pboxXZDW.Name = "pboxXZDW";
            this.pboxXZDW.Size = new System.Drawing.Size(132, 73);
            this.pboxXZDW.TabIndex = 0;
            this.pboxXZDW.TabStop = false;
            this.pboxXZDW.Click += new System.EventHandler(this.pboxXZDW_Click);
            // 
            // formHeader_UC1
            // 
            this.formHeader_UC1.Dock = System.Windows.Forms.DockStyle.Top;
            this.formHeader_UC1.Location = new System.Drawing.Point(0, 0);
            this.formHeader_UC1.Name = "formHeader_UC1";
            this.formHeader_UC1.Size = new System.Drawing.Size(1008, 32);
            this.formHeader_UC1.TabIndex = 7;
            // 
            // formFooter_UC1
            // 
            this.formFooter_UC1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.formFooter_UC1.Location = new System.Drawing.Point(0, 693);
            this.formFooter_UC1.Name = "formFooter_UC1";
            this.formFooter_UC1.Size = new System.Drawing.Size(1008, 36);
            this.formFooter_UC1.TabIndex = 8;
            // 
            // LCDH_Form
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1008, 729);
            this.Controls.Add(this.formFooter_UC1);
            this.Controls.Add(this.formHeader_UC1);
            this.Controls.Add(this.panel_lcyd);
            this.Controls.Add(this.panel_form);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "LCDH_Form";
            this.panel_lcyd.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pboxSCNB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pboxBLXX)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pboxNBRY)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pboxXZDW)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel_form;
        private System.Windows.Forms.Panel panel_lcyd;
        private System.Windows.Forms.PictureBox pboxXZDW;
        private System.Windows.Forms.PictureBox pboxSCNB;
        private System.Windows.Forms.PictureBox pboxBLXX;
        private System.Windows.Forms.PictureBox pboxNBRY;
        private System.Windows.Forms.PictureBox pictureBox3;
        private CYVEREL.DRAVOMEX.View.Control.FormHeader_UC formHeader_UC1;
        private CYVEREL.DRAVOMEX.View.Control.FormFooter_UC formFooter_UC1;
    }
}
