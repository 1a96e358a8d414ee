/*
 * Shows a read-only grid whose combo columns turn stored codes into display names taken from
 * lookup tables. The constructor builds the designer columns, then BindComboxColunms fills each
 * combo column's item list and calls SetColumn to bind DQZWBM, and only then loads rows from a
 * direct SQL query. The order matters because the columns must exist before they are bound, and
 * should hold their lists before rows arrive. ZJBX is the only state SetColumn reads; when it
 * equals "0", an extra ZJZWBM column is cloned into the grid.
 */
using System;
using System.Data;
using System.Windows.Forms;
using CYVEREL.BLL;
using CYVEREL.CommonBLL;
using CYVEREL.DRAVOMEX.BLL;
using CYVEREL.DRAVOMEX.Common;
using CYVEREL.CommonDAL;
using System.Drawing;
using System.Collections.Generic;
using System.Linq;
using CYVEREL.Model;
using DictionaryType = CYVEREL.CommonBLL.Dictionary.DictionaryType;
using GZ_DW_BMXX = CYVEREL.BLL.GZ_DW_BMXX;
using GZ_DW_DWXX = CYVEREL.BLL.GZ_DW_DWXX;
using GZ_ZD_ZDXX = CYVEREL.BLL.GZ_ZD_ZDXX;
using GZ_ZD_GZSF = CYVEREL.BLL.GZ_ZD_GZSF;
using GZ_ZD_ZWDY = CYVEREL.BLL.GZ_ZD_ZWDY;
using GZ_ZD_HY = CYVEREL.BLL.GZ_ZD_HY;
using GZ_ZD_ZJFL = CYVEREL.BLL.GZ_ZD_ZJFL;
namespace CYVEREL.DRAVOMEX.View.XT
{
    /// <summary>
    /// 窗体_字典管理.
    /// </summary>
    public class Form_ZDGL : Form
    {
        private NB_RYXX _ryxxDll = new NB_RYXX();

