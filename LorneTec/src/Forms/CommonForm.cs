/*
 * Specializes BaseForm with the default background, glow margins and title from its designer code.
 * It drops the maximize/restore buttons when MaximizeBox is false and the minimize button when
 * MinimizeBox is false.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace LorneTec.Forms
{
    public partial class CommonForm : BaseForm
    {
        /// <summary>
        /// Calls base(null), so BaseForm has already installed its bundled icon before this
        /// InitializeComponent sets the background and title.
        /// </summary>
        public CommonForm() : base(null)
        {
            InitializeComponent();
            if (!this.Text.Contains("SkinWindows"))
            {
                this.Text = "SkinWindows" + this.Text;
            }
            if (Use_UserICON)
            {
                if (UserICON != null)
                {
                    IconBox.Image = UserICON;
                }
            }
        }
        /// <summary>
        /// A passed image is stored and shown in IconBox; BaseForm had already set the stretch mode
        /// when it assigned its fallback icon.
        /// </summary>
        public CommonForm(Image _UserICON = null)
            : base(null)
        {
            InitializeComponent();
            if (!this.Text.Contains("SkinWindows"))
            {
                this.Text = "SkinWindows" + this.Text;
            }
            if (_UserICON != null)
            {
                UserICON = _UserICON;
                Use_UserICON = true;
            }
            if (Use_UserICON)
            {
                if (UserICON != null)
                {
                    IconBox.Image = UserICON;
                }
            }
        }

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            // Runs after the base has applied the region; removing the buttons from Controls
            // leaves the title bar without them.
            if (!this.MaximizeBox)
            {
                this.Controls.Remove(btn_max);
                this.Controls.Remove(btn_restore);
            }
            if (!this.MinimizeBox)
            {
                this.Controls.Remove(btn_mini);
            }
        }
    }
}
