/*
 * Gives a borderless form rounded corners and lets it be dragged by its body. Paint sets the
 * form's Region to a stepped outline, so only pixels inside it are drawn and receive clicks.
 * WndProc rewrites a left-button press so the form's message handling treats it as a press on the
 * title bar.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;

namespace LorneTec
{
    public static class RoundForm
    {
        private const int WM_LBUTTONDOWN = 0x0201;

        private const int WM_NCLBUTTONDOWN = 0x00A1;

        /// <summary>
        /// The polygon runs clockwise from the top-left and cuts each corner with pixel steps about
        /// five pixels deep; for a 200 by 100 form the top edge spans x 5 to 195 and the right edge
        /// spans y 5 to 95. A new Region is built on every paint, so the outline follows any
        /// resize.
        /// </summary>
        public static void Paint(this object sender, PaintEventArgs e)
        {
            var frm = (Form)sender;
            var points = new List<Point>();
            var width = frm.Width;
            var height = frm.Height;
            points.Add(new Point(0, 5));
            points.Add(new Point(1, 5));
            points.Add(new Point(1, 3));
            points.Add(new Point(2, 3));
            points.Add(new Point(2, 2));
            points.Add(new Point(3, 2));
            points.Add(new Point(3, 1));
            points.Add(new Point(5, 1));
            points.Add(new Point(5, 0));
            points.Add(new Point(width - 5, 0));
            points.Add(new Point(width - 5, 1));
            points.Add(new Point(width - 3, 1));
            points.Add(new Point(width - 3, 2));
            points.Add(new Point(width - 2, 2));
            points.Add(new Point(width - 2, 3));
            points.Add(new Point(width - 1, 3));
            points.Add(new Point(width - 1, 5));
            points.Add(new Point(width, 5));
            points.Add(new Point(width, height - 5));
            points.Add(new Point(width - 1, height - 5));
            points.Add(new Point(width - 1, height - 3));
            points.Add(new Point(width - 2, height - 3));
            points.Add(new Point(width - 2, height - 2));
            points.Add(new Point(width - 3, height - 2));
            points.Add(new Point(width - 3, height - 1));
            points.Add(new Point(width - 5, height - 1));
            points.Add(new Point(width - 5, height));
            points.Add(new Point(5, height));
            points.Add(new Point(5, height - 1));
            points.Add(new Point(3, height - 1));
            points.Add(new Point(3, height - 2));
            points.Add(new Point(2, height - 2));
            points.Add(new Point(2, height - 3));
            points.Add(new Point(1, height - 3));
            points.Add(new Point(1, height - 5));
            points.Add(new Point(0, height - 5));
            var pts = points.ToArray();
            using (GraphicsPath path = new GraphicsPath())
            {
                path.AddPolygon(pts);
                frm.Region = new Region(path);
            }
        }

        /// <summary>
        /// The change takes effect only if the caller passes the altered message on to the form's
        /// base WndProc afterwards; WParam 2 is the hit-test value for the caption, so Windows
        /// starts a window move, and any other message passes through untouched.
        /// </summary>
        public static void WndProc(ref Message m)
        {
            //Get Drag Message
            if (m.Msg == WM_LBUTTONDOWN)
            {
                m.Msg = WM_NCLBUTTONDOWN;
                m.LParam = IntPtr.Zero;
                m.WParam = new IntPtr(2);
            }
        }
    }
}
