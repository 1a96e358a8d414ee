/*
 * Scales a WinForms control tree by width and height factors loaded from a Resolu.json file next
 * to the executable. The factors and font and menu settings live in static fields, filled by the
 * static constructor and again by InitFontValue. An instance first records each control's
 * position, size and font into a flat list, in depth-first order, with the root control at index
 * 0. It then walks the tree again in the same order, writing scaled values back. After each
 * control is scaled, a per-page handler adjusts splitters and grid columns.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace CYVEREL.CommonBLL
{
    /// <summary>
    /// 窗体自适应分辨率
    /// </summary>
    public class AutoSizeFormClass
    {
        private static float X;// 宽度缩放比例
        private static float Y;// 高度缩放比例     

        private static float X1;//宽度比例
        private static float Y1;//高度比例

        private static int intFontType;//字体
        private static float F;//字体统一大小
        private static int intMenuHeight;//菜单高度
        private static int intMenuWith;//菜单宽度

        /// <summary>
        /// 宽度缩放比例
        /// </summary>
        public static float Wscale
        {
            get { return AutoSizeFormClass.X; }
            set { AutoSizeFormClass.X = value; }
        }

        /// <summary>
        /// 高度缩放比例
        /// </summary>
        public static float Hscale
        {
            get { return AutoSizeFormClass.Y; }
            set { AutoSizeFormClass.Y = value; }
        }

        /// <summary>
        /// 宽度缩放比例(暂时显示使用)
        /// </summary>
        public static float ShowWscale
        {
            get { return AutoSizeFormClass.X1; }
            set { AutoSizeFormClass.X1 = value; }
        }

        /// <summary>
        /// 高度缩放比例(暂时显示使用)
        /// </summary>
        public static float ShowHscale
        {
            get { return AutoSizeFormClass.Y1; }
            set { AutoSizeFormClass.Y1 = value; }
        }

        /// <summary>
        /// 字体风格(0不变 1所有加粗)
        /// </summary>
        public static int FontType
        {
            get { return AutoSizeFormClass.intFontType; }
            set { AutoSizeFormClass.intFontType = value; }
        }

        /// <summary>
        /// 统一字体大小
        /// </summary>
        public static float Font_DS
        {
            get { return AutoSizeFormClass.F; }
            set { AutoSizeFormClass.F = value; }
        }

        /// <summary>
        /// 菜单控件高度
        /// </summary>
        public static int Menu_Height
        {
            get { return AutoSizeFormClass.intMenuHeight; }
            set { AutoSizeFormClass.intMenuHeight = value; }
        }

        /// <summary>
        /// 菜单控件宽度
        /// </summary>
        public static int Menu_With
        {
            get { return AutoSizeFormClass.intMenuWith; }
            set { AutoSizeFormClass.intMenuWith = value; }
        }


        /// <summary>
        /// Names listed here are skipped by every tree walk. The same list must be in place for
        /// recording and for scaling, or the indices in oldCtrl stop matching the controls.
        /// </summary>
        private List<string> noRecordAndNoEnlarge;

        /// <summary>
        /// 所有不需要加载到Resolu.json文件，以及不需要放大的控件名称
        /// 主要用来当作计数器使用（必要一定要添加）
        /// </summary>
        public List<string> NoRecordAndNoEnlarge
        {
            get { return noRecordAndNoEnlarge; }
            set { noRecordAndNoEnlarge = value; }
        }


        /// <summary>
        /// Recorded geometry: index 0 is the root control, followed by each non-skipped descendant
        /// in depth-first order. It is filled by ControllInitializeSize, or taken from the caller
        /// in ControlEnlarge_Show, and read by both scaling walks through ctrlNo.
        /// </summary>
        private List<controlRect> oldCtrl;
        //Resolu.json文件窗体和控件大小数据
        private static EnlargeSize enlargeSize
        {
            // Each read calls GetTxtData, so each access re-reads the file, and creates it as
            // empty if it is absent.
            get
            {
                //Resolu.json文件存储的窗口大小和窗口放大比例
                return GetTxtData("Resolu.json");
            }
        }

        //记录页面所有控件
        private int ctrlNo
        {
            get { return ctrlNo1; }
            set { ctrlNo1 = value; }
        }

        /// <summary>
        /// Reloads the static working scales and font and menu settings from the file. Unlike the
        /// static constructor, it leaves ShowWscale and ShowHscale untouched.
        /// </summary>
        public static void InitFontValue()
        {
            Wscale = enlargeSize.Width;
            Hscale = enlargeSize.Hight;
            FontType = enlargeSize.FontType;
            Font_DS = enlargeSize.Font_DS;
            Menu_Height = enlargeSize.Menu_Height;
            Menu_With = enlargeSize.Menu_With;
        }

        /// <summary>
        /// 控件等比例放大统一加载方法
        /// </summary>
        /// <param name="mForm">页面控件</param>
        /// <param name="pageStyle">页面布局样式</param>
        public void ControlAutoSize(Control mForm, PageStyle pageStyle)
        {
            //缩小化处理，显示适应不缩小，等比例放大适合放大
            if (Wscale == 1 || Hscale == 1
                || pageStyle == PageStyle.NULL)
            {
                // With the default file values (1 and 1), nothing is scaled. Either factor being
                // exactly 1 is enough to skip, so a width factor of 1 with a height factor of 1.2
                // also does nothing.
                return;
            }
            //获取所有控件测试
            this.ctrlNo = 1;
            // Anchors are set to Top|Left before sizes are recorded. Top|Left anchoring stops
            // WinForms from moving or stretching children when their parent is resized during the
            // walk.
            this.SetFirstContentStyle(mForm);
            this.ControllInitializeSize(mForm);
            // The handler runs once for each scaled control, right after its bounds and font are
            // set. Any style other than SP_Page, here only JBXX_Page, gets the column-fitting
            // handler.
            this.AutoScaleControl(mForm, (paramControl) =>
            {
                if (pageStyle == PageStyle.SP_Page)
                {
                    this.CtrlExcute_SP(paramControl);
                }
                else
                {
                    this.CtrlExcute_JBXX(paramControl);
                }
            }, 0);
        }

        /// <summary>
        /// 控件等比例放大统一加载方法(显示)
        /// </summary>
        /// <param name="mForm"></param>
        /// <param name="controlRects">存储窗口大小及控件大小</param>
        /// <returns></returns>
        public List<controlRect> ControlEnlarge_Show(Control mForm, List<controlRect> controlRects)
        {
            // IsAllowLess is read only here. When it is true, a factor of 1 still goes through the
            // sizing below.
            if (!IsAllowLess)
            {
                if (Wscale == 1 || Hscale == 1)
                {
                    return new List<controlRect>();
                }
            }

            // Only direct children are re-anchored. Unlike SetFirstContentStyle, this does not
            // look inside UserControls.
            this.SetLAT_AllFc(mForm);
            // An empty list means sizes are recorded from the control as it is now. Passing back
            // the list returned by an earlier call makes scaling start from those recorded sizes,
            // not from sizes already multiplied.
            if (controlRects.Count == 0)
            {
                this.ControllInitializeSize(mForm);
            }
            else
            {
                oldCtrl = controlRects;
            }

            #region 窗口和显示屏比例计算
            // The display factors start equal to the stored factors and shrink only if the scaled
            // form would exceed the primary monitor.
            Size screenSize = SystemInformation.PrimaryMonitorSize;
            ShowWscale = Wscale;
            ShowHscale = Hscale;

            // Example: monitor width 1920, recorded form width 1600, Wscale 1.5. Then 2400 > 1920,
            // so ShowWscale = round(1920/1600, 1) = 1.2, and the form becomes 1920 wide.
            if (screenSize.Width < (int)(oldCtrl[0].Width * ShowWscale))
            {
                ShowWscale = (float)Math.Round((double)screenSize.Width / (double)oldCtrl[0].Width, 1);
            }
            if (screenSize.Height < oldCtrl[0].Height * ShowHscale)
            {
                ShowHscale = (float)Math.Round((double)screenSize.Height / (double)oldCtrl[0].Height, 1);
            }

            // The root is resized from its recorded size (oldCtrl[0]), so repeated calls with the
            // same list do not compound.
            mForm.Width = (int)(oldCtrl[0].Width * ShowWscale);
            mForm.Height = (int)(oldCtrl[0].Height * ShowHscale);
            #endregion

            // The cursor starts at 1 because index 0 holds the root, which was just sized above.
            this.ctrlNo = 1;
            this.AutoScaleControl_Show(mForm, (paramControl) =>
            {
                this.CtrlExcute_SP(paramControl);
            }, 0);

            // The caller should keep this list and pass it back on later calls.
            return oldCtrl;
        }

        #region 自适应放大缩放方法（比例抓取和递归方法）

        /// <summary>
        /// 设置子控件大小及字体
        /// </summary>
        /// <param name="ctl"></param>
        /// <param name="action"></param>
        /// <param name="level"></param>
        private void AutoScaleControl(Control ctl, Action<Control> action, int level)
        {
            int _controlLeft, _controlTop, _controlWidth, _controlHeight;
            float _fontSize_x, _fontSize_y;
            // Only direct children are visited here; nesting is handled by the recursive call at
            // the end of the loop.
            foreach (Control c in ctl.Controls)
            {
                // This skip must match the one in AddControl; otherwise ctrlNo reads another
                // control's record.
                if (NoRecordAndNoEnlarge != null
                    && NoRecordAndNoEnlarge.Contains(c.Name))
                {
                    continue;
                }

                // Reads the record at the current cursor. This only works if the tree has the same
                // shape and order as when it was recorded; extra controls push the index past the
                // list's end.
                _controlLeft = oldCtrl[ctrlNo].Left;
                _controlTop = oldCtrl[ctrlNo].Top;
                _controlWidth = oldCtrl[ctrlNo].Width;
                _controlHeight = oldCtrl[ctrlNo].Height;
                float _controlSize = oldCtrl[ctrlNo].Size;

                // Tab header size is scaled from the tab's current ItemSize, not from a recorded
                // value.
                if (c is TabControl)
                {
                    TabControl tc = (TabControl)c;
                    int tabHeight = (int)(tc.ItemSize.Height * Hscale);
                    int tabWidth = (int)(tc.ItemSize.Width * Wscale);
                    tc.ItemSize = new Size(tabWidth, tabHeight);
                }
                // The int casts truncate, e.g. Left 35 with Wscale 1.5 gives 52.
                c.Left = (int)(_controlLeft * Wscale);//调整控件左边距
                c.Top = (int)(_controlTop * Hscale);//调整控件顶部边距
                c.Width = (int)(_controlWidth * Wscale);//调整控件宽度
                c.Height = (int)(_controlHeight * Hscale);//调整控件高度

                _fontSize_x = _controlSize * Wscale;//根据窗体缩放比例确定控件的字体大小
                _fontSize_y = _controlSize * Hscale;//根据窗体缩放比例确定控件的高度大小

                //字体调整(取大小最小值)
                float minFont = Math.Min(_fontSize_y, _fontSize_x);
                // FontType 1 forces bold on every control; any other value restores the recorded
                // style.
                c.Font = new Font(c.Font.Name, minFont, FontType == 1 ? FontStyle.Bold : oldCtrl[ctrlNo].fontStyle, c.Font.Unit);

                //调用委托
                ctrlNo++;
                // ctrlNo was advanced before the handler and the recursion, so the first child of
                // c reads the record that follows c's own.
                action(c);

                if (c.Controls.Count > 0)
                {
                    // Depth-first recursion mirrors AddControl, which keeps the shared cursor
                    // aligned with the list.
                    AutoScaleControl(c, action, level + 1);
                }
            }
        }

        /// <summary>
        /// 设置子控件大小及字体(显示)
        /// </summary>
        /// <param name="ctl"></param>
        /// <param name="action"></param>
        /// <param name="level"></param>
        private void AutoScaleControl_Show(Control ctl, Action<Control> action, int level)
        {
            int _controlLeft, _controlTop, _controlWidth, _controlHeight;
            float _fontSize_x, _fontSize_y;
            // The same walk as AutoScaleControl, but it multiplies by ShowWscale and ShowHscale,
            // which may have been reduced to fit the monitor.
            foreach (Control c in ctl.Controls)
            {
                if (NoRecordAndNoEnlarge != null
                    && NoRecordAndNoEnlarge.Contains(c.Name))
                {
                    continue;
                }

                // The same index rule as in AutoScaleControl: the tree must match the recorded
                // order, or ctrlNo points at the wrong entry.
                _controlLeft = oldCtrl[ctrlNo].Left;
                _controlTop = oldCtrl[ctrlNo].Top;
                _controlWidth = oldCtrl[ctrlNo].Width;
                _controlHeight = oldCtrl[ctrlNo].Height;
                float _controlSize = oldCtrl[ctrlNo].Size;

                if (c is TabControl)
                {
                    TabControl tc = (TabControl)c;
                    int tabHeight = (int)(tc.ItemSize.Height * ShowHscale);
                    int tabWidth = (int)(tc.ItemSize.Width * ShowWscale);
                    tc.ItemSize = new Size(tabWidth, tabHeight);
                }
                c.Left = (int)(_controlLeft * ShowWscale);//调整控件左边距
                c.Top = (int)(_controlTop * ShowHscale);//调整控件顶部边距
                c.Width = (int)(_controlWidth * ShowWscale);//调整控件宽度
                c.Height = (int)(_controlHeight * ShowHscale);//调整控件高度

                _fontSize_x = _controlSize * ShowWscale;//根据窗体缩放比例确定控件的字体大小
                _fontSize_y = _controlSize * ShowHscale;//根据窗体缩放比例确定控件的高度大小
                
                //字体调整(取大小最小值)
                float minFont = Math.Min(_fontSize_y, _fontSize_x);
                // The font is again the smaller of the two scaled sizes, with the bold rule taken
                // from FontType.
                c.Font = new Font(c.Font.Name, minFont, FontType == 1 ? FontStyle.Bold : oldCtrl[ctrlNo].fontStyle, c.Font.Unit);

                //调用委托
                ctrlNo++;
                action(c);

                if (c.Controls.Count > 0)
                {
                    AutoScaleControl_Show(c, action, level + 1);
                }
            }
        }

        /// <summary>
        /// 初始控件大小和位置
        /// </summary>
        /// <param name="mForm"></param>
        private void ControllInitializeSize(Control mForm)
        {
            //初始化控件
            oldCtrl = new List<controlRect>();

            // The root's own bounds and font go in first, at index 0. ControlEnlarge_Show later
            // reads them for the form's size.
            controlRect cR;
            cR.Left = mForm.Left;
            cR.Top = mForm.Top;
            cR.Width = mForm.Width;
            cR.Height = mForm.Height;
            cR.Size = mForm.Font.Size;
            cR.fontStyle = mForm.Font.Style;
            oldCtrl.Add(cR);

            // Any earlier record is discarded, since oldCtrl was just replaced with a new list.
            this.AddControl(mForm);
        }

        /// <summary>
        /// 添加控件存储信息
        /// </summary>
        /// <param name="ctl"></param>
        private void AddControl(Control ctl)
        {
            // The depth-first order and skip rule here define the index layout that both scaling
            // walks depend on.
            foreach (Control c in ctl.Controls)
            {
                if (NoRecordAndNoEnlarge != null
                    && NoRecordAndNoEnlarge.Contains(c.Name))
                {
                    continue;
                }

                controlRect cR;
                cR.Left = c.Left;
                cR.Top = c.Top;
                cR.Width = c.Width;
                cR.Height = c.Height;
                cR.Size = c.Font.Size;
                cR.fontStyle = c.Font.Style;
                // The struct is copied into the list, so later changes to the control do not alter
                // the record.
                oldCtrl.Add(cR);

                if (c.Controls.Count > 0)
                {
                    // Children are appended right after their parent, before the parent's next
                    // sibling.
                    AddControl(c);
                }
            }
        }
        #endregion


        #region 放大和缩小控件属性
        private int ctrlNo1;//控件

        //data store control size
        public struct controlRect
        {
            public int Left;
            public int Top;
            public int Width;
            public int Height;
            public float Size;
            public FontStyle fontStyle;
        }

        #endregion

        #region 计算屏幕大小与字体
        //获取resolution.json中的数据
        private static EnlargeSize GetTxtData(string fileName)
        {
            // The file is looked up in the application's startup folder, using a backslash path
            // separator.
            string filePath = Application.StartupPath + @"\" + fileName;
            if (!File.Exists(filePath))
            {
                // When the file is absent, an empty file is created and neutral values are
                // returned: factors 1, font 12 and menu offsets 0.
                File.Create(filePath).Close();
                return new EnlargeSize
                {
                    Width = 1,
                    Hight = 1,
                    FontType = 0,
                    Font_DS = 12F,
                    Menu_Height = 0,
                    Menu_With = 0
                };
            }

            // Usable content needs at least one '-'. Empty text, or text without a dash, falls
            // through to the defaults at the end.
            var resoluStr = FileObj.ReadFile(filePath);
            if (resoluStr != null
                && resoluStr.ToString().Trim() != ""
                && resoluStr.Contains("-"))
            {
                // The first field becomes both scale factors; the second field becomes FontType.
                // Non-numeric fields make Convert throw.
                string[] res = resoluStr.Split('-');
                float ds = Convert.ToSingle(res[0]);
                float _DS = 12F;
                int _Menu_Height = 0;//菜单栏高度
                int _Menu_With = 0;//菜单栏宽度

                // The parsed number's text is matched against the listed values to choose the font
                // size and menu offsets. Any other value keeps 12 and 0. Example: "1400-1" gives
                // font 14, menu offsets 4 and 4, and FontType 1.
                switch (ds.ToString())
                {
                    case "1365":
                        _DS = 12F;
                        _Menu_Height = 0;//菜单栏高度
                        _Menu_With = 0;//菜单栏宽度
                        break;
                    case "1400":
                        _DS = 14f;
                        _Menu_Height = 4;//菜单栏高度
                        _Menu_With = 4;//菜单栏宽度
                        break;
                    case "1600":
                        _DS = 16f;
                        _Menu_Height = 8;//菜单栏高度
                        _Menu_With = 8;//菜单栏宽度
                        break;
                    case "1800":
                        _DS = 18f;
                        _Menu_Height = 12;//菜单栏高度
                        _Menu_With = 12;//菜单栏宽度
                        break;
                    case "1920":
                        _DS = 20f;
                        _Menu_Height = 16;//菜单栏高度
                        _Menu_With = 16;//菜单栏宽度
                        break;
                }


                // Width and height always get the same parsed value, so this format cannot give
                // different horizontal and vertical factors.
                return new EnlargeSize
                {
                    Width = ds,
                    Hight = ds,
                    FontType = Convert.ToInt32(res[1]),
                    Font_DS = _DS,
                    Menu_Height = _Menu_Height,
                    Menu_With = _Menu_With
                };
            }

            // Non-empty content without a dash, or a null read, ends here with the neutral values.
            return new EnlargeSize
            {
                Width = 1,
                Hight = 1,
                FontType = 0,
                Font_DS = 12F,
                Menu_Height = 0,
                Menu_With = 0
            };
        }

        /// <summary>
        /// A value object returned by GetTxtData and read field by field through the enlargeSize
        /// property.
        /// </summary>
        private struct EnlargeSize
        {
            public float Width { get; set; }
            public float Hight { get; set; }
            public int FontType { get; set; }
            public float Font_DS { get; set; }
            public int Menu_Height { get; set; }
            public int Menu_With { get; set; }
        }
        #endregion


        #region 控件方法区
        /// <summary>
        /// 窗体缩放风格示例
        /// </summary>
        public enum PageStyle
        {
            /// <summary>
            /// 非右侧显示栏布局样式
            /// </summary>
            NULL,
            /// <summary>
            /// SP格式
            /// </summary>
            SP_Page,
            /// <summary>
            /// 头部加载信息区域布局
            /// </summary>
            JBXX_Page
        }

        /// <summary>
        /// 等比例缩放方法
        /// </summary>
        /// <param name="c"></param>
        private void CtrlExcute_SP(Control c)
        {
            //SplitContainer控件分割处理
            if (c is SplitContainer)
            {
                // The splitter is scaled by Wscale only, whatever the split orientation.
                SplitContainer _container = (SplitContainer)c;
                _container.SplitterDistance = (int)(_container.SplitterDistance * Wscale);
            }
            //DataGridView列宽调整
            if (c is DataGridView)
            {
                var _dgv = c as DataGridView;
                // IsLoad is computed once per grid, so columns added to DgvCols during this loop
                // do not count as loaded for the same grid.
                bool IsLoad = DgvCols != null && DgvCols.Count > 0;
                _dgv.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
                _dgv.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.DisplayedCells; //显示单元格中的所有内容
                // The header height is a fixed 32 scaled by height, e.g. 32 × 1.5 = 48.
                _dgv.ColumnHeadersHeight = (int)(32 * Hscale);//列头高度
                for (int i = 0; i < _dgv.Columns.Count; i++)
                {
                    // A column found in DgvCols is scaled from its stored base width, so running
                    // again does not compound the scaling.
                    if (IsLoad && DgvCols.ContainsKey(_dgv.Columns[i].Name))
                    {
                        _dgv.Columns[i].Width = (int)(DgvCols[_dgv.Columns[i].Name] * Wscale);
                    }
                    else
                    {
                        // New columns are stored at their unscaled width before scaling. DgvCols
                        // must be assigned before IsRecordColsInfo is set to true.
                        if (IsRecordColsInfo)
                        {
                            DgvCols.Add(_dgv.Columns[i].Name, _dgv.Columns[i].Width);
                        }
                        _dgv.Columns[i].Width = (int)(_dgv.Columns[i].Width * Wscale);
                    }
                }
            }
        }

        /// <summary>
        /// 没有左侧树形列表结构体
        /// </summary>
        /// <param name="c"></param>
        private void CtrlExcute_JBXX(Control c)
        {
            //如果计算之后列宽小于Resize的尺寸
            if (c is DataGridView)
            {
                var _dgv = c as DataGridView;
                // Auto-size modes are cleared first so the per-column AllCells resize below takes
                // effect.
                _dgv.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
                _dgv.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.DisplayedCells; //显示单元格中的所有内容
                int nAllColWith = 0;

                //依次计算所有列显示的时候的宽度
                for (int i = 0; i < _dgv.Columns.Count; i++)
                {
                    // Each column is sized to its content and the widths are added up. Example:
                    // 100 + 150 + 200 = 450.
                    _dgv.AutoResizeColumn(i, DataGridViewAutoSizeColumnMode.AllCells);
                    nAllColWith += _dgv.Columns[i].Width;
                }
                //计算如果列的宽度小于表格的宽度，则把所有列设置为填充表格，否则设置为自动调整列的实际宽度以适应表格
                //与主设置窗体的宽度变化
                if (nAllColWith >= c.Size.Width)
                {
                    // When the content is at least as wide as the grid, columns keep their content
                    // widths; with 450 against a 400-wide grid, this branch is taken.
                    _dgv.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.DisplayedCells;
                }
                else
                {
                    // Narrower content is stretched to fill the grid; 450 against 600 takes this
                    // branch.
                    _dgv.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
                }
                // The cursor is reset after the column measuring above.
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// 统一设置UserControl的初始状态
        /// </summary>
        /// <param name="ctl"></param>
        private void SetFirstContentStyle(Control ctl)
        {
            // Only direct children and, for UserControls, their direct children are handled;
            // deeper controls keep their anchors.
            foreach (Control c in ctl.Controls)
            {
                if (c is UserControl)
                {
                    // Undocking stops the layout engine from sizing the UserControl, so the
                    // explicit bounds set while scaling stay in place.
                    c.Dock = DockStyle.None;
                    c.Anchor = AnchorStyles.Top | AnchorStyles.Left;
                    foreach (Control item in c.Controls)
                    {
                        item.Anchor = AnchorStyles.Top | AnchorStyles.Left;
                        // FixedPanel.Panel1 keeps Panel1's size when the container is resized, and
                        // the splitter is then scaled separately in CtrlExcute_SP.
                        if (item is SplitContainer)
                        {
                            ((SplitContainer)item).FixedPanel = FixedPanel.Panel1;
                        }
                    }
                    continue;
                }
                // This is the same Top|Left anchoring used for UserControl children.
                c.Anchor = AnchorStyles.Top | AnchorStyles.Left;//锚定相应的边缘，此处就是说控件距离窗体那个边缘多大距离
            }
        }

        /// <summary>
        /// 设置所有控件锚在左上角
        /// </summary>
        /// <param name="ctl"></param>
        private void SetLAT_AllFc(Control ctl)
        {
            // The same skip list applies as in the recording and scaling walks.
            foreach (Control c in ctl.Controls)
            {
                if (NoRecordAndNoEnlarge != null
                    && NoRecordAndNoEnlarge.Contains(c.Name))
                {
                    continue;
                }
                c.Anchor = AnchorStyles.Top | AnchorStyles.Left;//锚定相应的边缘，此处就是说控件距离窗体那个边缘多大距离
            }
        }
        #endregion


        #region 自动获取连接分辨率
        /// <summary>
        /// 自动获取窗体的样式(当首次加载加载Resolu.json文件，记录窗体布局及需要记录的名称)
        /// </summary>
        /// <param name="mForm"></param>
        /// <returns></returns>
        public PageStyle GetNamespace(Control mForm)
        {
            // The choice is made from the control's full runtime type name. Nested types appear
            // with '+', as in the MessageBox prefix.
            string space = mForm.GetType().FullName;
            if (space.StartsWith("System.Windows.Forms.MessageBox+") || space.StartsWith("LorneTec.Dialog.Frm")
                || space.StartsWith("Empower.UI.WinEntryForms.ImportData.PORT_ProtocolParse_") || space.StartsWith("Empower.UI.WinEntryForms.RawDataEntry.PORT_RWD"))
            {
                // Types whose names start with any of these prefixes are left unscaled, since
                // ControlAutoSize exits on NULL.
                return PageStyle.NULL;
            }

            // Any type not matched below defaults to SP_Page.
            var ps = PageStyle.SP_Page;
            switch (space)
            {
                case @"Empower.UI.WinEntryForms.CommonMainForm.FormSubtask":
                case @"Empower.UI.WinEntryForms.EcsResultQuery.FormSubtask":
                case @"Empower.UI.WinEntryForms.EcsResultQuery.IFDBaseInfoForm":
                case @"Empower.UI.WinEntryForms.CommonMainForm.FormSubtaskFXBG":
                case @"Empower.UI.WinEntryForms.InstrumentManage.FormSeqCode":
                case @"Empower.UI.WinEntryForms.InstrumentManage.FormSubtaskSeq":
                case @"Empower.UI.WinEntryForms.TaskAssignment.FormTaskInfoV":
                case @"Empower.UI.WinEntryForms.InstrumentManage.FormSubtaskSeqFXBG":
                case @"Empower.UI.WinEntryForms.TaskAssignment.FormBatchInfoZX":
                case @"Empower.UI.WinEntryForms.TaskAssignment.FormSubtaskFXBG":
                case @"Empower.UI.WinEntryForms.TaskAssignment.FormSubtask":
                case @"Empower.UI.WinEntryForms.TaskAssignment.BatchDetailQuery":
                case @"Empower.UI.WinEntryForms.TaskAssignment.FormSeqBindBarcodeHis":
                case @"Empower.UI.WinEntryForms.TaskAssignment.FormSeqRemarkHis":
                case @"Empower.UI.WinEntryForms.TaskAssignment.FormCompSeqBarcodeHis":
                case @"Empower.UI.WinEntryForms.TaskAssignment.FormSubtaskBarcodeHis":
                case @"Empower.UI.WinEntryForms.TaskAssignment.FormSubtaskRemarkHis":
                case @"Empower.UI.WinEntryForms.TaskAssignment.FormSubTaskCompSeqRemark":
                case @"Empower.UI.WinEntryForms.TaskAssignment.FormSubTaskSeqRemark":
                case @"Empower.UI.WinEntryForms.RawDataEntry.FormChooseSubtask":
                case @"Empower.UI.WinEntryForms.RawDataEntry.FormSubtask":
                case @"Empower.UI.WinEntryForms.RawDataEntry.FormSubtaskFXBG":
                case @"Empower.UI.WinEntryForms.SeqSampleBox.FormChooseSubtask":
                case @"Empower.UI.WinEntryForms.TaskAssignment.FormTaskInfoD":
                case @"Empower.UI.WinEntryForms.ModelPrint.FormSampleCheck":
                case @"Empower.UI.WinEntryForms.SendRecoveryEntry.FormChooseSubtask":
                case @"Empower.UI.WinEntryForms.ModelPrint.FormRWDUpdate":
                case @"Empower.UI.WinEntryForms.ModelPrint.FormRWDPriview":
                case @"Empower.UI.WinEntryForms.ModelPrint.FormDataChangeReason":
                case @"Empower.UI.WinEntryForms.ResultQuery.FormSubtask":
                case @"Empower.UI.WinEntryForms.ResultQuery.FormSubtaskFXBG":
                case @"Empower.UI.WinEntryForms.ResultQuery.FormSubtaskSgAe":
                case @"Empower.UI.WinEntryForms.CommonMainForm.ForSubFxBg":
                case @"Empower.UI.WinEntryForms.EcsResultQuery.AmDsrForm":
                case @"Empower.UI.WinEntryForms.Mail.MailReceiverSetting":
                case @"Empower.UI.WinEntryForms.Mail.MailSendSetting":
                case @"Empower.UI.WinEntryForms.Mail.MailSetting":
                case @"Empower.UI.WinEntryForms.AutoReview.AutoReview":
                case @"Empower.UI.WinEntryForms.AutoReview.ReviewDataTable":
                case @"Empower.UI.WinEntryForms.SendRecoveryEntry.FormSubtask":
                case @"Empower.UI.WinEntryForms.SendRecoveryEntry.FormSubtaskFXBG":
                case @"Empower.UI.WinEntryForms.SeqSampleBox.FormSubtask":
                case @"Empower.UI.WinEntryForms.SeqSampleBox.FormSubtaskFXBG":
                case @"Empower.UI.WinEntryForms.RawDataEntry.FormBackUp":
                case @"Empower.UI.WinEntryForms.TaskAssignment.FormTwoBatchInfoD":
                case @"Empower.UI.WinEntryForms.TaskAssignment.FormTwoBatchInfoZX":
                case @"Empower.UI.WinEntryForms.TaskAssignment.FormTwoTaskInfoV":
                case @"Empower.UI.WinEntryForms.TaskAssignment.FormBatchInfoD":
                case @"Empower.UI.WinEntryForms.TaskAssignment.FormSubtaskName":
                case @"Empower.UI.WinEntryForms.TaskAssignment.FormSubtaskYTG":
                case @"Empower.UI.WinEntryForms.TaskAssignment.FormOQCQuery":
                case @"Empower.UI.WinEntryForms.TaskAssignment.FormSampleSequence":
                case @"Empower.UI.WinEntryForms.DataPreprocessing.FormChooseSubtask":
                case @"Empower.UI.WinEntryForms.DataPreprocessing.FormSubtask":
                case @"Empower.UI.WinEntryForms.DataPreprocessing.FormSubtaskFXBG":
                case @"Empower.UI.WinEntryForms.TaskAssignment.FormBatchInfoT":
                case @"Empower.UI.WinEntryForms.TaskAssignment.FormTaskInfoT":
                case @"Empower.UI.WinEntryForms.TaskAssignment.FormTwoTaskInfoT":
                case @"Empower.UI.WinEntryForms.InstrumentManage.FormSubtask":
                    // These exact type names use the column-fitting handler instead of
                    // proportional column widths.
                    ps = PageStyle.JBXX_Page;
                    break;
                default:
                    ps = PageStyle.SP_Page;
                    break;
            }
            return ps;
        }

        #endregion

        #region 病案方法自动处理
        /// <summary>
        /// 通用方法，放大指定int[]数列
        /// </summary>
        /// <param name="vs"></param>
        /// <returns></returns>
        public static int[] EnlargeData(int[] vs)
        {
            // A null or empty input gives an empty array, never null.
            int[] vsResult = new int[vs == null ? 0 : vs.Length];
            if (vs == null || vs.Length == 0)
            {
                return vsResult;
            }
            for (int i = 0; i < vs.Length; i++)
            {
                // Each value is multiplied by the current Wscale and truncated, e.g. [100, 35]
                // with 1.5 gives [150, 52].
                vsResult[i] = (int)(vs[i] * AutoSizeFormClass.Wscale);
            }
            return vsResult;
        }
        #endregion

        #region 字段列集合
        /// <summary>
        /// 记录所有Datagridview字段的信息，用来添加到Json文件中
        /// </summary>
        private bool isRecordColsInfo;

        /// <summary>
        /// 记录所有Datagridview字段列的信息
        /// </summary>
        private Dictionary<string, int> dgvCols;
        #endregion


        /// <summary>
        /// 构造
        /// </summary>
        public AutoSizeFormClass()
        {
        }

        /// <summary>
        /// 静态构造，读取Resolu.json中的比例及字体设置
        /// </summary>
        static AutoSizeFormClass()
        {
            // Runs once before first use of the class. The stored and display factors both start
            // from the file, and each line here re-reads the file through enlargeSize.
            X = enlargeSize.Width;
            Y = enlargeSize.Hight;
            X1 = enlargeSize.Width;
            Y1 = enlargeSize.Hight;
            intFontType = enlargeSize.FontType;
            F = enlargeSize.Font_DS;
            intMenuHeight = enlargeSize.Menu_Height;
            intMenuWith = enlargeSize.Menu_With;
        }

        /// <summary>
        /// 是否允许缩小
        /// </summary>
        public bool IsAllowLess;

        /// <summary>
        /// 是否将列的Name属性添加到Resolu.json
        /// </summary>
        public bool IsRecordColsInfo
        {
            // Read only by CtrlExcute_SP, for columns not already in DgvCols.
            get { return this.isRecordColsInfo; }
            set { this.isRecordColsInfo = value; }
        }

        /// <summary>
        /// Datagridview字段集合
        /// </summary>
        public Dictionary<string, int> DgvCols
        {
            get { return this.dgvCols; }
            set { this.dgvCols = value; }
        }
    }
}
