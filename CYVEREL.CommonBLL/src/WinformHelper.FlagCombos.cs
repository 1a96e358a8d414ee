/*
 * Builds small fixed code lists for WinForms combo boxes and grid combo columns. Each list is a
 * two-column DataTable of string codes and Chinese labels, which is handed to BindComboBox
 * together with the column names "text" and "value" and the caller's kbh flag. Every Bind method
 * creates a new table on each call, so no state is shared between controls. The diet-status lists
 * come from public GetFPDHXXGD_DT* methods, so callers can reuse the same rows elsewhere. GetSYZT
 * maps a code back to a label, but only as normal or not normal.
 */
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace CYVEREL.CommonBLL
{
    public partial class WinformHelper
    {
        /// <summary>
        /// 绑定ComboBox列性别
        /// </summary>
        /// <param name="cbox"></param>
        /// <param name="kbh"></param>
        public static void BindSFSP(DataGridViewComboBoxColumn cbox, bool kbh)
        {
            // Columns added by name alone are typed as string, so the stored codes are the text
            // "1" to "4"; comparing a cell value against the integer 1 will not match. The codes
            // are 1 male, 2 female, 3 trans man and 4 trans woman.
            DataTable dt = new DataTable();
            dt.Columns.Add("value");
            dt.Columns.Add("text");
            DataRow myRow = dt.NewRow();
            myRow["value"] = "1";
            myRow["text"] = "男";
            dt.Rows.Add(myRow);
            myRow = dt.NewRow();
            myRow["value"] = "2";
            myRow["text"] = "女";
            dt.Rows.Add(myRow);
            myRow = dt.NewRow();
            myRow["value"] = "3";
            myRow["text"] = "变性男";
            dt.Rows.Add(myRow);
            myRow = dt.NewRow();
            myRow["value"] = "4";
            myRow["text"] = "变性女";
            dt.Rows.Add(myRow);

            // The display column name is passed before the value column name, and kbh is forwarded
            // unchanged to BindComboBox.
            BindComboBox(cbox, dt, "text", "value", kbh);
        }
        /// <summary>
        /// 绑定ComboBox列首次注能提示
        /// </summary>
        /// <param name="cbox"></param>
        /// <param name="kbh"></param>
        public static void BindSFZDRZNX(DataGridViewComboBoxColumn cbox, bool kbh)
        {
            // There are only two options and the codes skip 2: "1" is yes and "3" is no, so code
            // that tests for a no answer must check for "3".
            DataTable dt = new DataTable();
            dt.Columns.Add("value");
            dt.Columns.Add("text");
            DataRow myRow = dt.NewRow();
            myRow["value"] = "1";
            myRow["text"] = "是";
            dt.Rows.Add(myRow);
            myRow = dt.NewRow();
            myRow["value"] = "3";
            myRow["text"] = "否";
            dt.Rows.Add(myRow);

            BindComboBox(cbox, dt, "text", "value", kbh);
        }
        /// <summary>
        /// 绑定ComboBox列首次注能提示
        /// </summary>
        /// <param name="cbox"></param>
        /// <param name="kbh"></param>
        public static void BindSFZDRZNX(DataGridViewComboBoxColumn cbox, bool kbh, DataGridViewComboBoxDisplayStyle dgvs)
        {
            // Builds the same rows as the two-argument overload; the extra display style dgvs is
            // forwarded to BindComboBox along with them.
            DataTable dt = new DataTable();
            dt.Columns.Add("value");
            dt.Columns.Add("text");
            DataRow myRow = dt.NewRow();
            myRow["value"] = "1";
            myRow["text"] = "是";
            dt.Rows.Add(myRow);
            myRow = dt.NewRow();
            myRow["value"] = "3";
            myRow["text"] = "否";
            dt.Rows.Add(myRow);

            BindComboBox(cbox, dt, "text", "value", kbh, dgvs);
        }
        /// <summary>
        /// 绑定ComboBox列类别
        /// </summary>
        /// <param name="cbox"></param>
        /// <param name="kbh"></param>
        public static void BindLD(DataGridViewComboBoxColumn cbox, bool kbh)
        {
            // Code "1" is legal person and "2" is non-legal-person.
            DataTable dt = new DataTable();
            dt.Columns.Add("value");
            dt.Columns.Add("text");
            DataRow myRow = dt.NewRow();
            myRow["value"] = "1";
            myRow["text"] = "法人";
            dt.Rows.Add(myRow);
            myRow = dt.NewRow();
            myRow["value"] = "2";
            myRow["text"] = "非法人";
            dt.Rows.Add(myRow);

            BindComboBox(cbox, dt, "text", "value", kbh);
        }

        /// <summary>
        /// 绑定ComboBox列主体类别
        /// </summary>
        /// <param name="cbox"></param>
        /// <param name="kbh"></param>
        public static void BindZJQK(DataGridViewComboBoxColumn cbox, bool kbh)
        {
            // Natural person is "1" and legal person is "3", with no "2". In BindLD, legal person
            // is "1", so the same label maps to different codes in the two lists.
            DataTable dt = new DataTable();
            dt.Columns.Add("value");
            dt.Columns.Add("text");
            DataRow myRow = dt.NewRow();
            myRow["value"] = "1";
            myRow["text"] = "自然人";
            dt.Rows.Add(myRow);
            myRow = dt.NewRow();
            myRow["value"] = "3";
            myRow["text"] = "法人";
            dt.Rows.Add(myRow);

            BindComboBox(cbox, dt, "text", "value", kbh);
        }
        /// <summary>
        /// 绑定ComboBox列主体类别
        /// </summary>
        /// <param name="cbox"></param>
        /// <param name="kbh"></param>
        public static void BindZJQK(DataGridViewComboBoxColumn cbox, bool kbh, DataGridViewComboBoxDisplayStyle dgvs)
        {
            // Builds rows identical to the overload above; only the forwarded dgvs differs. The
            // two copies are independent, so editing one leaves the other unchanged.
            DataTable dt = new DataTable();
            dt.Columns.Add("value");
            dt.Columns.Add("text");
            DataRow myRow = dt.NewRow();
            myRow["value"] = "1";
            myRow["text"] = "自然人";
            dt.Rows.Add(myRow);
            myRow = dt.NewRow();
            myRow["value"] = "3";
            myRow["text"] = "法人";
            dt.Rows.Add(myRow);

            BindComboBox(cbox, dt, "text", "value", kbh, dgvs);
        }

        /// <summary>
        /// 绑定ComboBox列是否填否
        /// </summary>
        /// <param name="cbox"></param>
        /// <param name="kbh"></param>
        public static void BindSFTF(ComboBox cbox, bool kbh)
        {
            // Code "1" is filled and "2" is not filled. This version binds a plain ComboBox, and
            // the next overload binds the grid column with the same rows.
            DataTable dt = new DataTable();
            dt.Columns.Add("value");
            dt.Columns.Add("text");
            DataRow myRow = dt.NewRow();
            myRow["value"] = "1";
            myRow["text"] = "已填";
            dt.Rows.Add(myRow);
            myRow = dt.NewRow();
            myRow["value"] = "2";
            myRow["text"] = "未填";
            dt.Rows.Add(myRow);

            BindComboBox(cbox, dt, "text", "value", kbh);
        }
        /// <summary>
        /// 绑定ComboBox列是否填否
        /// </summary>
        /// <param name="cbox"></param>
        /// <param name="kbh"></param>
        public static void BindSFTF(DataGridViewComboBoxColumn cbox, bool kbh)
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("value");
            dt.Columns.Add("text");
            DataRow myRow = dt.NewRow();
            myRow["value"] = "1";
            myRow["text"] = "已填";
            dt.Rows.Add(myRow);
            myRow = dt.NewRow();
            myRow["value"] = "2";
            myRow["text"] = "未填";
            dt.Rows.Add(myRow);

            BindComboBox(cbox, dt, "text", "value", kbh);
        }

        /// <summary>
        /// 绑定ComboBox列体温范围
        /// </summary>
        /// <param name="cbox"></param>
        /// <param name="kbh"></param>
        public static void BindTFGZ(ComboBox cbox, bool kbh)
        {
            // Unlike BindSFTF, the codes here are "0" for not filled and "1" for filled, and the
            // not-filled row comes first.
            DataTable dt = new DataTable();
            dt.Columns.Add("value");
            dt.Columns.Add("text");
            DataRow myRow = dt.NewRow();
            myRow["value"] = "0";
            myRow["text"] = "未填";
            dt.Rows.Add(myRow);
            myRow = dt.NewRow();
            myRow["value"] = "1";
            myRow["text"] = "已填";
            dt.Rows.Add(myRow);

            BindComboBox(cbox, dt, "text", "value", kbh);
        }

        /// <summary>
        /// 绑定ComboBox列饮食状态
        /// </summary>
        /// <param name="cbox"></param>
        public static void BindFPDHXXGD(ComboBox cbox)
        {
            // Rows come from GetFPDHXXGD_DT. For this overload and the other diet-status binders,
            // kbh is fixed to false instead of being taken from the caller.
            DataTable dt = GetFPDHXXGD_DT();
            BindComboBox(cbox, dt, "text", "value", false);
        }
        /// <summary>
        /// 绑定ComboBox列饮食状态
        /// </summary>
        /// <param name="dgvcbox"></param>
        public static void BindFPDHXXGD(DataGridViewComboBoxColumn dgvcbox)
        {
            DataTable dt = GetFPDHXXGD_DT();
            BindComboBox(dgvcbox, dt, "text", "value", false);
        }
        /// <summary>
        /// 绑定ComboBox列饮食状态
        /// </summary>
        /// <param name="dgvcbox"></param>
        public static void BindFPDHXXGD_EX(DataGridViewComboBoxColumn dgvcbox)
        {
            // The _EX list offers only stop-eating ("2") and fasting ("5"), a narrower choice than
            // the full four-row list.
            DataTable dt = GetFPDHXXGD_DT_EX();
            BindComboBox(dgvcbox, dt, "text", "value", false);
        }
        /// <summary>
        /// 饮食状态DATATABLE
        /// </summary>
        /// <returns></returns>
        public static DataTable GetFPDHXXGD_DT()
        {
            // The collection initializer calls Columns.Add for each name, giving the same two
            // string columns as the explicit Adds in the earlier methods.
            DataTable dt = new DataTable()
            {
                Columns = { "value", "text" }
            };

            // Rows stay in insertion order, so "2" (stop eating) is the first row even though "1"
            // is the lower code.
            DataRow dr = dt.NewRow();
            dr["value"] = "2"; dr["text"] = "停食";
            dt.Rows.Add(dr);

            dr = dt.NewRow();
            dr["value"] = "1"; dr["text"] = "正常进食";
            dt.Rows.Add(dr);

            dr = dt.NewRow();
            dr["value"] = "3"; dr["text"] = "半量进食";
            dt.Rows.Add(dr);

            dr = dt.NewRow();
            // Code "4" carries a fasting label with an added empty-account note; the V7 list uses
            // the same code with the plain fasting label.
            dr["value"] = "4"; dr["text"] = "禁食(账户金额为空)";
            dt.Rows.Add(dr);
            return dt;
        }
        /// <summary>
        /// 饮食状态DATATABLE
        /// </summary>
        /// <returns></returns>
        public static DataTable GetFPDHXXGD_DT_EX()
        {
            DataTable dt = new DataTable()
            {
                Columns = { "value", "text" }
            };

            DataRow dr = dt.NewRow();
            dr["value"] = "2"; dr["text"] = "停食";
            dt.Rows.Add(dr);

            dr = dt.NewRow();
            // Fasting here is code "5", not "4", so a value saved from this list does not match
            // the "4" row of GetFPDHXXGD_DT.
            dr["value"] = "5"; dr["text"] = "禁食";
            dt.Rows.Add(dr);
            return dt;
        }
        /// <summary>
        /// 绑定ComboBox列饮食状态
        /// </summary>
        /// <param name="dgvcbox"></param>
        public static void BindFPDHXXGD_V7(DataGridViewComboBoxColumn dgvcbox)
        {
            // The V7 binders mirror the non-V7 ones but take their rows from the V7 tables, again
            // with kbh fixed to false.
            DataTable dt = GetFPDHXXGD_DT_V7();
            BindComboBox(dgvcbox, dt, "text", "value", false);
        }
        /// <summary>
        /// 绑定ComboBox列饮食状态
        /// </summary>
        /// <param name="dgvcbox"></param>
        public static void BindFPDHXXGD_V7_EX(DataGridViewComboBoxColumn dgvcbox)
        {
            // Binds only the two rows of GetFPDHXXGD_DT_V7_EX, "2" and "5".
            DataTable dt = GetFPDHXXGD_DT_V7_EX();
            BindComboBox(dgvcbox, dt, "text", "value", false);
        }
        /// <summary>
        /// 饮食状态DATATABLE
        /// </summary>
        /// <returns></returns>
        public static DataTable GetFPDHXXGD_DT_V7()
        {
            // The table is built fresh on each call, so a caller may add or remove rows from the
            // returned table without affecting later calls.
            DataTable dt = new DataTable()
            {
                Columns = { "value", "text" }
            };

            DataRow dr = dt.NewRow();
            dr["value"] = "2"; dr["text"] = "停食";
            dt.Rows.Add(dr);

            dr = dt.NewRow();
            dr["value"] = "1"; dr["text"] = "正常进食";
            dt.Rows.Add(dr);

            dr = dt.NewRow();
            dr["value"] = "3"; dr["text"] = "半量进食";
            dt.Rows.Add(dr);

            dr = dt.NewRow();
            // Code "4" is the same as in GetFPDHXXGD_DT, but the label has no empty-account
            // suffix, so the labels differ while the stored codes match.
            dr["value"] = "4"; dr["text"] = "禁食";
            dt.Rows.Add(dr);
            return dt;
        }
        /// <summary>
        /// 饮食状态DATATABLE
        /// </summary>
        /// <returns></returns>
        public static DataTable GetFPDHXXGD_DT_V7_EX()
        {
            DataTable dt = new DataTable()
            {
                Columns = { "value", "text" }
            };

            DataRow dr = dt.NewRow();
            dr["value"] = "2"; dr["text"] = "停食";
            dt.Rows.Add(dr);

            dr = dt.NewRow();
            // Builds the same two rows as GetFPDHXXGD_DT_EX: "2" stop eating and "5" fasting.
            dr["value"] = "5"; dr["text"] = "禁食";
            dt.Rows.Add(dr);
            return dt;
        }

        public static string GetSYZT(string value)
        {
            string sResult = string.Empty;
            // Only the exact string "1" means normal eating. Every other input, including null,
            // empty, "2" or "4", yields the not-normal label; for example, GetSYZT("3") returns
            // 不正常进食.
            if (value == "1")
            {
                sResult = "正常进食";
            }
            else
            {
                sResult = "不正常进食";
            }
            return sResult;
        }

        /// <summary>
        /// 绑定ComboBox列饮食状态
        /// </summary>
        /// <param name="cbox"></param>
        /// <param name="kbh"></param>
        public static void BindRYLX(ComboBox cbox, bool kbh)
        {
            // Code "4" is emergency admission after surgery and "0" is direct admission without
            // surgery, with the surgery row listed first.
            DataTable dt = new DataTable();
            dt.Columns.Add("value");
            dt.Columns.Add("text");
            DataRow myRow = dt.NewRow();
            myRow["value"] = "4";
            myRow["text"] = "手术后急诊入院";
            dt.Rows.Add(myRow);
            myRow = dt.NewRow();
            myRow["value"] = "0";
            myRow["text"] = "未手术直接入院";
            dt.Rows.Add(myRow);

            // Binds a plain ComboBox and forwards kbh, like the other plain-ComboBox binders in
            // this file.
            BindComboBox(cbox, dt, "text", "value", kbh);
        }
    }
}
