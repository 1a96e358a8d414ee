/*
 * Login dialog that closes with OK only when the trimmed user name and the untrimmed password both
 * match one user from CYVEREL.BLL.QX_YHXXB; Cancel or Esc closes with Cancel.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace CYVEREL.DRAVOMEX.View
{
    /// <summary>
    /// 登录：用户名、密码与工资系统的用户（QX_YHXXB 的 YHM、YHMM）一致时才确定
    /// </summary>
    public class LoginForm : Form
    {
        private Label lblYHM;
        private Label lblYHMM;
        private Label lblTS;
        private TextBox txtYHM;
        private TextBox txtYHMM;
        private Button btnDL;
        private Button btnQX;

        public LoginForm()
        {
            InitializeComponent();
        }

        private void btnDL_Click(object sender, EventArgs e)
        {
            string yhm = txtYHM.Text.Trim();
            string yhmm = txtYHMM.Text;
            // An empty name stops here, before the user list is read.
            if (yhm == "")
            {
                lblTS.Text = "请输入用户名";
                return;
            }
            // Users are matched in memory on both fields; on failure the password box is cleared
            // while the name is kept.
            if (!new CYVEREL.BLL.QX_YHXXB().GetModelList("").Exists(m => m.YHM == yhm && m.YHMM == yhmm))
            {
                lblTS.Text = "用户名或密码错误";
                txtYHMM.Text = "";
                return;
            }
            // btnDL has no DialogResult of its own, so the dialog closes only on this line.
            DialogResult = DialogResult.OK;
        }

        private void InitializeComponent()
        {
            this.lblYHM = new Label();
            this.lblYHMM = new Label();
            this.lblTS = new Label();
            this.txtYHM = new TextBox();
            this.txtYHMM = new TextBox();
            this.btnDL = new Button();
            this.btnQX = new Button();
            this.SuspendLayout();
            this.lblYHM.Location = new Point(40, 30);
            this.lblYHM.Size = new Size(60, 20);
            this.lblYHM.Text = "用户名：";
            this.txtYHM.Location = new Point(110, 27);
            this.txtYHM.Name = "txtYHM";
            this.txtYHM.Size = new Size(180, 21);
            this.lblYHMM.Location = new Point(40, 65);
            this.lblYHMM.Size = new Size(60, 20);
            this.lblYHMM.Text = "密  码：";
            this.txtYHMM.Location = new Point(110, 62);
            this.txtYHMM.Name = "txtYHMM";
            this.txtYHMM.PasswordChar = '*';
            this.txtYHMM.Size = new Size(180, 21);
            this.lblTS.ForeColor = Color.Red;
            this.lblTS.Location = new Point(110, 92);
            this.lblTS.Name = "lblTS";
            this.lblTS.Size = new Size(180, 20);
            this.btnDL.Location = new Point(110, 120);
            this.btnDL.Name = "btnDL";
            this.btnDL.Size = new Size(80, 27);
            this.btnDL.Text = "登录";
            this.btnDL.Click += new EventHandler(this.btnDL_Click);
            this.btnQX.DialogResult = DialogResult.Cancel;
            this.btnQX.Location = new Point(210, 120);
            this.btnQX.Name = "btnQX";
            this.btnQX.Size = new Size(80, 27);
            this.btnQX.Text = "取消";
            this.AcceptButton = this.btnDL;
            this.CancelButton = this.btnQX;
            this.ClientSize = new Size(340, 170);
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.lblYHM, this.txtYHM, this.lblYHMM, this.txtYHMM, this.lblTS, this.btnDL, this.btnQX });
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "LoginForm";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "用户登录";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
