/*
 * Crops a bitmap to a portrait region chosen by its size and returns a new bitmap, or null on null
 * input or any failure.
 */
using System.Drawing;
using System.Windows.Forms;

namespace CYVEREL.RYGL
{
    public class ImageCut1
    {
        public Bitmap KiCut1(Bitmap b)
        {
            if (b == null)
            {
                return null;
            }
            try
            {
                Rectangle tCutRect = new Rectangle();
                // Large images get a 750 square set 170 left of and 30 above centre; for 1600x1200
                // that is X 255, Y 195.
                if (b.Width > 800 || b.Height > 600)
                {
                    int w = 750;
                    int h = 750;
                    tCutRect = new Rectangle((b.Width / 2) - (w / 2) - 170, (b.Height / 2) - (h / 2) - 30, w, h);

                    // Clamping keeps the square inside the image: 900x500 gives X 0, Y 0, 750 by
                    // 500.
                    if (tCutRect.X < 0)
                    {
                        tCutRect.X = 0;
                    }
                    if (tCutRect.Y < 0)
                    {
                        tCutRect.Y = 0;
                    }
                    if (tCutRect.X + tCutRect.Width > b.Width)
                    {
                        tCutRect.Width = b.Width - tCutRect.X;
                    }
                    if (tCutRect.Y + tCutRect.Height > b.Height)
                    {
                        tCutRect.Height = b.Height - tCutRect.Y;
                    }
                }
                else if (b.Height > 400)
                {
                    // This trims 100 from each edge; a width of 200 or less makes Clone throw, and
                    // the catch returns null.
                    tCutRect = new Rectangle(100, 100, b.Width - 200, b.Height - 200);
                }
                else
                {
                    tCutRect = new Rectangle(0, 0, b.Width, b.Height);
                }
                return b.Clone(tCutRect, b.PixelFormat);
            }
            catch
            {
                return null;
            }
        }
    }
}
