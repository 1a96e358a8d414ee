/*
 * P/Invoke declarations for the native combo box parts that ComboBoxEx reads and paints over:
 * the combo box info (button and edit-window geometry, button state), window rectangles and the
 * BeginPaint/EndPaint pair. Off Windows they run through the Windows API stand-in in stubs/.
 */
using System;
using System.Drawing;
using System.Runtime.InteropServices;

namespace LorneTec
{
	internal static class NativeMethods
	{
		public static readonly IntPtr TRUE = new IntPtr(1);

		[StructLayout(LayoutKind.Sequential)]
		public struct WindowRectInfo
		{
			public int Left;
			public int Top;
			public int Right;
			public int Bottom;

			public Rectangle ToRectangle()
			{
				return Rectangle.FromLTRB(Left, Top, Right, Bottom);
			}
		}

		public enum ComboBoxButtonState
		{
			None = 0,
			Pressed = 0x00000008,
			Invisible = 0x00008000
		}

		[StructLayout(LayoutKind.Sequential)]
		public struct ComboBoxInfo
		{
			public int cbSize;
			public WindowRectInfo rcItem;
			public WindowRectInfo rcButton;
			public ComboBoxButtonState stateButton;
			public IntPtr hwndCombo;
			public IntPtr hwndItem;
			public IntPtr hwndList;
		}

		/// <summary>
		/// Laid out as the Win32 PAINTSTRUCT that BeginPaint fills.
		/// </summary>
		[StructLayout(LayoutKind.Sequential)]
		public struct MouseTrackInfo
		{
			public IntPtr hdc;
			public int fErase;
			public WindowRectInfo rcPaint;
			public int fRestore;
			public int fIncUpdate;
			[MarshalAs(UnmanagedType.ByValArray, SizeConst = 32)]
			public byte[] rgbReserved;
		}

		[DllImport("user32.dll")]
		public static extern bool GetComboBoxInfo(IntPtr hWnd, ref ComboBoxInfo info);

		[DllImport("user32.dll")]
		public static extern bool GetWindowRect(IntPtr hWnd, ref WindowRectInfo rect);

		[DllImport("user32.dll")]
		public static extern IntPtr BeginPaint(IntPtr hWnd, ref MouseTrackInfo ps);

		[DllImport("user32.dll")]
		public static extern bool EndPaint(IntPtr hWnd, ref MouseTrackInfo ps);
	}
}
