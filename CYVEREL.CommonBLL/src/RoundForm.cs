/*
 * Gives a WinForms form cut-off corners and lets a left click anywhere drag it like the title bar.
 * Paint rebuilds a clipping region from the form's current size. WndProc changes a message in
 * place and does nothing else, so it only has an effect if the caller passes the message on to the
 * default handling afterwards.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace CYVEREL.CommonBLL
{
    /// <summary>
    /// 窗体设置圆角
    /// </summary>
    public static class RoundForm
    {
        /// <summary>
        /// Standard Win32 codes: a client-area left button press, a non-client left button press,
        /// and the hit-test value for the caption.
        /// </summary>
        private const int WM_LBUTTONDOWN = 0x0201;
        private const int WM_NCLBUTTONDOWN = 0x00A1;
        private const int HTCAPTION = 2;

        #region 设置窗体圆角

        /// <summary>
        /// 设置窗体圆角
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public static void Paint(this object sender, PaintEventArgs e)
        {
            // The cast throws InvalidCastException if the handler is attached to anything other
            // than a Form.
            Form frm = (Form)sender;

            List<Point> ListPoint = new List<Point>();

            // These are outer sizes including the border, read on every paint, so the region
            // follows resizing.
            int Width = frm.Width;
            int Height = frm.Height;
            // The points go clockwise, and each corner is cut by a pixel staircase about five
            // pixels across. The top-left corner runs (0,5), (1,5), (1,3), (2,3), (2,2), (3,2),
            // (3,1), (5,1), (5,0).
            ListPoint.Add(new Point(0, 5));//left line line
            ListPoint.Add(new Point(1, 5));
            ListPoint.Add(new Point(1, 3));
            ListPoint.Add(new Point(2, 3));
            ListPoint.Add(new Point(2, 2));
            ListPoint.Add(new Point(3, 2));
            ListPoint.Add(new Point(3, 1));
            ListPoint.Add(new Point(5, 1));
            ListPoint.Add(new Point(5, 0));
            ListPoint.Add(new Point(Width - 5, 0));//top line line
            ListPoint.Add(new Point(Width - 5, 1));
            ListPoint.Add(new Point(Width - 3, 1));
            ListPoint.Add(new Point(Width - 3, 2));
            ListPoint.Add(new Point(Width - 2, 2));
            ListPoint.Add(new Point(Width - 2, 3));
            ListPoint.Add(new Point(Width - 1, 3));
            ListPoint.Add(new Point(Width - 1, 5));
            ListPoint.Add(new Point(Width, 5));//right line line
            ListPoint.Add(new Point(Width, Height - 5));
            ListPoint.Add(new Point(Width - 1, Height - 5));
            ListPoint.Add(new Point(Width - 1, Height - 3));
            ListPoint.Add(new Point(Width - 2, Height - 3));
            ListPoint.Add(new Point(Width - 2, Height - 2));
            ListPoint.Add(new Point(Width - 3, Height - 2));
            ListPoint.Add(new Point(Width - 3, Height - 1));
            ListPoint.Add(new Point(Width - 5, Height - 1));
            ListPoint.Add(new Point(Width - 5, Height));//botton line
            ListPoint.Add(new Point(5, Height));
            ListPoint.Add(new Point(5, Height - 1));
            ListPoint.Add(new Point(3, Height - 1));
            ListPoint.Add(new Point(3, Height - 2));
            ListPoint.Add(new Point(2, Height - 2));
            ListPoint.Add(new Point(2, Height - 3));
            ListPoint.Add(new Point(1, Height - 3));
            ListPoint.Add(new Point(1, Height - 5));
            ListPoint.Add(new Point(0, Height - 5));


            Point[] points = ListPoint.ToArray();

            using (System.Drawing.Drawing2D.GraphicsPath path = new System.Drawing.Drawing2D.GraphicsPath())
            {
                // AddPolygon closes the shape back to (0,5). The new Region clips both drawing and
                // mouse hit-testing.
                path.AddPolygon(points);
                frm.Region = new Region(path);
            }

        }
        #endregion

        /// <summary>
        /// 鼠标左键按下时按标题栏处理，用于拖动窗体
        /// </summary>
        /// <param name="m"></param>
        public static void WndProc(ref Message m)
        {
            // Messages other than a left button press pass through unchanged.
            if ((m.Msg == WM_LBUTTONDOWN))
            {
                // Default handling then treats the press as a click on the caption and starts a
                // window move. WParam carries the hit-test code.
                m.Msg = WM_NCLBUTTONDOWN;
                m.LParam = IntPtr.Zero;
                m.WParam = new IntPtr(HTCAPTION);
            }
        }
    }
}
