/*
 * Tests of the controls library (010): the Pager's paging arithmetic through its own buttons, and
 * TextRL's date formatting of typed digits through its key handling.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using LorneTec.Controls;
using Xunit;

namespace NB.Tests
{
    /// <summary>
    /// The pager is driven only through its own ToolStrip items. The row ranges it asks for show
    /// its arithmetic.
    /// </summary>
    public class LorneTecTests
    {
        // A Pager over `count` made rows, 20 to a page; every (start, end) it asks for is kept.
        static Pager MakePager(int count, List<string> asked)
        {
            var table = new DataTable();
            table.Columns.Add("N", typeof(int));
            for (int i = 1; i <= count; i++) table.Rows.Add(i);
            var pager = new Pager { PageSize = 20 };
            // The count delegate always returns `count`. The data delegate records start-end and
            // returns an empty clone, because only the ranges asked for matter. The empty-list
            // test shows that InitPager itself already asks for "1-20".
            pager.InitPager(new DataGridView(), where => count, (where, order, start, end) =>
            {
                asked.Add(start + "-" + end);
                var ds = new DataSet();
                ds.Tables.Add(table.Clone());
                return ds;
            }, "", "");
            return pager;
        }

        static void Click(Pager pager, string name)
        {
            pager.Items[name].PerformClick();
        }

        [Fact]
        public void PagerAsksForFirstNextAndLastPageRows()
        {
            var asked = new List<string>();
            Pager pager = MakePager(45, asked);

            // btnPageUp moves from page 1 to page 2 here, asking for 21-40. btnLast then asks for
            // 41-60, page 3, even though only 45 rows exist.
            Click(pager, "btnPageUp");
            Click(pager, "btnLast");
            Assert.False(pager.Items["btnPageUp"].Enabled);
            Click(pager, "btnFirst");

            Assert.Equal(new[] { "1-20", "21-40", "41-60", "1-20" }, asked.ToArray());
            Assert.Equal(45, pager.TotalRecord);
            // 45 rows at 20 per page round up to 3 pages, so the label reads "/3".
            Assert.Equal("/3", pager.Items["lblTotalPage"].Text);
        }

        [Fact]
        public void PagerOnEmptyListRefusesPageZeroInsteadOfANegativeStart()
        {
            var asked = new List<string>();
            // With no rows, the first fetch still starts at 1, and the buttons that move forward
            // are disabled.
            Pager pager = MakePager(0, asked);
            Assert.False(pager.Items["btnPageUp"].Enabled);
            Assert.False(pager.Items["btnLast"].Enabled);

            // Page 0 typed and 跳转 pressed: the out-of-range warning (titled 提示!) is closed.
            var shown = new List<string>();
            // The warning is modal, so this call does not return until the warning closes. The
            // timer keeps ticking in that dialog's message loop, records each modal form's title
            // and closes it.
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                {
                    shown.Add(f.Text);
                    f.Close();
                }
            };
            timer.Start();
            pager.Items["tbxCurrentPageIndex"].Text = "0";
            Click(pager, "btnGo");
            timer.Stop();

            // Page 0 is refused before any fetch, so only the initial "1-20" is recorded, and the
            // page box is reset to 1.
            Assert.Equal(new[] { "1-20" }, asked.ToArray());
            Assert.Equal(new[] { "提示!" }, shown.ToArray());
            Assert.Equal("1", pager.Items["tbxCurrentPageIndex"].Text);
        }
        // A TextRL that is typed into as the keyboard does: each key goes in as a WM_CHAR message.
        class TypedTextRL : TextRL
        {
            public string Type(string keys)
            {
                foreach (char c in keys)
                {
                    // 0x0102 is WM_CHAR, and the character goes in wParam. Calling the protected
                    // WndProc runs the control's own key handling without a keyboard; reading
                    // Handle creates the window if needed.
                    Message m = Message.Create(Handle, 0x0102, (IntPtr)c, IntPtr.Zero);
                    WndProc(ref m);
                }
                return Text;
            }
        }

        [Fact]
        public void TextRLFormatsTypedDigitsAsADate()
        {
            using (var box = new TypedTextRL())
            {
                // Seven digits are expected to become year 2023, month 5 padded to "05", and day
                // 10.
                Assert.Equal("2023-05-10", box.Type("2023510"));
            }
        }

        [Fact]
        public void TextRLFillsTheCenturyAndCapsADayPastTheMonthEnd()
        {
            using (var box = new TypedTextRL())
            {
                // April has 30 days, so a typed day of 31 is expected to come out as 30, and the
                // ninth digit does not change the result.
                Assert.Equal("1995-04-30", box.Type("199504319"));
            }
            using (var box = new TypedTextRL { ShowFomat = RQFomat.年月 })
            {
                // With the year-month format the text stops after the month: "2023129" gives
                // "2023-12", and the extra digit is dropped.
                Assert.Equal("2023-12", box.Type("2023129"));
            }
        }
    }
}
