/*
 * Hosts a borderless, maximised step-by-step flow. The current step's user control fills
 * panel_form, and the icon bar shows progress. State lives in BusinessCore.CurLCXX: LCJD is the
 * step on screen and ZZLCJD is the furthest step reached, and every change is saved through
 * NB_BBTJLCXX.Update. The constructor registers the window as BusinessCore.LCDH_Form so hosted
 * controls such as CXTJ_Form can call its public handlers dynamically. Step controls are cached in
 * the subForm_ fields and reused until moving forward discards the one for the target step.
 */
using CYVEREL.DRAVOMEX.BLL;
using CYVEREL.DRAVOMEX.Common;
using CYVEREL.DRAVOMEX.View.SZB;
using Form_XZDW = CYVEREL.DRAVOMEX.View.NBSCLC.Form_XZDW;
using SCRY_Form = CYVEREL.DRAVOMEX.View.NBSCLC.SCRY_Form;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;

namespace CYVEREL.DRAVOMEX.View.ZZB
{
    /// <summary>
    /// 此页面作废
    /// </summary>
    public class LCDH_Form : Form
    {
        /// <summary>
        /// The step controls are cached here. LoadLCJM creates one only when its field is null, and
        /// btnXYB_Click disposes and clears the field for the step it moves into, so that step is
        /// rebuilt.
        /// </summary>
        public UserControl subForm_XZDW;

        public UserControl subForm_SCRY;

        public UserControl subForm_BLJT;

        public UserControl subForm_SCNB;

        private string _tjnd;

        private TJKJ_enum _tjkj_enmu;

        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Panel panel_form;

        private System.Windows.Forms.Panel panel_lcyd;

        private System.Windows.Forms.PictureBox pboxXZDW;

        private System.Windows.Forms.PictureBox pboxSCNB;

        private System.Windows.Forms.PictureBox pboxNBRY;

        private System.Windows.Forms.PictureBox pictureBox3;

        private CYVEREL.DRAVOMEX.View.Control.FormHeader_UC formHeader_UC1;

        private CYVEREL.DRAVOMEX.View.Control.FormFooter_UC formFooter_UC1;

        private System.Windows.Forms.Button btnVIP;

        public LCDH_Form()
        {
            InitializeComponent();

            // 设置窗体无边框
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            // Limits maximising to the working area, so the borderless window does not cover the
            // taskbar.
            this.MaximizedBounds = Screen.PrimaryScreen.WorkingArea;
            this.Load += LCDH_Form_Load;

            // Hosted controls reach this window through this field, using dynamic calls. That is
            // why the handlers they call are public.
            BusinessCore.LCDH_Form = this;

            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosed += LCDH_Form_FormClosed;

            // The VIP button is shown only when ZZRJZCQH starts with LikeRJZCQH.YRJZCQH. This
            // check reads CurLCXX as it is at construction time.
            if (BusinessCore.CurLCXX.ZZRJZCQH.StartsWith(LikeRJZCQH.YRJZCQH))
            {
                this.btnVIP.Visible = true;
            }
            else
            {
                this.btnVIP.Visible = false;
            }
        }

        private void LCDH_Form_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Closing brings back the owner window, if there is one.
            if (Owner != null)
            {
                this.WindowState = System.Windows.Forms.FormWindowState.Normal;
                Owner.Show();
            }
        }

        #region 初始化函数
        /// <summary>
        /// 初始化函数
        /// </summary>
        /// <param name="tjnd"></param>
        /// <param name="tJKJ_Enum"></param>
        public LCDH_Form(string tjnd, TJKJ_enum tJKJ_Enum) : this()
        {
            // The chained this() runs first. The registration in BusinessCore and the VIP check
            // therefore use CurLCXX from before RelaodLCXX. The Load event fires later, when the
            // window is shown, so it sees the reloaded record.
            _tjnd = tjnd;
            _tjkj_enmu = tJKJ_Enum;
            //更新当前流程信息
            BusinessCore.RelaodLCXX(tjnd, tJKJ_Enum);
        }
        #endregion

        #region 流程导航窗体加载事件--作废
        /// <summary>
        /// 流程导航窗体加载事件--作废
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void LCDH_Form_Load(object sender, EventArgs e)
        {
            // LCJD is nullable, so .Value throws if no step was saved.
            LCJD_enum lCJD_Enum = (LCJD_enum)BusinessCore.CurLCXX.LCJD.Value;
            LoadLCJM(lCJD_Enum);
        }
        #endregion

