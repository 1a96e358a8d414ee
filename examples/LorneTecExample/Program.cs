/*
 * Example of the LorneTec controls: a CommonForm with a DataGridViewEx paged by a Pager over rows
 * made here, a TreeViewEx, a ComboBoxEx, a CheckBoxEx, a TextRL date box and a ButtonEx that
 * opens a ShowMessage dialog. "--close-after N" opens the dialog after a second and closes
 * everything after N seconds (for a smoke run).
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using LorneTec;
using LorneTec.Controls;
using LorneTec.Forms;

namespace LorneTecExample
{
    static class Program
    {
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            // The table stands in for a database query: 53 rows, numbered 1 to 53, each with a
            // wage of 3000 plus 25 per row number, so row 53 holds 4325.
            DataTable rows = new DataTable();
            rows.Columns.Add("序号", typeof(int));
            rows.Columns.Add("姓名", typeof(string));
            rows.Columns.Add("月工资", typeof(decimal));
            for (int i = 1; i <= 53; i++)
                rows.Rows.Add(i, "职工" + i, 3000m + i * 25m);

            CommonForm form = new CommonForm();
            form.Maintitle = "LorneTec 控件示例";
            form.ClientSize = new Size(640, 420);
            form.StartPosition = FormStartPosition.CenterScreen;

            TreeViewEx tree = new TreeViewEx();
            tree.Location = new Point(12, 45);
            tree.Size = new Size(150, 290);
            TreeNode root = tree.Nodes.Add("单位");
            root.Nodes.Add("财政全额");
            root.Nodes.Add("财政差额");
            root.Nodes.Add("自收自支");
            root.Expand();

            DataGridViewEx grid = new DataGridViewEx();
            grid.Location = new Point(172, 45);
            grid.Size = new Size(456, 260);
            grid.ReadOnly = true;
            grid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;

            Pager pager = new Pager();
            pager.Dock = DockStyle.None;
            pager.Location = new Point(172, 310);
            pager.Size = new Size(456, 25);
            pager.PageSize = 10;

            ComboBoxEx combo = new ComboBoxEx();
            combo.DropDownStyle = ComboBoxStyle.DropDownList;
            combo.Location = new Point(12, 350);
            combo.Size = new Size(150, 22);
            combo.Items.AddRange(new object[] { "全部人员", "在职人员", "离退休人员" });
            combo.SelectedIndex = 0;

            CheckBoxEx check = new CheckBoxEx();
            check.Text = "只看本单位";
            check.Checked = true;
            check.Location = new Point(172, 350);
            check.Size = new Size(100, 22);

            TextRL date = new TextRL();
            date.Location = new Point(282, 350);
            date.Size = new Size(100, 21);
            date.Text = DateTime.Today.ToString("yyyy-MM-dd");

            ButtonEx button = new ButtonEx();
            button.backgroundimg = "";
            button.Text = "提示";
            button.Location = new Point(548, 380);
            button.Size = new Size(80, 28);
            // The message reads TotalRecord and PageSize when the button is clicked, not when the
            // handler is attached, so it shows what the pager holds after InitPager has run.
            button.Click += (s, e) => ShowMessage.ShowMessageOK("共 " + pager.TotalRecord + " 条记录，每页 " + pager.PageSize + " 条。", form);

            form.Controls.AddRange(new Control[] { tree, grid, pager, combo, check, date, button });
            // InitPager is given two callbacks and runs only when the form loads, after every
            // control is on the form. The count callback ignores the where text and always answers
            // 53. The page callback ignores where and orderBy and serves rows from the table
            // above.
            form.Load += (s, e) => pager.InitPager(grid, where => rows.Rows.Count, (where, orderBy, start, end) =>
            {
                // Clone copies the columns but no rows, so ImportRow can copy rows into a table
                // with the same schema.
                DataTable page = rows.Clone();
                // The loop treats start and end as 1-based row numbers, both included, and stops
                // at the last row. With pages of 10, start 51 and end 60 copy only rows 51 to 53.
                for (int i = start; i <= end && i <= rows.Rows.Count; i++)
                    page.ImportRow(rows.Rows[i - 1]);
                DataSet ds = new DataSet();
                ds.Tables.Add(page);
                return ds;
            }, "", "");

            int closeAfter;
            // The smoke run starts only when there are exactly two arguments and the second is an
            // integer; any other arguments open the window normally.
            if (args.Length == 2 && args[0] == "--close-after" && int.TryParse(args[1], out closeAfter))
            {
                // These are Windows Forms timers, so their Tick handlers run on the UI thread once
                // Application.Run has started the message loop. The open timer stops itself on its
                // first tick, so the button is clicked only once.
                Timer open = new Timer { Interval = 1000 };
                open.Tick += (s, e) => { open.Stop(); button.PerformClick(); };
                // With "--close-after 5" the first close comes after 5000 ms. A value of 0 or less
                // gives an interval below 1, which the Interval setter rejects by throwing.
                Timer close = new Timer { Interval = closeAfter * 1000 };
                close.Tick += (s, e) =>
                {
                    // The dialog is closed first; the next tick closes the window.
                    close.Interval = 500;
                    // The close timer is never stopped. It keeps closing the most recently opened
                    // form every 500 ms until closing the main form ends Application.Run.
                    Application.OpenForms[Application.OpenForms.Count - 1].Close();
                };
                open.Start();
                close.Start();
            }
            Application.Run(form);
        }
    }
}
