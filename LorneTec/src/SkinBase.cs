/*
 * Holds the skin's colors in public static fields that every caller shares, starting from the
 * field initializers below. DefaultStyle overwrites nearly all of them with a fixed set of HTML
 * color strings. InitStyle instead reads a settings file into a DataSet and hands each row's key
 * and value to SetColor, which updates the one matching field. GetColor and GetInvertColor derive
 * new colors from a given one without touching the fields. The two border painters read
 * borderColor or borderHotColor on every call, so they use whatever style was loaded most
 * recently.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Data;
using System.IO;
using aBqgQWN4tIWxMcPcGW;

namespace LorneTec
{
	/// <summary>
	/// 皮肤基类
	/// </summary>
	public class SkinBase
	{
		/// <summary>
		/// 背景颜色
		/// </summary>
		public static Color bgColor = Color.AliceBlue;
		/// <summary>
		/// 窗体颜色
		/// </summary>
		public static Color formColor = Color.AliceBlue;
		/// <summary>
		/// 状态栏颜色
		/// </summary>
		public static Color statusBarColor = Color.AliceBlue;
		/// <summary>
		/// 基本颜色
		/// </summary>
		public static Color baseColor = Color.FromArgb(51, 161, 224);
		/// <summary>
		/// 背景颜色，用于TextBox等ReadOnly时的背景
		/// </summary>
		public static Color backColor = Color.FromArgb(160, 250, 250, 250);
		/// <summary>
		/// 边框颜色
		/// </summary>
		public static Color borderColor = Color.FromArgb(51, 161, 224);
		/// <summary>
		/// 鼠标移上时边框颜色
		/// </summary>
		public static Color borderHotColor = Color.FromArgb(26, 201, 232);
		/// <summary>
		/// 箭头颜色
		/// </summary>
		public static Color arrowColor = Color.FromArgb(19, 88, 128);
		/// <summary>
		/// 网格偶数行背景颜色
		/// </summary>
		public static Color rowEvenColor = Color.White;
		/// <summary>
		/// 网格奇数行背景颜色
		/// </summary>
		public static Color rowOddColor = Color.White;
		/// <summary>
		/// 表头背景颜色
		/// </summary>
		public static Color headColor = Color.FromArgb(75, 188, 254);
		/// <summary>
		/// 选中状态颜色
		/// </summary>
		public static Color selectedColor = Color.FromArgb(102, 206, 255);
		/// <summary>
		/// 选中状态颜色（强制）
		/// </summary>
		public static Color selectedForceColor = Color.Black;
		/// <summary>
		/// 单元格分隔线颜色
		/// </summary>
		public static Color cellSplitColor = Color.AliceBlue;
		/// <summary>
		/// 初始化风格，使用默认路径
		/// </summary>
		public static void InitStyle()
		{
			// Appends a resource string to the application base directory; the overload it calls
			// throws when that file does not exist.
			InitStyle(AppDomain.CurrentDomain.BaseDirectory + StringResources.aautnLcbBu(334));
		}
		/// <summary>
		/// 初始化风格
		/// </summary>
		public static void DefaultStyle()
		{
			// Each value goes through ColorTranslator.FromHtml, so text that is not a valid HTML
			// or named color throws, and fields assigned before that line keep their new values.
			bgColor = ColorTranslator.FromHtml(StringResources.aautnLcbBu(356));
			formColor = ColorTranslator.FromHtml(StringResources.aautnLcbBu(378));
			statusBarColor = ColorTranslator.FromHtml(StringResources.aautnLcbBu(408));

			baseColor = ColorTranslator.FromHtml(StringResources.aautnLcbBu(434));
			backColor = ColorTranslator.FromHtml(StringResources.aautnLcbBu(464));
			borderColor = ColorTranslator.FromHtml(StringResources.aautnLcbBu(504));
			borderHotColor = ColorTranslator.FromHtml(StringResources.aautnLcbBu(534));
			arrowColor = ColorTranslator.FromHtml(StringResources.aautnLcbBu(564));
			// Both row colors get the same value here, so even and odd rows only differ after
			// SetColor sets them separately.
			rowEvenColor = rowOddColor = ColorTranslator.FromHtml(StringResources.aautnLcbBu(590));
			selectedColor = ColorTranslator.FromHtml(StringResources.aautnLcbBu(604));
			headColor = ColorTranslator.FromHtml(StringResources.aautnLcbBu(634));
			selectedForceColor = ColorTranslator.FromHtml(StringResources.aautnLcbBu(660));
			cellSplitColor = ColorTranslator.FromHtml(StringResources.aautnLcbBu(674));
		}
		/// <summary>
		/// 初始化风格
		/// </summary>
		public static void InitStyle(string path)
		{
			// The file check comes first, so a missing file changes no colors.
			if (!File.Exists(path))
			{
				throw new Exception(StringResources.aautnLcbBu(692));
			}

			// A null DataSet leaves every color as it was.
			DataSet ds = WinformHelper.LoadDataFromXML(path);

			if (ds != null)
			{
				// Only the first table is read; any further tables are ignored.
				DataTable dt = ds.Tables[0];
				// An empty table changes nothing.
				if (dt != null && dt.Rows.Count > 0)
				{
					for (int i = 0; i < dt.Rows.Count; i++)
					{
						// Every row must have both the key column and the value column, or the
						// indexer throws.
						string key = dt.Rows[i][StringResources.aautnLcbBu(182)].ToString();
						string val = dt.Rows[i][StringResources.aautnLcbBu(740)].ToString();
						// Rows are applied in file order, so when a key appears twice the later
						// row wins. Keys that SetColor does not recognize are skipped, and a bad
						// value throws partway through with the earlier rows already applied.
						SetColor(key, val);
					}
				}
			}
		}

		/// <summary>
		/// 设置颜色
		/// </summary>
		/// <param name="key">键</param>
		/// <param name="val">值</param>
		public static void SetColor(string key, string val)
		{
			// Keys are compared with ordinal, case-sensitive string equality and the first match
			// wins. Only the matched field's value is parsed, and an unknown key leaves every
			// color unchanged.
			if (key == StringResources.aautnLcbBu(754))
				bgColor = ColorTranslator.FromHtml(val);

			else if (key == StringResources.aautnLcbBu(780))
				formColor = ColorTranslator.FromHtml(val);

			else if (key == StringResources.aautnLcbBu(802))
				statusBarColor = ColorTranslator.FromHtml(val);

			else if (key == StringResources.aautnLcbBu(834))
				baseColor = ColorTranslator.FromHtml(val);

			else if (key == StringResources.aautnLcbBu(856))
				backColor = ColorTranslator.FromHtml(val);

			else if (key == StringResources.aautnLcbBu(878))
				borderColor = ColorTranslator.FromHtml(val);

			else if (key == StringResources.aautnLcbBu(904))
				borderHotColor = ColorTranslator.FromHtml(val);

			else if (key == StringResources.aautnLcbBu(936))
				arrowColor = ColorTranslator.FromHtml(val);

			else if (key == StringResources.aautnLcbBu(960))
				rowEvenColor = ColorTranslator.FromHtml(val);

			else if (key == StringResources.aautnLcbBu(988))
				rowOddColor = ColorTranslator.FromHtml(val);

			else if (key == StringResources.aautnLcbBu(1014))
				selectedColor = ColorTranslator.FromHtml(val);

			else if (key == StringResources.aautnLcbBu(1044))
				headColor = ColorTranslator.FromHtml(val);

			else if (key == StringResources.aautnLcbBu(1066))
				selectedForceColor = ColorTranslator.FromHtml(val);

			else if (key == StringResources.aautnLcbBu(1106))
				cellSplitColor = ColorTranslator.FromHtml(val);
		}

		/// <summary>
		/// 获取颜色
		/// </summary>
		/// <param name="colorBase">基本颜色</param>
		/// <param name="a">透明度</param>
		/// <param name="r">红</param>
		/// <param name="g">绿</param>
		/// <param name="b">蓝</param>
		/// <returns>颜色</returns>
		public static Color GetColor(Color colorBase, int a, int r, int g, int b)
		{
			int a0 = colorBase.A;
			int r0 = colorBase.R;
			int g0 = colorBase.G;
			int b0 = colorBase.B;

			// Each channel adds its offset to the base value and clamps the result to 0..255. For
			// example, baseColor (255, 51, 161, 224) with offsets (0, -60, 100, 40) gives alpha
			// 255, red 0 (51-60 is -9, raised to 0), green 255 (261 capped) and blue 255 (264
			// capped).
			if (a + a0 > 255)
			{
				a = 255;
			}
			else
			{
				a = Math.Max(a + a0, 0);
			}

			if (r + r0 > 255)
			{
				r = 255;
			}
			else
			{
				r = Math.Max(r + r0, 0);
			}

			if (g + g0 > 255)
			{
				g = 255;
			}
			else
			{
				g = Math.Max(g + g0, 0);
			}

			if (b + b0 > 255)
			{
				b = 255;
			}
			else
			{
				b = Math.Max(b + b0, 0);
			}

			return Color.FromArgb(a, r, g, b);
		}

		/// <summary>
		/// 获取反向颜色
		/// </summary>
		/// <param name="color">原色</param>
		/// <returns>反色</returns>
		public static Color GetInvertColor(Color color)
		{
			// Alpha is not carried over, so the result is always opaque. For example, (51, 161,
			// 224) becomes (204, 94, 31).
			return Color.FromArgb(255 - color.R, 255 - color.G, 255 - color.B);
		}

		/// <summary>
		/// 绘制边框：重绘消息时，鼠标在控件上画有焦点边框，否则画无焦点边框
		/// </summary>
		/// <param name="m">消息</param>
		/// <param name="c">控件</param>
		internal static void DrawBorder(Message m, Control c)
		{
			// 0x000F is WM_PAINT and 0x0085 is WM_NCPAINT; other messages draw nothing.
			if (m.Msg != 0x000F && m.Msg != 0x0085) return;
			if (c.ClientRectangle.Contains(c.PointToClient(Control.MousePosition)))
				DrawHotBorder(m, c);
			else
				DrawNormalBorder(m, c);
		}

		/// <summary>
		/// 绘制无焦点
		/// </summary>
		/// <param name="m">消息</param>
		/// <param name="c">控件</param>
		internal static void DrawNormalBorder(Message m, Control c)
		{
			IntPtr hDC = Win32.GetWindowDC(m.HWnd);
			// A zero device context means there is nothing to draw on, so the method returns
			// without painting.
			if (hDC.ToInt32() == 0) return;

			using (Pen pen = new Pen(SkinBase.borderColor, 1f))
			{
				Graphics g = Graphics.FromHdc(hDC);
				g.SmoothingMode = SmoothingMode.AntiAlias;
				// Width-1 and Height-1 are used because a one-pixel pen draws one pixel past the
				// far edges; this keeps the whole frame inside the control's size.
				g.DrawRectangle(pen, 0, 0, c.Width - 1, c.Height - 1);

				pen.Dispose();
				g.Dispose();
			}

			GC.Collect();

			// The context is released with the same window handle it was obtained from, after the
			// Graphics using it has been disposed.
			Win32.ReleaseDC(m.HWnd, hDC);
		}

		/// <summary>
		/// 绘制有焦点
		/// </summary>
		/// <param name="m">消息</param>
		/// <param name="c">控件</param>
		internal static void DrawHotBorder(Message m, Control c)
		{
			// Follows the same steps as DrawNormalBorder and differs only in using borderHotColor,
			// so changes to one should be mirrored in the other.
			IntPtr hDC = Win32.GetWindowDC(m.HWnd);
			if (hDC.ToInt32() == 0) return;

			using (Pen pen = new Pen(SkinBase.borderHotColor, 1f))
			{
				Graphics g = Graphics.FromHdc(hDC);
				g.SmoothingMode = SmoothingMode.AntiAlias;
				g.DrawRectangle(pen, 0, 0, c.Width - 1, c.Height - 1);

				pen.Dispose();
				g.Dispose();

			}
			GC.Collect();

			Win32.ReleaseDC(m.HWnd, hDC);
		}
	}
}
