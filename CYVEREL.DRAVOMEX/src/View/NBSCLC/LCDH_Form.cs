/*
 * Hosts the four-stage annual report flow in a borderless maximized window and moves between
 * stages. The shared BusinessCore.CurLCXX record carries the current stage LCJD and the furthest
 * stage reached ZZLCJD. Each navigation changes it and saves it through NB_BBTJLCXX.Update, then
 * LoadLCJM redraws the step icons and swaps the stage control shown in panel_form. The window
 * registers itself in BusinessCore.LCDH_Form so stage controls can call its public button
 * handlers, and it shows its owner again when it closes.
 */
using System;
using System.Windows.Forms.VisualStyles;
using CYVEREL.CommonDAL;
using CYVEREL.Model;
using CYVEREL.DRAVOMEX.Common;
using CYVEREL.DRAVOMEX.Properties;
using CYVEREL.DRAVOMEX.View.NB;
using System.Drawing;
using System.Windows.Forms;
using CYVEREL.DRAVOMEX.BLL;
using CYVEREL.BLL;
using CYVEREL.DRAVOMEX.View.Control;

namespace CYVEREL.DRAVOMEX.View.NBSCLC
{
    public partial class LCDH_Form : Form
    {
        /// <summary>
        /// Stage controls are cached so moving back and forth keeps their state; btnXYB disposes
        /// some of them so they are rebuilt.
        /// </summary>
        UserControl subForm_XZDW;
        UserControl subForm_SCRY;
        UserControl subForm_BLJT;
        UserControl subForm_SCNB;
        private string _tjnd;
        private TJKJ_enum _tjkj_enmu;
        public LCDH_Form()
        {
            InitializeComponent();
            this.FormBorderStyle = FormBorderStyle.None;
            // Keeps the borderless maximized window inside the screen's working area, leaving the
            // taskbar visible.
            this.MaximizedBounds = Screen.PrimaryScreen.WorkingArea;
            this.Load += this.LCDH_Form_Load;
            // Stage controls reach this window through BusinessCore.LCDH_Form to call its public
            // navigation handlers.
            BusinessCore.LCDH_Form = this;
            this.WindowState = FormWindowState.Maximized;
            this.FormClosed += LCDH_Form_FormClosed;
        }

        private void LCDH_Form_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (this.Owner != null)
            {
                this.WindowState = FormWindowState.Normal;
                this.Owner.Show();
            }
        }

        public LCDH_Form(string tjnd, TJKJ_enum tJKJ_Enum) : this()
        {
            this._tjnd = tjnd;
            this._tjkj_enmu = tJKJ_Enum;
            // this() runs first, so the window is already registered. CurLCXX must be loaded here
            // before Load, which reads CurLCXX.LCJD.Value and so needs it set.
            BusinessCore.RelaodLCXX(tjnd, tJKJ_Enum);
        }

        private void LCDH_Form_Load(object sender, EventArgs e)
        {
            LoadLCJM((LCJD_enum)BusinessCore.CurLCXX.LCJD.Value);
        }

        /// <summary>
        /// 加载流程界面
        /// </summary>
        /// <param name="lCJD_Enum"></param>
        public void LoadLCJM(LCJD_enum lCJD_Enum)
        {
            // 更新
            BusinessCore.CurLCXX.LCJD = (int)lCJD_Enum;
            // Saved on every load, including a reload of the same stage from a step icon.
            new CYVEREL.DRAVOMEX.BLL.NB_BBTJLCXX().Update(BusinessCore.CurLCXX);

            // Icons are redrawn after LCJD changes. Controls.Clear only detaches the old stage
            // control without disposing it, so the cached instance keeps its data.
            RefreshLCTB();
            panel_form.Controls.Clear();    // 清除现有界面
            UserControl userControl=null;
            switch (lCJD_Enum)  // 处理不同的流程环节，加载不同的界面
            {
                case LCJD_enum.选择单位:
                    userControl = subForm_XZDW ?? (subForm_XZDW = new Form_XZDW());
                    break;
                case LCJD_enum.生成人员:
                    userControl = subForm_SCRY ?? (subForm_SCRY = new SCRY_Form());
                    break;
                case LCJD_enum.补录信息:
                    userControl = subForm_BLJT ?? (subForm_BLJT = new Form_BL());
                    break;
                case LCJD_enum.生成年报:
                    userControl = subForm_SCNB ?? (subForm_SCNB = new From_NB());
                    break;
                default:
                    break;
            }
            // A stage value with no case leaves the panel empty.
            if(userControl!=null)
            {
                this.panel_form.Controls.Add(userControl);
                userControl.Dock = DockStyle.Fill;
            }
        }

