/*
 * The skinned message box that ShowMessage and DataGridViewToExcel open: a CommonForm with the
 * title, a system icon for the MessageBoxIcon, the message text and one ButtonEx per answer of the
 * MessageBoxButtons; each button closes the dialog with its DialogResult.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using LorneTec.Controls;

namespace LorneTec.Forms
{
    public class MessageBoxEx : CommonForm
    {
        /// <summary>
        /// The shorter constructors chain to the full one with defaults: no title, OK only, the
        /// Information icon, and TopMost true with no taskbar entry unless they are given.
        /// </summary>
        public MessageBoxEx(string msg, Image _UserICON)
            : this(msg, null, MessageBoxButtons.OK, MessageBoxIcon.Information, _UserICON)
        {
        }

        public MessageBoxEx(string msg, bool TopMostResult, bool ShowInTaskBarResult, Image _UserICON)
            : this(msg, null, MessageBoxButtons.OK, MessageBoxIcon.Information, TopMostResult, ShowInTaskBarResult, _UserICON)
        {
        }

        public MessageBoxEx(string msg, string title, MessageBoxIcon icon, Image _UserICON)
            : this(msg, title, MessageBoxButtons.OK, icon, _UserICON)
        {
        }

        public MessageBoxEx(string msg, string title, MessageBoxIcon icon, bool TopMostResult, bool ShowInTaskBarResult, Image _UserICON)
            : this(msg, title, MessageBoxButtons.OK, icon, TopMostResult, ShowInTaskBarResult, _UserICON)
        {
        }

        public MessageBoxEx(string msg, string title, MessageBoxButtons buttons, MessageBoxIcon icon, Image _UserICON)
            : this(msg, title, buttons, icon, true, false, _UserICON)
        {
        }

        public MessageBoxEx(string msg, string title, MessageBoxButtons buttons, MessageBoxIcon icon, bool TopMostResult, bool ShowInTaskBarResult, Image _UserICON)
            : base(_UserICON)
        {
            Maintitle = title;
            MaximizeBox = false;
            MinimizeBox = false;
            Dragtrue = false;
            TopMost = TopMostResult;
            ShowInTaskbar = ShowInTaskBarResult;
            StartPosition = FormStartPosition.CenterScreen;

            PictureBox picIcon = new PictureBox();
            picIcon.BackColor = Color.Transparent;
            picIcon.Location = new Point(20, 50);
            picIcon.Size = new Size(32, 32);
            // The icon sits at the left, 32 by 32. MessageBoxIcon values without a case in
            // GetIcon, such as None, show the Information icon.
            picIcon.Image = GetIcon(icon).ToBitmap();

            Label lblMsg = new Label();
            lblMsg.BackColor = Color.Transparent;
            // The label is capped at 320 px wide with no height limit. MeasureText below uses the
            // same 320 px width, so wrapped text gets the height it needs.
            lblMsg.MaximumSize = new Size(320, 0);
            lblMsg.Location = new Point(64, 56);
            lblMsg.Text = msg;
            Size textSize = TextRenderer.MeasureText(msg, lblMsg.Font, new Size(320, 0), TextFormatFlags.WordBreak);
            lblMsg.Size = textSize;

            DialogResult[] results = GetResults(buttons);
            // The height is the text height, but at least the icon's 32 px, plus 110 px of fixed
            // space. For example, a 15 px single line gives 32 + 110 = 142.
            int height = Math.Max(textSize.Height, 32) + 110;
            // The width is the larger of the text width plus 90 and 85 px per button plus 30. For
            // YesNoCancel with short text, the second term wins: 3 * 85 + 30 = 285.
            ClientSize = new Size(Math.Max(textSize.Width + 90, results.Length * 85 + 30), height);
            for (int i = 0; i < results.Length; i++)
            {
                ButtonEx btn = new ButtonEx();
                btn.backgroundimg = "";
                btn.Size = new Size(75, 26);
                // Buttons are right-aligned in 85 px steps, 75 px wide with a 10 px gap, and their
                // top is 40 px above the bottom. With width 285 and three buttons, the left edges
                // fall at 30, 115 and 200.
                btn.Location = new Point(ClientSize.Width - (results.Length - i) * 85, height - 40);
                btn.Text = GetText(results[i]);
                // A button with a DialogResult closes a modal dialog with that result when
                // clicked, so no click handler is needed.
                btn.DialogResult = results[i];
                Controls.Add(btn);
                // Enter goes to the first button. Esc goes to the Cancel or No button, or to the
                // only button if there is one. For YesNoCancel, No is assigned first and then
                // replaced by Cancel, because the last match in the loop wins.
                if (i == 0) AcceptButton = btn;
                if (results[i] == DialogResult.Cancel || results[i] == DialogResult.No || results.Length == 1) CancelButton = btn;
            }
            Controls.Add(picIcon);
            Controls.Add(lblMsg);
        }

        private static Icon GetIcon(MessageBoxIcon icon)
        {
            switch (icon)
            {
                case MessageBoxIcon.Error:
                    return SystemIcons.Error;
                case MessageBoxIcon.Warning:
                    return SystemIcons.Warning;
                case MessageBoxIcon.Question:
                    return SystemIcons.Question;
                default:
                    return SystemIcons.Information;
            }
        }

        /// <summary>
        /// Returns the answers in left-to-right display order. Any unmatched value, including OK
        /// itself, falls back to a single OK.
        /// </summary>
        private static DialogResult[] GetResults(MessageBoxButtons buttons)
        {
            switch (buttons)
            {
                case MessageBoxButtons.OKCancel:
                    return new DialogResult[] { DialogResult.OK, DialogResult.Cancel };
                case MessageBoxButtons.AbortRetryIgnore:
                    return new DialogResult[] { DialogResult.Abort, DialogResult.Retry, DialogResult.Ignore };
                case MessageBoxButtons.YesNoCancel:
                    return new DialogResult[] { DialogResult.Yes, DialogResult.No, DialogResult.Cancel };
                case MessageBoxButtons.YesNo:
                    return new DialogResult[] { DialogResult.Yes, DialogResult.No };
                case MessageBoxButtons.RetryCancel:
                    return new DialogResult[] { DialogResult.Retry, DialogResult.Cancel };
                default:
                    return new DialogResult[] { DialogResult.OK };
            }
        }

        /// <summary>
        /// Of the results GetResults can produce, only Ignore reaches the default case.
        /// </summary>
        private static string GetText(DialogResult result)
        {
            switch (result)
            {
                case DialogResult.OK: return "确定";
                case DialogResult.Cancel: return "取消";
                case DialogResult.Yes: return "是";
                case DialogResult.No: return "否";
                case DialogResult.Abort: return "中止";
                case DialogResult.Retry: return "重试";
                default: return "忽略";
            }
        }
    }
}
