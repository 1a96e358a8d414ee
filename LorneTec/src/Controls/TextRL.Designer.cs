using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;

namespace LorneTec.Controls
{
    public class TextRL : TextBox
    {
        ToolTip tx = new ToolTip();
        IniFile inifile = new IniFile(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Skin/Skin.ini"));
        bool showHidden = true;
        CalendarForm calendarForm = new CalendarForm();
        bool _showCalendar = true;
        RQFomat _showFomat = RQFomat.年月日;
        bool mark = true;
        bool _showCalendarUpDown = true;

        public TextRL()
            : base()
        {
            BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            MaxLength = 10;
            this.Click += new EventHandler(m_ShowRQ);
            this.DoubleClick += new EventHandler(TextRL_DoubleClick);
            this.KeyPress += new KeyPressEventHandler(m_KeyPress);
            this.Leave += new EventHandler(this_Leave);
            showHidden = inifile.IniReadValue("Version", "Calendar") == "1";
        }

        [Category("自定义属性")]
        [Description("是否显示日历窗口")]
        public bool ShowCalendar
        {
            get { return _showCalendar; }
            set { _showCalendar = value; }
        }

        [Category("自定义属性")]
        [Description("日期显示格式")]
        public RQFomat ShowFomat
        {
            get { return _showFomat; }
            set
            {
                _showFomat = value;
                switch (value)
                {
                    case RQFomat.年:
                        MaxLength = 4;
                        break;
                    case RQFomat.年月:
                        MaxLength = 7;
                        break;
                    default:
                        MaxLength = 10;
                        break;
                }
            }
        }

        [Category("自定义属性")]
        [Description("是否显示日历上下调节窗口")]
        public bool ShowCalendarUpDown
        {
            get { return _showCalendarUpDown && showHidden; }
            set
            {
                _showCalendarUpDown = value;
                if (!value || !showHidden)
                    tx.Dispose();
                else
                {
                    tx = new ToolTip();
                    tx.AutomaticDelay = 100;//显示延迟
                    tx.AutoPopDelay = 5000;//显示时间
                    tx.InitialDelay = 50;
                    tx.ReshowDelay = 50;//连续显示间隔时间
                    tx.SetToolTip(this, "双击显示日期选择条");
                }
            }
        }

        protected void TextRL_DoubleClick(object sender, EventArgs e)
        {
            if (ShowCalendarUpDown)
            {
                CalendarUpDownForm cc = new CalendarUpDownForm();
                cc.Value = this.Text.Trim();
                cc.Format = ShowFomat;
                if (cc.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    this.Text = cc.Value;
                    this.SelectionStart = this.Text.Length;
                }

            }
        }

        void m_ShowRQ(object a, EventArgs b)
        {
            if (ShowCalendar)
            {
                if (calendarForm.isHide && mark)
                {
                    calendarForm.txtRQ = this;
                    calendarForm.isHide = false;
                    mark = false;
                    calendarForm.Show();
                }
                else
                {
                    mark = true;
                    calendarForm.isHide = true;
                    calendarForm.Hide();
                }
            }
        }

        void m_KeyPress(object a, KeyPressEventArgs b)
        {
           
                if (b.KeyChar != 8 && !char.IsDigit(b.KeyChar))//不是退格键不是数字
                {
                    b.Handled = true;
                    return;
                }
                if (b.KeyChar != 8)
                {
                    string s = this.Text.Trim();
                    string sf = "";
                    string sb = "";
                    if (this.SelectionLength > 0 && s.Length >= MaxLength)
                    {
                        sf = s.Substring(0, this.SelectionStart);
                        sb = s.Remove(this.SelectionStart, this.SelectionLength);
                        sb = sb.Remove(0, sf.Length);
                        s = sf;
                    }

                    int len = s.Length;//实际剩余长度
                    if (s.Length >= MaxLength)
                    {
                        s = s.Substring(0, this.SelectionStart);//实际大于设定的最大长度
                        len = s.Length;
                    }
                    switch (len)
                    {
                        case 0:
                            if (b.KeyChar != '1' && b.KeyChar != '2')
                                b.Handled = true;
                            sb = "";
                            break;
                        case 1:
                            if (s == "2")
                                s = s + "0";
                            else
                                s = s + "9";
                            b.Handled = true;
                            break;
                        case 2:
                        case 3:
                            break;
                        case 4:
                            if (s.Length >= MaxLength)
                            {
                                b.Handled = true;
                                return;
                            }
                            s = s + "-";
                            if (b.KeyChar > '1')
                                s = s + "0";
                            break;
                        case 5:
                            if (s.Contains("-"))
                            {
                                string[] ss = s.Split(new char[] { '-' });
                                for (int i = 0; i < ss.Length; i++)
                                {
                                    if (i == 0)//年
                                    {
                                        if (ss[i].Length == 4)
                                            this.SelectionStart = s.Length;
                                    }
                                }
                                if (b.KeyChar > '1')//月份
                                    s = s + "0";//月份
                            }
                            else
                            {
                                s = "";
                                sb = "";
                            }
                            break;
                        case 6:
                            if (s.Contains("-"))
                            {
                                string[] ss = s.Split(new char[] { '-' });
                                for (int i = 0; i < ss.Length; i++)
                                {
                                    if (i == 0)//年
                                    {
                                        if (ss[i].Length == 4)
                                            this.SelectionStart = s.Length;
                                        string sm = s.Substring(5, 1);//月份

                                        if (b.KeyChar > '2' && sm == "1")//月份
                                            b.Handled = true;
                                        else if (b.KeyChar == '0' && sm == "0")
                                        {
                                            s = s + "1";
                                            b.Handled = true;
                                        }
                                    }
                                }
                            }
                            else
                            {
                                s = "";
                                sb = "";
                            }
                            break;
                        case 7:
                            if (s.Length >= MaxLength)
                            {
                                b.Handled = true;
                                return;
                            }
                            s = s + "-";
                            if (b.KeyChar > '3')
                                s = s + "0";
                            else if (b.KeyChar == '3' && s.Substring(5, 2) == "02")
                                s = s + "0";
                            break;
                        case 8:
                            if (b.KeyChar > '3')
                                s = s + "0";
                            else if (b.KeyChar == '3' && s.Substring(5, 2) == "02")
                                s = s + "0";
                            break;
                        case 9:
                            string ym = s.Substring(5, 2);
                            string sd = s.Substring(8, 1);

                            if (sd == "3")
                            {
                                if (ym == "04" || ym == "06" || ym == "09" || ym == "11")//天最多到30
                                {
                                    if (b.KeyChar != '0')
                                    {
                                        s = s + "0";
                                        b.Handled = true;
                                    }
                                    break;
                                }
                                if (b.KeyChar > '1')//天最多到31
                                {
                                    s = s + "1";
                                    b.Handled = true;
                                }
                            }
                            else if (sd == "0" && b.KeyChar == '0')
                            {
                                s = s + "1";
                                b.Handled = true;
                            }
                            break;
                        default:
                            b.Handled = true;
                            break;
                    }
                    if (sf != "" || sb != "")
                    {
                        this.Text = s + sb;
                    }
                    else
                    {
                        this.Text = s;
                    }
                    if (this.SelectionStart == 0)
                    {
                        this.SelectionStart = s.Length;
                    }
                }
                else
                {
                    string text = this.Text.Trim();
                    if (text.Length > 0)
                    {
                        if (this.SelectionLength > 0)
                            this.Text = text.Substring(0, this.SelectionStart);
                        else if (this.SelectionStart > 0)
                            this.Text = text.Substring(0, this.SelectionStart - 1);
                        else
                            this.Text = text.Substring(0, text.Length - 1);
                        if (this.SelectionStart == 0)
                        {
                            this.SelectionStart = text.Length;
                        }
                    }
                    else
                    {
                        this.Text = "";
                    }
                    b.Handled = true;
                }
           
        }

        public const int WM_PASTE = 0x0302;
        protected override void WndProc(ref System.Windows.Forms.Message m)
        {
            if (m.Msg != WM_PASTE)
                base.WndProc(ref m);
        }

        void this_Leave(object a, EventArgs b)
        {
            int len = this.Text.Trim().Length;
            if (len == 0)
                return;
            else if (len != MaxLength)
                this.Text = "";
        }
    }
}
