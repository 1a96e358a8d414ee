/*
 * P/Invoke declarations for the window-region, window-DC and hit-test calls that BaseForm and
 * SkinBase make. Off Windows they run through the Windows API stand-in in stubs/.
 */
using System;
using System.Runtime.InteropServices;

namespace LorneTec
{
	internal static class Win32
	{
		public const int WM_NCHITTEST = 0x0084;

		public const int HTCAPTION = 2;
		public const int HTLEFT = 10;
		public const int HTRIGHT = 11;
		public const int HTTOP = 12;
		public const int HTTOPLEFT = 13;
		public const int HTTOPRIGHT = 14;
		public const int HTBOTTOM = 15;
		public const int HTBOTTOMLEFT = 16;
		public const int HTBOTTOMRIGHT = 17;

		[DllImport("gdi32.dll")]
		public static extern int CreateRoundRectRgn(int x1, int y1, int x2, int y2, int w, int h);

		[DllImport("user32.dll")]
		public static extern int SetWindowRgn(IntPtr hWnd, int hRgn, bool bRedraw);

		[DllImport("user32.dll")]
		public static extern IntPtr GetWindowDC(IntPtr hWnd);

		[DllImport("user32.dll")]
		public static extern int ReleaseDC(IntPtr hWnd, IntPtr hDC);
	}
}
