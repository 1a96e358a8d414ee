/*
 * Paints a button face: a gradient from c1 to c2 that is half-way at basePosition, an optional
 * glass shine over the part before basePosition, and an optional border.
 */
using System.Drawing;
using System.Drawing.Drawing2D;

namespace LorneTec
{
	public static class SkinPainter
	{
		public static void PaintButtonBackgroud(Graphics g, Rectangle rect, Color c1, Color c2, Color borderColor,
			RoundStyle style, int roundWidth, float basePosition, bool drawBorder, bool drawGlass, LinearGradientMode mode)
		{
			if (rect.Width <= 0 || rect.Height <= 0) return;
			using (LinearGradientBrush brush = new LinearGradientBrush(rect, c1, c2, mode))
			{
				if (basePosition > 0f && basePosition < 1f)
				{
					Blend blend = new Blend();
					blend.Positions = new float[] { 0f, basePosition, 1f };
					blend.Factors = new float[] { 0f, 0.5f, 1f };
					brush.Blend = blend;
				}
				g.FillRectangle(brush, rect);
			}
			if (drawGlass)
			{
				Rectangle glass = rect;
				if (mode == LinearGradientMode.Vertical)
					glass.Height = (int)(rect.Height * basePosition);
				else
					glass.Width = (int)(rect.Width * basePosition);
				using (SolidBrush shine = new SolidBrush(Color.FromArgb(80, Color.White)))
					g.FillRectangle(shine, glass);
			}
			if (drawBorder)
			{
				using (Pen pen = new Pen(borderColor))
					g.DrawRectangle(pen, rect.X, rect.Y, rect.Width - 1, rect.Height - 1);
			}
		}
	}
}
