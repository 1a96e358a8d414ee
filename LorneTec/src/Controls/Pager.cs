/*
 * Provides a ToolStrip-based pager for a DataGridView. The host calls InitPager with the grid, a
 * record-count callback, a page-fetch callback and the filter and sort strings. The control then
 * gets the total, works out the page count and binds page 1. The navigation and Go buttons change
 * the page number in the text box and call BindDataList. BindDataList passes a 1-based inclusive
 * row range to the fetch callback and binds the first table of the returned DataSet. The current
 * page and total page count live only as text in the box and label and are parsed back on each
 * read, so the order in which they are written matters.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Text.RegularExpressions;

namespace LorneTec.Controls
{
    /// <summary>
    /// 数据表格分页控件
    /// </summary>
    public class Pager : ToolStrip
    {
        /// <summary>
        /// Rows per page, used both to work out the page count and to build the row range passed to
        /// the fetch callback.
        /// </summary>
        private int pageSize = 20;                                  //页大小
        private int totalRecord = 0;                                //总记录数
        /// <summary>
        /// InitPager stores the filter and sort strings, and they are passed unchanged to the
        /// callbacks on every call.
        /// </summary>
        private string strWhere = string.Empty;                     //查询条件
        private string orderBy = string.Empty;                      //排序条件
        private DataGridView dgv;                                   //用户绑定数据的DataGridView
        /// <summary>
        /// Both delegates stay null until InitPager runs; BindDataList checks for null but
        /// LoadTotalRecord does not, so CalculateTotalPage must not run before InitPager.
        /// </summary>
        private DataBindHandle BindMethod;                          //绑定方法
        private RecordCountHandle RecordMethod;                     //统计记录数

        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// The text of this box is the only store of the current page number; there is no backing
        /// field.
        /// </summary>
        private System.Windows.Forms.ToolStripTextBox tbxCurrentPageIndex;
        /// <summary>
        /// Likewise, this label's text is the only store of the total page count.
        /// </summary>
        private System.Windows.Forms.ToolStripLabel lblTotalPage;
        private System.Windows.Forms.ToolStripLabel lblTotalRecord;
        private System.Windows.Forms.ToolStripButton btnGo;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripButton btnFirst;
        private System.Windows.Forms.ToolStripButton btnPageDown;
        private System.Windows.Forms.ToolStripButton btnPageUp;
        private System.Windows.Forms.ToolStripButton btnLast;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;

        /// <summary>
        /// 绑定数据到表格的事件方法
        /// </summary>
        /// <param name="strWhere">The STR where.</param>
        /// <param name="orderBy">The order by.</param>
        /// <param name="start">The start.</param>
        /// <param name="end">The end.</param>
        /// <returns>System.Data.DataSet.</returns>
        public delegate DataSet DataBindHandle(string strWhere, string orderBy, int start, int end);

        /// <summary>
        /// 统计记录总数事件方法
        /// </summary>
        /// <param name="strWhere">The STR where.</param>
        /// <returns>System.Int32.</returns>
        public delegate int RecordCountHandle(string strWhere);

        /// <summary>
        /// 初始化Pager控件.
        /// </summary>
        public Pager()
        {
            InitializeComponent();
            // Init wires handlers to the items, so it must run after InitializeComponent creates
            // them.
            Init();
        }

        /// <summary>
        /// 初始化Pager控件.
        /// </summary>
        /// <param name="container">IContainer 对象.</param>
        public Pager(IContainer container)
        {
            // Registering with the container ties this pager's disposal to the container's.
            container.Add(this);
            InitializeComponent();
            Init();
        }

        #region 事件处理

        //初始Pager控件
        private void Init()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);

            this.tbxCurrentPageIndex.KeyPress += new KeyPressEventHandler(PreventInput);
            this.btnGo.Click += new EventHandler(GoPage);
            this.btnPageUp.Click += new EventHandler(PageUp);
            this.btnPageDown.Click += new EventHandler(PageDown);
            this.btnFirst.Click += new EventHandler(FirstPage);
            this.btnLast.Click += new EventHandler(LastPage);
        }

        //屏蔽不能输入非数字
        private void PreventInput(object sender, KeyPressEventArgs e)
        {
            // Only backspace and digits get through; setting Handled drops any other key, so
            // letters or a minus sign cannot be typed into the page box.
            if (e.KeyChar != '\b' && !char.IsDigit(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        //将字符串转换为整数
        private int GetIntValue(string s)
        {
            int n = 0;
            if (s != null && s != string.Empty)
            {
                // Every non-digit is stripped before parsing, so the label text "/3" reads back as
                // 3; null, empty or digit-free input gives 0.
                s = Regex.Replace(s, @"[^\d]", "");
                if (!string.IsNullOrEmpty(s) && Regex.IsMatch(s, @"^\d+$"))
                {
                    // The page box allows at most 9 characters, so a value typed there stays below
                    // int.MaxValue.
                    n = int.Parse(s);
                }
            }
            return n;
        }

        private int CurrentPageIndex
        {
            get
            {
                string s = tbxCurrentPageIndex.Text.Trim();
                return GetIntValue(s);
            }
            set
            {
                // All four buttons are disabled first and then re-enabled by position: on page 1
                // of 3 only next and last are active, on page 3 of 3 only first and previous, and
                // with 0 pages, page 1 leaves all four disabled.
                btnFirst.Enabled = false;
                btnLast.Enabled = false;
                btnPageDown.Enabled = false;
                btnPageUp.Enabled = false;
                if (value > 1)
                {
                    btnFirst.Enabled = true;
                    btnPageDown.Enabled = true;
                }
                // This reads TotalPage from its label, so the page count must be written before
                // the current page.
                if (value < TotalPage)
                {
                    btnPageUp.Enabled = true;
                    btnLast.Enabled = true;
                }
                tbxCurrentPageIndex.Text = value.ToString();
            }
        }

        private int TotalPage
        {
            get
            {
                string s = lblTotalPage.Text.Trim();
                return GetIntValue(s);
            }
            set
            {
                // The label keeps the slash prefix, which GetIntValue strips on read.
                lblTotalPage.Text = "/" + value.ToString();
            }
        }

        /// <summary>
        ///  获取或设置每页大小.
        /// </summary>
        /// <value>The size of the page.</value>
        public int PageSize
        {
            get { return pageSize; }
            set
            {
                // Setting this does not recompute the page count; that happens only in
                // CalculateTotalPage, reached through InitPager.
                pageSize = value;
            }
        }

        /// <summary>
        /// 当前页中的第一行记录的序号（计算所得）.
        /// </summary>
        /// <value>The start index.</value>
        public int StartIndex { get { return (CurrentPageIndex - 1) * PageSize + 1; } }
        /// <summary>
        /// 当前页中的最后一行记录的序号（计算所得）.
        /// </summary>
        /// <value>The end index.</value>
        public int EndIndex { get { return CurrentPageIndex * PageSize; } }

        //统计记录总数
        private int LoadTotalRecord()
        {
            // The result is cached in totalRecord and shown in the label.
            totalRecord = RecordMethod(strWhere);
            lblTotalRecord.Text = "共" + totalRecord.ToString();
            return totalRecord;
        }

        /// <summary>
        /// 获记录总数
        /// </summary>
        /// <value>The total record.</value>
        public int TotalRecord
        {
            get
            {
                return totalRecord;
            }
            set
            {
                // Unlike LoadTotalRecord, this setter does not call the callback and leaves the
                // page count as it was.
                totalRecord = value;
                lblTotalRecord.Text = "共" + value.ToString();
            }
        }

        //计算总页数
        private void CalculateTotalPage()
        {
            int count = LoadTotalRecord();
            int size = PageSize;
            // Ceiling division: 45 records at 20 per page gives 45 % 20 = 5, so 2 + 1 = 3 pages;
            // 40 records gives exactly 2; 0 records gives 0.
            if ((count % size == 0))
            {
                TotalPage = (count / size);
            }
            else
            {
                TotalPage = ((count / size) + 1);
            }
        }

        //跳转到上一页
        private void PageDown(object sender, EventArgs e)
        {
            // Despite the names, btnPageDown is wired here and moves to the previous page; on page
            // 1 the index stays and the same page is bound again.
            int temp = CurrentPageIndex;
            if (temp > 1)
            {
                CurrentPageIndex = temp - 1;
            }
            BindDataList();
        }

        //跳转到下一页
        private void PageUp(object sender, EventArgs e)
        {
            // Moves to the next page; the bound is the parsed label value, so on the last page the
            // current page is simply bound again.
            int temp = CurrentPageIndex;
            if (temp < TotalPage)
            {
                CurrentPageIndex = temp + 1;
            }
            BindDataList();
        }

        //跳转到第一页
        private void FirstPage(object sender, EventArgs e)
        {
            CurrentPageIndex = 1;
            BindDataList();
        }

        //跳转到最后一页
        private void LastPage(object sender, EventArgs e)
        {
            // Jumps to the parsed page count, for example 3 when the label reads "/3".
            CurrentPageIndex = TotalPage;
            BindDataList();
        }

        //根据用户输入页号查询
        private void GoPage(object sender, EventArgs e)
        {
            int temp = CurrentPageIndex;
            if (temp >= 1 && temp <= TotalPage)
            {
                // Writing back the same value refreshes the button states and normalises the text,
                // so "007" becomes "7".
                CurrentPageIndex = temp;
                BindDataList();
            }
            else
            {
                MessageBox.Show("页号超出范围!", "提示!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                // An empty box reads as 0 and also lands here; the box is reset to 1, but the grid
                // is not rebound in this branch.
                CurrentPageIndex = 1;
            }
        }
        #endregion

        #region 公共方法

        /// <summary>
        /// 绑定数据列表.
        /// </summary>
        public void BindDataList()
        {
            // Only InitPager sets BindMethod, and it sets dgv at the same time, so a non-null
            // delegate means the grid has been assigned.
            if (BindMethod != null)
            {
                // Rows are requested as a 1-based inclusive range: page 3 at 20 per page asks for
                // rows 41 to 60.
                DataSet ds = BindMethod(strWhere, orderBy, StartIndex, EndIndex);
                if (ds != null)
                {
                    DataTable dt = ds.Tables[0];
                    // Each call wraps the first table in a new BindingSource; a null DataSet
                    // leaves the grid's current data in place.
                    BindingSource bs = new BindingSource();
                    bs.DataSource = dt;
                    dgv.DataSource = bs;
                }
            }
        }

        /// <summary>
        /// 初始化Pager控件.
        /// </summary>
        /// <param name="dgv">ToolStripPager:DataGridView:DataGridView控件，用于暂存数据.</param>
        /// <param name="recordMehtod">ToolStripPager:RecordCountHandle:统计记录数.</param>
        /// <param name="bindMethod">ToolStripPager:DataBindHandle:绑定方法.</param>
        /// <param name="strWhere">ToolStripPager:string:查询条件.</param>
        /// <param name="orderBy">ToolStripPager:string:排序条件.</param>
        public void InitPager(DataGridView dgv, RecordCountHandle recordMehtod, DataBindHandle bindMethod,
           string strWhere, string orderBy)
        {
            this.dgv = dgv;
            this.BindMethod = bindMethod.Invoke;
            this.RecordMethod = recordMehtod.Invoke;
            this.strWhere = strWhere;
            this.orderBy = orderBy;
            // Order matters: the callbacks and filter are stored before counting, the page count
            // is set before page 1 so the buttons get the right state, and page 1 is set before
            // binding so StartIndex is 1 and EndIndex equals PageSize.
            CalculateTotalPage();
            CurrentPageIndex = 1;
            BindDataList();
        }
        #endregion

        /// <summary>
        /// 除非销毁控件或窗体，否则控件始终有效.
        /// </summary>
        /// <param name="disposing">是否销毁控件</param>
        protected override void Dispose(bool disposing)
        {
            // The components container is disposed only on an explicit dispose and when it exists;
            // base disposal runs in either case.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region InitializeComponent
        /// <summary>
        /// Creates the page box, the two labels, the Go button and the four navigation buttons,
        /// then adds them in display order with separators between groups: page box, page-count
        /// label, record count, Go, then first, previous, next and last.
        /// </summary>
        private void InitializeComponent()
        {
            this.tbxCurrentPageIndex = new System.Windows.Forms.ToolStripTextBox();
            this.lblTotalPage = new System.Windows.Forms.ToolStripLabel();
            this.lblTotalRecord = new System.Windows.Forms.ToolStripLabel();
            this.btnGo = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.btnFirst = new System.Windows.Forms.ToolStripButton();
            this.btnPageDown = new System.Windows.Forms.ToolStripButton();
            this.btnPageUp = new System.Windows.Forms.ToolStripButton();
            this.btnLast = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.SuspendLayout();
            // 
            // tbxCurrentPageIndex
            // 
            this.tbxCurrentPageIndex.MaxLength = 9;
            this.tbxCurrentPageIndex.Name = "tbxCurrentPageIndex";
            this.tbxCurrentPageIndex.Size = new System.Drawing.Size(45, 21);
            // 
            // lblTotalPage
            // 
            this.lblTotalPage.BackColor = System.Drawing.Color.Transparent;
            this.lblTotalPage.Name = "lblTotalPage";
            this.lblTotalPage.Size = new System.Drawing.Size(29, 12);
            this.lblTotalPage.Tag = "";
            this.lblTotalPage.Text = "/1页";
            this.lblTotalPage.ToolTipText = "共多少页";
            // 
            // lblTotalRecord
            // 
            this.lblTotalRecord.BackColor = System.Drawing.Color.Transparent;
            this.lblTotalRecord.Name = "lblTotalRecord";
            this.lblTotalRecord.Size = new System.Drawing.Size(47, 12);
            this.lblTotalRecord.Tag = "";
            this.lblTotalRecord.Text = "共0条";
            this.lblTotalRecord.ToolTipText = "总记录数";
            // 
            // btnGo
            // 
            this.btnGo.BackColor = System.Drawing.Color.Transparent;
            this.btnGo.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnGo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.btnGo.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnGo.Name = "btnGo";
            this.btnGo.Size = new System.Drawing.Size(39, 16);
            this.btnGo.Text = "跳转";
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 6);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 6);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 6);
            // 
            // btnFirst
            // 
            this.btnFirst.BackColor = System.Drawing.Color.Transparent;
            this.btnFirst.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnFirst.ForeColor = System.Drawing.Color.SlateBlue;
            this.btnFirst.Image = ImageObject.GetResBitmap("pager_first");
            this.btnFirst.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnFirst.Name = "btnFirst";
            this.btnFirst.Size = new System.Drawing.Size(23, 20);
            this.btnFirst.Text = "<<";
            // 
            // btnPageDown
            // 
            this.btnPageDown.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnPageDown.ForeColor = System.Drawing.Color.SlateBlue;
            this.btnPageDown.Image = ImageObject.GetResBitmap("pager_previous");
            this.btnPageDown.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnPageDown.Name = "btnPageDown";
            this.btnPageDown.Size = new System.Drawing.Size(23, 20);
            this.btnPageDown.Text = "<";
            // 
            // btnPageUp
            // 
            this.btnPageUp.BackColor = System.Drawing.Color.Transparent;
            this.btnPageUp.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnPageUp.ForeColor = System.Drawing.Color.SlateBlue;
            this.btnPageUp.Image = ImageObject.GetResBitmap("pager_next");
            this.btnPageUp.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnPageUp.Name = "btnPageUp";
            this.btnPageUp.Size = new System.Drawing.Size(23, 20);
            this.btnPageUp.Text = ">";
            // 
            // btnLast
            // 
            this.btnLast.BackColor = System.Drawing.Color.Transparent;
            this.btnLast.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnLast.ForeColor = System.Drawing.Color.SlateBlue;
            this.btnLast.Image = ImageObject.GetResBitmap("pager_last");
            this.btnLast.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnLast.Name = "btnLast";
            this.btnLast.Size = new System.Drawing.Size(23, 20);
            this.btnLast.Text = ">>";
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 6);
            // 
            // Pager
            // 
            this.BackColor = System.Drawing.Color.Transparent;
            this.BackgroundImage = ImageObject.GetResBitmap("pager_background");
            this.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tbxCurrentPageIndex,
            this.lblTotalPage,
            this.toolStripSeparator1,
            this.lblTotalRecord,
            this.toolStripSeparator2,
            this.btnGo,
            this.toolStripSeparator3,
            this.btnFirst,
            this.btnPageDown,
            this.btnPageUp,
            this.btnLast,
            this.toolStripSeparator4});
            this.ResumeLayout(false);

        }
        #endregion
    }
}
