/*
 * Shows skinned MessageBoxEx dialogs through static methods. Each method builds the box, updates
 * the shared user-icon flag from the icon argument and copies that flag onto the box. It then
 * applies SkinBase.formColor, shows the box modally and disposes it before returning the
 * DialogResult. The OK, Err and War families build the box directly without a buttons argument.
 * The Dialog and DialogOKOrCancel families forward fixed YesNo or OKCancel buttons and the
 * Question icon to the general ShowMessageDialog overloads. Each family comes with or without an
 * owner window and with or without TopMost and ShowInTaskbar choices.
 */
using System.Drawing;
using System.Windows.Forms;

namespace LorneTec.Forms
{
	/// <summary>
	/// 消息框，可设置图标，三种类型；
	/// </summary>
	public class ShowMessage
	{
        /// <summary>
        /// Title passed by every Err, War, Dialog and DialogOKOrCancel shortcut; the OK overloads
        /// pass no title to MessageBoxEx at all.
        /// </summary>
        private static string _DefaultTitle;
        /// <summary>
        /// Static, so it is shared by every call in the process and keeps its value from one dialog
        /// to the next; each Show method reads it right after ReSetUserICON(Image) may have set it.
        /// </summary>
        private static bool _UseUserICON;
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]

        public static void ReSetUserICON(bool _UseUserICON=false)
        {
            ShowMessage._UseUserICON = _UseUserICON;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]

        public static void ReSetUserICON(System.Drawing.Image _UserICON=null)
        {
            // Only ever sets the flag, and a null icon leaves it unchanged: ShowMessageErr with an
            // icon sets it true, and a later ShowMessageOK without one still copies true onto its
            // box until ReSetUserICON(false) runs.
            if (_UserICON != null)
            {
                _UseUserICON = true;
            }
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]

