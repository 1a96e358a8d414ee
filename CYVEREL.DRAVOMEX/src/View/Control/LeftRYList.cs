/*
 * A user control that lists one unit's staff in a grid, lets the user search and tick rows, and
 * returns the ticked codes as a quoted, parenthesised list. DataBind(string, ...) builds SQL from
 * the unit code, runs it through GZ_RY_JBXX.GetRYList, decrypts each name and binds the rows
 * sorted by RYXH. DataBind(DataTable, ...) binds a caller's table without querying or decrypting.
 * The row count label refreshes on every DataSource change. When IsVisible_CheckNum is set,
 * CheckNum follows select-all and single ticks and is shown in lblGX.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using GalneLio;
using LorneTec;
using CYVEREL.BLL;

namespace CYVEREL.DRAVOMEX.View.Control
{
    public partial class LeftRYList : UserControl
    {
        /// <summary>
        /// 进入主界面需要执行的单位员工查询
        /// </summary>
        public static string ZZRY = @"select B.RYXH,B.XM,(case when B.GZSFBM =1 then '' when B.GZSFBM = 2 then' (离)' when B.GZSFBM = 3 then' (退)' end )	 ZT,B.RYBM,B.GZSFBM from	  (select RYXH,         GZSFBM,         XM,         RYBM          from GZ_RY_JBXX	   where SBZT = 1 and DWBM = '{0}') B WHERE GZSFBM <>'2' order by RYXH";
        /// <summary>
        /// Handlers are attached after InitializeComponent because the controls they hang on are
        /// created there.
        /// </summary>
        public LeftRYList()
        {
            InitializeComponent();
            this.BackColor = Color.Transparent;            
            txtKey.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtKey_KeyPress);
            btnFind.Click += new System.EventHandler(this.btnFind_Click);
            cboxSelectAll.CheckedChanged += new System.EventHandler(this.cboxSelectAll_CheckedChanged);
        }
        /// <summary>
        /// 是否自动插入查询条件，默认改为 true
        /// </summary>
        public bool IsInsertSqlWhere = true;
        /// <summary>
        /// Only shows or hides the select-all box; the XZ tick column is left as it is.
        /// </summary>
        public void ShowCheckBox()
        {
            cboxSelectAll.Visible = ShowSelect;
        }

        private bool _ShowSelect = false;
        public bool ShowSelect
        {
            get { return _ShowSelect; }
            set { _ShowSelect = value; }
        }
        private bool _LoadDefault = false;
        public bool LoadDefault
        {
            get
            {
                return _LoadDefault;
            }
            set
            {
                _LoadDefault = value;
            }
        }
        /// <summary>
        /// csa and dgv hand out the inner controls so a host can read them or attach its own
        /// handlers.
        /// </summary>
        public CheckBox csa
        {
            get { return cboxSelectAll; }
        }

        public DataGridView dgv
        {
            get { return gview; }
        }
        /// <summary>
        /// Default search columns are RYXH and the name column; if null is assigned, Find does
        /// nothing.
        /// </summary>
        private string[] cols = new string[] { "RYXH", GZ_RY_JBXX.CONST_STR_XM };        
        public string[] FindColunms
        {
            set
            {
                cols = value;
            }
        }
        /// <summary>
        /// Unticked XZ cells hold null, which Convert.ToBoolean reads as false. With RYBM A and B
        /// ticked the builder holds 'A','B', and the result is ('A','B'); with none ticked it
        /// returns an empty string.
        /// </summary>
        public string CheckedRYBM 
        {
            get{
                System.Text.StringBuilder sb = new System.Text.StringBuilder();
                for (int i = 0; i < gview.RowCount; i++)
                {
                    if (Convert.ToBoolean(gview.Rows[i].Cells["XZ"].Value))
                    {
                        sb.Append("'");
                        sb.Append(gview.Rows[i].Cells["RYBM"].Value);
                        sb.Append("'");
                        sb.Append(",");
                    }
                }
                if (sb.Length < 1)
                {
                    return string.Empty;
                }
                sb.Insert(0,"(");
                sb = sb.Remove(sb.Length - 1, 1);
                sb.Append(")");
               
                return sb.ToString();
            }
        }
        /// <summary>
        /// 全选
        /// </summary>
        public void cboxSelectAll_CheckedChanged(object sender, EventArgs e)
        {
            // CheckNum is set straight to the full row count or zero rather than counted.
            int i = 0;         
                i = dgv.Rows.Count;

            for (int j = 0; j < i; j++)
            {
                DataGridViewRow row = dgv.Rows[j];                
                // gview_CellValueChanged returns early unless the current cell is in edit mode, so
                // these changes do not normally move CheckNum a second time.
                row.Cells["XZ"].Value = cboxSelectAll.Checked;
            }
            if (IsVisible_CheckNum)
            {
                if (cboxSelectAll.Checked)
                {
                    CheckNum = dgv.RowCount;
                }
                else
                {
                    CheckNum = 0;
                }
                SetCheckNum();
            }
        }

        void txtKey_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Key code 13 is Enter, so pressing it runs the same search as the button.
            if (e.KeyChar == 13)
            {
                btnFind_Click(sender, e);
            }
        }
        void btnFind_Click(object sender, EventArgs e)
        {
            string key = txtKey.Text.Trim();
            Find(key);
        }
        /// <summary>
        /// 查找
        /// </summary>
        /// <param name="key"></param>
        public void Find(string key)
        {
            if (cols != null)
            {
                WinformHelper.FindAndFixDgvRow(gview, key, cols);
            }
        }
        /// <summary>
        /// 人员绑定
        /// </summary>
        /// <param name="where">SQL过滤语句</param>
        /// <param name="showSelect">控制是否显示全选框和行选的复选框</param>
        /// <param name="selCols">查找的列</param>
        public void DataBind(string DWBM, string where, bool showSelect, string[] selCols)
        {
            gview.AutoGenerateColumns = false;
            // An empty unit code leaves the grid, the search columns and the select settings
            // unchanged.
            if (!string.IsNullOrEmpty(DWBM))
            {
                if (selCols != null)
                {
                    FindColunms = selCols;
                }
                ShowSelect = showSelect;
                cboxSelectAll.Visible = showSelect;
                XZ.Visible = showSelect;

                GZ_RY_JBXX bll = new GZ_RY_JBXX();
                // Doubling single quotes keeps the unit code inside its SQL string literal.
                string sql = string.Format(ZZRY, DWBM.Replace("'", "''"));

                if (!string.IsNullOrEmpty(where))
                {
                    // The caller's text goes right after the DWBM condition, so it needs a leading
                    // connective such as "and". This query replaces ZZRY entirely and does not
                    // apply its GZSFBM <> '2' filter.
                    sql = "select B.RYXH,B.XM,(case when B.GZSFBM =1 then '' when B.GZSFBM = 2 then' (离)' when B.GZSFBM = 3 then' (退)' end )	 ZT,B.RYBM,B.GZSFBM from	  (select RYXH, XM, GZSFBM, RYBM from GZ_RY_JBXX	   where SBZT = 1 and DWBM = '"+DWBM.Replace("'", "''")+"' "+where+") B order by RYXH";
                }
                DataSet ds = null;
                // Clearing first leaves the grid empty when the query returns no rows, and it
                // fires DataSourceChanged, which resets the count label.
                gview.DataSource = null;
                ds = bll.GetRYList(sql);
                if (ds != null)
                {
                    DataTable dt = null;
                    if (ds!=null && ds.Tables.Count>0 && ds.Tables[0].Rows.Count > 0)
                    {
                        dt = ds.Tables[0];
                    }
                   
                    DataRow [] rows = null;
                    if (dt!=null)
                    {
                        // An empty filter keeps every row, and the second argument sorts them by
                        // RYXH.
                        rows = dt.Select("", " RYXH");
                    }

                    if (rows != null && rows.Length > 0)
                    {
                        // CopyToDataTable builds a new table from the sorted rows, so the
                        // decryption below edits that copy.
                        dt = rows.CopyToDataTable<DataRow>();
                        //解密姓名
                        int count = 0;
                        if (dt != null)
                        {
                            count = dt.Rows.Count;
                            for (int j = 0; j < count; j++)
                            {
                                // Each XM value is replaced with the output of
                                // DEncrypt.DecryptName.
                                dt.Rows[j][GZ_RY_JBXX.CONST_STR_XM] = DEncrypt.DecryptName(dt.Rows[j][GZ_RY_JBXX.CONST_STR_XM].ToString());
                            }
                        }

                        gview.DataSource = dt.DefaultView.ToTable();
                    }
                }
            }
        }
        /// <summary>
        /// Sorting by RYXH happens only when the table has rows; a null or empty table is bound as
        /// given.
        /// </summary>
        public void DataBind(DataTable dt, bool showSelect)
        {
            ShowSelect = showSelect;
            cboxSelectAll.Visible = showSelect;
            XZ.Visible = showSelect;
            gview.AutoGenerateColumns = false;

            if (dt != null && dt.Rows.Count > 0)
            {
                DataView dv = dt.DefaultView;
                dv.Sort = GZ_RY_JBXX.CONST_STR_RYXH;

                dt = dv.ToTable();
                // The table from ToTable is marked unchanged, so its rows are not reported as
                // newly added.
                dt.AcceptChanges();
            }
            gview.DataSource = dt;
        }
        /// <summary>
        /// 清除数据
        /// </summary>
        public void Reset()
        {
            gview.DataSource = null;
            // Unticking select-all, if it was ticked, runs its handler over zero rows, which only
            // zeroes CheckNum when counting is on.
            cboxSelectAll.Checked = false;
        }

        private void gview_DataSourceChanged(object sender, EventArgs e)
        {
            // For example, twelve rows give "共 12 人".
            label1.Text = "共 " + gview.Rows.Count.ToString() + " 人";
        }
        public Label lblGX;
        /// <summary>
        /// 公式解析过程中是否显示选择的人数
        /// </summary>
        public bool IsVisible_CheckNum = false;

        /// <summary>
        /// 选择的人数
        /// </summary>
        public int CheckNum = 0;
        /// <summary>
        /// 显示选择的人数
        /// </summary>
        private void SetCheckNum()
        {
            lblGX.Text = string.Format("已选择{0}人", CheckNum);
        }
        /// <summary>
        /// 单项选择中的人数统计
        /// </summary>
        private void gview_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Only ticks the user makes while the cell is being edited are counted, and only when
            // counting is switched on.
            if (!gview.IsCurrentCellInEditMode)
            {
                return;
            }
            if (!IsVisible_CheckNum)
            {
                return;
            }
            // A cell that becomes ticked adds one to CheckNum, and one that becomes unticked takes
            // one away.
            if (Convert.ToBoolean(gview.Rows[e.RowIndex].Cells[e.ColumnIndex].Value))
            {
                CheckNum++;
            }
            else
            {
                CheckNum--;
            }
            SetCheckNum();
        }
    }
}