        #region 加载流程界面
        /// <summary>
        /// 加载流程界面
        /// </summary>
        /// <param name="lCJD_Enum"></param>
        public void LoadLCJM(LCJD_enum lCJD_Enum)
        {

            // The requested step is saved before the display changes, and the icon bar is then
            // redrawn from the new LCJD.
            BusinessCore.CurLCXX.LCJD = (int)lCJD_Enum;    //更新当前流程状态
            new NB_BBTJLCXX().Update(BusinessCore.CurLCXX);//更新当前流程信息

            RefreshLCTB();   //刷新流程条

            // Clear detaches the old step control without disposing it, so the cached instance can
            // be added back later.
            panel_form.Controls.Clear();


            // A step without a case here leaves panel_form empty.
            UserControl selectUC = null;
            switch (lCJD_Enum)
            {
                case LCJD_enum.选择单位:

                    if (subForm_XZDW == null)
                    {
                        subForm_XZDW = new Form_XZDW();
                    }

                    selectUC = this.subForm_XZDW;
                    break;
                case LCJD_enum.生成人员:

                    if (subForm_SCRY == null)
                    {
                        subForm_SCRY = new SCRY_Form();
                    }

                    selectUC = this.subForm_SCRY;
                    break;
                case LCJD_enum.生成年报:

                    // A reused CXTJ_Form rebuilds its selected report, so the report reflects data
                    // changed in earlier steps.
                    if (subForm_SCNB == null)
                    {
                        subForm_SCNB = new CXTJ_Form();
                    }
                    else
                    {
                        (subForm_SCNB as CXTJ_Form).Dgv1_SelectionChanged(null, null);
                    }

                    selectUC = this.subForm_SCNB;
                    break;
            }
            if (selectUC != null)
            {
                panel_form.Controls.Add(selectUC);
                selectUC.Dock = DockStyle.Fill;
            }
        }
        #endregion

        #region 【上一步】方法
        public void btnSYB_Click(object sender, EventArgs e)
        {
            if (BusinessCore.CurLCXX.LCJD == (int)LCJD_enum.生成年报)
            {
                // Moving back from 生成年报 subtracts 2, and from any other step subtracts 1. ZZLCJD
                // is left as it is, so later steps stay clickable.
                BusinessCore.CurLCXX.LCJD = BusinessCore.CurLCXX.LCJD - 2;
            }
            else
            {
                BusinessCore.CurLCXX.LCJD = BusinessCore.CurLCXX.LCJD - 1;
            }
            new NB_BBTJLCXX().Update(BusinessCore.CurLCXX);
            LoadLCJM((LCJD_enum)BusinessCore.CurLCXX.LCJD.Value);
        }
        #endregion

        #region 【下一步】方法
        public void btnXYB_Click(object sender, EventArgs e)
        {
            if (BusinessCore.CurLCXX.LCJD == (int)LCJD_enum.生成人员)
            {
                // Moving forward from 生成人员 adds 2, and from any other step adds 1. ZZLCJD then
                // rises to the new step if it was lower.
                BusinessCore.CurLCXX.LCJD = BusinessCore.CurLCXX.LCJD + 2;
            }
            else
            {
                BusinessCore.CurLCXX.LCJD = BusinessCore.CurLCXX.LCJD + 1;
            }

            //如果当前界面比当前已完成的步骤序号大，则更新已完成的步骤序号
            if (BusinessCore.CurLCXX.ZZLCJD < BusinessCore.CurLCXX.LCJD)
            {
                BusinessCore.CurLCXX.ZZLCJD = BusinessCore.CurLCXX.LCJD;
            }

            new NB_BBTJLCXX().Update(BusinessCore.CurLCXX);

            // The cached control of the step being entered is disposed, so LoadLCJM builds a new
            // one. For example, entering 生成年报 creates a new CXTJ_Form, which reloads its units.
            switch (BusinessCore.CurLCXX.LCJD)
            {
                case (int)LCJD_enum.生成人员:
                    subForm_SCRY?.Dispose();
                    subForm_SCRY = null;
                    break;
                case (int)LCJD_enum.补录信息:
                    subForm_BLJT?.Dispose();
                    subForm_BLJT = null;
                    break;
                case (int)LCJD_enum.生成年报:
                    subForm_SCNB?.Dispose();
                    subForm_SCNB = null;
                    break;
                default:
                    break;
            }
            LoadLCJM((LCJD_enum)BusinessCore.CurLCXX.LCJD.Value);
        }
        #endregion

