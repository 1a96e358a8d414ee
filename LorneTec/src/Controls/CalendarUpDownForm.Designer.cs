namespace LorneTec.Controls
{
    using System;
    using System.Windows.Forms;
    using System.Drawing;

    /// <summary>
    /// Representa un controlador de formulario que proporciona funciones de selección de fecha
    /// </summary>
    public partial class CalendarUpDownForm
    {
        public CalendarUpDownForm()
        {
            if (this.DesignMode)
                return;

            this.InitializeForm();
            this.yearTextBox.KeyPress += WinformHelper.NumberJudgment;
            this.monthTextBox.KeyPress += WinformHelper.NumberJudgment;
            this.dayTextBox.KeyPress += WinformHelper.NumberJudgment;
            this.yearPanel.Visible = this.monthPanel.Visible = this.dayPanel.Visible = false;
        }

        private void CalendarUpDownForm_Load(object sender, EventArgs e)
        {
            errorLabel.Text = string.Empty;
            switch (this.Format)
            {
                case RQFomat.年:
                    this.Titletext.Text = "选择年";
                    this.yearPanel.Location = new Point(this.yearPanel.Location.X + 66, this.yearPanel.Location.Y);
                    this.yearPanel.Visible = true;

                    if (Value == null || Value.Trim().Length < 4)
                    {
                        this.Value = DateTime.Now.Year.ToString();
                    }

                    var year = this.Value.Trim().Split('-');
                    this.yearTextBox.Text = year[0];
                    this.Value = this.yearTextBox.Text.Trim();
                    break;
                case RQFomat.年月:
                    this.Titletext.Text = "选择年月";
                    this.yearPanel.Location = new Point(this.yearPanel.Location.X + 28, this.yearPanel.Location.Y);
                    this.monthPanel.Location = new Point(this.monthPanel.Location.X + 28, this.monthPanel.Location.Y);
                    this.yearPanel.Visible = this.monthPanel.Visible = true;

                    if (Value == null || Value.Trim().Length < 4)
                    {
                        this.Value = DateTime.Now.ToString("yyyy-MM");
                    }

                    var ymArr = this.Value.Trim().Split('-');
                    this.yearTextBox.Text = ymArr[0];
                    if (ymArr.Length > 1)
                    {
                        this.monthTextBox.Text = ymArr[1];
                    }
                    else
                    {
                        this.monthTextBox.Text = DateTime.Now.ToString("MM");
                    }

                    this.Value = this.yearTextBox.Text.Trim() + "-" + this.monthTextBox.Text.Trim();
                    break;
                case RQFomat.年月日:
                    this.Titletext.Text = "选择日期";
                    this.yearPanel.Visible = this.monthPanel.Visible = this.dayPanel.Visible = true;

                    if (Value == null || Value.Trim().Length < 4)
                    {
                        this.Value = DateTime.Now.ToString("yyyy-MM-dd");
                    }

                    var ymdArr = this.Value.Trim().Split('-');
                    this.yearTextBox.Text = ymdArr[0];
                    if (ymdArr.Length > 1)
                    {
                        this.monthTextBox.Text = ymdArr[1];
                    }
                    else
                    {
                        this.monthTextBox.Text = DateTime.Now.ToString("MM");
                    }
               
                    if (ymdArr.Length > 2)
                    {
                        this.dayTextBox.Text = ymdArr[2];
                    }
                    else
                    {
                        this.dayTextBox.Text = DateTime.Now.ToString("dd");
                    }

                    this.Value = this.yearTextBox.Text.Trim() + "-" + this.monthTextBox.Text.Trim() + "-" + this.dayTextBox.Text.Trim();
                    break;
            }
        }

        private void OkButton_Click(object sender, EventArgs e)
        {
            switch (this.Format)
            {
                case RQFomat.年:
                    if (!this.CheckYear())
                        return;
                    
                    this.Value = this.yearTextBox.Text.Trim();
                    break;
                case RQFomat.年月:
                    if (!this.CheckYear() || !this.CheckMonth())
                        return;

                    this.Value = this.yearTextBox.Text.Trim() + "-" + this.monthTextBox.Text.Trim().PadLeft(2, '0');
                    break;
                case RQFomat.年月日:
                    if (!this.CheckYear() || !this.CheckMonth() || !this.CheckDay())
                        return;

                    this.Value = this.yearTextBox.Text.Trim() + "-" + this.monthTextBox.Text.Trim().PadLeft(2, '0') + "-" + this.dayTextBox.Text.Trim().PadLeft(2, '0');
                    break;
                default:
                    return;
            }
            
            this.DialogResult = DialogResult.OK;
        }

        private void CancelButton_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// YR-
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void YearDecrease_Click(object sender, EventArgs e)
        {
            try
            {
                int v = 0;
                if (!int.TryParse(this.yearTextBox.Text.Trim(), out v))
                    return;

                v--;
                if (v < 1900 || v > DateTime.Now.Year + 100)
                    return;

                this.yearTextBox.Text = v.ToString();
            }
            catch (Exception ex)
            {
                WinformHelper.ShowMessageWarning(ex.Message);
            }
        }

        /// <summary>
        /// YR+
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void YearIncrease_Click(object sender, EventArgs e)
        {
            try
            {
                int v = 0;
                if (!int.TryParse(this.yearTextBox.Text.Trim(), out v))
                    return;

                v++;
                if (v < 1900 || v > DateTime.Now.Year + 100)
                    return;

                this.yearTextBox.Text = v.ToString();
            }
            catch (Exception ex)
            {
                WinformHelper.ShowMessageWarning(ex.Message);
            }
        }

        /// <summary>
        /// 年份更改后判断日期合理性
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void YearTextBox_Leave(object sender, EventArgs e)
        {
            try
            {
                if (!this.CheckYear())
                    return;

                int v = 0;
                if (!int.TryParse(this.dayTextBox.Text.Trim(), out v))
                    return;

                DateTime nextMonth;
                try
                {
                    DateTime year = DateTime.Parse(this.yearTextBox.Text + "-" + this.monthTextBox.Text + "-1");
                    year = year.AddMonths(1);
                    nextMonth = year.AddDays(-1);
                }
                catch (Exception)
                {
                    return;
                }

                if (v < 1)
                {
                    this.dayTextBox.Text = "01";
                }
                else if (v > nextMonth.Day)
                {
                    this.dayTextBox.Text = nextMonth.Day.ToString().PadLeft(2, '0');
                }
            }
            catch (Exception ex)
            {
                WinformHelper.ShowMessageWarning(ex.Message);
            }
        }

        protected bool CheckYear()
        {
            try
            {
                this.errorLabel.Text = string.Empty;
                this.yearTextBox.ForeColor = Color.Black;
                try
                {
                    int v = 0;
                    if (!int.TryParse(this.yearTextBox.Text.Trim(), out v) || v < 1900 || v > DateTime.Now.Year + 100)
                    {
                        throw new Exception("年请输入 1900-" + (DateTime.Now.Year + 100));
                    }
                }
                catch (Exception ex)
                {
                    throw ex;
                }

                return true;
            }
            catch(Exception ex)
            {
                this.yearTextBox.ForeColor = Color.Red;
                errorLabel.Text = ex.Message;
            }

            return false;
        }

        /// <summary>
        /// M-
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MonthDecrease_Click(object sender, EventArgs e)
        {
            try
            {
                int v = 0;
                if (!int.TryParse(this.monthTextBox.Text.Trim(), out v))
                    return;

                v--;
                if (v < 1 || v > 12)
                    return;

                this.monthTextBox.Text = v.ToString().PadLeft(2, '0');
            }
            catch (Exception ex)
            {
                WinformHelper.ShowMessageWarning(ex.Message);
            }
        }

        /// <summary>
        /// M+
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MonthIncrease_Click(object sender, EventArgs e)
        {
            try
            {
                int v = 0;
                if (!int.TryParse(this.monthTextBox.Text.Trim(), out v))
                    return;

                v++;
                if (v < 1 || v > 12)
                    return;

                this.monthTextBox.Text = v.ToString().PadLeft(2, '0');
            }
            catch (Exception ex)
            {
                WinformHelper.ShowMessageWarning(ex.Message);
            }
        }

        /// <summary>
        /// 月份更改后判断日期合理性
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MonthTextBox_Leave(object sender, EventArgs e)
        {
            try
            {
                if (!this.CheckMonth())
                    return;

                this.monthTextBox.Text = this.monthTextBox.Text.Trim().PadLeft(2, '0');
                int v = 0;
                if (!int.TryParse(this.dayTextBox.Text.Trim(), out v))
                    return;

                DateTime year = DateTime.Parse(this.yearTextBox.Text + "-" + this.monthTextBox.Text + "-1");
                DateTime nextMonth = year.AddMonths(1).AddDays(-1);
                if (v < 1)
                {
                    this.dayTextBox.Text = "01";
                }
                else if (v > nextMonth.Day)
                {
                    this.dayTextBox.Text = nextMonth.Day.ToString().PadLeft(2, '0');
                }
            }
            catch (Exception ex)
            {
                WinformHelper.ShowMessageWarning(ex.Message);
            }
        }

        protected bool CheckMonth()
        {
            try
            {
                this.errorLabel.Text = string.Empty;
                this.monthTextBox.ForeColor = Color.Black;
                try
                {
                    int v = 0;
                    if (!int.TryParse(this.monthTextBox.Text.Trim(), out v) || v < 1 || v > 12)
                    {
                        throw new Exception("月请输入 01-12");
                    }
                }
                catch (Exception ex)
                {
                    throw ex;
                }

                return true;
            }
            catch (Exception ex)
            {
                this.monthTextBox.ForeColor = Color.Red;
                errorLabel.Text = ex.Message;
            }

            return false;
        }

        /// <summary>
        /// D-
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DayDecrease_Click(object sender, EventArgs e)
        {
            try
            {
                int v = 0;
                if (!int.TryParse(this.dayTextBox.Text.Trim(), out v))
                    return;

                v--;
                DateTime year = DateTime.Parse(this.yearTextBox.Text + "-" + this.monthTextBox.Text + "-1");
                DateTime nextMonth = year.AddMonths(1).AddDays(-1);
                if (v < 1 || v > nextMonth.Day)
                    return;

                this.dayTextBox.Text = v.ToString().PadLeft(2, '0');
            }
            catch (Exception ex)
            {
                WinformHelper.ShowMessageWarning(ex.Message);
            }
        }

        /// <summary>
        /// D+
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DayIncrease_Click(object sender, EventArgs e)
        {
            try
            {
                int v = 0;
                if (!int.TryParse(this.dayTextBox.Text.Trim(), out v))
                    return;

                v++;
                DateTime year = DateTime.Parse(this.yearTextBox.Text + "-" + this.monthTextBox.Text + "-1");
                DateTime nextMonth = year.AddMonths(1).AddDays(-1);
                if (v < 1 || v > nextMonth.Day)
                    return;

                this.dayTextBox.Text = v.ToString().PadLeft(2, '0');
            }
            catch (Exception ex)
            {
                WinformHelper.ShowMessageWarning(ex.Message);
            }
        }

        private void DayTextBox_Leave(object sender, EventArgs e)
        {
            if(this.CheckDay())
                this.dayTextBox.Text = this.dayTextBox.Text.Trim().PadLeft(2, '0');
        }

        protected bool CheckDay()
        {
            try
            {
                this.dayTextBox.ForeColor = Color.Black;
                this.errorLabel.Text = string.Empty;
                int v = 0;
                DateTime nextMonth;
                try
                {
                    DateTime year = DateTime.Parse(this.yearTextBox.Text + "-" + this.monthTextBox.Text + "-1");
                    year = year.AddMonths(1);
                    nextMonth = year.AddDays(-1);
                }
                catch (Exception)
                {
                    return false;
                }

                if (!int.TryParse(this.dayTextBox.Text.Trim(), out v))
                {
                    throw new Exception("日请输入数字");
                }

                if(v < 1 || v > nextMonth.Day)
                {
                    throw new Exception("日请输入 01-" + nextMonth.Day);
                }

                return true;
            }
            catch (Exception ex)
            {
                this.dayTextBox.ForeColor = Color.Red;
                errorLabel.Text = ex.Message;
            }

            return false;
        }

        private void PictureBox_MouseHover(object sender, EventArgs e)
        {
            ((PictureBox)sender).BorderStyle = BorderStyle.FixedSingle;
        }

        private void PictureBox_MouseLeave(object sender, EventArgs e)
        {
            ((PictureBox)sender).BorderStyle = BorderStyle.None;
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeForm()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CalendarUpDownForm));
            this.cancelButton = new ButtonEx();
            this.okButton = new ButtonEx();
            this.yearTextBox = new System.Windows.Forms.TextBox();
            this.yearDecreasePictureBox = new System.Windows.Forms.PictureBox();
            this.yearIncreasePictureBox = new System.Windows.Forms.PictureBox();
            this.monthIncreasePictureBox = new System.Windows.Forms.PictureBox();
            this.monthDecreasePictureBox = new System.Windows.Forms.PictureBox();
            this.monthTextBox = new System.Windows.Forms.TextBox();
            this.yearPanel = new System.Windows.Forms.Panel();
            this.yearLabel = new System.Windows.Forms.Label();
            this.monthPanel = new System.Windows.Forms.Panel();
            this.monthLabel = new System.Windows.Forms.Label();
            this.dayPanel = new System.Windows.Forms.Panel();
            this.dayLabel = new System.Windows.Forms.Label();
            this.dayTextBox = new System.Windows.Forms.TextBox();
            this.dayDecreasePictureBox = new System.Windows.Forms.PictureBox();
            this.dayIncreasePictureBox = new System.Windows.Forms.PictureBox();
            this.contentPanel = new System.Windows.Forms.Panel();
            this.errorLabel = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.IconBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.yearDecreasePictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.yearIncreasePictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.monthIncreasePictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.monthDecreasePictureBox)).BeginInit();
            this.yearPanel.SuspendLayout();
            this.monthPanel.SuspendLayout();
            this.dayPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dayDecreasePictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dayIncreasePictureBox)).BeginInit();
            this.contentPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // btn_close
            // 
            this.btn_close.Location = new System.Drawing.Point(198, 6);
            // 
            // btn_max
            // 
            this.btn_max.Location = new System.Drawing.Point(286, 6);
            // 
            // btn_mini
            // 
            this.btn_mini.Location = new System.Drawing.Point(260, 6);
            // 
            // btn_restore
            // 
            this.btn_restore.Location = new System.Drawing.Point(286, 6);
            // 
            // Titletext
            // 
            this.Titletext.Size = new System.Drawing.Size(68, 17);
            this.Titletext.Text = "选择日期";
            // 
            // cancelButton
            // 
            this.cancelButton.Anchor = ((AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cancelButton.BackColor = System.Drawing.Color.Transparent;
            this.cancelButton.backgroundimg = null;
            this.cancelButton.backlightLTRB = new System.Drawing.Rectangle(0, 0, 0, 0);
            this.cancelButton.FocusCtl = null;
            this.cancelButton.Location = new System.Drawing.Point(126, 148);
            this.cancelButton.Name = "WtIdELK30Y";
            this.cancelButton.Size = new System.Drawing.Size(56, 23);
            this.cancelButton.TabIndex = 38;
            this.cancelButton.Text = "取消";
            this.cancelButton.UseVisualStyleBackColor = false;
            this.cancelButton.Click += new System.EventHandler(this.CancelButton_Click);
            // 
            // okButton
            // 
            this.okButton.Anchor = ((AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.okButton.BackColor = System.Drawing.Color.Transparent;
            this.okButton.backgroundimg = null;
            this.okButton.backlightLTRB = new System.Drawing.Rectangle(0, 0, 0, 0);
            this.okButton.FocusCtl = null;
            this.okButton.Location = new System.Drawing.Point(51, 148);
            this.okButton.Name = "usLdABgw7P";
            this.okButton.Size = new System.Drawing.Size(56, 23);
            this.okButton.TabIndex = 37;
            this.okButton.Text = "确认";
            this.okButton.UseVisualStyleBackColor = false;
            this.okButton.Click += new System.EventHandler(this.OkButton_Click);
            // 
            // yearTextBox
            // 
            this.yearTextBox.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.yearTextBox.Location = new System.Drawing.Point(2, 23);
            this.yearTextBox.MaxLength = 4;
            this.yearTextBox.Name = "Bcg37e8572";
            this.yearTextBox.Size = new System.Drawing.Size(46, 29);
            this.yearTextBox.TabIndex = 39;
            this.yearTextBox.Leave += new System.EventHandler(this.YearTextBox_Leave);
            // 
            // yearDecreasePictureBox
            // 
            this.yearDecreasePictureBox.BackColor = System.Drawing.Color.Transparent;
            this.yearDecreasePictureBox.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.yearDecreasePictureBox.Image = ((System.Drawing.Image)(resources.GetObject("iDS3FUsfvV.Image")));
            this.yearDecreasePictureBox.Location = new System.Drawing.Point(15, 3);
            this.yearDecreasePictureBox.Name = "iDS3FUsfvV";
            this.yearDecreasePictureBox.Size = new System.Drawing.Size(18, 18);
            this.yearDecreasePictureBox.TabIndex = 40;
            this.yearDecreasePictureBox.TabStop = false;
            this.yearDecreasePictureBox.Click += new System.EventHandler(this.YearDecrease_Click);
            this.yearDecreasePictureBox.MouseLeave += new System.EventHandler(this.PictureBox_MouseLeave);
            this.yearDecreasePictureBox.MouseHover += new System.EventHandler(this.PictureBox_MouseHover);
            // 
            // yearIncreasePictureBox
            // 
            this.yearIncreasePictureBox.BackColor = System.Drawing.Color.Transparent;
            this.yearIncreasePictureBox.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.yearIncreasePictureBox.Image = ((System.Drawing.Image)(resources.GetObject("rS33L3pg7o.Image")));
            this.yearIncreasePictureBox.Location = new System.Drawing.Point(16, 54);
            this.yearIncreasePictureBox.Name = "rS33L3pg7o";
            this.yearIncreasePictureBox.Size = new System.Drawing.Size(18, 18);
            this.yearIncreasePictureBox.TabIndex = 41;
            this.yearIncreasePictureBox.TabStop = false;
            this.yearIncreasePictureBox.Click += new System.EventHandler(this.YearIncrease_Click);
            this.yearIncreasePictureBox.MouseLeave += new System.EventHandler(this.PictureBox_MouseLeave);
            this.yearIncreasePictureBox.MouseHover += new System.EventHandler(this.PictureBox_MouseHover);
            // 
            // monthIncreasePictureBox
            // 
            this.monthIncreasePictureBox.BackColor = System.Drawing.Color.Transparent;
            this.monthIncreasePictureBox.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.monthIncreasePictureBox.Image = ((System.Drawing.Image)(resources.GetObject("Cur33kGxg7.Image")));
            this.monthIncreasePictureBox.Location = new System.Drawing.Point(6, 54);
            this.monthIncreasePictureBox.Name = "Cur33kGxg7";
            this.monthIncreasePictureBox.Size = new System.Drawing.Size(18, 18);
            this.monthIncreasePictureBox.TabIndex = 47;
            this.monthIncreasePictureBox.TabStop = false;
            this.monthIncreasePictureBox.Click += new System.EventHandler(this.MonthIncrease_Click);
            this.monthIncreasePictureBox.MouseLeave += new System.EventHandler(this.PictureBox_MouseLeave);
            this.monthIncreasePictureBox.MouseHover += new System.EventHandler(this.PictureBox_MouseHover);
            // 
            // monthDecreasePictureBox
            // 
            this.monthDecreasePictureBox.BackColor = System.Drawing.Color.Transparent;
            this.monthDecreasePictureBox.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.monthDecreasePictureBox.Image = ((System.Drawing.Image)(resources.GetObject("gED3i2FSWD.Image")));
            this.monthDecreasePictureBox.Location = new System.Drawing.Point(6, 3);
            this.monthDecreasePictureBox.Name = "gED3i2FSWD";
            this.monthDecreasePictureBox.Size = new System.Drawing.Size(18, 18);
            this.monthDecreasePictureBox.TabIndex = 46;
            this.monthDecreasePictureBox.TabStop = false;
            this.monthDecreasePictureBox.Click += new System.EventHandler(this.MonthDecrease_Click);
            this.monthDecreasePictureBox.MouseLeave += new System.EventHandler(this.PictureBox_MouseLeave);
            this.monthDecreasePictureBox.MouseHover += new System.EventHandler(this.PictureBox_MouseHover);
            // 
            // monthTextBox
            // 
            this.monthTextBox.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.monthTextBox.Location = new System.Drawing.Point(2, 23);
            this.monthTextBox.MaxLength = 2;
            this.monthTextBox.Name = "Gsc3ppUVW5";
            this.monthTextBox.Size = new System.Drawing.Size(26, 29);
            this.monthTextBox.TabIndex = 45;
            this.monthTextBox.Leave += new System.EventHandler(this.MonthTextBox_Leave);
            // 
            // yearPanel
            // 
            this.yearPanel.BackColor = System.Drawing.Color.Transparent;
            this.yearPanel.Controls.Add(this.yearTextBox);
            this.yearPanel.Controls.Add(this.yearDecreasePictureBox);
            this.yearPanel.Controls.Add(this.yearLabel);
            this.yearPanel.Controls.Add(this.yearIncreasePictureBox);
            this.yearPanel.Location = new System.Drawing.Point(14, 1);
            this.yearPanel.Name = "otO3tHKtZu";
            this.yearPanel.Size = new System.Drawing.Size(77, 75);
            this.yearPanel.TabIndex = 48;
            // 
            // yearLabel
            // 
            this.yearLabel.AutoSize = true;
            this.yearLabel.BackColor = System.Drawing.Color.Transparent;
            this.yearLabel.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.yearLabel.Location = new System.Drawing.Point(52, 30);
            this.yearLabel.Name = "Bst3WbRKe3";
            this.yearLabel.Size = new System.Drawing.Size(24, 16);
            this.yearLabel.TabIndex = 51;
            this.yearLabel.Text = "年份";
            // 
            // monthPanel
            // 
            this.monthPanel.BackColor = System.Drawing.Color.Transparent;
            this.monthPanel.Controls.Add(this.monthTextBox);
            this.monthPanel.Controls.Add(this.monthLabel);
            this.monthPanel.Controls.Add(this.monthDecreasePictureBox);
            this.monthPanel.Controls.Add(this.monthIncreasePictureBox);
            this.monthPanel.Location = new System.Drawing.Point(90, 1);
            this.monthPanel.Name = "wxZ3Uaudek";
            this.monthPanel.Size = new System.Drawing.Size(56, 75);
            this.monthPanel.TabIndex = 49;
            // 
            // monthLabel
            // 
            this.monthLabel.AutoSize = true;
            this.monthLabel.BackColor = System.Drawing.Color.Transparent;
            this.monthLabel.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.monthLabel.Location = new System.Drawing.Point(32, 30);
            this.monthLabel.Name = "i903l6CdlO";
            this.monthLabel.Size = new System.Drawing.Size(24, 16);
            this.monthLabel.TabIndex = 52;
            this.monthLabel.Text = "月份";
            // 
            // dayPanel
            // 
            this.dayPanel.BackColor = System.Drawing.Color.Transparent;
            this.dayPanel.Controls.Add(this.dayLabel);
            this.dayPanel.Controls.Add(this.dayTextBox);
            this.dayPanel.Controls.Add(this.dayDecreasePictureBox);
            this.dayPanel.Controls.Add(this.dayIncreasePictureBox);
            this.dayPanel.Location = new System.Drawing.Point(145, 1);
            this.dayPanel.Name = "iNw3dpt39A";
            this.dayPanel.Size = new System.Drawing.Size(56, 75);
            this.dayPanel.TabIndex = 50;
            // 
            // dayLabel
            // 
            this.dayLabel.AutoSize = true;
            this.dayLabel.BackColor = System.Drawing.Color.Transparent;
            this.dayLabel.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dayLabel.Location = new System.Drawing.Point(31, 30);
            this.dayLabel.Name = "xaE3fj4GVH";
            this.dayLabel.Size = new System.Drawing.Size(24, 16);
            this.dayLabel.TabIndex = 53;
            this.dayLabel.Text = "日期";
            // 
            // dayTextBox
            // 
            this.dayTextBox.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dayTextBox.Location = new System.Drawing.Point(2, 23);
            this.dayTextBox.MaxLength = 2;
            this.dayTextBox.Name = "qR43I7tSZ7";
            this.dayTextBox.Size = new System.Drawing.Size(26, 29);
            this.dayTextBox.TabIndex = 45;
            this.dayTextBox.Leave += new System.EventHandler(this.DayTextBox_Leave);
            // 
            // dayDecreasePictureBox
            // 
            this.dayDecreasePictureBox.BackColor = System.Drawing.Color.Transparent;
            this.dayDecreasePictureBox.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.dayDecreasePictureBox.Image = ((System.Drawing.Image)(resources.GetObject("yXh3wTdaKB.Image")));
            this.dayDecreasePictureBox.Location = new System.Drawing.Point(6, 3);
            this.dayDecreasePictureBox.Name = "yXh3wTdaKB";
            this.dayDecreasePictureBox.Size = new System.Drawing.Size(18, 18);
            this.dayDecreasePictureBox.TabIndex = 46;
            this.dayDecreasePictureBox.TabStop = false;
            this.dayDecreasePictureBox.Click += new System.EventHandler(this.DayDecrease_Click);
            this.dayDecreasePictureBox.MouseLeave += new System.EventHandler(this.PictureBox_MouseLeave);
            this.dayDecreasePictureBox.MouseHover += new System.EventHandler(this.PictureBox_MouseHover);
            // 
            // dayIncreasePictureBox
            // 
            this.dayIncreasePictureBox.BackColor = System.Drawing.Color.Transparent;
            this.dayIncreasePictureBox.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.dayIncreasePictureBox.Image = ((System.Drawing.Image)(resources.GetObject("TXx3DPXMm2.Image")));
            this.dayIncreasePictureBox.Location = new System.Drawing.Point(6, 54);
            this.dayIncreasePictureBox.Name = "TXx3DPXMm2";
            this.dayIncreasePictureBox.Size = new System.Drawing.Size(18, 18);
            this.dayIncreasePictureBox.TabIndex = 47;
            this.dayIncreasePictureBox.TabStop = false;
            this.dayIncreasePictureBox.Click += new System.EventHandler(this.DayIncrease_Click);
            this.dayIncreasePictureBox.MouseLeave += new System.EventHandler(this.PictureBox_MouseLeave);
            this.dayIncreasePictureBox.MouseHover += new System.EventHandler(this.PictureBox_MouseHover);
            // 
            // contentPanel
            // 
            this.contentPanel.BackColor = System.Drawing.Color.White;
            this.contentPanel.Controls.Add(this.errorLabel);
            this.contentPanel.Controls.Add(this.monthPanel);
            this.contentPanel.Controls.Add(this.dayPanel);
            this.contentPanel.Controls.Add(this.yearPanel);
            this.contentPanel.Location = new System.Drawing.Point(13, 48);
            this.contentPanel.Name = "at83EEswE6";
            this.contentPanel.Size = new System.Drawing.Size(215, 94);
            this.contentPanel.TabIndex = 51;
            // 
            // errorLabel
            // 
            this.errorLabel.AutoSize = true;
            this.errorLabel.ForeColor = System.Drawing.Color.Red;
            this.errorLabel.Location = new System.Drawing.Point(16, 79);
            this.errorLabel.Name = "Xl23xTPg7U";
            this.errorLabel.Size = new System.Drawing.Size(41, 12);
            this.errorLabel.TabIndex = 51;
            this.errorLabel.Text = "label1";
            // 
            // CalendarUpDownForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(242, 183);
            this.Controls.Add(this.contentPanel);
            this.Controls.Add(this.cancelButton);
            this.Controls.Add(this.okButton);
            this.Maintitle = "选择日期";
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(200, 35);
            this.Name = "CalendarUpDownForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "选择日期";
            this.Load += new System.EventHandler(this.CalendarUpDownForm_Load);
            this.Controls.SetChildIndex(this.btn_close, 0);
            this.Controls.SetChildIndex(this.Titletext, 0);
            this.Controls.SetChildIndex(this.IconBox, 0);
            this.Controls.SetChildIndex(this.okButton, 0);
            this.Controls.SetChildIndex(this.cancelButton, 0);
            this.Controls.SetChildIndex(this.contentPanel, 0);
            ((System.ComponentModel.ISupportInitialize)(this.IconBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.yearDecreasePictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.yearIncreasePictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.monthIncreasePictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.monthDecreasePictureBox)).EndInit();
            this.yearPanel.ResumeLayout(false);
            this.yearPanel.PerformLayout();
            this.monthPanel.ResumeLayout(false);
            this.monthPanel.PerformLayout();
            this.dayPanel.ResumeLayout(false);
            this.dayPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dayDecreasePictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dayIncreasePictureBox)).EndInit();
            this.contentPanel.ResumeLayout(false);
            this.contentPanel.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private System.ComponentModel.IContainer components = null;
        private ButtonEx cancelButton;
        private ButtonEx okButton;
        private System.Windows.Forms.TextBox yearTextBox;
        private PictureBox yearDecreasePictureBox;
        private PictureBox yearIncreasePictureBox;
        private PictureBox monthIncreasePictureBox;
        private PictureBox monthDecreasePictureBox;
        private TextBox monthTextBox;
        private Panel yearPanel;
        private Panel monthPanel;
        private Panel dayPanel;
        private TextBox dayTextBox;
        private PictureBox dayDecreasePictureBox;
        private PictureBox dayIncreasePictureBox;
        private Label yearLabel;
        private Label monthLabel;
        private Label dayLabel;
        private Panel contentPanel;
        private Label errorLabel;
    }
}
