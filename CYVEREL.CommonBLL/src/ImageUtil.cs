/*
 * Recolours single pixels of a bitmap in place, converting each to an HSB value and shifting its S
 * and B components by banded amounts. The components are then clamped to 0–100 and the colour is
 * written back. The caller sets SourceImg first and then calls YJZGQ or YJZGQHB once per pixel,
 * passing row then column. The private accessors swap these into the x, y order that GetPixel and
 * SetPixel expect. YJZGQ pushes low-S pixels further towards grey and raises S elsewhere, while
 * YJZGQHB drives pixels towards white or black.
 */
using System.Windows.Forms;

using CYVEREL.Model;
using System.Drawing;

namespace CYVEREL.CommonBLL
{
    public class ImageUtil
    {
        public static object LockObj = new object();

        /// <summary>
        /// 源图像
        /// </summary>
        public Bitmap SourceImg;


        /// <summary>
        /// 获取颜色
        /// </summary>
        /// <param name="col"></param>
        /// <param name="line"></param>
        /// <returns></returns>
        private Color GetColor(int col, int line)
        {
            // col is the x coordinate and line the y coordinate; an out-of-range pair makes
            // GetPixel throw.
            return SourceImg.GetPixel(col, line);
        }

        /// <summary>
        /// 设置颜色
        /// </summary>
        /// <param name="col"></param>
        /// <param name="line"></param>
        /// <returns></returns>
        private void SetColor(int col, int line, Color c)
        {
            SourceImg.SetPixel(col, line, c);
        }

        /// <summary>
        /// 原经纟去色
        /// </summary>
        /// <param name="line"></param>
        /// <param name="col"></param>
        public void YJZGQ(int line, int col)
        {
            HSB hsb = new HSB(this.GetColor(col, line));

            // Pixels with S below 11 are made greyer, and the rest have S raised. Example: S 5, H
            // 100, B 90 becomes S 2, B 94.
            if (hsb.S < 11)
            {
                // For H above 320, B is set to 100 before the B bands run, so it lands in the top
                // band, rises to 104 and is clamped back to 100.
                if (hsb.H > 320)
                {
                    hsb.S += 1;
                    hsb.B = 100;
                }
                else
                {
                    hsb.S -= 3;//饱和度
                }

                if (hsb.B > 85)
                {
                    hsb.B += 4;
                }
                else if (hsb.B >= 70)
                {
                    hsb.B -= 10;
                }
                else if (hsb.B >= 50)
                {
                    hsb.B -= 20;
                }
                else
                {
                    hsb.B -= 30;
                }

                hsb.B = hsb.B < 0 ? 0 : hsb.B;
                hsb.B = hsb.B > 100 ? 100 : hsb.B;

                // S needs only a lower clamp here: it started below 11 and rose by at most 1, so
                // it cannot pass 100.
                hsb.S = hsb.S < 0 ? 0 : hsb.S;

                this.SetColor(col, line, hsb.ToColor());
            }
            else
            {
                //饱和化
                if (hsb.S < 15)
                {
                    hsb.S += 4;
                }
                else if (hsb.S >= 15 && hsb.S < 25)
                {
                    hsb.S += 15;
                }
                else if (hsb.S >= 25 && hsb.S < 40)
                {
                    hsb.S += 18;
                }
                else if (hsb.S >= 40 && hsb.S < 65)
                {
                    hsb.S += 20;
                }
                else if (hsb.S >= 65)
                {
                    hsb.S += 25;
                }
                hsb.S = hsb.S > 100 ? 100 : hsb.S;
                hsb.S = hsb.S < 0 ? 0 : hsb.S;

                //亮度设置
                if (hsb.B < 32)
                {
                    hsb.B -= 20;
                }
                else if (hsb.B <= 50)
                {
                    hsb.B -= 10;
                }
                else
                {
                    hsb.B += 20;
                }
                hsb.B = hsb.B > 100 ? 100 : hsb.B;
                hsb.B = hsb.B < 0 ? 0 : hsb.B;
                this.SetColor(col, line, hsb.ToColor());
            }
        }

        /// <summary>
        /// 经纟匽白化
        /// </summary>
        /// <param name="line"></param>
        /// <param name="col"></param>
        public void YJZGQHB(int line, int col)
        {
            Color c = GetColor(col, line);
            // Opaque pure white and pure black come back from GetPixel with these ARGB hex names
            // and are left untouched.
            if ("ffffffff" == c.Name || "ff000000" == c.Name)
            {
                return;
            }

            HSB hsb = new HSB(c);
 
            // Pixels whose S and B are both already at 0 or 100 are skipped, since the steps below
            // would leave them unchanged after clamping.
            if (hsb.S == 0 || hsb.S == 100)
            {
                if (hsb.B == 0 || hsb.B == 100)
                {
                    return;
                }
            }

            //饱和化
            if (hsb.S < 20)
            {
                hsb.S = 0;
            }
            else
            {
                hsb.S += 40;
            }

            //亮度设置
            if (hsb.B > 40)
            {
                hsb.B += 30;
            }
            else
            {
                hsb.B = 0;
            }
            hsb.B = hsb.B < 0 ? 0 : hsb.B;
            hsb.B = hsb.B > 100 ? 100 : hsb.B;
            hsb.S = hsb.S < 0 ? 0 : hsb.S;
            hsb.S = hsb.S > 100 ? 100 : hsb.S;

            this.SetColor(col, line, hsb.ToColor());
        }
    }

}