        #region 一键【结束】方法
        public void btnJS_Click(object sender, EventArgs e)
        {
            // Advances LCJD by one and raises ZZLCJD, then saves. It does not change the displayed
            // control. CXTJ_Form follows this call with btnSY_Click.
            BusinessCore.CurLCXX.LCJD = BusinessCore.CurLCXX.LCJD + 1;
            if (BusinessCore.CurLCXX.ZZLCJD < BusinessCore.CurLCXX.LCJD)
            {
                BusinessCore.CurLCXX.ZZLCJD = BusinessCore.CurLCXX.LCJD;
            }

            new NB_BBTJLCXX().Update(BusinessCore.CurLCXX);
        }
        #endregion

        #region 【返回】方法
        public void btnSY_Click(object sender, EventArgs e)
        {
            // Expects Owner to be set. Close then raises FormClosed, which shows Owner again.
            this.WindowState = System.Windows.Forms.FormWindowState.Normal;
            Owner.Show();
            this.Close();
        }
        #endregion

        #region 流程图标点击事件
        private void pboxXZDW_Click(object sender, EventArgs e)
        {
            // An icon opens its step only when ZZLCJD has reached that step. Clicks on steps not
            // yet reached do nothing.
            if (BusinessCore.CurLCXX.ZZLCJD < (int)LCJD_enum.选择单位)
            {
                return;
            }
            LoadLCJM(LCJD_enum.选择单位);
        }

        private void pboxNBRY_Click(object sender, EventArgs e)
        {
            if (BusinessCore.CurLCXX.ZZLCJD < (int)LCJD_enum.生成人员)
            {
                return;
            }
            LoadLCJM(LCJD_enum.生成人员);
        }

        private void pboxBLXX_Click(object sender, EventArgs e)
        {
            if (BusinessCore.CurLCXX.ZZLCJD < (int)LCJD_enum.补录信息)
            {
                return;
            }
            LoadLCJM(LCJD_enum.补录信息);
        }

        private void pboxSCNB_Click(object sender, EventArgs e)
        {
            if (BusinessCore.CurLCXX.ZZLCJD < (int)LCJD_enum.生成年报)
            {
                return;
            }
            LoadLCJM(LCJD_enum.生成年报);
        }

        #endregion