        public void btnSYB_Click(object sender, EventArgs e)
        {
            // Moves back one stage without lowering ZZLCJD, so later stages stay reachable through
            // their icons; LoadLCJM saves the record again.
            BusinessCore.CurLCXX.LCJD = BusinessCore.CurLCXX.LCJD - 1;

            new CYVEREL.DRAVOMEX.BLL.NB_BBTJLCXX().Update(BusinessCore.CurLCXX);
            LoadLCJM((LCJD_enum)BusinessCore.CurLCXX.LCJD.Value);
        }

        public void btnXYB_Click(object sender, EventArgs e)
        {
            BusinessCore.CurLCXX.LCJD = BusinessCore.CurLCXX.LCJD + 1;

            // ZZLCJD keeps the furthest stage reached: from LCJD 2 and ZZLCJD 2 both become 3,
            // while a ZZLCJD of 4 stays 4.
            if (BusinessCore.CurLCXX.ZZLCJD < BusinessCore.CurLCXX.LCJD)
            {
                BusinessCore.CurLCXX.ZZLCJD = BusinessCore.CurLCXX.LCJD;
            }
            new CYVEREL.DRAVOMEX.BLL.NB_BBTJLCXX().Update(BusinessCore.CurLCXX);
            // On reaching stage number 3, 4 or 5 the matching cached control is disposed and set
            // to null. The ?? in LoadLCJM then builds a new instance when that control's case is
            // next loaded.
            switch (BusinessCore.CurLCXX.LCJD)
            {
                case 3:
                    subForm_SCRY?.Dispose();
                    subForm_SCRY = null;
                    break;
                case 4:
                    subForm_BLJT?.Dispose();
                    subForm_BLJT = null;
                    break;
                case 5:
                    subForm_SCNB?.Dispose();
                    subForm_SCNB = null;
                    break;
                default:
                    break;
            }
            LoadLCJM((LCJD_enum)BusinessCore.CurLCXX.LCJD.Value);
        }


        public void btnJS_Click(object sender, EventArgs e)
        {
            // Advances and saves like btnXYB but loads no stage control and disposes nothing;
            // From_NB follows it with btnSY_Click, which closes the window.
            BusinessCore.CurLCXX.LCJD = BusinessCore.CurLCXX.LCJD + 1;

            if (BusinessCore.CurLCXX.ZZLCJD < BusinessCore.CurLCXX.LCJD)
            {
                BusinessCore.CurLCXX.ZZLCJD = BusinessCore.CurLCXX.LCJD;
            }
            new CYVEREL.DRAVOMEX.BLL.NB_BBTJLCXX().Update(BusinessCore.CurLCXX);
        }

        public void btnSY_Click(object sender, EventArgs e)
        {
            // 只关闭流程窗口
            this.WindowState = FormWindowState.Normal;
            // Owner is dereferenced here, so it must be set. Close then raises FormClosed, which
            // shows the owner again.
            this.Owner.Show();
            this.Close();
        }

        private void pboxXZDW_Click(object sender, EventArgs e)
        {
            // A step icon opens its stage only once ZZLCJD has reached it; clicking a stage not
            // yet reached changes nothing.
            if (BusinessCore.CurLCXX.ZZLCJD < (int)LCJD_enum.选择单位)
            {
            }
            else
            {
                LoadLCJM(LCJD_enum.选择单位);
            }
        }
        private void pboxNBRY_Click(object sender, EventArgs e)
        {
            if (BusinessCore.CurLCXX.ZZLCJD < (int)LCJD_enum.生成人员)
            {
            }
            else
            {
                LoadLCJM(LCJD_enum.生成人员);
            }
        }
        private void pboxBLXX_Click(object sender, EventArgs e)
        {
            if (BusinessCore.CurLCXX.ZZLCJD < (int)LCJD_enum.补录信息)
            {
            }
            else
            {
                LoadLCJM(LCJD_enum.补录信息);
            }
        }
        private void pboxSCNB_Click(object sender, EventArgs e)
        {
            if (BusinessCore.CurLCXX.ZZLCJD < (int)LCJD_enum.生成年报)
            {
            }
            else
            {
               LoadLCJM(LCJD_enum.生成年报);
            }
        }

