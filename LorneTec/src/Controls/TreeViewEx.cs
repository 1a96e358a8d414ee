/*
 * A TreeView with a fixed single border that hands every window message to SkinBase.DrawBorder
 * once default handling is done, and can call it again on demand with a built paint message.
 */
using System.Windows.Forms;

namespace LorneTec.Controls
{
    public class TreeViewEx : TreeView
    {
        public TreeViewEx()
        {
            BorderStyle = BorderStyle.FixedSingle;
        }

        #region ● Method

        protected override void WndProc(ref Message m)
        {
            // Default handling runs first, so border drawing comes after the control's own
            // painting.
            base.WndProc(ref m);
            SkinBase.DrawBorder(m, this);
        }

        public void ReDrawBorder()
        {
            // The message is never sent to the window; it only tells DrawBorder to act as on a
            // paint.
            Message m = Message.Create(Handle, WM_PAINT, Handle, Handle);
            SkinBase.DrawBorder(m, this);
        }
        #endregion

        #region ● Message

        private const int WM_PAINT = 0x000F;
        #endregion
    }
}
