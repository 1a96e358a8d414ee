/*
 * A skin picture split into equal frames side by side, with the margins (Left, Top, Right,
 * Bottom of the rectangle) that SkinDraw.DrawRect2 keeps unstretched. A source starting with ':'
 * names a resource embedded in this assembly; any other name is an entry of
 * Properties.Resources.
 */
using System.Drawing;
using System.IO;

namespace LorneTec
{
	public class ImageObject
	{
		public Image img;
		public int frames;
		public Rectangle rect;

		public ImageObject(string src, int frames, Rectangle rect)
		{
			this.img = GetResBitmap(src);
			this.frames = frames;
			this.rect = rect;
		}

		/// <summary>
		/// 取资源图片，找不到时返回null（name为null时抛出异常）
		/// </summary>
		public static Bitmap GetResBitmap(string name)
		{
			if (name.StartsWith(":"))
			{
				using (Stream stream = typeof(ImageObject).Assembly.GetManifestResourceStream(name.Substring(1)))
				{
					return stream == null ? null : new Bitmap(stream);
				}
			}
			return Properties.Resources.ResourceManager.GetObject(name, Properties.Resources.Culture) as Bitmap;
		}
	}
}
