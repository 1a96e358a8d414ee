namespace CYVEREL.IUpdate {
    partial class UpdateForm {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UpdateForm));
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.lmsg = new System.Windows.Forms.Label();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.NRtxt = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // progressBar1
            // 
            this.progressBar1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(238)))), ((int)(((byte)(244)))));
            this.progressBar1.Location = new System.Drawing.Point(8, 251);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(471, 10);
            this.progressBar1.TabIndex = 0;
            // 
            // lmsg
            // 
            this.lmsg.AutoSize = true;
            this.lmsg.BackColor = System.Drawing.Color.Transparent;
            this.lmsg.Location = new System.Drawing.Point(83, 266);
            this.lmsg.MaximumSize = new System.Drawing.Size(390, 12);
            this.lmsg.Name = "lmsg";
            this.lmsg.Size = new System.Drawing.Size(137, 12);
            this.lmsg.TabIndex = 1;
            this.lmsg.Text = "请稍候,正在下载更新...";
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Interval = 500;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // NRtxt
            // 
            this.NRtxt.Location = new System.Drawing.Point(8, 174);
            this.NRtxt.Multiline = true;
            this.NRtxt.Name = "NRtxt";
            this.NRtxt.ReadOnly = true;
            this.NRtxt.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.NRtxt.Size = new System.Drawing.Size(471, 73);
            this.NRtxt.TabIndex = 2;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold);
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(61, 16);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(212, 16);
            this.label1.TabIndex = 3;
            this.label1.Text = "年报统计辅助工具升级系统";
            // 
            // UpdateForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(243)))), ((int)(((byte)(244)))));
            this.BackgroundImage = global::CYVEREL.IUpdate.Properties.Resources.bg_Login_bk;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(486, 303);
            this.ControlBox = false;
            this.Controls.Add(this.label1);
            this.Controls.Add(this.NRtxt);
            this.Controls.Add(this.lmsg);
            this.Controls.Add(this.progressBar1);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "UpdateForm";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "工资6.0升级中";
            this.Load += new System.EventHandler(this.UpdateForm_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.Label lmsg;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.TextBox NRtxt;
        private System.Windows.Forms.Label label1;
    }
}
