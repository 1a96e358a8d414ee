/*
 * Modal notice of the current flow's year and TJKJ_enum name; OK and Cancel, also bound to Enter
 * and Esc, return through DialogResult.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using CYVEREL.DRAVOMEX.Common;

namespace CYVEREL.DRAVOMEX.View.Dialog
{
    /// <summary>
    /// 登录后的提示：本次填报的年度与口径，确定后进入流程
    /// </summary>
    public class MsgForm : Form
    {
        private Label lblMsg;
        private Button btnQD;
        private Button btnQX;

        public MsgForm()
        {
            InitializeComponent();
            if (BusinessCore.CurLCXX != null)
            {
                // A null TJKJ becomes 0 before the enum cast; with no CurLCXX the label stays
                // blank.
                lblMsg.Text = string.Format("本次填报：{0}年度{1}年报。\r\n请按流程依次完成各步骤。", BusinessCore.CurLCXX.TJND, (TJKJ_enum)BusinessCore.CurLCXX.TJKJ.GetValueOrDefault());
            }
        }

        private void InitializeComponent()
        {
            this.lblMsg = new Label();
            this.btnQD = new Button();
            this.btnQX = new Button();
            this.SuspendLayout();
            this.lblMsg.Location = new Point(30, 25);
            this.lblMsg.Name = "lblMsg";
            this.lblMsg.Size = new Size(300, 60);
            this.btnQD.DialogResult = DialogResult.OK;
            this.btnQD.Location = new Point(110, 100);
            this.btnQD.Name = "btnQD";
            this.btnQD.Size = new Size(80, 27);
            this.btnQD.Text = "确定";
            this.btnQX.DialogResult = DialogResult.Cancel;
            this.btnQX.Location = new Point(210, 100);
            this.btnQX.Name = "btnQX";
            this.btnQX.Size = new Size(80, 27);
            this.btnQX.Text = "取消";
            this.AcceptButton = this.btnQD;
            this.CancelButton = this.btnQX;
            this.ClientSize = new Size(360, 150);
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.lblMsg, this.btnQD, this.btnQX });
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "MsgForm";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "提示";
            this.ResumeLayout(false);
        }
    }
}
