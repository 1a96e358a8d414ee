/*
 * Fills a 36-pixel strip with one centered gray label whose text is built once in the constructor
 * from XZQH_Helper.XTMC, RegInfo.Year and RegInfo.BB.
 */
using System.Drawing;
using System.Windows.Forms;
using CYVEREL.DRAVOMEX.Common;

namespace CYVEREL.DRAVOMEX.View.Control
{
    /// <summary>
    /// 窗体底栏：系统名称、统计年度与版本
    /// </summary>
    public class FormFooter_UC : UserControl
    {
        private Label lblInfo;

        public FormFooter_UC()
        {
            this.lblInfo = new Label();
            this.SuspendLayout();
            this.lblInfo.Dock = DockStyle.Fill;
            this.lblInfo.ForeColor = Color.DimGray;
            this.lblInfo.Name = "lblInfo";
            this.lblInfo.TextAlign = ContentAlignment.MiddleCenter;
            // The text is read only here, so later changes to those values do not reach the footer
            // until a new instance is created.
            this.lblInfo.Text = XZQH_Helper.XTMC + "    统计年度：" + RegInfo.Year + "    版本：" + RegInfo.BB;
            this.BackColor = Color.WhiteSmoke;
            this.Controls.Add(this.lblInfo);
            this.Name = "FormFooter_UC";
            this.Size = new Size(1008, 36);
            this.ResumeLayout(false);
        }
    }
}