        /// <summary>
        /// Each icon gets one of three images from ZZLCJD. It shows lv when the furthest stage is
        /// past that step, lan when the furthest stage is that step, and hui when the step is not
        /// reached. The lv and lan images switch to their _c variant when LCJD is that step. With
        /// ZZLCJD and LCJD both equal to 生成年报, step 4 shows step_4_lan_c.
        /// </summary>
        public void RefreshLCTB()
        {
            #region 选择单位
            if (BusinessCore.CurLCXX.ZZLCJD > (int)LCJD_enum.选择单位)
            {
                if (BusinessCore.CurLCXX.LCJD == (int)LCJD_enum.选择单位)
                {
                    pboxXZDW.Image = Resources.step_1_lv_c;
                }
                else
                {
                    pboxXZDW.Image = Resources.step_1_lv;
                }
            }
            else if (BusinessCore.CurLCXX.ZZLCJD == (int)LCJD_enum.选择单位)
            {
                if (BusinessCore.CurLCXX.LCJD == (int)LCJD_enum.选择单位)
                {
                    pboxXZDW.Image = Resources.step_1_lan_c;
                }
                else
                {
                    pboxXZDW.Image = Resources.step_1_lan;
                }
            }
            else
            {
                pboxXZDW.Image = Resources.step_1_hui;
            }
            #endregion

            #region 生成年报人员
            if (BusinessCore.CurLCXX.ZZLCJD > (int)LCJD_enum.生成人员)
            {
                if (BusinessCore.CurLCXX.LCJD == (int)LCJD_enum.生成人员)
                {
                    pboxNBRY.Image = Resources.step_2_lv_c;
                }
                else
                {
                    pboxNBRY.Image = Resources.step_2_lv;
                }
            }
            else if (BusinessCore.CurLCXX.ZZLCJD == (int)LCJD_enum.生成人员)
            {
                if (BusinessCore.CurLCXX.LCJD == (int)LCJD_enum.生成人员)
                {
                    pboxNBRY.Image = Resources.step_2_lan_c;
                }
                else
                {
                    pboxNBRY.Image = Resources.step_2_lan;
                }
            }
            else
            {
                pboxNBRY.Image = Resources.step_2_hui;
            }
            #endregion

            #region 补录人员信息
            if (BusinessCore.CurLCXX.ZZLCJD > (int)LCJD_enum.补录信息)
            {
                if (BusinessCore.CurLCXX.LCJD == (int)LCJD_enum.补录信息)
                {
                    pboxBLXX.Image = Resources.step_3_lv_c;
                }
                else
                {
                    pboxBLXX.Image = Resources.step_3_lv;
                }
            }
            else if (BusinessCore.CurLCXX.ZZLCJD == (int)LCJD_enum.补录信息)
            {
                if (BusinessCore.CurLCXX.LCJD == (int)LCJD_enum.补录信息)
                {
                    pboxBLXX.Image = Resources.step_3_lan_c;
                }
                else
                {
                    pboxBLXX.Image = Resources.step_3_lan;
                }
            }
            else
            {
                pboxBLXX.Image = Resources.step_3_hui;
            }
            #endregion

            #region 生成年报
            // ZZLCJD rises above 生成年报 only after btnJS_Click advances from that last stage.
            if (BusinessCore.CurLCXX.ZZLCJD > (int)LCJD_enum.生成年报)
            {
                if (BusinessCore.CurLCXX.LCJD == (int)LCJD_enum.生成年报)
                {
                    pboxSCNB.Image = Resources.step_4_lv_c;
                }
                else
                {
                    pboxSCNB.Image = Resources.step_4_lv;
                }
            }
            else if (BusinessCore.CurLCXX.ZZLCJD == (int)LCJD_enum.生成年报)
            {
                if (BusinessCore.CurLCXX.LCJD == (int)LCJD_enum.生成年报)
                {
                    pboxSCNB.Image = Resources.step_4_lan_c;
                }
                else
                {
                    pboxSCNB.Image = Resources.step_4_lan;
                }
            }
            else
            {
                pboxSCNB.Image = Resources.step_4_hui;
            }
            #endregion
        }
        /// <summary>
        /// 获取界面控件
        /// </summary>
        /// <returns></returns>
        public System.Windows.Forms.Control GetContentControl()
        {
            // Returns the stage control in panel_form; the panel must hold one, since Controls[0]
            // throws on an empty collection.
            return this.panel_form.Controls[0];
        }
    }
}
