/*
 * Acts as the title bar of a borderless form, with a title label and three buttons that minimize,
 * maximize or restore, and close whatever form FindForm returns. Dragging the label moves that
 * form. MouseDown stores the cursor's distance from the form's top-left corner in offset. Each
 * MouseMove with the left button held then places the form so that distance stays the same. The
 * buttons are exposed read-only so a host can restyle them or attach more handlers.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using CYVEREL.DRAVOMEX.Common;
using CYVEREL.DRAVOMEX.Properties;

namespace CYVEREL.DRAVOMEX.View.Control
{
    /// <summary>
    /// 无边框窗体的标题栏：系统名称，最小化、最大化、关闭按钮，按住拖动窗体
    /// </summary>
    public class FormHeader_UC : UserControl
    {
        private Label lblTitle;
        private Button btnMin;
        private Button btnMax;
        private Button btnClose;
        /// <summary>
        /// Cursor position minus the form's corner at the last left MouseDown on the label, reused
        /// by every following MouseMove.
        /// </summary>
        private Point offset;

        public Button BtnMin
        {
            get { return btnMin; }
        }

        public Button BtnMax
        {
            get { return btnMax; }
        }

        public Button BtnClose
        {
            get { return btnClose; }
        }

        public FormHeader_UC()
        {
            InitializeComponent();
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            Form form = FindForm();
            // Uses the host form's caption, falling back to the system name when there is no form
            // or the caption is empty.
            lblTitle.Text = form == null || string.IsNullOrEmpty(form.Text) ? XZQH_Helper.XTMC : form.Text;
        }

        private void btnMin_Click(object sender, EventArgs e)
        {
            FindForm().WindowState = FormWindowState.Minimized;
        }

        private void btnMax_Click(object sender, EventArgs e)
        {
            Form form = FindForm();
            // A maximized form is restored to Normal, and any other state (Normal or Minimized)
            // becomes Maximized.
            form.WindowState = form.WindowState == FormWindowState.Maximized ? FormWindowState.Normal : FormWindowState.Maximized;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            FindForm().Close();
        }

        private void Header_MouseDown(object sender, MouseEventArgs e)
        {
            Form form = FindForm();
            if (e.Button == MouseButtons.Left && form != null)
            {
                Point p = MousePosition;
                // Example: cursor at (500,300) and form at (420,280) give offset (80,20); moving
                // the cursor to (600,350) then puts the form at (520,330).
                offset = new Point(p.X - form.Left, p.Y - form.Top);
            }
        }

        private void Header_MouseMove(object sender, MouseEventArgs e)
        {
            Form form = FindForm();
            // Dragging applies only in Normal state, so a maximized or minimized form is not
            // moved.
            if (e.Button == MouseButtons.Left && form != null && form.WindowState == FormWindowState.Normal)
            {
                Point p = MousePosition;
                form.Location = new Point(p.X - offset.X, p.Y - offset.Y);
            }
        }

        private Button NewButton(string name, Image image, string text, EventHandler click)
        {
            Button btn = new Button();
            btn.Name = name;
            btn.Dock = DockStyle.Right;
            btn.Width = 32;
            btn.FlatStyle = FlatStyle.Flat;
            btn.FlatAppearance.BorderSize = 0;
            btn.Image = image;
            // The text glyph is shown only when no image is given, as for btnMax.
            btn.Text = image == null ? text : "";
            btn.ForeColor = Color.White;
            btn.Click += click;
            return btn;
        }

        /// <summary>
        /// Order of adding matters for docking: btnClose, added last, is docked first at the far
        /// right, with btnMax and btnMin to its left, and the Fill label, added first, takes the
        /// width they leave.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblTitle = new Label();
            this.btnClose = NewButton("btnClose", Resources.close, "×", this.btnClose_Click);
            this.btnMax = NewButton("btnMax", null, "□", this.btnMax_Click);
            this.btnMin = NewButton("btnMin", Resources.zxh, "_", this.btnMin_Click);
            this.SuspendLayout();
            // 
            // lblTitle
            // 
            this.lblTitle.Dock = DockStyle.Fill;
            this.lblTitle.Font = new Font("宋体", 10.5F, FontStyle.Bold);
            this.lblTitle.ForeColor = Color.White;
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Padding = new Padding(8, 0, 0, 0);
            this.lblTitle.TextAlign = ContentAlignment.MiddleLeft;
            this.lblTitle.MouseDown += new MouseEventHandler(this.Header_MouseDown);
            this.lblTitle.MouseMove += new MouseEventHandler(this.Header_MouseMove);
            // 
            // FormHeader_UC
            // 
            this.BackColor = SystemColors.Highlight;
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.btnMin);
            this.Controls.Add(this.btnMax);
            this.Controls.Add(this.btnClose);
            this.Name = "FormHeader_UC";
            this.Size = new Size(1008, 32);
            this.ResumeLayout(false);
        }
    }
}
