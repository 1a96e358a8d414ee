/*
 * Paints a Button subclass itself, handing SkinDraw an int state index built from _cs, Focused and
 * Enabled. The mouse overrides write the state into _cs and invalidate, and OnPaint reads it to
 * draw the background. That background comes from the shared SkinImage.button or from the file
 * named by backimg. OnPaint then lays out the image and text inside a 4-pixel inset. When the
 * pointer leaves, focus can be handed to the control held in _FocusCtl.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace LorneTec.Controls
{
	/// <summary>
	/// 按钮 
	/// </summary>
    public class ButtonEx : System.Windows.Forms.Button
    {
        /// <summary>
        /// Any value other than the empty string, null included, takes the custom-image path in
        /// OnPaint; the empty string keeps the shared SkinImage.button skin.
        /// </summary>
        public string backimg;//背景图片
        /// <summary>
        /// An all-zero rectangle selects SkinDraw.DrawRect1; any other value goes to DrawRect2,
        /// with Width and Height fed to Rectangle.FromLTRB as right and bottom, so it holds four
        /// edge values rather than a size.
        /// </summary>
        public Rectangle _backlightLTRB;//光泽边界
        /// <summary>
        /// Rebuilt from ForeColor and disposed inside each OnPaint, so it holds nothing between
        /// paints.
        /// </summary>
        private Brush _fontbrush; //字体的画刷
        /// <summary>
        /// Only the mouse overrides write this, and only Normal, MouseOver or MouseDown; Focus and
        /// Unable are worked out at paint time.
        /// </summary>
        private CtlState _cs;//记录控件当前状态
        private System.ComponentModel.IContainer components;
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public ButtonEx()
        {
            // Starts in the normal state so a paint before any mouse input uses the normal index.
            _cs = CtlState.Normal;

            this.InitializeComponent();

            // Any exception from the style setup is swallowed, leaving the button built with
            // whatever styles were applied before it.
            try
            {
                // DoubleBuffer takes effect only together with UserPaint and AllPaintingInWmPaint,
                // both set below, so OnPaint draws off-screen without flicker.
                this.SetStyle(ControlStyles.DoubleBuffer, true);//双缓冲
                //所有的绘制在WndProc之外完成
                this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
                //指定控件是支持用户绘制的（自己画自己的）
                this.SetStyle(ControlStyles.UserPaint, true);
                // Must come before BackColor is set to Transparent, which Control rejects with an
                // ArgumentException unless this style is on.
                this.SetStyle(System.Windows.Forms.ControlStyles.SupportsTransparentBackColor, true);
                //失去了见识鼠标双击的能力
                this.SetStyle(ControlStyles.StandardDoubleClick, false);
                this.SetStyle(System.Windows.Forms.ControlStyles.Selectable, true);
                // OnPaint lays everything out from ClientRectangle, so a resize has to repaint the
                // whole control.
                this.ResizeRedraw = true;
                this.BackColor = Color.Transparent;

            }
            catch { }
        }
        /// <summary>
        /// 按下鼠标按钮时发生-重写
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected override void OnMouseDown(MouseEventArgs e)
        {
            // Only the left button shows the pressed state; a right-button press reaches the base
            // handler without a repaint.
            if ((e.Button & MouseButtons.Left) == MouseButtons.Left)
            {
                _cs = CtlState.MouseDown;
                this.Invalidate();
            }
            base.OnMouseDown(e);
        }
        /// <summary>
        /// 释放鼠标按钮时发生-重写
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected override void OnMouseUp(MouseEventArgs e)
        {
            if ((e.Button & MouseButtons.Left) == MouseButtons.Left)
            {
                // After a left click the state returns to Normal, not MouseOver, even with the
                // pointer still over the button, until it leaves and re-enters.
                _cs = CtlState.Normal;
            }
            // Releasing any button repaints, though only the left button clears the pressed state.
            this.Invalidate();
            base.OnMouseUp(e);
        }
        /// <summary>
        /// 当鼠标移入控件时发生-重写
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected override void OnMouseEnter(EventArgs e)
        {
            _cs = CtlState.MouseOver;
            this.Invalidate();
            base.OnMouseEnter(e);
        }
        /// <summary>
        /// 鼠标移出控件时发生-重写
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected override void OnMouseLeave(EventArgs e)
        {
            _cs = CtlState.Normal;
            this.Invalidate();
            base.OnMouseLeave(e);
            // The state is reset and repainted before focus moves; once _FocusCtl has focus,
            // Focused is false and OnPaint no longer picks the Focus index.
            if (_FocusCtl != null)
            {
                _FocusCtl.Focus();//将焦点投给文字盒子
            }
        }
       
	
		/// <summary>
		/// 对控件绘制时发生-重写
		/// </summary>
		/// <param name="e"></param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		protected override void OnPaint(PaintEventArgs e)
		{
            // Without a loaded skin the stock Button painting is used and none of the custom
            // layout below runs.
            if (SkinImage.button.img == null)
            {
                base.OnPaint(e);
                return;
            }
            //当状态为鼠标按下时，获得焦点时控件的状态
            int si = (int)_cs;
            // Focus beats Normal and MouseOver but not a press, and disabled beats all: focused
            // and hovered paints as Focus, focused and pressed as MouseDown, disabled as Unable
            // whatever _cs holds.
            if(this.Focused && _cs != CtlState.MouseDown)
            {
                si =(int)CtlState.Focus;
            }
            if(!this.Enabled)
            {
                si = (int)CtlState.Unable;
            }
            Rectangle rcOwner = this.ClientRectangle;
			Graphics g = e.Graphics;
            //处理背景
			this.InvokePaintBackground(this, new PaintEventArgs(e.Graphics, this.ClientRectangle));
            //增加背景处理
            try
            {
                // If anything on the custom path throws, the catch paints the shared skin instead.
                if (backimg != "")
                {
                    if (_backlightLTRB != new Rectangle(0, 0, 0, 0))
                    {
                        SkinDraw.DrawRect2(g, new ImageObject(backimg, 5, Rectangle.FromLTRB(_backlightLTRB.X, _backlightLTRB.Y,_backlightLTRB.Width,_backlightLTRB.Height)), rcOwner, si);
                    }
                    else
                    {
                        SkinDraw.DrawRect1(g, new ImageObject(backimg, 5, Rectangle.FromLTRB(0, 0, 0, 0)), rcOwner, si);
                    }

                }
                else
                {
                    //绘制控件背景(皮肤效果)
                    SkinDraw.DrawRect2(g, SkinImage.button, rcOwner, si);
                }
            }
            catch
            {
                //绘制控件背景(皮肤效果)
                SkinDraw.DrawRect2(g, SkinImage.button, rcOwner, si);
            }
			
			// Image wins over ImageList; an ImageIndex of -1 means no list entry, and imageSize
			// stays zero when neither supplies an image.
			Image image = null;//图片
			Size imageSize = Size.Empty;
			Size textSize = Size.Empty;//文本尺寸

			/*图片区域*/
			if(this.Image != null)//如果图片不为空
			{
				image = this.Image;
			}
			else if(this.ImageList != null && this.ImageIndex != -1)//如图片为空,则使用ImageList和imageindex
			{
				image = this.ImageList.Images[this.ImageIndex];
			}
			//有了图片时，通过他的宽和高设定他的大小
			if(image != null)
			{
				imageSize.Width = image.Width;
				imageSize.Height = image.Height;
			}

			/*文本区域*/
			//测量文本的大小,通过大小定制文本的尺寸
			using(StringFormat format = new StringFormat())
			{
				format.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.Show;
				// Measured with HotkeyPrefix.Show against the full client size, before the inset,
				// so an ampersand mnemonic marker is not counted as a visible character.
				textSize = Size.Ceiling(g.MeasureString(this.Text, this.Font,
					new SizeF(rcOwner.Width,rcOwner.Height), format));
			}
			/*控件边框*/
			rcOwner.Inflate(-4,-4);//向内收缩4像素
			
			/*绘制图片*/
			if(imageSize.Width * imageSize.Height != 0)
			{
				// After Inflate(-4,-4) a 100×30 client area becomes 92×22 at (4,4); the image and
				// the text are aligned inside it, and this block is skipped when either image
				// dimension is zero.
				Rectangle rcImage = rcOwner;
				rcImage = SkinDraw.HAlignWithin(imageSize, rcImage, this.ImageAlign);
				rcImage = SkinDraw.VAlignWithin(imageSize, rcImage, this.ImageAlign);
                if(!this.Enabled)
                {
				ControlPaint.DrawImageDisabled(g, image, rcImage.Left, rcImage.Top,this.BackColor);
                }
                else
                {
                    // Passing the image's own width and height draws it at its pixel size, so
                    // DrawImage does not scale it by the image's DPI.
                    g.DrawImage(image, rcImage.Left, rcImage.Top,image.Width,image.Height);
                }
			}
	
		
			/*绘制文本*/
			Rectangle rcText = rcOwner;
			// The text is aligned on its own with TextAlign, so image and text can overlap when
			// the two alignments match.
			rcText = SkinDraw.HAlignWithin(textSize, rcText, this.TextAlign);
			rcText = SkinDraw.VAlignWithin(textSize, rcText, this.TextAlign);
			StringFormat format2 = new StringFormat();
			format2.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.Show;
			if(this.RightToLeft == RightToLeft.Yes)
			{
				format2.FormatFlags |= StringFormatFlags.DirectionRightToLeft;
			}
            // A new brush per paint picks up ForeColor changes; it and format2 are disposed right
            // after DrawString.
            _fontbrush = new SolidBrush(this.ForeColor);
			g.DrawString(this.Text, this.Font, _fontbrush, rcText, format2);
			/*释放资源*/
            _fontbrush.Dispose();
			format2.Dispose();
		}
        /// <summary>
        /// Designer-visible wrapper over backimg; setting it does not invalidate, so the new image
        /// shows on the next repaint.
        /// </summary>
        [System.ComponentModel.Description("背景图片")]
        [System.ComponentModel.Category("属性说明")]
        public string backgroundimg
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]

            get { return backimg; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]

            set { backimg = value; }
        }
        [System.ComponentModel.Description("背景光泽重绘边界")]
        [System.ComponentModel.Category("属性说明")]
        public Rectangle backlightLTRB
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]

            get { return _backlightLTRB; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]

            set { _backlightLTRB = value; }
        }
        /// <summary>
        /// When non-null, OnMouseLeave hands focus to this control every time the pointer leaves.
        /// </summary>
        public System.Windows.Forms.Control _FocusCtl;
        [System.ComponentModel.Category("属性说明")]
        [System.ComponentModel.Description("指定获得焦点的控件")]
        public System.Windows.Forms.Control FocusCtl
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]

            get
            {
                return _FocusCtl;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]

            set
            {
                _FocusCtl = value;
            }
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]

		protected override void Dispose(bool disposing)
		{
			// Only the components container is released here, and only on an explicit Dispose;
			// base.Dispose always runs.
			if(disposing)
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
		}
	}
}
