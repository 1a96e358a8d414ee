namespace LorneTec.Forms
{
    partial class BaseForm
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public LorneTec.Controls.ButtonEx btn_close;
        public LorneTec.Controls.ButtonEx btn_max;
        public LorneTec.Controls.ButtonEx btn_mini;
        public LorneTec.Controls.ButtonEx btn_restore;
        public System.Windows.Forms.PictureBox IconBox;
        public System.Windows.Forms.Label Titletext;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing"></param>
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BaseForm));
            this.Titletext = new System.Windows.Forms.Label();
            this.IconBox = new System.Windows.Forms.PictureBox();
            this.btn_restore = new LorneTec.Controls.ButtonEx();
            this.btn_mini = new LorneTec.Controls.ButtonEx();
            this.btn_max = new LorneTec.Controls.ButtonEx();
            this.btn_close = new LorneTec.Controls.ButtonEx();
            ((System.ComponentModel.ISupportInitialize)(this.IconBox)).BeginInit();
            this.SuspendLayout();
            // 
            // Titletext
            // 
            this.Titletext.AutoSize = true;
            this.Titletext.BackColor = System.Drawing.Color.Transparent;
            this.Titletext.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Titletext.Location = new System.Drawing.Point(43, 12);
            this.Titletext.Name = "Titletext";
            this.Titletext.Size = new System.Drawing.Size(0, 17);
            this.Titletext.TabIndex = 31;
            // 
            // IconBox
            // 
            this.IconBox.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.IconBox.BackColor = System.Drawing.Color.Transparent;
            this.IconBox.Image = ((System.Drawing.Image)(resources.GetObject("IconBox.Image")));
            this.IconBox.Location = new System.Drawing.Point(11, 10);
            this.IconBox.Name = "IconBox";
            this.IconBox.Size = new System.Drawing.Size(20, 20);
            this.IconBox.TabIndex = 32;
            this.IconBox.TabStop = false;
            // 
            // btn_restore
            // 
            this.btn_restore.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_restore.BackColor = System.Drawing.Color.Transparent;
            this.btn_restore.backgroundimg = ":LorneTec.Images.btn_restore.png";
            this.btn_restore.backlightLTRB = new System.Drawing.Rectangle(0, 0, 0, 0);
            this.btn_restore.FocusCtl = null;
            this.btn_restore.Location = new System.Drawing.Point(488, 6);
            this.btn_restore.Name = "btn_restore";
            this.btn_restore.Size = new System.Drawing.Size(25, 18);
            this.btn_restore.TabIndex = 30;
            this.btn_restore.UseVisualStyleBackColor = false;
            this.btn_restore.Click += new System.EventHandler(this.btn_restore_Click);
            // 
            // btn_mini
            // 
            this.btn_mini.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_mini.AutoSize = true;
            this.btn_mini.BackColor = System.Drawing.Color.Transparent;
            this.btn_mini.backgroundimg = ":LorneTec.Images.btn_mini.png";
            this.btn_mini.backlightLTRB = new System.Drawing.Rectangle(0, 0, 0, 0);
            this.btn_mini.FocusCtl = null;
            this.btn_mini.Location = new System.Drawing.Point(462, 6);
            this.btn_mini.Name = "btn_mini";
            this.btn_mini.Size = new System.Drawing.Size(25, 18);
            this.btn_mini.TabIndex = 29;
            this.btn_mini.UseVisualStyleBackColor = false;
            this.btn_mini.Click += new System.EventHandler(this.btn_mini_Click);
            // 
            // btn_max
            // 
            this.btn_max.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_max.BackColor = System.Drawing.Color.Transparent;
            this.btn_max.backgroundimg = ":LorneTec.Images.btn_max.png";
            this.btn_max.backlightLTRB = new System.Drawing.Rectangle(0, 0, 0, 0);
            this.btn_max.FocusCtl = null;
            this.btn_max.Location = new System.Drawing.Point(488, 6);
            this.btn_max.Name = "btn_max";
            this.btn_max.Size = new System.Drawing.Size(25, 18);
            this.btn_max.TabIndex = 28;
            this.btn_max.UseVisualStyleBackColor = false;
            this.btn_max.Click += new System.EventHandler(this.btn_max_Click);
            // 
            // btn_close
            // 
            this.btn_close.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_close.BackColor = System.Drawing.Color.Transparent;
            this.btn_close.backgroundimg = ":LorneTec.Images.btn_close.png";
            this.btn_close.backlightLTRB = new System.Drawing.Rectangle(0, 0, 0, 0);
            this.btn_close.FocusCtl = null;
            this.btn_close.Location = new System.Drawing.Point(514, 6);
            this.btn_close.Name = "btn_close";
            this.btn_close.Size = new System.Drawing.Size(38, 18);
            this.btn_close.TabIndex = 27;
            this.btn_close.UseVisualStyleBackColor = false;
            this.btn_close.Click += new System.EventHandler(this.btn_close_Click);
            // 
            // BaseForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(19)))), ((int)(((byte)(174)))), ((int)(((byte)(233)))));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ClientSize = new System.Drawing.Size(558, 352);
            this.Controls.Add(this.IconBox);
            this.Controls.Add(this.Titletext);
            this.Controls.Add(this.btn_restore);
            this.Controls.Add(this.btn_mini);
            this.Controls.Add(this.btn_max);
            this.Controls.Add(this.btn_close);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(230, 35);
            this.Name = "BaseForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.WindowsDefaultBounds;
            this.Text = "SkinWindows";
            this.TopMost = true;
            ((System.ComponentModel.ISupportInitialize)(this.IconBox)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