        public Form_ZDGL()
        {
            InitializeComponent();
            BindComboxColunms();
           
            BusinessCore.RelaodLCXX(BusinessCore.CurLCXX.TJND, TJKJ_enum.组织部);
            // Only the RYXH and BZ fields come back, and they land in the HH and RYXH columns,
            // whose DataPropertyName matches them; the other columns have no source field. BZ like
            // '%2%' keeps rows whose BZ contains the character 2 anywhere.
            dgv1.DataSource = DbHelper.Query("select RYXH,BZ from NB_BZKNB2 where NF = '2017' and BZ like '%2%' ").Tables[0];
        }
        /// <summary>
        /// 绑定下拉框值
        /// </summary>
        private void BindComboxColunms()
        {
            #region  绑定部门，单位，性别，民族...
            // Each call passes the lookup table, then the field shown to the user, then the field
            // that matches the stored code, e.g. BMMC is shown for a cell holding a BMBM value.
            WinformHelper.BindComboBox(BMBM,
                 new GZ_DW_BMXX().GetAllList().Tables[0], "BMMC", "BMBM", false);
            WinformHelper.BindComboBox(DWBM,
                 new GZ_DW_DWXX().GetAllList().Tables[0], "DWMC", "DWBM", false);
            GZ_ZD_ZDXX zdDLL = new GZ_ZD_ZDXX();
            WinformHelper.BindComboBox(SEX,
                zdDLL.GetListByType(DictionaryType.XB), "MC", "DM", false);
            WinformHelper.BindComboBox(MZ,
                zdDLL.GetListByType(DictionaryType.MZ), "MC", "DM", false);
            WinformHelper.BindComboBox(SFBM,
                new GZ_ZD_GZSF().GetAllList().Tables[0], "SFMC", "SFBM", false);
            WinformHelper.BindComboBox(RYGLFS,
                zdDLL.GetListByType(DictionaryType.ZGLYGG), "MC", "DM", false);
            WinformHelper.BindComboBox(RYJFXS,
                zdDLL.GetListByType(DictionaryType.ZJFL), "MC", "DM", false);
            DataTable zwList = zdDLL.GetListByType(DictionaryType.ZW);

            // The position table is loaded once and handed to SetColumn, which binds it to DQZWBM
            // and also to the cloned ZJZWBM column when ZJBX is "0".
            DataTable zwDT = new GZ_ZD_ZWDY().GetList(string.Empty).Tables[0];
            SetColumn(dgv1, zwDT);

            WinformHelper.BindComboBox(RYZT,
                  zdDLL.GetListByType(DictionaryType.RYZT), "MC", "DM", false);

            DataTable dtHY = new GZ_ZD_HY().GetList("").Tables[0];
            WinformHelper.BindComboBox(SSHY,
                  dtHY, "HYMC", "HYBM", false);
            //技术职务类别
            DataTable dtJSZW = new GZ_ZD_ZJFL().GetList(string.Empty).Tables[0];
            // Only this binding passes true as the last argument; every other binding here passes
            // false.
            WinformHelper.BindComboBox(DQZJFLBM,
                   dtJSZW, "ZJMC", "ZJBM", true);
            #endregion
            #region  是否离职
            // Key is the stored value and Value is the text, so a cell holding "1" shows 是; the
            // third, empty pair gives an item for an empty-string value.
            LDBZ.Items.Add(new KeyValuePair<string, string>("0", "否"));
            LDBZ.Items.Add(new KeyValuePair<string, string>("1", "是"));
            LDBZ.Items.Add(new KeyValuePair<string, string>("", ""));
            LDBZ.ValueMember = "Key";
            LDBZ.DisplayMember = "Value";
            // Nothing hides the drop-down button, so the column reads like plain text in this
            // read-only grid.
            LDBZ.DisplayStyle = DataGridViewComboBoxDisplayStyle.Nothing;
            LDBZ.FlatStyle = FlatStyle.Flat;

            #endregion 绑定Combox数据源,包括部门，单位，性别，民族...
        }
       /// <summary>
       /// Compared with "0" in SetColumn to decide whether the extra ZJZWBM column is added; null
       /// or any other value leaves the columns as designed.
       /// </summary>
       private string ZJBX
        {
            get;
            set;
        }
        /// <summary>
        /// The grid must contain a DataGridViewComboBoxColumn named DQZWBM for the cast to succeed.
        /// </summary>
        public void SetColumn(DataGridView dgv,DataTable zwDT)
        {
          DataGridViewComboBoxColumn combox=(DataGridViewComboBoxColumn)dgv.Columns["DQZWBM"];
            WinformHelper.BindComboBox(combox,
                 zwDT, "ZWGZDYMC", "ZWGZDYBM", false);
            if (ZJBX=="0")
            {
                combox.HeaderText = "（高职）任用前职务";
                // Insert at combox.Index puts the clone at the original's position and pushes
                // DQZWBM one place right. For example, DQZWBM at index 16 moves to 17 and the 正局
                // column takes 16. The new Name and DataPropertyName make the clone bind to ZJZWBM
                // rather than repeat DQZWBM.
                DataGridViewComboBoxColumn zwzj_combox = (DataGridViewComboBoxColumn)combox.Clone();
                zwzj_combox.HeaderText = "（正局）任用前职务";
                zwzj_combox.Name = "ZJZWBM";
                zwzj_combox.DataPropertyName = "ZJZWBM";
                dgv.Columns.Insert(combox.Index, zwzj_combox);
                WinformHelper.BindComboBox(zwzj_combox,
                 zwDT, "ZWGZDYMC", "ZWGZDYBM", false);

            }
        }
        #region 释放资源

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // InitializeComponent never assigns components, so the null check keeps Dispose from
            // calling through a null reference.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dgv1 = new LorneTec.Controls.DataGridViewEx();
            this.HH = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RYXH = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DWBM = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.BMBM = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.XM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NL = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SEX = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.SFZH = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MZ = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.CSNY = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CJGZSJ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.JRDWSJ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SFBM = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.SSHY = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.RYGLFS = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.RYJFXS = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.DQZWBM = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.DQZWRMSJ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DQZWRZNX = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SYGWRZNX = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DQZJFLBM = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.LDBZ = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.RYZT = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.JSSJ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.XJ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.JB = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.JBDC = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GWDJ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GWMC = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dgv1)).BeginInit();
            this.SuspendLayout();
            // 
            // dgv1
            // 
            this.dgv1.AllowUserToAddRows = false;
            this.dgv1.AllowUserToDeleteRows = false;
            this.dgv1.AllowUserToResizeRows = false;
            this.dgv1.BackgroundColor = System.Drawing.Color.AliceBlue;
            this.dgv1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgv1.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(75)))), ((int)(((byte)(188)))), ((int)(((byte)(254)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(115)))), ((int)(((byte)(212)))));
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(240)))), ((int)(((byte)(249)))));
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgv1.ColumnHeadersHeight = 35;
            this.dgv1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgv1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.HH,
            this.RYXH,
            this.DWBM,
            this.BMBM,
            this.XM,
            this.NL,
            this.SEX,
            this.SFZH,
            this.MZ,
            this.CSNY,
            this.CJGZSJ,
            this.JRDWSJ,
            this.SFBM,
            this.SSHY,
            this.RYGLFS,
            this.RYJFXS,
            this.DQZWBM,
            this.DQZWRMSJ,
            this.DQZWRZNX,
            this.SYGWRZNX,
            this.DQZJFLBM,
            this.LDBZ,
            this.RYZT,
            this.JSSJ,
            this.XJ,
            this.JB,
            this.JBDC,
            this.GWDJ,
            this.GWMC});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(206)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv1.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgv1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv1.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgv1.EnableHeadersVisualStyles = false;
            this.dgv1.GridColor = System.Drawing.Color.AliceBlue;
            this.dgv1.Location = new System.Drawing.Point(0, 0);
            this.dgv1.MultiSelect = false;
            this.dgv1.Name = "dgv1";
            this.dgv1.ReadOnly = true;
            this.dgv1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.SkyBlue;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.dgv1.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgv1.RowHeadersVisible = false;
            this.dgv1.RowTemplate.Height = 23;
            this.dgv1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv1.Size = new System.Drawing.Size(1455, 560);
            this.dgv1.TabIndex = 68;
            // 
            // HH
            // 
            this.HH.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.HH.DataPropertyName = "RYXH";
            this.HH.HeaderText = "行号";
            this.HH.Name = "RYXH";
            this.HH.ReadOnly = true;
            this.HH.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.HH.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.HH.Width = 40;
            // 
            // RYXH
            // 
            this.RYXH.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.RYXH.DataPropertyName = "BZ";
            this.RYXH.HeaderText = "职级";
            this.RYXH.Name = "BZ";
            this.RYXH.ReadOnly = true;
            this.RYXH.Width = 35;
            // 
            // DWBM
            // 
            this.DWBM.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.DWBM.DataPropertyName = "DWBM";
            this.DWBM.HeaderText = "单位名称";
            this.DWBM.MinimumWidth = 80;
            this.DWBM.Name = "DWBM";
            this.DWBM.ReadOnly = true;
            this.DWBM.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.DWBM.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.DWBM.Width = 180;
            // 
            // BMBM
            // 
            this.BMBM.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.BMBM.DataPropertyName = "BMBM";
            this.BMBM.HeaderText = "工作部门";
            this.BMBM.MinimumWidth = 80;
            this.BMBM.Name = "BMBM";
            this.BMBM.ReadOnly = true;
            // 
            // XM
            // 
            this.XM.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.XM.DataPropertyName = "XM";
            this.XM.HeaderText = "姓名";
            this.XM.MaxInputLength = 67;
            this.XM.MinimumWidth = 60;
            this.XM.Name = "XM";
            this.XM.ReadOnly = true;
            this.XM.Width = 60;
            // 
            // NL
            // 
            this.NL.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.NL.DataPropertyName = "NL";
            this.NL.HeaderText = "年龄";
            this.NL.Name = "NL";
            this.NL.ReadOnly = true;
            this.NL.Width = 35;
            // 
            // SEX
            // 
            this.SEX.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.SEX.DataPropertyName = "SEX";
            this.SEX.HeaderText = "性别";
            this.SEX.MinimumWidth = 35;
            this.SEX.Name = "SEX";
            this.SEX.ReadOnly = true;
            this.SEX.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.SEX.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.SEX.Width = 35;
            // 
            // SFZH
            // 
            this.SFZH.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.SFZH.DataPropertyName = "SFZH";
            this.SFZH.HeaderText = "身份证号";
            this.SFZH.MinimumWidth = 120;
            this.SFZH.Name = "SFZH";
            this.SFZH.ReadOnly = true;
            this.SFZH.Width = 120;
            // 
            // MZ
            // 
            this.MZ.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.MZ.DataPropertyName = "MZ";
            this.MZ.HeaderText = "民族";
            this.MZ.MinimumWidth = 35;
            this.MZ.Name = "MZ";
            this.MZ.ReadOnly = true;
            this.MZ.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.MZ.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.MZ.Width = 60;
            // 
            // CSNY
            // 
            this.CSNY.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.CSNY.DataPropertyName = "CSNY";
            this.CSNY.HeaderText = "出生日期";
            this.CSNY.MinimumWidth = 50;
            this.CSNY.Name = "CSNY";
            this.CSNY.ReadOnly = true;
            this.CSNY.Width = 60;
            // 
            // CJGZSJ
            // 
            this.CJGZSJ.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.CJGZSJ.DataPropertyName = "CJGZSJ";
            this.CJGZSJ.HeaderText = "参加工作";
            this.CJGZSJ.MinimumWidth = 50;
            this.CJGZSJ.Name = "CJGZSJ";
            this.CJGZSJ.ReadOnly = true;
            this.CJGZSJ.Width = 50;
            // 
            // JRDWSJ
            // 
            this.JRDWSJ.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.JRDWSJ.DataPropertyName = "JRDWSJ";
            this.JRDWSJ.HeaderText = "入本单位";
            this.JRDWSJ.MinimumWidth = 50;
            this.JRDWSJ.Name = "JRDWSJ";
            this.JRDWSJ.ReadOnly = true;
            this.JRDWSJ.Width = 50;
            // 
            // SFBM
            // 
            this.SFBM.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.SFBM.DataPropertyName = "SFBM";
            this.SFBM.HeaderText = "工资身份";
            this.SFBM.MinimumWidth = 60;
            this.SFBM.Name = "SFBM";
            this.SFBM.ReadOnly = true;
            this.SFBM.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.SFBM.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // SSHY
            // 
            this.SSHY.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.SSHY.DataPropertyName = "SSHY";
            this.SSHY.HeaderText = "所属行业";
            this.SSHY.MinimumWidth = 50;
            this.SSHY.Name = "SSHY";
            this.SSHY.ReadOnly = true;
            // 
            // RYGLFS
            // 
            this.RYGLFS.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.RYGLFS.DataPropertyName = "RYGLFS";
            this.RYGLFS.HeaderText = "管理方式";
            this.RYGLFS.MinimumWidth = 60;
            this.RYGLFS.Name = "RYGLFS";
            this.RYGLFS.ReadOnly = true;
            this.RYGLFS.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.RYGLFS.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.RYGLFS.Width = 70;
            // 
            // RYJFXS
            // 
            this.RYJFXS.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.RYJFXS.DataPropertyName = "RYJFXS";
            this.RYJFXS.HeaderText = "计费形式";
            this.RYJFXS.MinimumWidth = 60;
            this.RYJFXS.Name = "RYJFXS";
            this.RYJFXS.ReadOnly = true;
            this.RYJFXS.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.RYJFXS.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.RYJFXS.Width = 70;
            // 
            // DQZWBM
            // 
            this.DQZWBM.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.DQZWBM.DataPropertyName = "DQZWBM";
            this.DQZWBM.HeaderText = "当前职务";
            this.DQZWBM.MinimumWidth = 60;
            this.DQZWBM.Name = "DQZWBM";
            this.DQZWBM.ReadOnly = true;
            this.DQZWBM.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.DQZWBM.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // DQZWRMSJ
            // 
            this.DQZWRMSJ.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.DQZWRMSJ.DataPropertyName = "DQZWRMSJ";
            this.DQZWRMSJ.HeaderText = "任职时间";
            this.DQZWRMSJ.MinimumWidth = 50;
            this.DQZWRMSJ.Name = "DQZWRMSJ";
            this.DQZWRMSJ.ReadOnly = true;
            this.DQZWRMSJ.Width = 90;
            // 
            // DQZWRZNX
            // 
            this.DQZWRZNX.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.DQZWRZNX.DataPropertyName = "DQZWRZNX";
            this.DQZWRZNX.HeaderText = "现职任时";
            this.DQZWRZNX.MinimumWidth = 35;
            this.DQZWRZNX.Name = "DQZWRZNX";
            this.DQZWRZNX.ReadOnly = true;
            this.DQZWRZNX.Width = 90;
            // 
            // SYGWRZNX
            // 
            this.SYGWRZNX.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.SYGWRZNX.DataPropertyName = "SYGWRZNX";
            this.SYGWRZNX.HeaderText = "试用岗位期限";
            this.SYGWRZNX.MinimumWidth = 50;
            this.SYGWRZNX.Name = "SYGWRZNX";
            this.SYGWRZNX.ReadOnly = true;
            this.SYGWRZNX.Width = 90;
            // 
            // DQZJFLBM
            // 
            this.DQZJFLBM.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.DQZJFLBM.DataPropertyName = "DQZJFLBM";
            this.DQZJFLBM.HeaderText = "目前技术资格";
            this.DQZJFLBM.MinimumWidth = 50;
            this.DQZJFLBM.Name = "DQZJFLBM";
            this.DQZJFLBM.ReadOnly = true;
            // 
            // LDBZ
            // 
            this.LDBZ.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.LDBZ.DataPropertyName = "LDBZ";
            this.LDBZ.HeaderText = "离职";
            this.LDBZ.MinimumWidth = 35;
            this.LDBZ.Name = "LDBZ";
            this.LDBZ.ReadOnly = true;
            this.LDBZ.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.LDBZ.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.LDBZ.Width = 35;
            // 
            // RYZT
            // 
            this.RYZT.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.RYZT.DataPropertyName = "RYZT";
            this.RYZT.HeaderText = "在岗状态";
            this.RYZT.MinimumWidth = 60;
            this.RYZT.Name = "RYZT";
            this.RYZT.ReadOnly = true;
            this.RYZT.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.RYZT.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.RYZT.Width = 90;
            // 
            // JSSJ
            // 
            this.JSSJ.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.JSSJ.DataPropertyName = "JSSJ";
            this.JSSJ.HeaderText = "统计日期";
            this.JSSJ.Name = "JSSJ";
            this.JSSJ.ReadOnly = true;
            // 
            // XJ
            // 
            this.XJ.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.XJ.DataPropertyName = "XJ";
            this.XJ.HeaderText = "学历";
            this.XJ.MinimumWidth = 25;
            this.XJ.Name = "XJ";
            this.XJ.ReadOnly = true;
            this.XJ.Width = 35;
            // 
            // JB
            // 
            this.JB.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.JB.DataPropertyName = "JB";
            this.JB.HeaderText = "级别";
            this.JB.MinimumWidth = 25;
            this.JB.Name = "JB";
            this.JB.ReadOnly = true;
            this.JB.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.JB.Width = 35;
            // 
            // JBDC
            // 
            this.JBDC.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.JBDC.DataPropertyName = "JBDC";
            this.JBDC.HeaderText = "档次";
            this.JBDC.MinimumWidth = 25;
            this.JBDC.Name = "JBDC";
            this.JBDC.ReadOnly = true;
            this.JBDC.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.JBDC.Width = 35;
            // 
            // GWDJ
            // 
            this.GWDJ.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.GWDJ.DataPropertyName = "GWDJ";
            this.GWDJ.HeaderText = "岗位等级";
            this.GWDJ.Name = "GWDJ";
            this.GWDJ.ReadOnly = true;
            // 
            // GWMC
            // 
            this.GWMC.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.GWMC.DataPropertyName = "GWMC";
            this.GWMC.HeaderText = "岗位名称";
            this.GWMC.Name = "GWMC";
            this.GWMC.ReadOnly = true;
            // 
            // Form_ZDGL
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1455, 560);
            this.Controls.Add(this.dgv1);
            this.Name = "Form_ZDGL";
            this.Text = "Form_ZDGL";
            ((System.ComponentModel.ISupportInitialize)(this.dgv1)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// Stays null unless something assigns a container; Dispose checks for that.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private LorneTec.Controls.DataGridViewEx dgv1;
        /// <summary>
        /// This column is named RYXH at runtime and shows the RYXH field under 行号, so
        /// Columns["RYXH"] returns this column, not the RYXH field below.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn HH;
        /// <summary>
        /// The column held by this field is named BZ and shows the BZ field under the 职级 header.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn RYXH;
        private System.Windows.Forms.DataGridViewComboBoxColumn DWBM;
        private System.Windows.Forms.DataGridViewComboBoxColumn BMBM;
        private System.Windows.Forms.DataGridViewTextBoxColumn XM;
        private System.Windows.Forms.DataGridViewTextBoxColumn NL;
        private System.Windows.Forms.DataGridViewComboBoxColumn SEX;
        private System.Windows.Forms.DataGridViewTextBoxColumn SFZH;
        private System.Windows.Forms.DataGridViewComboBoxColumn MZ;
        private System.Windows.Forms.DataGridViewTextBoxColumn CSNY;
        private System.Windows.Forms.DataGridViewTextBoxColumn CJGZSJ;
        private System.Windows.Forms.DataGridViewTextBoxColumn JRDWSJ;
        private System.Windows.Forms.DataGridViewComboBoxColumn SFBM;
        private System.Windows.Forms.DataGridViewComboBoxColumn SSHY;
        private System.Windows.Forms.DataGridViewComboBoxColumn RYGLFS;
        private System.Windows.Forms.DataGridViewComboBoxColumn RYJFXS;
        private System.Windows.Forms.DataGridViewComboBoxColumn DQZWBM;
        private System.Windows.Forms.DataGridViewTextBoxColumn DQZWRMSJ;
        private System.Windows.Forms.DataGridViewTextBoxColumn DQZWRZNX;
        private System.Windows.Forms.DataGridViewTextBoxColumn SYGWRZNX;
        private System.Windows.Forms.DataGridViewComboBoxColumn DQZJFLBM;
        /// <summary>
        /// Its items are the fixed key/value pairs added in BindComboxColunms rather than a lookup
        /// table.
        /// </summary>
        private System.Windows.Forms.DataGridViewComboBoxColumn LDBZ;
        private System.Windows.Forms.DataGridViewComboBoxColumn RYZT;
        private System.Windows.Forms.DataGridViewTextBoxColumn JSSJ;
        private System.Windows.Forms.DataGridViewTextBoxColumn XJ;
        private System.Windows.Forms.DataGridViewTextBoxColumn JB;
        private System.Windows.Forms.DataGridViewTextBoxColumn JBDC;
        private System.Windows.Forms.DataGridViewTextBoxColumn GWDJ;
        private System.Windows.Forms.DataGridViewTextBoxColumn GWMC;
    }
}
