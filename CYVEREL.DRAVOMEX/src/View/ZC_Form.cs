/*
 * Records a unit's contact details in a modal dialog. Contact, phone, landline and mail are stored
 * in the current flow record, and the unit is reported to the remote registration service. The
 * unit comes from GZ_DW_DWZC when the dialog opens. Saving requires a contact and a phone, and the
 * dialog closes with OK only after both the local update and the remote call.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DS.DAL.Library.Models;
using GalneLio.NetSocket;
using CYVEREL.DRAVOMEX.Common;

namespace CYVEREL.DRAVOMEX.View
{
    /// <summary>
    /// 注册：联系人、联系电话、固话、邮箱存入流程信息（BY3 为 LXR|LXDH|GH|YX，BY2 标记已注册），并向注册服务登记
    /// </summary>
    public class ZC_Form : Form
    {
        private Label lblDW;
        private Label lblTS;
        private TextBox txtLXR;
        private TextBox txtLXDH;
        private TextBox txtGH;
        private TextBox txtYX;
        private Button btnZC;
        private Button btnQX;
        /// <summary>
        /// May be null. In that case no unit name is shown and the remote registration is skipped,
        /// but the local save still happens.
        /// </summary>
        private CYVEREL.Model.GZ_DW_DWZC dwzc;

        public ZC_Form()
        {
            InitializeComponent();
            dwzc = new CYVEREL.BLL.GZ_DW_DWZC().GetModel("");
            if (dwzc != null)
            {
                lblDW.Text = "单位：" + dwzc.DWMC;
            }
        }

        private void btnZC_Click(object sender, EventArgs e)
        {
            // The pipe is removed because BY3 joins the four fields with "|". For example, "A|B"
            // becomes "AB", so the stored string always splits into four parts.
            string lxr = txtLXR.Text.Trim().Replace("|", "");
            string lxdh = txtLXDH.Text.Trim().Replace("|", "");
            if (lxr == "" || lxdh == "")
            {
                lblTS.Text = "请填写联系人和联系电话";
                return;
            }
            string gh = txtGH.Text.Trim().Replace("|", "");
            string yx = txtYX.Text.Trim().Replace("|", "");
            // For example, contact 张三 and phone 123 with no landline or mail give "张三|123||".
            BusinessCore.CurLCXX.BY3 = string.Join("|", lxr, lxdh, gh, yx);
            BusinessCore.CurLCXX.BY2 = "1";
            new CYVEREL.DRAVOMEX.BLL.NB_BBTJLCXX().Update(BusinessCore.CurLCXX);
            if (dwzc != null)
            {
                new RegisterRemote().Register(new DataModel()
                {
                    QHBM = dwzc.SSQY,
                    DWBM = dwzc.DWBM,
                    DWMC = dwzc.DWMC,
                    LXR = lxr,
                    LXDH = lxdh,
                    GH = gh,
                    YX = yx,
                    BB = RegInfo.BB,
                    ND = RegInfo.Year,
                });
            }
            // Setting DialogResult closes the modal dialog with OK. The cancel button closes it
            // through its own DialogResult, and Enter triggers 注册 through AcceptButton.
            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Adds a label and a text box on one row at vertical offset y. The label sits 3 pixels
        /// lower so its text lines up with the box.
        /// </summary>
        private static TextBox AddField(System.Windows.Forms.Control.ControlCollection controls, string label, string name, int y)
        {
            controls.Add(new Label() { Location = new Point(30, y + 3), Size = new Size(80, 20), Text = label });
            TextBox box = new TextBox() { Location = new Point(115, y), Name = name, Size = new Size(200, 21) };
            controls.Add(box);
            return box;
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.lblDW = new Label() { Location = new Point(30, 15), Name = "lblDW", Size = new Size(300, 20) };
            this.Controls.Add(this.lblDW);
            this.txtLXR = AddField(this.Controls, "联系人：", "txtLXR", 45);
            this.txtLXDH = AddField(this.Controls, "联系电话：", "txtLXDH", 75);
            this.txtGH = AddField(this.Controls, "固定电话：", "txtGH", 105);
            this.txtYX = AddField(this.Controls, "邮箱：", "txtYX", 135);
            this.lblTS = new Label() { ForeColor = Color.Red, Location = new Point(115, 162), Name = "lblTS", Size = new Size(200, 20) };
            this.btnZC = new Button() { Location = new Point(115, 188), Name = "btnZC", Size = new Size(80, 27), Text = "注册" };
            this.btnZC.Click += new EventHandler(this.btnZC_Click);
            this.btnQX = new Button() { DialogResult = DialogResult.Cancel, Location = new Point(235, 188), Name = "btnQX", Size = new Size(80, 27), Text = "取消" };
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.lblTS, this.btnZC, this.btnQX });
            this.AcceptButton = this.btnZC;
            this.CancelButton = this.btnQX;
            this.ClientSize = new Size(360, 235);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ZC_Form";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "单位注册";
            this.ResumeLayout(false);
        }
    }
}
