/*
 * Draws one frame of an ImageObject into a rectangle: DrawRect1 stretches the whole frame,
 * DrawRect2 keeps the frame's corners and edges at their size (the margins are the Left, Top,
 * Right and Bottom of the object's rectangle) and stretches only the middle. Frames are numbered
 * from 1. The two align helpers place a size inside a rectangle by a ContentAlignment.
 */
using System.Drawing;

namespace LorneTec
{
	public static class SkinDraw
	{
		private static Rectangle Frame(ImageObject obj, int index)
		{
			int frames = obj.frames < 1 ? 1 : obj.frames;
			int w = obj.img.Width / frames;
			int i = index < 1 || index > frames ? 0 : index - 1;
			return new Rectangle(i * w, 0, w, obj.img.Height);
		}

		public static void DrawRect1(Graphics g, ImageObject obj, Rectangle r, int index)
		{
			if (obj == null || obj.img == null) return;
			g.DrawImage(obj.img, r, Frame(obj, index), GraphicsUnit.Pixel);
		}

		public static void DrawRect2(Graphics g, ImageObject obj, Rectangle r, int index)
		{
			if (obj == null || obj.img == null) return;
			Rectangle src = Frame(obj, index);
			int l = obj.rect.Left, t = obj.rect.Top, rt = obj.rect.Right, b = obj.rect.Bottom;
			if (l < 0 || t < 0 || rt < 0 || b < 0 || l + rt > src.Width || t + b > src.Height || l + rt > r.Width || t + b > r.Height)
			{
				DrawRect1(g, obj, r, index);
				return;
			}
			int[] sx = { src.Left, src.Left + l, src.Right - rt, src.Right };
			int[] sy = { src.Top, src.Top + t, src.Bottom - b, src.Bottom };
			int[] dx = { r.Left, r.Left + l, r.Right - rt, r.Right };
			int[] dy = { r.Top, r.Top + t, r.Bottom - b, r.Bottom };
			for (int y = 0; y < 3; y++)
			{
				for (int x = 0; x < 3; x++)
				{
					Rectangle d = Rectangle.FromLTRB(dx[x], dy[y], dx[x + 1], dy[y + 1]);
					Rectangle s = Rectangle.FromLTRB(sx[x], sy[y], sx[x + 1], sy[y + 1]);
					if (d.Width > 0 && d.Height > 0 && s.Width > 0 && s.Height > 0)
						g.DrawImage(obj.img, d, s, GraphicsUnit.Pixel);
				}
			}
		}

		public static Rectangle HAlignWithin(Size size, Rectangle r, ContentAlignment align)
		{
			if ((align & (ContentAlignment.TopRight | ContentAlignment.MiddleRight | ContentAlignment.BottomRight)) != 0)
				r.X += r.Width - size.Width;
			else if ((align & (ContentAlignment.TopCenter | ContentAlignment.MiddleCenter | ContentAlignment.BottomCenter)) != 0)
				r.X += (r.Width - size.Width) / 2;
			r.Width = size.Width;
			return r;
		}

		public static Rectangle VAlignWithin(Size size, Rectangle r, ContentAlignment align)
		{
			if ((align & (ContentAlignment.BottomLeft | ContentAlignment.BottomCenter | ContentAlignment.BottomRight)) != 0)
				r.Y += r.Height - size.Height;
			else if ((align & (ContentAlignment.MiddleLeft | ContentAlignment.MiddleCenter | ContentAlignment.MiddleRight)) != 0)
				r.Y += (r.Height - size.Height) / 2;
			r.Height = size.Height;
			return r;
		}
	}
}
