/*
 * Palette control that lays out 85 small panels in a grid, one per entry of the color table, and
 * tracks a chosen color through mouse events. Hovering a swatch previews its color in
 * SelectedColor and draws a white frame on it. Releasing the mouse over a swatch records its color
 * and the swatch itself. Leaving the control's own surface puts the recorded color back into
 * SelectedColor. Frames are drawn with CreateGraphics outside Paint, and the Paint handler draws
 * nothing, so any repaint of a swatch clears its frame.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace LorneTec.Controls
{
    public class ColorBox : UserControl
    {
        /// <summary>
        /// Reads the same field that hover and control-leave overwrite: Transparent until the mouse
        /// first enters a swatch or leaves the control, the hovered color while over a swatch, and
        /// the recorded color after leaving. The setter changes only the field; it draws no frame
        /// and does not change the recorded color.
        /// </summary>
        public Color SelectedColor//选中的颜色
        {
            get { return _SelectedColor; }
            set { _SelectedColor = value; }
        }
        private Color _SelectedColor;
        /// <summary>
        /// Last color confirmed by a mouse-up on a swatch. It is copied into the selected color
        /// whenever the pointer leaves the control, so before any click that copy gives this
        /// starting value.
        /// </summary>
        Color selectingColor = Color.FromArgb(19, 174, 233);
        /// <summary>
        /// Swatch colors in five groups of 17. Entry i colors panel i, so the order here is the
        /// grid order, row by row and left to right.
        /// </summary>
        Color[] colorTag = new Color[] {  	
                                            Color.FromArgb(126,  0,  0),
                                            Color.FromArgb(128, 45,  0),
                                            Color.FromArgb(132, 77,  0),
                                            Color.FromArgb(138,126,  0),
                                            Color.FromArgb( 72,106,  0),
                                            Color.FromArgb(  0, 94, 19),
                                            Color.FromArgb(  0, 86, 30),
                                            Color.FromArgb(  0, 88, 82),
                                            Color.FromArgb(  0, 88,130),
                                            Color.FromArgb(  0, 50,102),
                                            Color.FromArgb(  0, 26, 88),
                                            Color.FromArgb(  1,  0, 76),
                                            Color.FromArgb( 48,  0, 74),
                                            Color.FromArgb( 80,  0, 67),
                                            Color.FromArgb(102,  1, 68),
                                            Color.FromArgb(112,  1, 56),
                                            Color.FromArgb( 83, 83, 83),

                                            Color.FromArgb(164,  0,  0),
                                            Color.FromArgb(168, 63,  0),
                                            Color.FromArgb(172,105,  0),
                                            Color.FromArgb(182,167,  0),
                                            Color.FromArgb( 99,140, 11),
                                            Color.FromArgb( 12,125, 36),
                                            Color.FromArgb(  0,114, 48),
                                            Color.FromArgb(  0,116,109),
                                            Color.FromArgb(  0,116,170),
                                            Color.FromArgb(  0, 72,134),
                                            Color.FromArgb(  0, 46,116),
                                            Color.FromArgb( 17, 11,100),
                                            Color.FromArgb( 67,  0, 99),
                                            Color.FromArgb(106,  0, 92),
                                            Color.FromArgb(164,  0, 84),
                                            Color.FromArgb(164,  0, 50),
                                            Color.FromArgb(124,124,124),

                                            Color.FromArgb(230,  0, 10),
                                            Color.FromArgb(235, 94,  0),
                                            Color.FromArgb(244,149,  0),
                                            Color.FromArgb(255,240,  1),
                                            Color.FromArgb(142,194, 31),
                                            Color.FromArgb( 35,172, 57),
                                            Color.FromArgb(  0,154, 68),
                                            Color.FromArgb(  0,158,148),
                                            Color.FromArgb(  0,159,243),
                                            Color.FromArgb(  0,103,184),
                                            Color.FromArgb(  0, 70,158),
                                            Color.FromArgb( 29, 31,136),
                                            Color.FromArgb( 94, 25,134),
                                            Color.FromArgb(148,  7,126),
                                            Color.FromArgb(228,  0,118),
                                            Color.FromArgb(230,  0, 75),
                                            Color.FromArgb(149,149,149),

                                            Color.FromArgb(236,105, 65),
                                            Color.FromArgb(241,144, 72),
                                            Color.FromArgb(247,178, 80),
                                            Color.FromArgb(255,241, 91),
                                            Color.FromArgb(179,212,101),
                                            Color.FromArgb(126,194,105),
                                            Color.FromArgb( 49,176,109),
                                            Color.FromArgb( 17,180,174),
                                            Color.FromArgb(  0,179,238),
                                            Color.FromArgb( 68,137,201),
                                            Color.FromArgb( 85,109,180),
                                            Color.FromArgb( 94, 82,159),
                                            Color.FromArgb(137, 87,160),
                                            Color.FromArgb(173, 92,159),
                                            Color.FromArgb(234,103,159),
                                            Color.FromArgb(235,105,117),
                                            Color.FromArgb(160,160,160),

                                            Color.FromArgb(242,155,117),
                                            Color.FromArgb(245,177,128),
                                            Color.FromArgb(249,203,138),
                                            Color.FromArgb(255,246,153),
                                            Color.FromArgb(203,225,152),
                                            Color.FromArgb(172,213,152),
                                            Color.FromArgb(136,201,152),
                                            Color.FromArgb(133,204,200),
                                            Color.FromArgb(125,203,244),
                                            Color.FromArgb(137,171,218),
                                            Color.FromArgb(141,151,202),
                                            Color.FromArgb(142,130,187),
                                            Color.FromArgb(170,137,188),
                                            Color.FromArgb(196,144,189),
                                            Color.FromArgb(241,158,191),
                                            Color.FromArgb(241,156,156),
                                            Color.FromArgb(201,201,201)
                                        };
        /// <summary>
        /// Number of swatches built. It must not exceed the length of the color table or the panel
        /// array, both 85, or the loop indexes past them.
        /// </summary>
        byte tagNum = 85;
        Panel[] tags = new Panel[85];
        public ColorBox()
        {
            InitializeComponent();
            // Starts as Transparent rather than the value in selectingColor, so SelectedColor
            // reports no color until a swatch is entered or the control is left.
            _SelectedColor = Color.Transparent;
            Initialize_Tag();
        }
        void Initialize_Tag()
        {
            // wh is the square swatch size and jl the gap between swatches. X and Y are the margin
            // of the first swatch and the column that each row returns to.
            byte wh = 12, jl = 1;
            byte X = 5, Y = X;
            int endX = X, endY = Y;
            for (int i = 0; i < tagNum; i++)
            {
                tags[i] = new Panel();
                tags[i].Height = wh;
                tags[i].Width = wh;
                tags[i].Location = new Point(endX, endY);
                this.Controls.Add(tags[i]);
                // Each swatch is placed at the current cursor before the cursor moves on by 13.
                // Starting at x=5 the cursor runs 5, 18, ..., 200, 213. At 213 the test 213 < 208
                // fails, so after the 17th swatch x resets to 5 and y grows by 13. Rows start at
                // y=5, 18, 31, 44 and 57, and the last swatch ends at 225 by 69, inside the 230 by
                // 74 size set in InitializeComponent.
                if (endX < 16 * (wh + jl))
                    endX += wh + jl;
                else
                {
                    endX = X;
                    endY += wh + jl;
                }
                tags[i].BackColor = colorTag[i];
                // Every swatch shares these handlers, which find the swatch through sender.
                tags[i].MouseEnter += new EventHandler(ColorTagMouseEnter);
                tags[i].MouseLeave += new EventHandler(ColorTagMouseLeave);
                tags[i].MouseDown += new MouseEventHandler(ColorTagMouseDown);
                tags[i].MouseUp += new MouseEventHandler(ColorTagMouseUp);
                tags[i].Paint += new PaintEventHandler(tags_Paint);
            }
        }
        /// <summary>
        /// Raised for the control's own surface, so it restores the last clicked color, or the
        /// starting value, and undoes the hover preview.
        /// </summary>
        void ColorBox_MouseLeave(object sender, EventArgs e)
        {
            _SelectedColor = selectingColor;
        }
        /// <summary>
        /// Draws a one-pixel frame on the Panel passed as obj. Mode 0 draws nothing. Mode 3 draws
        /// the frame in the panel's own back color, which hides a white frame. Any other nonzero
        /// mode draws it white. The cast throws if obj is not a Panel.
        /// </summary>
        void drawTR(object obj, byte a)
        {
            Panel tag = (Panel)obj;
            Graphics g = tag.CreateGraphics();
            if (a != 0)
            {
               
                Pen LightPen,DarkPen;
                if (a == 3)
                {
                    LightPen = new Pen(tag.BackColor);
                    DarkPen = new Pen(tag.BackColor);
                }
                else
                {
                    if (a == 1)
                    {
                        LightPen = new Pen(Color.White);
                        DarkPen = new Pen(Color.White);
                    }
                    else if (a == 2)
                    {
                        LightPen = new Pen(Color.White);
                        DarkPen = new Pen(Color.White);
                    }
                    else
                    {
                        LightPen = new Pen(Color.White);
                        DarkPen = new Pen(Color.White);
                    }
                }
                // ClientRectangle's Right and Bottom lie just outside the panel, hence the -1. On
                // a 12-pixel swatch the corners fall at 0 and 11.
                Rectangle Rect = tag.ClientRectangle;
                Point TopLeft = new Point(Rect.Left, Rect.Top);
                Point TopRight = new Point(Rect.Right - 1, Rect.Top);
                Point BottomLeft = new Point(Rect.Left, Rect.Bottom - 1);
                Point BottomRight = new Point(Rect.Right - 1, Rect.Bottom - 1);

                //绘制上边的亮边和左边的亮边
                g.DrawLine(LightPen, TopLeft, TopRight);
                g.DrawLine(LightPen, TopLeft, BottomLeft);


                //绘制下边的暗边和右边的暗边
                g.DrawLine(DarkPen, TopRight, BottomRight);
                g.DrawLine(DarkPen, BottomLeft, BottomRight);

                // The pens and the Graphics from CreateGraphics are released after each frame is
                // drawn.
                LightPen.Dispose();
                DarkPen.Dispose();
                g.Dispose();
            }
        }
        /// <summary>
        /// Mouse-down frames the pressed swatch white, the same as hover.
        /// </summary>
        void ColorTagMouseDown(object sender, MouseEventArgs e)
        {
            drawTR(sender, 2);
        }

        /// <summary>
        /// Hover both frames the swatch and previews its color in SelectedColor. The preview lasts
        /// until another swatch is entered or the control's surface is left.
        /// </summary>
        void ColorTagMouseEnter(object sender, EventArgs e)
        {
            drawTR(sender, 1);
            Panel tag = (Panel)sender;
            _SelectedColor = tag.BackColor;
        }

        /// <summary>
        /// Before any click, only the swatch being left is unframed. After a click, every swatch
        /// except the last clicked one is redrawn in its own color, so the clicked swatch keeps its
        /// white frame as a marker until a repaint clears it.
        /// </summary>
        void ColorTagMouseLeave(object sender, EventArgs e)
        {
            if (li != null)
            {
                for (int i = 0; i < tagNum; i++)
                {
                    // Reference comparison: li holds the Panel instance from the last mouse-up.
                    if (li != tags[i])
                        drawTR(tags[i], 3);
                }
            }
            else
                drawTR(sender, 3);
        }

        /// <summary>
        /// Last swatch released on. It is null until the first click, which switches mouse-leave to
        /// the redraw-all path.
        /// </summary>
        object li;
        /// <summary>
        /// Mouse-up, not mouse-down, commits the choice. It records both the color that
        /// control-leave restores and the swatch that keeps its frame.
        /// </summary>
        void ColorTagMouseUp(object sender, MouseEventArgs e)
        {
            Panel tag = (Panel)sender;
            selectingColor = tag.BackColor;
            li = tag;
        }

        /// <summary>
        /// Passes mode 0, which draws nothing, so a panel repaint shows only its back color and
        /// drops any frame the mouse handlers drew.
        /// </summary>
        void tags_Paint(object sender, PaintEventArgs e)
        {
            drawTR(sender, 0);
        }


        /// <summary>
        /// Created in InitializeComponent. The swatch panels are not held here; they are disposed
        /// with the control through its Controls collection.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.SuspendLayout();
            // 
            // ColorBox
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.BackColor = System.Drawing.Color.Black;
            this.Name = "ColorBox";
            this.Size = new System.Drawing.Size(230, 74);
            this.MouseLeave += new System.EventHandler(this.ColorBox_MouseLeave);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
