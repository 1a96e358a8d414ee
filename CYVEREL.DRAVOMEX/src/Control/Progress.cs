/*
 * Shows a small topmost tool window with a text label and a marquee bar while long work runs on
 * the UI thread. Start builds the window once, and Msg_1 changes its text. Complate closes and
 * disposes the window and clears both fields, so a later Start builds a new one.
 */
using System.Drawing;
using System.Windows.Forms;

namespace CYVEREL.DRAVOMEX.Control
{
    /// <summary>
    /// 耗时操作的进度提示窗：Start 显示，Msg_1 为当前步骤，Complate 关闭
    /// </summary>
    public class Progress
    {
        private Form form;
        private Label label;

        /// <summary>
        /// 当前步骤说明
        /// </summary>
        public string Msg_1
        {
            // Empty before Start and after Complate, and setting it then does nothing.
            get { return label == null ? string.Empty : label.Text; }
            set
            {
                if (label != null)
                {
                    label.Text = value;
                    // DoEvents pumps pending messages so the new text repaints while the caller
                    // keeps the thread busy.
                    Application.DoEvents();
                }
            }
        }

        /// <summary>
        /// 显示进度提示窗
        /// </summary>
        public void Start()
        {
            if (form != null)
            {
                // A second Start while the window is shown is ignored.
                return;
            }
            form = new Form();
            form.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            form.StartPosition = FormStartPosition.CenterScreen;
            form.ShowInTaskbar = false;
            form.ControlBox = false;
            form.TopMost = true;
            form.Size = new Size(360, 110);
            label = new Label();
            label.Dock = DockStyle.Fill;
            label.TextAlign = ContentAlignment.MiddleCenter;
            label.Text = "正在处理，请稍候...";
            ProgressBar bar = new ProgressBar();
            bar.Dock = DockStyle.Bottom;
            bar.Style = ProgressBarStyle.Marquee;
            // The Fill label is added before the Bottom bar, so the bar keeps its strip and the
            // label takes the rest.
            form.Controls.Add(label);
            form.Controls.Add(bar);
            form.Show();
            Application.DoEvents();
        }

        /// <summary>
        /// 关闭进度提示窗
        /// </summary>
        public void Complate()
        {
            if (form != null)
            {
                form.Close();
                form.Dispose();
                form = null;
                label = null;
            }
        }
    }
}