        #region 刷新流程条显示
        /// <summary>
        /// 刷新流程条显示
        /// </summary>
        public void RefreshLCTB()
        {
            //检测并更新第一步的状态
            if (BusinessCore.CurLCXX.ZZLCJD > (int)LCJD_enum.选择单位)
            {
                if (BusinessCore.CurLCXX.LCJD == (int)LCJD_enum.选择单位)
                {
                    this.pboxXZDW.Image = global::CYVEREL.DRAVOMEX.Properties.Resources.step_1_lv_c;
                }
                else
                {
                    this.pboxXZDW.Image = global::CYVEREL.DRAVOMEX.Properties.Resources.step_1_lv;
                }
            }
            else if (BusinessCore.CurLCXX.ZZLCJD == (int)LCJD_enum.选择单位)
            {
                if (BusinessCore.CurLCXX.LCJD == (int)LCJD_enum.选择单位)
                {
                    this.pboxXZDW.Image = global::CYVEREL.DRAVOMEX.Properties.Resources.step_1_lan_c;
                }
                else
                {
                    this.pboxXZDW.Image = global::CYVEREL.DRAVOMEX.Properties.Resources.step_1_lan;
                }
            }
            else
            {
                this.pboxXZDW.Image = global::CYVEREL.DRAVOMEX.Properties.Resources.step_1_hui;
            }

            //检测并更新第2步的状态
            if (BusinessCore.CurLCXX.ZZLCJD > (int)LCJD_enum.生成人员)
            {
                if (BusinessCore.CurLCXX.LCJD == (int)LCJD_enum.生成人员)
                {
                    this.pboxNBRY.Image = global::CYVEREL.DRAVOMEX.Properties.Resources.step_2_lv_c;
                }
                else
                {
                    this.pboxNBRY.Image = global::CYVEREL.DRAVOMEX.Properties.Resources.step_2_lv;
                }
            }
            else if (BusinessCore.CurLCXX.ZZLCJD == (int)LCJD_enum.生成人员)
            {
                if (BusinessCore.CurLCXX.LCJD == (int)LCJD_enum.生成人员)
                {
                    this.pboxNBRY.Image = global::CYVEREL.DRAVOMEX.Properties.Resources.step_2_lan_c;
                }
                else
                {
                    this.pboxNBRY.Image = global::CYVEREL.DRAVOMEX.Properties.Resources.step_2_lan;
                }
            }
            else
            {
                this.pboxNBRY.Image = global::CYVEREL.DRAVOMEX.Properties.Resources.step_2_hui;
            }

            //检测并更新第4步的状态
            if (BusinessCore.CurLCXX.ZZLCJD > (int)LCJD_enum.生成年报)
            {
                if (BusinessCore.CurLCXX.LCJD == (int)LCJD_enum.生成年报)
                {
                    this.pboxSCNB.Image = global::CYVEREL.DRAVOMEX.Properties.Resources.step_4_lv_c;
                }
                else
                {
                    this.pboxSCNB.Image = global::CYVEREL.DRAVOMEX.Properties.Resources.step_4_lv;
                }
            }
            else if (BusinessCore.CurLCXX.ZZLCJD == (int)LCJD_enum.生成年报)
            {
                if (BusinessCore.CurLCXX.LCJD == (int)LCJD_enum.生成年报)
                {
                    this.pboxSCNB.Image = global::CYVEREL.DRAVOMEX.Properties.Resources.step_4_lan_c;
                }
                else
                {
                    this.pboxSCNB.Image = global::CYVEREL.DRAVOMEX.Properties.Resources.step_4_lan;
                }
            }
            else
            {
                this.pboxSCNB.Image = global::CYVEREL.DRAVOMEX.Properties.Resources.step_4_hui;
            }
        }
        #endregion     

        /// <summary>
        /// Returns the step control currently shown. It needs a control to be loaded, because index
        /// 0 does not exist in an empty panel_form.
        /// </summary>
        public System.Windows.Forms.Control GetContentControl()
        {
            return panel_form.Controls[0];
        }

        private void btnVIP_Click(object sender, EventArgs e)
        {
            // Opens a fixed web page through OpenUrl.
            OpenUrl("http://www.vendor.example/softaccessory.html");
        }

