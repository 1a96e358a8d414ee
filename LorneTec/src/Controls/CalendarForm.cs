/*
 * The drop-down calendar that TextRL shows under itself on a click: picking a date writes it into
 * txtRQ in the text box's format (yyyy, yyyy-MM or yyyy-MM-dd) and hides the calendar again.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace LorneTec.Controls
{
    public class CalendarForm : Form
    {
        public bool isHide = true;
        public TextBox txtRQ;
        private MonthCalendar calendar = new MonthCalendar();

        public CalendarForm()
        {
            FormBorderStyle = FormBorderStyle.None;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.Manual;
            TopMost = true;
            calendar.MaxSelectionCount = 1;
            calendar.Location = Point.Empty;
            calendar.DateSelected += new DateRangeEventHandler(Calendar_DateSelected);
            Controls.Add(calendar);
            ClientSize = calendar.Size;
        }

        public new void Show()
        {
            if (txtRQ != null)
            {
                Location = txtRQ.PointToScreen(new Point(0, txtRQ.Height));
                DateTime date;
                if (DateTime.TryParse(txtRQ.Text.Trim(), out date))
                    calendar.SetDate(date);
            }
            base.Show();
        }

        private void Calendar_DateSelected(object sender, DateRangeEventArgs e)
        {
            if (txtRQ != null)
            {
                TextRL rl = txtRQ as TextRL;
                RQFomat format = rl == null ? RQFomat.年月日 : rl.ShowFomat;
                txtRQ.Text = e.Start.ToString(format == RQFomat.年 ? "yyyy" : format == RQFomat.年月 ? "yyyy-MM" : "yyyy-MM-dd");
            }
            isHide = true;
            Hide();
        }
    }
}