        public static DialogResult ShowMessageOK(string msg, System.Drawing.Image _UserICON = null)
        {
            MessageBoxEx msgbox = new MessageBoxEx(msg, _UserICON);
            // The flag is updated after the box is built, so the constructor sees only the icon
            // argument, while Use_UserICON gets the flag, which may still be true from an earlier
            // call.
            ShowMessage.ReSetUserICON(_UserICON);
            msgbox.Use_UserICON = _UseUserICON;
			//设置背景色
            msgbox.BackColor = SkinBase.formColor;
            // ShowDialog does not dispose a form when it closes, so the using block releases the
            // box once the modal loop returns; the result is read before disposal.
            using (msgbox)
            {
                return msgbox.ShowDialog();
            }
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
 
        public static DialogResult ShowMessageOK(string msg, IWin32Window owner, System.Drawing.Image _UserICON = null)
        {
            
            MessageBoxEx msgbox = new MessageBoxEx(msg,  _UserICON);
            ShowMessage.ReSetUserICON(_UserICON);
            msgbox.Use_UserICON = _UseUserICON;
            // UserICON is assigned after construction only for a non-null icon, so a null argument
            // leaves it as the constructor set it.
            if (_UserICON != null)
            {
                msgbox.UserICON = _UserICON;
            }
            //设置背景色
            msgbox.BackColor = SkinBase.formColor;
            // Passing owner makes that window the dialog's owner for as long as it is shown.
            using (msgbox) return msgbox.ShowDialog(owner);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
 
        public static DialogResult ShowMessageOK(string msg,  bool TopMostResult, bool ShowInTaskBarResult, System.Drawing.Image _UserICON = null)
        {
            // TopMost and ShowInTaskbar choices go straight to the constructor; nothing here
            // changes them afterwards.
            MessageBoxEx msgbox = new MessageBoxEx(msg,  TopMostResult, ShowInTaskBarResult, _UserICON);
            ShowMessage.ReSetUserICON(_UserICON);
            msgbox.Use_UserICON = _UseUserICON;
            if (_UserICON != null)
            {
                msgbox.UserICON = _UserICON;
            }
            //设置背景色
            msgbox.BackColor = SkinBase.formColor;
            using (msgbox) return msgbox.ShowDialog();
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
 
        public static DialogResult ShowMessageOK(string msg, IWin32Window owner, bool TopMostResult, bool ShowInTaskBarResult, System.Drawing.Image _UserICON = null)
        {
            MessageBoxEx msgbox = new MessageBoxEx(msg,  TopMostResult, ShowInTaskBarResult, _UserICON);
            ShowMessage.ReSetUserICON(_UserICON);
            msgbox.Use_UserICON = _UseUserICON;
            if (_UserICON != null)
            {
                msgbox.UserICON = _UserICON;
            }
            //设置背景色
            msgbox.BackColor = SkinBase.formColor;
            using (msgbox) return msgbox.ShowDialog(owner);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]

        public static DialogResult ShowMessageErr(string msg, System.Drawing.Image _UserICON = null)
        {
            // Same sequence as the OK overloads, but _DefaultTitle and MessageBoxIcon.Error are
            // passed to the constructor.
            MessageBoxEx msgbox = new MessageBoxEx(msg, _DefaultTitle, MessageBoxIcon.Error, _UserICON);
            ShowMessage.ReSetUserICON(_UserICON);
            msgbox.Use_UserICON = _UseUserICON;
            if (_UserICON != null)
            {
                msgbox.UserICON = _UserICON;
            }
            //设置背景色
            msgbox.BackColor = SkinBase.formColor;
            using (msgbox) return msgbox.ShowDialog();
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]

        public static DialogResult ShowMessageErr(string msg, IWin32Window owner, System.Drawing.Image _UserICON = null)
        {
            // Owner form of the error box; every step matches the ownerless one except
            // ShowDialog(owner).
            MessageBoxEx msgbox = new MessageBoxEx(msg, _DefaultTitle, MessageBoxIcon.Error, _UserICON);
            ShowMessage.ReSetUserICON(_UserICON);
            msgbox.Use_UserICON = _UseUserICON;
            if (_UserICON != null)
            {
                msgbox.UserICON = _UserICON;
            }
            //设置背景色
            msgbox.BackColor = SkinBase.formColor;
            using (msgbox) return msgbox.ShowDialog(owner);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
 
        public static DialogResult ShowMessageErr(string msg, bool TopMostResult, bool ShowInTaskBarResult, Image _UserICON = null)
        {
            // Error box with caller-chosen TopMost and ShowInTaskbar; the title still comes from
            // the static _DefaultTitle.
            MessageBoxEx msgbox = new MessageBoxEx(msg, _DefaultTitle, MessageBoxIcon.Error, TopMostResult, ShowInTaskBarResult, _UserICON);
            ShowMessage.ReSetUserICON(_UserICON);
            msgbox.Use_UserICON = _UseUserICON;
            if (_UserICON != null)
            {
                msgbox.UserICON = _UserICON;
            }
            //设置背景色
            msgbox.BackColor = SkinBase.formColor;
            using (msgbox) return msgbox.ShowDialog();
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
 
        public static DialogResult ShowMessageErr(string msg, IWin32Window owner, bool TopMostResult, bool ShowInTaskBarResult, Image _UserICON = null)
        {
            MessageBoxEx msgbox = new MessageBoxEx(msg, _DefaultTitle, MessageBoxIcon.Error, TopMostResult, ShowInTaskBarResult, _UserICON);
            ShowMessage.ReSetUserICON(_UserICON);
            msgbox.Use_UserICON = _UseUserICON;
            if (_UserICON != null)
            {
                msgbox.UserICON = _UserICON;
            }
            //设置背景色
            msgbox.BackColor = SkinBase.formColor;
            using (msgbox) return msgbox.ShowDialog(owner);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
 
        public static DialogResult ShowMessageWar(string msg, Image _UserICON = null)
        {
            // Warning family: the same steps as ShowMessageErr, with MessageBoxIcon.Warning in
            // place of Error.
            MessageBoxEx msgbox = new MessageBoxEx(msg, _DefaultTitle, MessageBoxIcon.Warning, _UserICON);
            ShowMessage.ReSetUserICON(_UserICON);
            msgbox.Use_UserICON = _UseUserICON;
            if (_UserICON != null)
            {
                msgbox.UserICON = _UserICON;
            }
            //设置背景色
            msgbox.BackColor = SkinBase.formColor;
            using (msgbox) return msgbox.ShowDialog();
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
 
        public static DialogResult ShowMessageWar(string msg, IWin32Window owner, Image _UserICON = null)
        {
            MessageBoxEx msgbox = new MessageBoxEx(msg, _DefaultTitle, MessageBoxIcon.Warning, _UserICON);
            ShowMessage.ReSetUserICON(_UserICON);
            msgbox.Use_UserICON = _UseUserICON;
            if (_UserICON != null)
            {
                msgbox.UserICON = _UserICON;
            }
            //设置背景色
            msgbox.BackColor = SkinBase.formColor;
            using (msgbox) return msgbox.ShowDialog(owner);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
 
        public static DialogResult ShowMessageWar(string msg, bool TopMostResult, bool ShowInTaskBarResult, Image _UserICON = null)
        {
            MessageBoxEx msgbox = new MessageBoxEx(msg, _DefaultTitle, MessageBoxIcon.Warning, TopMostResult, ShowInTaskBarResult, _UserICON);
            ShowMessage.ReSetUserICON(_UserICON);
            msgbox.Use_UserICON = _UseUserICON;
            if (_UserICON != null)
            {
                msgbox.UserICON = _UserICON;
            }
            //设置背景色
            msgbox.BackColor = SkinBase.formColor;
            using (msgbox) return msgbox.ShowDialog();
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
 
        public static DialogResult ShowMessageWar(string msg, IWin32Window owner, bool TopMostResult, bool ShowInTaskBarResult, Image _UserICON = null)
        {
            // Fullest warning shape; the owner and both flags reach MessageBoxEx or ShowDialog
            // unchanged.
            MessageBoxEx msgbox = new MessageBoxEx(msg, _DefaultTitle, MessageBoxIcon.Warning, TopMostResult, ShowInTaskBarResult, _UserICON);
            ShowMessage.ReSetUserICON(_UserICON);
            msgbox.Use_UserICON = _UseUserICON;
            if (_UserICON!=null)
            {
                msgbox.UserICON = _UserICON;
            }
            //设置背景色
            msgbox.BackColor = SkinBase.formColor;
            using (msgbox) return msgbox.ShowDialog(owner);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
 
        public static DialogResult ShowMessageDialog(string msg, Image _UserICON = null)
        {
            // Forwards to the general overload with YesNo buttons and the Question icon; the
            // caller reads the user's choice from the returned DialogResult.
            return ShowMessageDialog(msg, _DefaultTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question, _UserICON);

        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
 
        public static DialogResult ShowMessageDialog(string msg, IWin32Window owner, Image _UserICON = null)
        {
            return ShowMessageDialog(msg, _DefaultTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question, owner, _UserICON);

        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
 
        public static DialogResult ShowMessageDialog(string msg, bool TopMostResult, bool ShowInTaskBarResult, Image _UserICON = null)
        {
            return ShowMessageDialog(msg, _DefaultTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question, TopMostResult, ShowInTaskBarResult, _UserICON);

        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
 
        public static DialogResult ShowMessageDialog(string msg, IWin32Window owner, bool TopMostResult, bool ShowInTaskBarResult, Image _UserICON = null)
        {
            // Each Dialog shortcut maps to the general overload of the same owner and flag shape,
            // so the icon and color handling lives only there.
            return ShowMessageDialog(msg, _DefaultTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question, owner, TopMostResult, ShowInTaskBarResult, _UserICON);

        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]

        public static DialogResult ShowMessageDialogOKOrCancel(string msg, Image _UserICON = null)
        {
            // Like ShowMessageDialog but with OKCancel buttons; compare the result with
            // DialogResult.OK or DialogResult.Cancel.
            return ShowMessageDialog(msg, _DefaultTitle, MessageBoxButtons.OKCancel, MessageBoxIcon.Question, _UserICON);

        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]

        public static DialogResult ShowMessageDialogOKOrCancel(string msg, IWin32Window owner, Image _UserICON = null)
        {
            return ShowMessageDialog(msg, _DefaultTitle, MessageBoxButtons.OKCancel, MessageBoxIcon.Question, owner, _UserICON);

        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
 
        public static DialogResult ShowMessageDialogOKOrCancel(string msg, bool TopMostResult, bool ShowInTaskBarResult, Image _UserICON = null)
        {
            return ShowMessageDialog(msg, _DefaultTitle, MessageBoxButtons.OKCancel, MessageBoxIcon.Question, TopMostResult, ShowInTaskBarResult, _UserICON);

        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
 
        public static DialogResult ShowMessageDialogOKOrCancel(string msg, IWin32Window owner, bool TopMostResult, bool ShowInTaskBarResult, Image _UserICON = null)
        {
            return ShowMessageDialog(msg, _DefaultTitle, MessageBoxButtons.OKCancel, MessageBoxIcon.Question, owner, TopMostResult, ShowInTaskBarResult, _UserICON);

        }
				[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
 
		public static DialogResult ShowMessageDialog(string msg, string title, MessageBoxButtons buttons, MessageBoxIcon icon, Image _UserICON = null)
		{
			// General form that the ownerless, flagless shortcuts call: caller-chosen title,
			// buttons and icon, then the same flag, icon, color and dispose steps as the
			// fixed-type boxes.
			MessageBoxEx msgbox = new MessageBoxEx(msg, title, buttons, icon, _UserICON);
			ShowMessage.ReSetUserICON(_UserICON);
			msgbox.Use_UserICON = _UseUserICON;
			if (_UserICON!=null )
			{
				msgbox.UserICON = _UserICON;
			}
			//设置背景色
            msgbox.BackColor = SkinBase.formColor;
			using (msgbox) return msgbox.ShowDialog();
		}
				[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
 
		public static DialogResult ShowMessageDialog(string msg, string title, MessageBoxButtons buttons, MessageBoxIcon icon,IWin32Window owner, Image _UserICON = null)
		{
			// Owner form of the general dialog; the Dialog and DialogOKOrCancel shortcuts that
			// take only an owner end here.
			MessageBoxEx msgbox = new MessageBoxEx(msg, title, buttons, icon, _UserICON);
			ShowMessage.ReSetUserICON(_UserICON);
			msgbox.Use_UserICON = _UseUserICON;
			if (_UserICON!=null)
			{
				msgbox.UserICON = _UserICON;
			}
			//设置背景色
            msgbox.BackColor = SkinBase.formColor;
			using (msgbox) return msgbox.ShowDialog(owner);
		}
				[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
 
		public static DialogResult ShowMessageDialog(string msg, string title, MessageBoxButtons buttons, MessageBoxIcon icon, bool TopMostResult, bool ShowInTaskBarResult, Image _UserICON = null)
		{
			// Flag form without an owner; the shortcuts that take TopMost and ShowInTaskbar but no
			// window end here.
			MessageBoxEx msgbox = new MessageBoxEx(msg, title, buttons, icon, TopMostResult, ShowInTaskBarResult, _UserICON);
			ShowMessage.ReSetUserICON(_UserICON);
			msgbox.Use_UserICON = _UseUserICON;
			if (_UserICON!=null)
			{
				msgbox.UserICON = _UserICON;
			}
			//设置背景色
            msgbox.BackColor = SkinBase.formColor;
			using (msgbox) return msgbox.ShowDialog();
		}
				[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
 
		public static DialogResult ShowMessageDialog(string msg, string title, MessageBoxButtons buttons, MessageBoxIcon icon,IWin32Window owner, bool TopMostResult, bool ShowInTaskBarResult, Image _UserICON = null)
		{
			// Fullest overload, where every option from title to taskbar visibility is
			// caller-chosen; the owner-plus-flags shortcuts end here.
			MessageBoxEx msgbox = new MessageBoxEx(msg,title ,buttons,icon, TopMostResult, ShowInTaskBarResult, _UserICON);
			ShowMessage.ReSetUserICON(_UserICON);
			msgbox.Use_UserICON = _UseUserICON;
			if (_UserICON!=null)
			{
				msgbox.UserICON = _UserICON;
			}
			//设置背景色
            msgbox.BackColor = SkinBase.formColor;
			using (msgbox) return msgbox.ShowDialog(owner);
		}
	}
}
