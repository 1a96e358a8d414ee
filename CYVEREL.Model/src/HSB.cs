/*
 * Converts between System.Drawing.Color and a hue/saturation/brightness triple, with H in degrees
 * and S and B on a 0 to 100 scale. FromRGB fills the three properties from a colour's R, G and B,
 * and ToColor builds an opaque Color from them. The two methods share only H, S and B, so you can
 * set those directly and call ToColor without a prior FromRGB.
 */
using System;
using System.Drawing;

namespace CYVEREL.Model
{
    public class HSB
    {
        private float h;
        private float s;
        private float b;
        public HSB()
        {

        }

        public HSB(Color c)
        {
            this.FromRGB(c);
        }

        public HSB(float h, float s, float b)
        {
            this.H = h;
            this.S = s;
            this.B = b;
        }

        public float H
        {
            set { this.h = value; }
            get { return h; }
        }
        public float S
        {
            set { this.s = value; }
            get { return s; }
        }
        public float B
        {
            set { this.b = value; }
            get { return b; }
        }
        /// <summary>
        /// Each channel takes its distance from 240 after a hue shift: 60 or less gives full, 60 to
        /// 120 ramps down, and more gives 0. Example with H=30, S=100 and B=100: R has temp 30 and
        /// gets 255, G has temp 90 and gets 127.5, B has temp 210 and gets 0, and ceiling yields
        /// (255,128,0). A lower S blends toward 255, and B then scales every channel. S or B above
        /// 100 push components outside 0 to 255, which makes Color.FromArgb throw
        /// ArgumentException.
        /// </summary>
        public Color ToColor()
        {
            float[] color = new float[3];
            float H = this.H;
            float S = this.S / 100F;
            float B = this.B / 100F;
            int index = 240;
            for (int i = 0; i < 3; i++)
            {
                //求与240之间余数
                float temp = Math.Abs((H + index) % 360 - 240);
                if (temp <= 60)
                {
                    color[i] = 255;
                }
                else if (60 < temp && temp < 120)
                {
                    color[i] = (1 - ((temp - 60) / (float)60)) * 255;
                }
                else
                {
                    color[i] = 0;
                }
                index -= 120;
            }

            //明度和饱和度的调整公式
            for (int i = 0; i < 3; i++)
            {
                color[i] += (255 - color[i]) * (1 - S);
            }

            for (int i = 0; i < 3; i++)
            {
                color[i] = color[i] * B;
            }

            return Color.FromArgb((int)Math.Ceiling(color[0]), (int)Math.Ceiling(color[1]), (int)Math.Ceiling(color[2]));
        }
        /// <summary>
        /// Sorts a copy of the channels into min, mid and max, then sets B=max/255 and S=1-min/max.
        /// For (255,0,128), max is R, min is G and the sign is -1, so hue = 60*-(128/255) = -30.1,
        /// and adding 360 wraps it to 329.9. Black divides 0 by 0 and grey divides by S=0; the
        /// resulting NaNs are stored as 0.
        /// </summary>
        public void FromRGB(Color color)
        {
            float[] rgb ={ color.R, color.G, color.B };
            float[] raw ={ color.R, color.G, color.B };
            float[] output = new float[3];
            int index = 0, index2 = 0;

            float temp;
            //为求饱和度
            for (int i = 0; i < 2; i++)
            {
                for (int j = 0; j < 2 - i; j++)
                {
                    if (raw[j] > raw[j + 1])
                    {
                        temp = raw[j + 1];
                        raw[j + 1] = raw[j];
                        raw[j] = temp;
                    }
                }
            }
            //求色调
            for (int i = 0; i < 3; i++)
            {
                if (raw[0] == rgb[i])
                {
                    index2 = i;
                }
                if (raw[2] == rgb[i])
                {
                    index = i;
                }
            }
            //亮度
            output[2] = raw[2] / 255F;
            //饱和度
            output[1] = 1 - raw[0] / raw[2];
            //色调
            output[0] = 120 * index + 60 * ((raw[1] / output[1] / raw[2] + (1 - 1 / output[1])) * (((index - index2 + 3) % 3 == 1) ? 1 : -1));
            output[0] = (output[0] + 360) % 360;
            this.H = float.IsNaN(output[0]) ? 0 : output[0];
            this.S = float.IsNaN(output[1]) ? 0 : output[1] * 100;
            this.B = float.IsNaN(output[2]) ? 0 : output[2] * 100;
        }

    }
}
