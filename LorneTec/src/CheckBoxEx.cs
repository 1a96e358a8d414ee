/*
 * Draws a check box entirely by hand on top of the standard CheckBox behaviour. The constructor
 * turns on user painting. The mouse handlers move an internal hover or pressed state, and each
 * change to that state repaints the control. OnPaint first asks calculateRectangle where the box
 * and text go for the current CheckAlign, size and right-to-left setting. It then picks colours
 * from Enabled and that state and draws, in order, a white box, an optional glow, the mark for
 * CheckState, the border, and finally the text using flags from ToTextFormatFlags.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace LorneTec
{
    [ToolboxBitmap(typeof(CheckBox))]
    public class CheckBoxEx : CheckBox
    {
        /// <summary>
        /// Colour used for the border and check mark in the normal state, and as the source for the
        /// hover and pressed fill colours.
        /// </summary>
        private Color baseColor;
        private ButtonState controlState;

        /// <summary>
        /// Masks that test only the horizontal side of a ContentAlignment, so that for example
        /// TopRight and BottomRight both count as right.
        /// </summary>
        private const ContentAlignment ANY_RIGHT_ALIGN =
            ContentAlignment.TopRight | ContentAlignment.MiddleRight | ContentAlignment.BottomRight;

        private const ContentAlignment ANY_LEFT_ALIGN =
            ContentAlignment.TopLeft | ContentAlignment.MiddleLeft | ContentAlignment.BottomLeft;

        public CheckBoxEx()
        {
            // Default colour until the control is created, when OnCreateControl replaces it.
            baseColor = Color.FromArgb(51, 161, 224);
            // UserPaint hands all drawing to OnPaint. ResizeRedraw is needed because the layout
            // depends on Width and Height. The double-buffer flags cut flicker.
            SetStyle(
                ControlStyles.UserPaint |
                ControlStyles.ResizeRedraw |
                ControlStyles.SupportsTransparentBackColor |
                ControlStyles.AllPaintingInWmPaint |
                ControlStyles.OptimizedDoubleBuffer, true);
        }

        public Color BaseColor
        {
            get { return baseColor; } 
            set 
            {
                // Skipping equal values avoids needless repaints.
                if (baseColor != value) 
                {
                    baseColor = value;  
                    Invalidate();
                } 
            }
        }

        /// <summary>
        /// Serves as both width and height of the square box. A subclass can override it, and the
        /// layout maths all use it.
        /// </summary>
        protected virtual int DefaultCheckButtonWidth
        {
            get
            {
                return 12;
            }
        }

        internal ButtonState ControlState
        {
            get { return controlState; }
            set
            {
                // Every real state change repaints, because OnPaint picks its colours from this
                // value.
                if (controlState != value)
                {
                    controlState = value;
                    Invalidate();
                }
            }
        }

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            // Runs on creation, so any BaseColor set before the handle exists is overwritten by
            // SkinBase.baseColor.
            BaseColor = SkinBase.baseColor;
        }

        #region MouseEvent
        protected override void OnMouseEnter(EventArgs e)
        {
            base.OnMouseEnter(e);
            ControlState = ButtonState.Hover;
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            ControlState = ButtonState.None;
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            // Only a single left click counts as a press; other buttons and double clicks leave
            // the state as it is.
            if (e.Button != MouseButtons.Left || e.Clicks != 1)
                return;

            ControlState = ButtonState.Pressed;
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);

            if (e.Button != MouseButtons.Left || e.Clicks != 1)
                return;

            // If the mouse is released outside the control, the state drops to None instead of
            // Hover, because no MouseLeave follows for a pointer that has already left.
            if (ClientRectangle.Contains(e.Location))            
                ControlState = ButtonState.Hover;            
            else
                ControlState = ButtonState.None;
        }
        #endregion MouseEvent

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            base.OnPaintBackground(e);

            Graphics g = e.Graphics;

            Rectangle boxRect, textRect;
            // Both rectangles are worked out again on every paint, so changes to size, CheckAlign
            // or RightToLeft take effect without any cached layout.
            calculateRectangle(out boxRect, out textRect);

            g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;

            Color borderColor, outColor, fillColor;
            bool showBorder = false;
            if (Enabled)
            {                
                switch (ControlState)
                {
                    case ButtonState.Hover:
                        borderColor = SkinBase.borderHotColor;
                        outColor = SkinBase.borderHotColor;   
                        // Hover and pressed pass opposite offsets to GetColor, so their fills
                        // differ from baseColor in opposite directions; the fill is used only for
                        // the check mark and the indeterminate dot.
                        fillColor = SkinBase.GetColor(baseColor, 0, -35, -24, -9);
                        showBorder = true;
                        break;
                    case ButtonState.Pressed:
                        borderColor = SkinBase.borderHotColor;
                        outColor = SkinBase.borderHotColor;   
                        fillColor = SkinBase.GetColor(baseColor, 0, 35, 24, 9);
                        showBorder = true;
                        break;
                    default:
                        borderColor = baseColor;
                        // In the normal state no glow is drawn, so outColor is never used there.
                        outColor = Color.Empty;
                        fillColor = baseColor;                 
                        break;
                }
            }
            else
            {
                // A disabled control ignores ControlState and draws everything in one grey.
                borderColor = SystemColors.ControlDark;
                outColor = SystemColors.ControlDark;
                fillColor = SystemColors.ControlDark;
            }

            // Draw background
            using (SolidBrush bkBrush = new SolidBrush(Color.White))
                g.FillRectangle(bkBrush, boxRect);            

            // Draw glow
            if (showBorder)
            {
                // The glow is drawn before the one-pixel border so that the border stays on top of
                // it.
                using (Pen glowPen = new Pen(outColor, 2f))
                    g.DrawRectangle(glowPen, boxRect);
            }

            //Draw sign
            switch (this.CheckState)
            {
                case CheckState.Checked:
                    drawSigh(g, boxRect, fillColor);
                    break;
                case CheckState.Indeterminate:
                    // Shrinks the box by one pixel on each side, so a 12 by 12 box gets a 10 by 10
                    // dot that stays inside the border. The Inflate(1, 1) after it restores the
                    // box before the border is drawn.
                    boxRect.Inflate(-1, -1);
                    using (System.Drawing.Drawing2D.GraphicsPath gp = new System.Drawing.Drawing2D.GraphicsPath())
                    {
                        gp.AddEllipse(boxRect);
                        using (System.Drawing.Drawing2D.PathGradientBrush brush = new System.Drawing.Drawing2D.PathGradientBrush(gp))
                        {
                            brush.CenterColor = fillColor;
                            brush.SurroundColors = new Color[] { Color.White };

                            // The blend keeps the gradient near white toward the edge of the
                            // ellipse and reaches the full fill colour only at the centre.
                            System.Drawing.Drawing2D.Blend bl = new System.Drawing.Drawing2D.Blend();
                            bl.Positions = new float[] { 0f, 0.4f, 1f };
                            bl.Factors = new float[] { 0, 0.3f, 1f };
                            brush.Blend = bl;

                            g.FillEllipse(brush, boxRect);
                        }
                    }
                    boxRect.Inflate(1, 1);
                    break;
                default:
                    break;
            }

            // Draw border
            using (Pen borderPen = new Pen(borderColor))
                g.DrawRectangle(borderPen, boxRect);

            // draw string
            Color textColor = Enabled ? ForeColor : SystemColors.GrayText;            
            // RightToLeft is passed on, so right-to-left text is also right-aligned.
            TextRenderer.DrawText(g, Text, this.Font, textRect, textColor,
                CheckBoxEx.ToTextFormatFlags(TextAlign, RightToLeft == RightToLeft.Yes));  
        }

        /// <summary>
        /// Finds the box and text rectangles. Left-side alignment in a left-to-right control, or
        /// right-side alignment in a right-to-left one, puts the box at the left. The mirror cases
        /// put it at the right, and centre alignments put it in the middle.
        /// </summary>
        private void calculateRectangle(out Rectangle boxRect, out Rectangle textRect)
        {
            boxRect = new Rectangle(0, 0, DefaultCheckButtonWidth, DefaultCheckButtonWidth);
            textRect = Rectangle.Empty;

            bool isCheckAlignAnyRight = (ANY_RIGHT_ALIGN & CheckAlign) != 0;
            bool isCheckAlignAnyLeft = (ANY_LEFT_ALIGN & CheckAlign) != 0;
            bool isRightToLeft = RightToLeft == RightToLeft.Yes;

            if ((isCheckAlignAnyLeft && !isRightToLeft) || isCheckAlignAnyRight && isRightToLeft)
            {
                switch (CheckAlign)
                {
                    case ContentAlignment.TopLeft:
                    case ContentAlignment.TopRight:
                        boxRect.Y = 2;
                        break;

                    case ContentAlignment.MiddleLeft:
                    case ContentAlignment.MiddleRight:
                        // For a Height of 20 this gives (20 - 12) / 2 = 4, so the box spans Y 4 to
                        // 16.
                        boxRect.Y = (Height - DefaultCheckButtonWidth) / 2;
                        break;

                    case ContentAlignment.BottomLeft:
                    case ContentAlignment.BottomRight:
                        boxRect.Y = Height - DefaultCheckButtonWidth - 2;
                        break;
                }

                boxRect.X = 1;
                // The box ends at X 13, so the text starts at 15. With a Width of 100 the text is
                // 100 - 13 - 4 = 83 wide and ends at 98.
                textRect = new Rectangle(boxRect.Right + 2, 0, Width - boxRect.Right - 4, Height);
            }
            else if ((isCheckAlignAnyRight && !isRightToLeft) || isCheckAlignAnyLeft && isRightToLeft)
            {
                switch (CheckAlign)
                {
                    case ContentAlignment.TopLeft:
                    case ContentAlignment.TopRight:
                        boxRect.Y = 2;
                        break;

                    case ContentAlignment.MiddleLeft:
                    case ContentAlignment.MiddleRight:
                        boxRect.Y = (Height - DefaultCheckButtonWidth) / 2;
                        break;

                    case ContentAlignment.BottomLeft:
                    case ContentAlignment.BottomRight:
                        boxRect.Y = Height - DefaultCheckButtonWidth - 2;
                        break;
                }

                // With a Width of 100 the box starts at 87. The text runs from 2 and is 82 wide,
                // ending at 84 and leaving a gap of 3 before the box.
                boxRect.X = Width - DefaultCheckButtonWidth - 1;
                textRect = new Rectangle(2, 0, Width - DefaultCheckButtonWidth - 6, Height);
            }
            else
            {
                // Reached only for the Center alignments, which match neither mask. textRect
                // begins as Rectangle.Empty, and its fields are filled in here.
                switch (CheckAlign)
                {
                    case ContentAlignment.TopCenter:
                        boxRect.Y = 2;
                        // With a Height of 40 the box spans 2 to 14 and the text runs from 16 with
                        // height 22, so it stops at 38.
                        textRect.Y = boxRect.Bottom + 2;
                        textRect.Height = Height - DefaultCheckButtonWidth - 6;
                        break;

                    case ContentAlignment.MiddleCenter:
                        boxRect.Y = (Height - DefaultCheckButtonWidth) / 2;
                        // With MiddleCenter the text uses the full height and overlaps the centred
                        // box.
                        textRect.Y = 0;
                        textRect.Height = Height;
                        break;

                    case ContentAlignment.BottomCenter:
                        boxRect.Y = Height - DefaultCheckButtonWidth - 2;
                        textRect.Y = 0;
                        textRect.Height = Height - DefaultCheckButtonWidth - 6;
                        break;
                }

                boxRect.X = (Width - DefaultCheckButtonWidth) / 2;
                textRect.X = 2;
                textRect.Width = Width - 4;
            }
        }

        /// <summary>
        /// Draws the check mark as two joined strokes whose points are fractions of the box. For a
        /// 12 by 12 box at (1, 4) the points are about (3.7, 8.8), (5.8, 12) and (10, 6.7).
        /// </summary>
        private void drawSigh(Graphics g, Rectangle bounds, Color fore)
        {
            PointF[] lines = new PointF[3];
            lines[0] = new PointF(bounds.X + bounds.Width / 4.5f, bounds.Y + bounds.Height / 2.5f);
            lines[1] = new PointF(bounds.X + bounds.Width / 2.5f, bounds.Bottom - (bounds.Height / 3f));
            lines[2] = new PointF(bounds.Right - bounds.Width / 4f, bounds.Y + bounds.Height / 4.5f);

            using (Pen checkPen = new Pen(fore, 2))
                g.DrawLines(checkPen, lines);
        }

        /// <summary>
        /// Converts a ContentAlignment into TextRenderer flags. Left and top need no flag, because
        /// they are the zero default.
        /// </summary>
        internal static TextFormatFlags ToTextFormatFlags(ContentAlignment align, bool rtl)
        {
            TextFormatFlags result = TextFormatFlags.SingleLine | TextFormatFlags.WordBreak;

            // Right-to-left text gets the Right flag whatever the alignment, and the switch below
            // can add more flags to it.
            if (rtl)
                result |= TextFormatFlags.Right | TextFormatFlags.RightToLeft;

            switch (align)
            {
                case ContentAlignment.BottomCenter:
                    result |= TextFormatFlags.Bottom | TextFormatFlags.HorizontalCenter;
                    break;
                case ContentAlignment.BottomLeft:
                    result |= TextFormatFlags.Bottom;
                    break;
                case ContentAlignment.BottomRight:
                    result |= TextFormatFlags.Bottom | TextFormatFlags.Right;
                    break;
                case ContentAlignment.MiddleCenter:
                    result |= TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter;
                    break;
                case ContentAlignment.MiddleLeft:
                    result |= TextFormatFlags.VerticalCenter;
                    break;
                case ContentAlignment.MiddleRight:
                    result |= TextFormatFlags.Right | TextFormatFlags.VerticalCenter;
                    break;
                case ContentAlignment.TopCenter:
                    result |= TextFormatFlags.HorizontalCenter;
                    break;
                case ContentAlignment.TopLeft:
                    result |= TextFormatFlags.Default;
                    break;
                case ContentAlignment.TopRight:
                    result |= TextFormatFlags.Right;
                    break;
            }

            return result;
        }
    }
}
