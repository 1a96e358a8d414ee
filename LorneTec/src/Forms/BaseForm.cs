/*
 * Provides a borderless, skinned window base. The constructor turns on double-buffered user
 * painting, hides the restore button and picks the title-bar icon. Each paint then draws a
 * background image through SkinDraw, and each creation, invalidation, paint or region change clips
 * the window to a rounded rectangle through Win32 calls. Because the form has no native border,
 * WndProc answers hit-test messages itself, so edges and corners resize the window and every other
 * point of the form drags it like a caption. The maximize and restore buttons share one spot and
 * swap visibility; maximize saves the bounds in fields that restore reads back.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using LorneTec.Forms;
using LorneTec.Controls;
using LorneTec.Properties;

namespace LorneTec.Forms
{
    public partial class BaseForm : Form
    {
        #region 声明
        /// <summary>
        /// Size saved by btn_max_Click and put back by btn_restore_Click; OrginWH reads and writes
        /// this same field.
        /// </summary>
        Size WH_SIZE;
        private int RGNradius = 4;//窗口圆角半径
        private string _Backlightground = ":LorneTec.Images.background.jpg";//默认窗口背景
        private Rectangle _Backlightlt;
        /// <summary>
        /// Region handle from the most recent SetReion call, kept as an int.
        /// </summary>
        int rgnNativePointer;
        /// <summary>
        /// Set from each PaintEventArgs in OnPaint.
        /// </summary>
        private Graphics gval;
        /// <summary>
        /// When false, WM_NCHITTEST skips every resize zone and reports the whole form as caption,
        /// so it can still be dragged but not resized.
        /// </summary>
        private bool Dragbool = true;
        /// <summary>
        /// Left and top of the form, saved on maximize and read back on restore.
        /// </summary>
        private int WU, WE;
        private Image _UserICON = null;
        /// <summary>
        /// Defaults to true, so a form built without an icon still gets the bundled SKIconBox image
        /// in the constructor.
        /// </summary>
        private bool _Use_UserICON = true;
        /// <summary>
        /// 窗体大小
        /// </summary>
        [Category("属性说明"),
         Description("获得当前窗体的大小")]
        public Size OrginWH
        {
            get { return WH_SIZE; }
            set { WH_SIZE = value; }
        }
        /// <summary>
        /// 是否使用自定义窗口图标
        /// </summary>
        /// 
        [Category("属性说明"),
         Description("是否使用自定义窗口图标")]
        public bool Use_UserICON
        {
            get { return this._Use_UserICON; }
            set { this._Use_UserICON = value; }
        }

        /// <summary>
        /// 自定义窗口图标
        /// </summary>
        [Category("属性说明"),
         Description("自定义窗口图标")]
        public Image UserICON
        {
            get
            {
                return this._UserICON;
            }
            set
            {
                // Stored only; IconBox takes this image in the constructor, so setting it later
                // does not change the displayed icon.
                _UserICON = value;

            }
        }


        /// <summary>
        /// 设置窗体光泽背景
        /// </summary>
        [Category("属性说明"),
         Description("设置窗体光泽背景")]
        public string Backlightground
        {
            get { return _Backlightground; }
            set
            {
                // Read on every OnPaint, so a new value shows at the next repaint.
                _Backlightground = value;

            }
        }


        /// <summary>
        /// 设置窗体光泽重绘边界，例如 10,10,10,10
        /// </summary>
        [Category("属性说明"),
         Description("设置窗体光泽重绘边界，例如 10,10,10,10")]
        public Rectangle backlightLTRB
        {
            get { return _Backlightlt; }
            // The four fields are read as left, top, right and bottom rather than as a position
            // and size; see OnPaint.
            set { _Backlightlt = value; }
        }

        /// <summary>
        /// 设置窗体是否允许缩放（true允许缩放，false不允许）
        /// </summary>
        [Category("属性说明"),
         Description("设置窗体是否允许缩放")]
        public bool Dragtrue
        {
            get { return Dragbool; }
            set { Dragbool = value; }
        }

        /// <summary>
        /// 设置窗体标题
        /// </summary>
        [Category("属性说明"),
         Description("设置窗体标题")]
        public string Maintitle
        {
            get { return Titletext.Text; }
            set
            {
                // Writes straight to the auto-sized Titletext label, so the title is whatever the
                // label holds.
                Titletext.Text = value;
            }
        }
        Rectangle WMLTRB_LT = new Rectangle(0, 0, 0, 0);

        /// <summary>
        /// 设置窗体上可以让窗口拖动的鼠标范围，例如 10,10,10,10
        /// </summary>
        [Category("属性说明"),
         Description("设置窗体上可以让窗口拖动的鼠标范围，例如 10,10,10,10")]
        public Rectangle MoveLTRB
        {
            get { return WMLTRB_LT; }
            set
            {
                WMLTRB_LT = value;
                // A zero rectangle is replaced by a default strip under the top edge, computed
                // from the current client width. The nested set cannot recurse further because the
                // default has X = 10. With a 558-pixel client width it becomes (10, 10, 548, 80).
                if (WMLTRB_LT == new Rectangle(0, 0, 0, 0))
                {
                    MoveLTRB = new Rectangle(10, 10, ClientRectangle.Width - 10, 80);
                }
            }
        }
        Rectangle WMLTRB_LTtwo = new Rectangle(0, 0, 0, 0);
        /// <summary>
        /// 设置窗体上可以让窗口拖动的鼠标范围，例如 10,10,10,10
        /// </summary>
        [Category("属性说明"),
         Description("设置窗体上可以让窗口拖动的鼠标范围，例如 10,10,10,10")]
        public Rectangle MoveLTRBtwo
        {
            get { return WMLTRB_LTtwo; }
            set
            {
                WMLTRB_LTtwo = value;
                // Same zero rule as MoveLTRB, but near the bottom edge: with a 558 by 352 client
                // area the default is (10, 282, 538, 65).
                if (WMLTRB_LTtwo == new Rectangle(0, 0, 0, 0))
                {
                    MoveLTRBtwo = new Rectangle(10, ClientRectangle.Height - 70, ClientRectangle.Width - 20, 65);
                }
            }
        }
        /// <summary>
        /// 窗口圆角半径
        /// </summary>
        [Category("属性说明"),
         Description("窗口圆角半径")]
        public int RgnRadius
        {
            get { return RGNradius; }
            set
            {
                // SetReion reads this on each call, so the new radius takes effect at the next
                // invalidation, paint or region change.
                this.RGNradius = value;
            }
        }

        #endregion

        #region 初始事件
        /// <summary>
        /// 初始事件
        /// </summary>
        public BaseForm(Image _UserICON = null)
        {
            // The designer controls must exist before the button and icon settings below touch
            // them.
            InitializeComponent();
            // With UserPaint and AllPaintingInWmPaint, background and foreground drawing both go
            // through OnPaint, which draws the whole skin.
            SetStyle(ControlStyles.DoubleBuffer, true);
            SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            SetStyle(ControlStyles.UserPaint, true);
            SetStyle(ControlStyles.ResizeRedraw, true);

            SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            // Restore shares btn_max's location; it stays hidden and disabled until a maximize, so
            // its saved bounds are only read after they are set.
            this.btn_restore.Visible = false;
            this.btn_restore.Enabled = false;
            if (!this.Text.Contains("SkinWindows"))
            {
                this.Text = "SkinWindows" + this.Text;
            }
            // A passed icon overrides the stored one and forces Use_UserICON on.
            if (_UserICON != null)
            {
                UserICON = _UserICON;
                Use_UserICON = true;
            }
            if (Use_UserICON)
            {
                if (UserICON != null)
                {
                    IconBox.Image = UserICON;
                    IconBox.SizeMode = PictureBoxSizeMode.StretchImage;//让图片扩展
                }
                else
                {
                    // Fallback when no custom image is set: the bundled icon resource is converted
                    // to a bitmap and stretched into the 20 by 20 IconBox.
                    this.IconBox.Image = Resources.SKIconBox.ToBitmap();
                    IconBox.SizeMode = PictureBoxSizeMode.StretchImage;
                }
            }

        }

        #endregion

        #region 处理新窗体的绘图背景

        /// <summary>
        /// 处理新窗体的绘图背景
        /// </summary>
        /// <param name="a"></param>
        /// <param name="b"></param>
        /// <returns></returns>
        private Region BitmapToRegion(Bitmap a, Color b)
        {
            int i = a.Width;
            int j = a.Height;
            Region region = new Region();
            region.MakeEmpty();
            Rectangle rct = new Rectangle(0, 0, 0, 1);
            int ix = 0;
            int iy;

            for (iy = 0; iy < j; iy++)
            {
                bool lnfirstpixel = true;
                for (ix = 0; ix < i; ix++)
                {
                    Color pixel = a.GetPixel(ix, iy);
                    bool tof = pixel == b || ix == i - 1;
                    if (tof)
                    {
                        if (!lnfirstpixel)
                        {
                            rct.Width = ix - rct.X;
                            region.Union(rct);
                        }
                    }
                    else
                    {
                        if (lnfirstpixel)
                        {
                            rct.X = ix;
                            rct.Y = iy;
                        }
                    }
                    lnfirstpixel = pixel == b;
                }
            }
            return region;
        }
        #endregion

        #region 重写最大化按钮



        /// <summary>
        /// 关闭事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void btn_close_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// 最大化事件
        /// </summary>
        /// <param name="a"></param>
        /// <param name="b"></param>
        private void btn_max_Click(object a, EventArgs b)
        {
            //窗口最大化时的函数
            this.btn_max.Visible = false;//切换按钮显示，不停的切换
            this.btn_max.Enabled = false;
            this.btn_restore.Visible = true;

            this.btn_restore.Enabled = true;
            // The bounds are saved before the form moves, so btn_restore_Click can put the window
            // back exactly.
            WU = this.Location.X;
            WE = this.Location.Y;
            WH_SIZE = this.Size;
            // Places the form 6 pixels past each edge of the primary screen's working area: a 1920
            // by 1040 working area gives a 1932 by 1052 form at (-6, -6). Only the bounds change;
            // WindowState stays Normal.
            this.Location = new Point(-6, -6);
            this.Size = new Size(Screen.PrimaryScreen.WorkingArea.Width + 12, Screen.PrimaryScreen.WorkingArea.Height + 12);
        }
        /// <summary>
        /// 最小化
        /// </summary>
        /// <param name="a"></param>
        /// <param name="b"></param>
        private void btn_mini_Click(object a, EventArgs b)
        {
            WindowState = FormWindowState.Minimized;
        }
        /// <summary>
        /// 还原事件
        /// </summary>
        /// <param name="a"></param>
        /// <param name="b"></param>
        private void btn_restore_Click(object a, EventArgs b)
        {
            //窗体正常大小
            btn_max.Visible = true;//切换按钮显示，不停的切换,两按钮一样，x且y坐标没变
            btn_max.Enabled = true;
            this.btn_restore.Visible = false;
            this.btn_restore.Enabled = false;
            // Reads the bounds saved by btn_max_Click, which always ran first because this button
            // is only visible after a maximize.
            this.Location = new Point(WU, WE);
            this.Size = WH_SIZE;
        }
        #endregion

        #region 移动窗口
        /// <summary>
        /// Applies the rounded region as soon as the control is created, before the first paint.
        /// </summary>
        [Category("属性说明"),
         Description("设置窗体图标")]
        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            SetReion();
        }

        /// <summary>
        /// 绘制主窗体圆角
        /// </summary>
        /// <param name="e"></param>
        protected override void OnInvalidated(InvalidateEventArgs e)
        {
            // Re-clipping on every invalidation keeps the region in step with the size, since
            // ResizeRedraw invalidates the form after each resize.
            SetReion();//窗口边角设置
            base.OnInvalidated(e);
        }

        /// <summary>
        /// 重绘窗体皮肤
        /// </summary>
        /// <param name="e"></param>
        protected override void OnPaint(PaintEventArgs e)
        {
            // The region is reapplied before drawing as well.
            SetReion();
            try
            {
                gval = e.Graphics;
                // Below, Rectangle.FromLTRB feeds backlightLTRB's X, Y, Width and Height in as
                // left, top, right and bottom. CommonForm's (10, 50, 10, 40) therefore arrives as
                // a rectangle whose Left, Top, Right and Bottom are 10, 50, 10 and 40, drawn over
                // ClientRectangle. Exceptions from drawing are caught here and do not leave the
                // paint.
                gval.SmoothingMode = SmoothingMode.HighQuality;
                gval.PixelOffsetMode = PixelOffsetMode.HighSpeed;//高速低质量呈现模式
                //背景图片的绘制 
                SkinDraw.DrawRect2(gval,new ImageObject(_Backlightground, 1,//绘图方式2
                    Rectangle.FromLTRB(_Backlightlt.X, _Backlightlt.Y, _Backlightlt.Width, _Backlightlt.Height)), this.ClientRectangle, 1);//两坐标为绘图底纹和窗口边界的差值

            }
            catch
            {
            }
        }


        /// <summary>
        /// 窗口边角设置
        /// </summary>
        /// <param name="e"></param>
        protected override void OnRegionChanged(EventArgs e) //更改窗口边角区域
        {
            base.OnRegionChanged(e);
            SetReion();//防止窗口大小改动时还原默认形状
        }

        /// <summary>
        /// 设置窗口圆角半径
        /// </summary>
        protected void SetReion()
        {
            // Corners (5, 5) and (width - 4, height - 4), with RGNradius as both ellipse width and
            // height. With no border, client and window coordinates coincide, so a 558 by 352
            // client area gives (5, 5)-(554, 348). A new region is created on every call.
            this.rgnNativePointer = Win32.CreateRoundRectRgn(5, 5, this.ClientRectangle.Width - 4, this.ClientRectangle.Height - 4, this.RGNradius, this.RGNradius);
            // Reading Handle creates the window handle if needed; the true argument asks Windows
            // to redraw after the region changes.
            Win32.SetWindowRgn(this.Handle, this.rgnNativePointer, true);// Handle 指的是WND句柄（Win窗体的唯一标识符）
        }

        /// <summary>
        /// 获得窗口大小改变的坐标点
        /// </summary>
        /// <param name="ms"></param>
        private void WM_NCHITTEST(ref Message ms)
        {
            //拖动时大小改变的判断
            int CD = ms.LParam.ToInt32();
            // LParam packs the cursor's screen position, x in the low 16 bits and y in the high
            // 16. Each is signed, so positions left of or above the primary monitor stay negative;
            // 0x00C80064 gives (100, 200) before conversion to client coordinates.
            Point CD2 = new Point((short)LowWord(CD), (short)HighWord(CD));
            CD2 = this.PointToClient(CD2);

            // Corners are tested before edges, so a point in a corner zone resizes diagonally. For
            // example, on a 558-wide form, (550, 5) meets X > 546 and Y < 12 and returns
            // HTTOPRIGHT before the top-edge test. The top and left edges are 6 pixels deep, the
            // bottom and right 12, and the top-left corner 10.
            if (Dragbool == true)
            {
                if (CD2.X < 10 && CD2.Y < 10)
                {
                    ms.Result = (System.IntPtr)Win32.HTTOPLEFT; return;
                }
                if (CD2.X > this.Width - 12 && CD2.Y < 12)
                {
                    ms.Result = (System.IntPtr)Win32.HTTOPRIGHT; return;
                }
                if (CD2.X < 12 && CD2.Y > this.Height - 12)
                {
                    ms.Result = (System.IntPtr)Win32.HTBOTTOMLEFT; return;
                }
                if (CD2.X > this.Width - 12 && CD2.Y > this.Height - 12)
                {
                    ms.Result = (System.IntPtr)Win32.HTBOTTOMRIGHT; return;
                }
                if (CD2.Y < 6)
                {
                    ms.Result = (System.IntPtr)Win32.HTTOP; return;
                }
                if (CD2.Y > this.Height - 12)
                {
                    ms.Result = (System.IntPtr)Win32.HTBOTTOM; return;
                }
                if (CD2.X < 6)
                {
                    ms.Result = (System.IntPtr)Win32.HTLEFT; return;
                }
                if (CD2.X > this.Width - 12)
                {
                    ms.Result = (System.IntPtr)Win32.HTRIGHT; return;
                }
            }

            // Any point of the form outside the resize zones, or every point when Dragbool is
            // false, is reported as caption, so a left-button drag there moves the window.
            ms.Result = (System.IntPtr)Win32.HTCAPTION;
        }
        protected override void WndProc(ref Message m)
        {
            try
            {
                // 0xA3 is WM_NCLBUTTONDBLCLK; clearing its hit-test argument to zero (HTNOWHERE)
                // before base handling keeps a double-click on the caption-like area from
                // maximizing through the system.
                if (m.Msg == (0x00A0 + 3))//查询是否接收到双击标题栏事件
                {
                    m.WParam = IntPtr.Zero;
                }
                // WM_NCHITTEST is answered entirely here and never reaches base.WndProc; every
                // other message goes to the base handler, and any exception is discarded.
                if (m.Msg == Win32.WM_NCHITTEST)//拖动鼠标时施用
                {
                    this.WM_NCHITTEST(ref m);
                }
                else
                {
                    base.WndProc(ref m);
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// 取低位字
        /// </summary>
        /// <param name="ms"></param>
        /// <returns></returns>
        private static int LowWord(int ms)
        {
            // Casting to short keeps the low 16 bits and sign-extends them, so 0xFFFF becomes -1.
            return (short)(ms);
        }
        /// <summary>
        /// 取高位字
        /// </summary>
        /// <param name="ms"></param>
        /// <returns></returns>
        private static int HighWord(int ms)
        {
            // Shifts the high 16 bits down, then the short cast sign-extends them; 0xFFF60000
            // gives -10.
            return (short)(ms >> 16);
        }
        #endregion
    }
}
