/*
 * Draws a drop-down box in skin colours over the native combo box, with a flat outer border, a
 * background frame and a gradient arrow button whose look follows hover and pressed states. Paint
 * messages arriving in WndProc go to WmPaint, which either lets the native control paint and then
 * draws over it, or paints itself between BeginPaint and EndPaint for the editable style; both
 * paths end in DoPaint. DoPaint reloads colours from SkinBase and paints background, button and
 * outer border in that order. Button and edit-window geometry is read from the native combo box
 * info on every use, and mouse events set the button state that the next paint reads.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;
using System.Drawing.Drawing2D;
using System.Runtime.InteropServices;
using System.Windows.Forms;
namespace LorneTec
{
	/// <summary>
	/// A ComboBox ex.
	/// This is a custom painted ComboBox control.
	/// </summary>
	[ToolboxBitmap(typeof(ComboBox))]
	public class ComboBoxEx : ComboBox
	{
		//This boolean value prevents re-entrant painting of the DropDown style ComboBox.
		bool keyflag;
		//This value stores the handle of the edit part of ComboBox.
		IntPtr win;
		//These varibales are related to the custom drawing of ComboBoxEx.
		ButtonState _state;
		/// <summary>
		/// Painting colours; baseColor, borderColor and arrowColor are overwritten from SkinBase in
		/// OnCreateControl and again at the start of every paint, while backColor keeps its
		/// constructor value.
		/// </summary>
		Color baseColor;
		Color backColor;
		Color borderColor;
		Color arrowColor;
		Color selectedColor;
		/// <summary>
		/// Initializes a new instance of the ComboBoxEx class.
		/// </summary>
		public ComboBoxEx() : base()
		{
			this.baseColor = Color.FromArgb(51, 161, 224);
			this.backColor = Color.White;
			this.borderColor = Color.FromArgb(51, 161, 224);
			this.arrowColor = Color.FromArgb(19, 88, 128);
			this.selectedColor = Color.FromArgb(102, 206, 255);
			base.SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
			//the height of ComboBoxEx item in drop down list.
			this.ItemHeight = 16;
		}

		#region Public Properties
		/// <summary>
		/// The DefaultValue strings match the constructor values, so the designer leaves these
		/// properties out of generated code until they differ.
		/// </summary>
		[DefaultValue(typeof(Color), "51, 161, 224")]
		public Color BaseColor
		{
			get { return this.baseColor; }
			set
			{
				// Returning on an unchanged value avoids a repaint when the same colour is
				// assigned again.
				if (this.baseColor == value) return;
				this.baseColor = value;
				this.Invalidate();
			}
		}

		[DefaultValue(typeof(Color), "51, 161, 224")]
		public Color BorderColor
		{
			get { return this.borderColor; }
			set
			{
				if (this.borderColor == value) return;
				this.borderColor = value;
				this.Invalidate();
			}
		}

		[DefaultValue(typeof(Color), "19, 88, 128")]
		public Color ArrowColor
		{
			get { return this.arrowColor; }
			set
			{
				if (this.arrowColor == value) return;
				this.arrowColor = value;
				this.Invalidate();
			}
		}

		/// <summary>
		/// Gets or sets the color of items selected by user.
		/// </summary>
		public Color SelectedItemColor
		{
			get { return this.selectedColor; }
			set
			{
				if (this.selectedColor == value) return;
				this.selectedColor = value;
				this.Invalidate(true);
			}
		}
		#endregion

		#region Private Functions
		/// <summary>
		/// Returns the state of reverse-triangle button, which is embedding in ComboBoxEx.
		/// </summary>
		internal ButtonState GetButtonState()
		{
			return _state;
		}

		/// <summary>
		/// Sets the state of reverse-triangle button, which is embedding in ComboBoxEx.
		/// </summary>
		internal void SetButtonState(ButtonState value)
		{
			// The early return matters because OnMouseMove calls this on every move; only the
			// button rectangle is invalidated, not the whole control.
			if (_state == value) return;
			_state = value;

			this.Invalidate(arrowRect);
		}

		/// <summary>
		/// Returns the region of the reverse-triangle button.
		/// </summary>
		internal Rectangle GetButtonRect()
		{
			return arrowRect;
		}

		/// <summary>
		/// If the drop down button is pressed, this function will return true.
		/// </summary>
		/// <returns></returns>
		internal bool IsDropDownPressed()
		{
			// The handle check comes first so CursorOnBtn, which queries the native control
			// through Handle, is not evaluated before the window exists.
			return this.IsHandleCreated && CursorOnBtn;
		}

		/// <summary>
		/// Returns the handle of the edit part of ComboBox.
		/// </summary>
		internal IntPtr GetListHandle()
		{
			return win;
		}

		/// <summary>
		/// Return customized combox region. It split whole drop down list combobox into two parts.
		/// Manual painted by developer.
		/// </summary>
		internal Rectangle GetDropDownRect()
		{
			// The list-only style has no edit window, so the text area is computed: a 120 by 22
			// control with an 18-pixel-wide button gives (3, 3, 96, 16), a 3-pixel inset on each
			// side minus the button width.
			if (DropDownStyle == ComboBoxStyle.DropDownList)
			{
				Rectangle textRect = new Rectangle(3, 3, this.Width - arrowRect.Width - 6, this.Height - 6);
				// With right-to-left layout the text area is moved right by the button's right
				// edge.
				if (this.RightToLeft == RightToLeft.Yes)
					textRect.X += arrowRect.Right;

				return textRect;
			}
			// For the editable style the edit window's screen rectangle is mapped to client
			// coordinates; with no handle or no edit window the empty rectangle excludes nothing
			// from the background fill.
			if (this.IsHandleCreated && GetListHandle() != IntPtr.Zero)
			{
				NativeMethods.WindowRectInfo rect = new NativeMethods.WindowRectInfo();
				NativeMethods.GetWindowRect(GetListHandle(), ref rect);
				return RectangleToClient(rect.ToRectangle());
			}

			return Rectangle.Empty;
		}
		#endregion
		#region Override Functions
		protected override void OnCreateControl()
		{
			base.OnCreateControl();

			// Skin colours replace any values set earlier, and the edit window handle is captured
			// here because the native combo box info is only available once the window exists.
			this.BaseColor = SkinBase.baseColor;
			this.BorderColor = SkinBase.borderColor;
			this.ArrowColor = SkinBase.arrowColor;

			this.DrawMode = DrawMode.Normal;
			//set the height of item in drop down list.
			this.ItemHeight = 16;

			//handle of the edit part of ComboBoxEx.
			NativeMethods.ComboBoxInfo info = GetComboboxInfo();
			win = info.hwndItem;
		}

		protected override void OnMouseMove(MouseEventArgs e)
		{
			base.OnMouseMove(e);

			Point pt = e.Location;

			// The button shows Hover only while the pointer is inside its rectangle, and falls
			// back to Normal elsewhere in the control.
			if (arrowRect.Contains(pt)) this.SetButtonState(ButtonState.Hover);
			else this.SetButtonState(ButtonState.Normal);
		}

		protected override void OnMouseEnter(EventArgs e)
		{
			base.OnMouseEnter(e);

			// MouseEnter carries no position, so the cursor's screen position is converted to
			// client coordinates.
			Point pt = PointToClient(Cursor.Position);
			if (arrowRect.Contains(pt)) this.SetButtonState(ButtonState.Hover);
		}

		protected override void OnMouseLeave(EventArgs e)
		{
			base.OnMouseLeave(e);
			this.SetButtonState(ButtonState.Normal);
		}

		protected override void OnMouseUp(MouseEventArgs e)
		{
			base.OnMouseUp(e);
			// Releasing the mouse resets the button to Normal even if the pointer is still over
			// it; the next mouse move restores Hover.
			this.SetButtonState(ButtonState.Normal);
		}

		protected override void WndProc(ref Message m)
		{
			// Message 0xf is handled entirely by WmPaint, which decides itself whether the default
			// handler runs.
			if (m.Msg == 0xf)
			{
				WmPaint(ref m);
				return;
			}

			base.WndProc(ref m);
		}

		/// <summary>
		/// Handles the paint message.
		/// </summary>
		/// <param name="m"></param>
		private void WmPaint(ref Message m)
		{
			// The Simple style keeps native painting with no custom drawing.
			if (DropDownStyle == ComboBoxStyle.Simple) { base.WndProc(ref m); return; }

			else if (DropDownStyle == ComboBoxStyle.DropDown)
			{
				// keyflag is set while this message is being drawn, so a paint message arriving in
				// the meantime gets default handling instead; the BeginPaint and EndPaint pair
				// validates the update region, so the custom drawing takes the place of the native
				// one.
				if (this.keyflag == false)
				{
					NativeMethods.MouseTrackInfo ps = new NativeMethods.MouseTrackInfo();
					this.keyflag = true;
					NativeMethods.BeginPaint(m.HWnd, ref ps);
					DoPaint(ref m);
					NativeMethods.EndPaint(m.HWnd, ref ps);
					this.keyflag = false;
					m.Result = NativeMethods.TRUE;
				}
				else base.WndProc(ref m);
			}
			else
			{
				// In the list-only style the native control paints first and DoPaint draws over
				// its frame and button afterwards, so this order must be kept.
				base.WndProc(ref m);
				DoPaint(ref m);
			}
		}

		/// <summary>
		/// Calculation and painting function.
		/// </summary>
		/// <param name="m">Windows Message.</param>
		private void DoPaint(ref Message m)
		{
			Rectangle clientRect = new Rectangle(Point.Empty, this.Size);
			Rectangle rightRect = arrowRect;
			// A pressed native button takes priority over the Hover or Normal state stored by the
			// mouse handlers.
			ButtonState state = IsDropDownPressed() ? ButtonState.Pressed : GetButtonState();

			using (Graphics g = Graphics.FromHwnd(m.HWnd))
			{
				baseColor = SkinBase.baseColor;
				borderColor = SkinBase.borderColor;
				arrowColor = SkinBase.arrowColor;

				g.SmoothingMode = SmoothingMode.AntiAlias;
				// Order matters: background first, then the button, then the one-pixel outer
				// border on top of both.
				PaintBackGround(g, clientRect, rightRect);
				PaintBorder(g, arrowRect, state);
				PaintValueBorder(g, clientRect);
				g.Dispose();
			}

			GC.Collect();
		}

		private void PaintValueBorder(Graphics g, Rectangle clientRect)
		{

			using (Pen pen = new Pen(this.Enabled ? borderColor : SystemColors.ControlDarkDark))
			{
				// DrawRectangle covers width plus one by height plus one pixels, so shrinking by
				// one keeps the right and bottom edges inside the control.
				clientRect.Width--;
				clientRect.Height--;
				g.DrawRectangle(pen, clientRect);
			}
		}

		private void PaintBackGround(Graphics g, Rectangle clientRect, Rectangle rightRect)
		{
			using (SolidBrush sb = new SolidBrush(this.Enabled ? this.backColor : SystemColors.Control))
			{
				// Both rectangles are inset by one pixel to leave room for the outer border;
				// excluding the button and the text or edit area means only the frame strip
				// between them is filled.
				rightRect.Inflate(-1, -1);
				clientRect.Inflate(-1, -1);

				using (Region region = new Region(clientRect))
				{
					region.Exclude(rightRect);
					region.Exclude(GetDropDownRect());
					g.FillRegion(sb, region);
				}

			}
		}

		/// <summary>
		/// Paint triangle area.
		/// </summary>
		/// <param name="g">Graphics.</param>
		/// <param name="baseRect">dropping list combox region.</param>
		/// <param name="state">button state</param>
		private void PaintBorder(Graphics g, Rectangle baseRect, ButtonState state)
		{
			// These locals shadow the fields of the same name; when disabled all four come from
			// system colours, otherwise hover and pressed pass different offsets to
			// SkinBase.GetColor and Normal uses baseColor unchanged.
			System.Drawing.Color shineColor, backColor, foreColor, arrowColor;
			if (this.Enabled == false)
			{
				shineColor = SystemColors.ControlDark;
			}
			else
			{
				switch (state)
				{
					case ButtonState.Hover:
						shineColor = SkinBase.GetColor(baseColor, 0, -33, -22, -13);
						break;
					case ButtonState.Pressed:
						shineColor = SkinBase.GetColor(baseColor, 0, -65, -47, -25);
						break;
					default:
						shineColor = this.baseColor;
						break;
				}
			}
			foreColor = (this.Enabled == false) ? SystemColors.ControlDarkDark : this.borderColor;
			backColor = (this.Enabled == false) ? SystemColors.ControlDarkDark : this.backColor;
			arrowColor = (this.Enabled == false) ? SystemColors.ControlDarkDark : this.arrowColor;
			// By DrawButtonBackground's parameter order, shineColor and foreColor become the two
			// gradient colours and backColor becomes the border colour; the one-pixel inset keeps
			// the button inside the native button area.
			baseRect.Inflate(-1, -1);
			DrawButtonBackground(g, baseRect, shineColor, foreColor, backColor, arrowColor, RoundStyle.None, true, false, System.Windows.Forms.ArrowDirection.Down, System.Drawing.Drawing2D.LinearGradientMode.Vertical);
		}

		/// <summary>
		/// All important Graphics function to painting different parts.
		/// </summary>
		/// <param name="g">Graphics.</param>
		/// <param name="bounds">Paining bounds</param>
		/// <param name="c1">Color 1.</param>
		/// <param name="c2">Color 2</param>
		/// <param name="borderColor">Border color.</param>
		/// <param name="arrowColor">item color.</param>
		/// <param name="round">round.</param>
		/// <param name="drawBorder">Should draw border.</param>
		/// <param name="drawGlass">Is draw glass effect is needed.</param>
		/// <param name="dir">Arrow direction.</param>
		/// <param name="mode">Linear Gradiant Mode.</param>
		internal void DrawButtonBackground(Graphics g, Rectangle bounds, System.Drawing.Color c1, System.Drawing.Color c2, System.Drawing.Color borderColor, System.Drawing.Color arrowColor, RoundStyle round, bool drawBorder, bool drawGlass, ArrowDirection dir, LinearGradientMode mode)
		{
			// The background is painted before the glyph so the arrow stays on top; 0 and 0.45f
			// are passed on to SkinPainter unchanged.
			SkinPainter.PaintButtonBackgroud(g, bounds, c1, c2, borderColor, round, 0, 0.45f, drawBorder, drawGlass, mode);
			using (SolidBrush brush = new SolidBrush(arrowColor))
				DrawArrowGlyph(g, bounds, dir, brush);
		}

		internal void DrawArrowGlyph(Graphics g, Rectangle dropDownRect, ArrowDirection direction, Brush brush)
		{
			// Integer division finds the centre: bounds (101, 3, 16, 16) give middle (109, 11),
			// and the downward arrow is then the triangle (107, 10), (112, 10), (109, 13).
			Point middle = new Point(
							Convert.ToInt32(dropDownRect.Left + dropDownRect.Width / 2),
							Convert.ToInt32(dropDownRect.Top + dropDownRect.Height / 2));

			Point[] arrow = null;

			switch (direction)
			{
				case ArrowDirection.Left:
					arrow = new Point[]{
											new Point(middle.X + 2, middle.Y - 3),
											new Point(middle.X + 2, middle.Y + 3),
											new Point(middle.X - 1, middle.Y)};
					break;
				case ArrowDirection.Up:
					arrow = new Point[]{
											new Point(middle.X - 3, middle.Y + 2),
											new Point(middle.X + 3, middle.Y + 2),
											new Point(middle.X, middle.Y - 2)};
					break;
				case ArrowDirection.Right:
					arrow = new Point[]{
											new Point(middle.X - 2, middle.Y - 3),
											new Point(middle.X - 2, middle.Y + 3),
											new Point(middle.X + 1, middle.Y)};
					break;
				// Down and any other direction share the downward triangle, which is the one
				// PaintBorder requests.
				default:
					arrow = new Point[]{
											new Point(middle.X - 2, middle.Y - 1),
											new Point(middle.X + 3, middle.Y - 1),
											new Point(middle.X, middle.Y + 2)};
					break;
			}
			g.FillPolygon(brush, arrow);
		}

		private NativeMethods.ComboBoxInfo GetComboboxInfo()
		{
			NativeMethods.ComboBoxInfo info = new NativeMethods.ComboBoxInfo();
			// cbSize must hold the structure's marshalled size before the Win32 GetComboBoxInfo
			// call, and reading Handle creates the window if it does not exist yet.
			info.cbSize = Marshal.SizeOf(info);
			NativeMethods.GetComboBoxInfo(Handle, ref info);
			return info;
		}

		//whether the button is pressed.
		bool CursorOnBtn
		{
			// Read from the native control on every access, so it reflects the real button state
			// while the list is dropped down.
			get { return GetComboboxInfo().stateButton == NativeMethods.ComboBoxButtonState.Pressed; }
		}

		private Rectangle arrowRect
		{
			get
			{
				// Recomputed on each access rather than cached, so it follows size and style
				// changes; each paint and mouse move therefore makes several native calls.
				NativeMethods.ComboBoxInfo info = GetComboboxInfo();
				return info.rcButton.ToRectangle();
			}
		}

		#endregion
	}
}