        public void OpenUrl(string url)
        {
            System.Diagnostics.Process myprocess = new System.Diagnostics.Process();
            // RUNDLL32 with url.dll,FileProtocolHandler hands the URL to the system's default
            // handler. Disposing the Process object frees only the object and leaves the started
            // program running.
            myprocess.StartInfo.FileName = "RUNDLL32.EXE";
            myprocess.StartInfo.Arguments = "url.dll,FileProtocolHandler " + url;
            myprocess.Start();
            myprocess.Dispose();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LCDH_Form));
            this.panel_form = new System.Windows.Forms.Panel();
            this.panel_lcyd = new System.Windows.Forms.Panel();
            this.btnVIP = new System.Windows.Forms.Button();
            this.pboxSCNB = new System.Windows.Forms.PictureBox();
            this.pboxNBRY = new System.Windows.Forms.PictureBox();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.pboxXZDW = new System.Windows.Forms.PictureBox();
            this.formFooter_UC1 = new CYVEREL.DRAVOMEX.View.Control.FormFooter_UC();
            this.formHeader_UC1 = new CYVEREL.DRAVOMEX.View.Control.FormHeader_UC();
            this.panel_lcyd.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pboxSCNB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pboxNBRY)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pboxXZDW)).BeginInit();
            this.SuspendLayout();
            // 
            // panel_form
            // 
            this.panel_form.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel_form.BackColor = System.Drawing.Color.White;
            this.panel_form.Location = new System.Drawing.Point(0, 115);
            this.panel_form.Name = "panel_form";
            this.panel_form.Size = new System.Drawing.Size(1008, 578);
            this.panel_form.TabIndex = 3;
            // 
            // panel_lcyd
            // 
            this.panel_lcyd.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel_lcyd.Controls.Add(this.btnVIP);
            this.panel_lcyd.Controls.Add(this.pboxSCNB);
            this.panel_lcyd.Controls.Add(this.pboxNBRY);
            this.panel_lcyd.Controls.Add(this.pictureBox3);
            this.panel_lcyd.Controls.Add(this.pboxXZDW);
            this.panel_lcyd.Location = new System.Drawing.Point(0, 31);
            this.panel_lcyd.Name = "panel_lcyd";
            this.panel_lcyd.Size = new System.Drawing.Size(1008, 84);
            this.panel_lcyd.TabIndex = 4;
            // 
            // btnVIP
            // 
            this.btnVIP.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnVIP.BackColor = System.Drawing.SystemColors.Highlight;
            this.btnVIP.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnVIP.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnVIP.ForeColor = System.Drawing.Color.White;
            this.btnVIP.Location = new System.Drawing.Point(925, 44);
            this.btnVIP.Name = "btnVIP";
            this.btnVIP.Size = new System.Drawing.Size(75, 34);
            this.btnVIP.TabIndex = 80;
            this.btnVIP.Text = "VIP";
            this.btnVIP.UseVisualStyleBackColor = false;
            this.btnVIP.Click += new System.EventHandler(this.btnVIP_Click);
            // 
            // pboxSCNB
            // 
            this.pboxSCNB.Image = global::CYVEREL.DRAVOMEX.Properties.Resources.step_4_hui;
            this.pboxSCNB.Location = new System.Drawing.Point(598, 5);
            this.pboxSCNB.Name = "pboxSCNB";
            this.pboxSCNB.Size = new System.Drawing.Size(132, 73);
            this.pboxSCNB.TabIndex = 4;
            this.pboxSCNB.TabStop = false;
            this.pboxSCNB.Click += new System.EventHandler(this.pboxSCNB_Click);
            // 
            // pboxNBRY
            // 
            this.pboxNBRY.Image = global::CYVEREL.DRAVOMEX.Properties.Resources.step_2_hui;
            this.pboxNBRY.Location = new System.Drawing.Point(396, 5);
            this.pboxNBRY.Name = "pboxNBRY";
            this.pboxNBRY.Size = new System.Drawing.Size(132, 73);
            this.pboxNBRY.TabIndex = 2;
            this.pboxNBRY.TabStop = false;
            this.pboxNBRY.Click += new System.EventHandler(this.pboxNBRY_Click);
            // 
            // pictureBox3
            // 
            this.pictureBox3.Image = global::CYVEREL.DRAVOMEX.Properties.Resources.step_0;
            this.pictureBox3.Location = new System.Drawing.Point(168, 36);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(20, 20);
            this.pictureBox3.TabIndex = 1;
            this.pictureBox3.TabStop = false;
            // 
            // pboxXZDW
            // 
            this.pboxXZDW.Image = global::CYVEREL.DRAVOMEX.Properties.Resources.step_1_hui;
            this.pboxXZDW.Location = new System.Drawing.Point(198, 5);
            this.pboxXZDW.Name = "pboxXZDW";
            this.pboxXZDW.Size = new System.Drawing.Size(132, 73);
            this.pboxXZDW.TabIndex = 0;
            this.pboxXZDW.TabStop = false;
            this.pboxXZDW.Click += new System.EventHandler(this.pboxXZDW_Click);
            // 
            // formFooter_UC1
            // 
            this.formFooter_UC1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.formFooter_UC1.Location = new System.Drawing.Point(0, 693);
            this.formFooter_UC1.Name = "formFooter_UC1";
            this.formFooter_UC1.Size = new System.Drawing.Size(1008, 36);
            this.formFooter_UC1.TabIndex = 8;
            // 
            // formHeader_UC1
            // 
            this.formHeader_UC1.Dock = System.Windows.Forms.DockStyle.Top;
            this.formHeader_UC1.Location = new System.Drawing.Point(0, 0);
            this.formHeader_UC1.Name = "formHeader_UC1";
            this.formHeader_UC1.Size = new System.Drawing.Size(1008, 32);
            this.formHeader_UC1.TabIndex = 7;
            // 
            // LCDH_Form
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1008, 729);
            this.Controls.Add(this.formFooter_UC1);
            this.Controls.Add(this.formHeader_UC1);
            this.Controls.Add(this.panel_lcyd);
            this.Controls.Add(this.panel_form);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "LCDH_Form";
            this.Text = "流程导航";
            this.panel_lcyd.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pboxSCNB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pboxNBRY)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pboxXZDW)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
