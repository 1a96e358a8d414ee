/*
 * Builds small in-memory lookup tables of code and label pairs and hands each one to BindComboBox,
 * so that a ComboBox or a grid combo column shows a fixed list of choices. Every method follows
 * the same path. It creates a DataTable with two string columns named by
 * StaticVariable.RSGZ_FIELDNAMES and RSGZ_FIELDTEXT, adds rows in the order shown, then calls
 * BindComboBox with the text column, the names column and the caller's kbh flag. Several lists
 * change their codes or their length by reading static members of ZCZUtil and StaticVariable at
 * call time, so the same method can produce different lists depending on those values when it
 * runs.
 */
using System.Windows.Forms;
using System.Data;
using System.Reflection.Emit;
using System.ServiceModel.Security.Tokens;


namespace CYVEREL.CommonBLL
{
     public partial class WinformHelper
    {
         /// <summary>
         /// Fills a ComboBox with fourteen fixed entries. Nothing here reads configuration, so the
         /// list is identical on every call. Each row pairs a code constant with its matching ...MC
         /// label constant, for example RSGZ_BH with RSGZ_BHMC. A new DataTable is built on each
         /// call, so binding several boxes never makes them share one table.
         /// </summary>
         public static void BindJFLX(ComboBox cbox, bool kbh)
         {
             DataTable table = new DataTable();
             // Columns added by name only are typed as string, so every code and label stored
             // below is kept as text.
             table.Columns.Add(StaticVariable.RSGZ_FIELDNAMES);
             table.Columns.Add(StaticVariable.RSGZ_FIELDTEXT);
             // dr is reused for each new row. NewRow only creates a detached row that matches the
             // schema, and the row becomes part of the table only when Rows.Add runs, so each
             // block must end with Add or the entry is lost.
             DataRow dr = table.NewRow();
             dr[StaticVariable.RSGZ_FIELDNAMES] = StaticVariable.RSGZ_BH;
             dr[StaticVariable.RSGZ_FIELDTEXT] = StaticVariable.RSGZ_BHMC;
             table.Rows.Add(dr);
             dr = table.NewRow();
             dr[StaticVariable.RSGZ_FIELDNAMES] = StaticVariable.RSGZ_XM;
             dr[StaticVariable.RSGZ_FIELDTEXT] = StaticVariable.RSGZ_XMMC;
             table.Rows.Add(dr);
             dr = table.NewRow();
             dr[StaticVariable.RSGZ_FIELDNAMES] = StaticVariable.RSGZ_ZW;
             dr[StaticVariable.RSGZ_FIELDTEXT] = StaticVariable.RSGZ_ZWMC;
             table.Rows.Add(dr);
             dr = table.NewRow();
             dr[StaticVariable.RSGZ_FIELDNAMES] = StaticVariable.RSGZ_ZWJB;
             dr[StaticVariable.RSGZ_FIELDTEXT] = StaticVariable.RSGZ_ZWJBMC;
             table.Rows.Add(dr);
             dr = table.NewRow();
             dr[StaticVariable.RSGZ_FIELDNAMES] = StaticVariable.RSGZ_GZXZ;
             dr[StaticVariable.RSGZ_FIELDTEXT] = StaticVariable.RSGZ_GZXZMC;
             table.Rows.Add(dr);
             dr = table.NewRow();
             dr[StaticVariable.RSGZ_FIELDNAMES] = StaticVariable.RSGZ_BMGWFE;
             dr[StaticVariable.RSGZ_FIELDTEXT] = StaticVariable.RSGZ_BMGWFEMC;
             table.Rows.Add(dr);
             dr = table.NewRow();
             dr[StaticVariable.RSGZ_FIELDNAMES] = StaticVariable.RSGZ_JXGZ;
             dr[StaticVariable.RSGZ_FIELDTEXT] = StaticVariable.RSGZ_JXGZMC;
             table.Rows.Add(dr);
             dr = table.NewRow();
             dr[StaticVariable.RSGZ_FIELDNAMES] = StaticVariable.RSGZ_BMJL;
             dr[StaticVariable.RSGZ_FIELDTEXT] = StaticVariable.RSGZ_BMJLMC;
             table.Rows.Add(dr);
             dr = table.NewRow();
             dr[StaticVariable.RSGZ_FIELDNAMES] = StaticVariable.RSGZ_HZZF;
             dr[StaticVariable.RSGZ_FIELDTEXT] = StaticVariable.RSGZ_HZZFMC;
             table.Rows.Add(dr);
             dr = table.NewRow();
             dr[StaticVariable.RSGZ_FIELDNAMES] = StaticVariable.RSGZ_DYZJ;
             dr[StaticVariable.RSGZ_FIELDTEXT] = StaticVariable.RSGZ_DYZJMC;
             table.Rows.Add(dr);
             dr = table.NewRow();
             dr[StaticVariable.RSGZ_FIELDNAMES] = StaticVariable.RSGZ_GLJJ;
             dr[StaticVariable.RSGZ_FIELDTEXT] = StaticVariable.RSGZ_GLJJMC;
             table.Rows.Add(dr);
             dr = table.NewRow();
             dr[StaticVariable.RSGZ_FIELDNAMES] = StaticVariable.RSGZ_JSFZ;
             dr[StaticVariable.RSGZ_FIELDTEXT] = StaticVariable.RSGZ_JSFZMC;
             table.Rows.Add(dr);
             dr = table.NewRow();
             dr[StaticVariable.RSGZ_FIELDNAMES] = StaticVariable.RSGZ_ZFBF;
             dr[StaticVariable.RSGZ_FIELDTEXT] = StaticVariable.RSGZ_ZFBFMC;
             table.Rows.Add(dr);
             dr = table.NewRow();
             dr[StaticVariable.RSGZ_FIELDNAMES] = StaticVariable.RSGZ_ZFBUF;
             dr[StaticVariable.RSGZ_FIELDTEXT] = StaticVariable.RSGZ_ZFBUFMC;
             table.Rows.Add(dr);
             // The text column goes first and the names column second; all five methods pass them
             // in this same order, and kbh is forwarded without being read here.
             BindComboBox(cbox, table, StaticVariable.RSGZ_FIELDTEXT, StaticVariable.RSGZ_FIELDNAMES, kbh);
         }



         /// <summary>
         /// Binds a grid combo column rather than a ComboBox, through a BindComboBox overload that
         /// accepts DataGridViewComboBoxColumn. The list has three rows and starts with a row whose
         /// code is an empty string.
         /// </summary>
         public static void BindKPZT(DataGridViewComboBoxColumn cbox, bool kbh)
         {
             DataTable table = new DataTable();
             table.Columns.Add(StaticVariable.RSGZ_FIELDNAMES);
             table.Columns.Add(StaticVariable.RSGZ_FIELDTEXT);

             DataRow dr = table.NewRow();
             //--添加空行  
             dr[StaticVariable.RSGZ_FIELDNAMES] = "";
             // The empty-code row reuses RSGZ_KFZMC, the same label as the next row, so the list
             // shows that text twice: once for code "" and once for RSGZ_KFZ.
             dr[StaticVariable.RSGZ_FIELDTEXT] = StaticVariable.RSGZ_KFZMC;
             table.Rows.Add(dr);

             dr = table.NewRow();
             dr[StaticVariable.RSGZ_FIELDNAMES] = StaticVariable.RSGZ_KFZ;
             dr[StaticVariable.RSGZ_FIELDTEXT] = StaticVariable.RSGZ_KFZMC;
             table.Rows.Add(dr);

             dr = table.NewRow();
             dr[StaticVariable.RSGZ_FIELDNAMES] = StaticVariable.RSGZ_KYG;
             dr[StaticVariable.RSGZ_FIELDTEXT] = StaticVariable.RSGZ_KYGMC;
             table.Rows.Add(dr);

             BindComboBox(cbox, table, StaticVariable.RSGZ_FIELDTEXT, StaticVariable.RSGZ_FIELDNAMES, kbh);
         }

         /// <summary>
         /// Same shape as BindKPZT for a grid combo column: an empty-code row, then RSGZ_GXF, then
         /// RSGZ_WY.
         /// </summary>
         public static void BindGLZT(DataGridViewComboBoxColumn cbox, bool kbh)
         {
             DataTable table = new DataTable();
             table.Columns.Add(StaticVariable.RSGZ_FIELDNAMES);
             table.Columns.Add(StaticVariable.RSGZ_FIELDTEXT);

             DataRow dr = table.NewRow();
             //--添加空行  
             dr[StaticVariable.RSGZ_FIELDNAMES] = "";
             // As in BindKPZT, the empty-code row carries RSGZ_GXFMC, the label that the RSGZ_GXF
             // row below also uses.
             dr[StaticVariable.RSGZ_FIELDTEXT] = StaticVariable.RSGZ_GXFMC;
             table.Rows.Add(dr);

             dr = table.NewRow();
             dr[StaticVariable.RSGZ_FIELDNAMES] = StaticVariable.RSGZ_GXF;
             dr[StaticVariable.RSGZ_FIELDTEXT] = StaticVariable.RSGZ_GXFMC;
             table.Rows.Add(dr);

             dr = table.NewRow();
             dr[StaticVariable.RSGZ_FIELDNAMES] = StaticVariable.RSGZ_WY;
             dr[StaticVariable.RSGZ_FIELDTEXT] = StaticVariable.RSGZ_WYMC;
             table.Rows.Add(dr);

             BindComboBox(cbox, table, StaticVariable.RSGZ_FIELDTEXT, StaticVariable.RSGZ_FIELDNAMES, kbh);
         }

         /// <summary>
         /// Always yields three rows in the order BTG, then a second entry, then YQZ. Only the code
         /// of the second entry depends on configuration; its label stays RSGZ_YZMC.
         /// </summary>
         public static void BindDWQZZT(ComboBox cbox, bool kbh)  //登委签字状态
         {
             DataTable table = new DataTable();
             table.Columns.Add(StaticVariable.RSGZ_FIELDNAMES);
             table.Columns.Add(StaticVariable.RSGZ_FIELDTEXT);

             DataRow dr = table.NewRow();
             dr[StaticVariable.RSGZ_FIELDNAMES] = StaticVariable.RSGZ_BTG;
             dr[StaticVariable.RSGZ_FIELDTEXT] = StaticVariable.RSGZ_BTGMC;
             table.Rows.Add(dr);

             dr = table.NewRow();
             // The comparison is string equality with "1", so any other value, including null,
             // takes the else path. Example: with dzqz_fuzhou_bblc set to "1", the second row
             // stores RSGZ_WSQZ; with "0", it stores RSGZ_YZ. Both show the same text.
             if (ZCZUtil.dzqz_fuzhou_bblc == "1")
             {
                 dr[StaticVariable.RSGZ_FIELDNAMES] = StaticVariable.RSGZ_WSQZ;
             }
             else
             {
                 dr[StaticVariable.RSGZ_FIELDNAMES] = StaticVariable.RSGZ_YZ;
             }
             
             dr[StaticVariable.RSGZ_FIELDTEXT] = StaticVariable.RSGZ_YZMC;
             table.Rows.Add(dr);

             dr = table.NewRow();
             dr[StaticVariable.RSGZ_FIELDNAMES] = StaticVariable.RSGZ_YQZ;
             dr[StaticVariable.RSGZ_FIELDTEXT] = StaticVariable.RSGZ_YQZMC;
             table.Rows.Add(dr);

             BindComboBox(cbox, table, StaticVariable.RSGZ_FIELDTEXT, StaticVariable.RSGZ_FIELDNAMES, kbh);
         }

         /// <summary>
         /// Always produces four rows labelled YZMC, BTGMC, YQZMC and JJSHFMC in that order; only
         /// the stored codes vary.
         /// </summary>
         public static void BindZGJQZZT(ComboBox cbox, bool kbh)  //制证人签字状态
         {
             DataTable table = new DataTable();
             table.Columns.Add(StaticVariable.RSGZ_FIELDNAMES);
             table.Columns.Add(StaticVariable.RSGZ_FIELDTEXT);
             // When dzqz_fuzhou_bblc is not "1", the else branch below adds the default codes YZ,
             // BTG, YQZ and JJSHF.
             if (ZCZUtil.dzqz_fuzhou_bblc == "1")
             {
                 DataRow dr = table.NewRow();
                 // Each of the four rows re-tests this same pair of static comparisons. When the
                 // flag is "1" but either comparison fails, every row gets the same code as in the
                 // else branch. So the list differs from the default only when the flag is "1",
                 // RSGZ_DQYHJSBM equals ZCZUtil.jssbm_fzgc and RSGZ_ZCDWBM equals RSGZ_DSRFZBM. In
                 // that case the codes become WSQZ, TH, FJZ and YRSJLJSHF.
                 if (StaticVariable.RSGZ_DQYHJSBM == ZCZUtil.jssbm_fzgc && StaticVariable.RSGZ_ZCDWBM == StaticVariable.RSGZ_DSRFZBM)
                 {
                     dr[StaticVariable.RSGZ_FIELDNAMES] = StaticVariable.RSGZ_WSQZ;
                 }
                 else
                 {
                     dr[StaticVariable.RSGZ_FIELDNAMES] = StaticVariable.RSGZ_YZ;
                 }

                 dr[StaticVariable.RSGZ_FIELDTEXT] = StaticVariable.RSGZ_YZMC;
                 table.Rows.Add(dr);

                 dr = table.NewRow();
                 if (StaticVariable.RSGZ_DQYHJSBM == ZCZUtil.jssbm_fzgc && StaticVariable.RSGZ_ZCDWBM == StaticVariable.RSGZ_DSRFZBM)
                 {
                     dr[StaticVariable.RSGZ_FIELDNAMES] = StaticVariable.RSGZ_TH;
                 }
                 else
                 {
                     dr[StaticVariable.RSGZ_FIELDNAMES] = StaticVariable.RSGZ_BTG;
                 }

                 dr[StaticVariable.RSGZ_FIELDTEXT] = StaticVariable.RSGZ_BTGMC;
                 table.Rows.Add(dr);
                 dr = table.NewRow();
                 if (StaticVariable.RSGZ_DQYHJSBM == ZCZUtil.jssbm_fzgc && StaticVariable.RSGZ_ZCDWBM == StaticVariable.RSGZ_DSRFZBM)
                 {
                     dr[StaticVariable.RSGZ_FIELDNAMES] = StaticVariable.RSGZ_FJZ;
                 }
                 else
                 {
                     dr[StaticVariable.RSGZ_FIELDNAMES] = StaticVariable.RSGZ_YQZ;
                 }

                 dr[StaticVariable.RSGZ_FIELDTEXT] = StaticVariable.RSGZ_YQZMC;
                 table.Rows.Add(dr);
                 dr = table.NewRow();
                 if (StaticVariable.RSGZ_DQYHJSBM == ZCZUtil.jssbm_fzgc && StaticVariable.RSGZ_ZCDWBM == StaticVariable.RSGZ_DSRFZBM)
                 {
                     // This row can store RSGZ_YRSJLJSHF while showing RSGZ_JJSHFMC. BindRSJQZZT
                     // pairs the same code with RSGZ_YRSJLJSHFMC, so one code can appear under
                     // different labels in the two lists.
                     dr[StaticVariable.RSGZ_FIELDNAMES] = StaticVariable.RSGZ_YRSJLJSHF;
                 }
                 else
                 {
                     dr[StaticVariable.RSGZ_FIELDNAMES] = StaticVariable.RSGZ_JJSHF;
                 }

                 dr[StaticVariable.RSGZ_FIELDTEXT] = StaticVariable.RSGZ_JJSHFMC;
                 table.Rows.Add(dr);
             }
             else
             {
                 // This default list matches, code for code and label for label, what the branch
                 // above produces when its role and unit comparisons fail.
                 DataRow dr = table.NewRow();
                 dr[StaticVariable.RSGZ_FIELDNAMES] = StaticVariable.RSGZ_YZ;
                 dr[StaticVariable.RSGZ_FIELDTEXT] = StaticVariable.RSGZ_YZMC;
                 table.Rows.Add(dr);

                 dr = table.NewRow();
                 dr[StaticVariable.RSGZ_FIELDNAMES] = StaticVariable.RSGZ_BTG;
                 dr[StaticVariable.RSGZ_FIELDTEXT] = StaticVariable.RSGZ_BTGMC;
                 table.Rows.Add(dr);

                 dr = table.NewRow();
                 dr[StaticVariable.RSGZ_FIELDNAMES] = StaticVariable.RSGZ_YQZ;          //--已登委签字
                 dr[StaticVariable.RSGZ_FIELDTEXT] = StaticVariable.RSGZ_YQZMC;
                 table.Rows.Add(dr);

                 dr = table.NewRow();
                 dr[StaticVariable.RSGZ_FIELDNAMES] = StaticVariable.RSGZ_JJSHF;
                 dr[StaticVariable.RSGZ_FIELDTEXT] = StaticVariable.RSGZ_JJSHFMC;
                 table.Rows.Add(dr);
             }

            
             BindComboBox(cbox, table, StaticVariable.RSGZ_FIELDTEXT, StaticVariable.RSGZ_FIELDNAMES, kbh);
         }

         /// <summary>
         /// Picks one of three lists by testing the branches in order, so the first matching
         /// condition wins. A caller that meets both the xjgb and the czjcy condition gets the
         /// first list. The branches add four, two and three rows respectively.
         /// </summary>
         public static void BindRSJQZZT(ComboBox cbox, bool kbh)  //人事经理签字状态
         {
             DataTable table = new DataTable();
             table.Columns.Add(StaticVariable.RSGZ_FIELDNAMES);
             table.Columns.Add(StaticVariable.RSGZ_FIELDTEXT);
             // The flag must equal "1" and RSGZ_DQYHJSBM must also equal ZCZUtil.jssbm_xjgb. If
             // the flag is "1" but RSGZ_DQYHJSBM holds a different value, control falls through to
             // the next test.
             if (ZCZUtil.dzqz_splc_xjgb == "1" && StaticVariable.RSGZ_DQYHJSBM == ZCZUtil.jssbm_xjgb)
             {
                 DataRow dr = table.NewRow();
                 dr[StaticVariable.RSGZ_FIELDNAMES] = StaticVariable.RSGZ_YBTG;
                 dr[StaticVariable.RSGZ_FIELDTEXT] = StaticVariable.RSGZ_YBTGMC;
                 table.Rows.Add(dr);

                 dr = table.NewRow();
                 dr[StaticVariable.RSGZ_FIELDNAMES] = StaticVariable.RSGZ_BCZCJSHF;
                 dr[StaticVariable.RSGZ_FIELDTEXT] = StaticVariable.RSGZ_BCZCJSHFMC;
                 table.Rows.Add(dr);

                 dr = table.NewRow();
                 dr[StaticVariable.RSGZ_FIELDNAMES] = StaticVariable.RSGZ_YBCZCJSHF;
                 dr[StaticVariable.RSGZ_FIELDTEXT] = StaticVariable.RSGZ_YBCZCJSHFMC;
                 table.Rows.Add(dr);

                 dr = table.NewRow();
                 dr[StaticVariable.RSGZ_FIELDNAMES] = StaticVariable.RSGZ_YRSJLJSHF;
                 dr[StaticVariable.RSGZ_FIELDTEXT] = StaticVariable.RSGZ_YRSJLJSHFMC;
                 table.Rows.Add(dr);

             }
             else if (ZCZUtil.dzqz_splc_czjcy == "1" && StaticVariable.RSGZ_DQYHJSBM == ZCZUtil.jssbm_czjcy)
             {

                 // This branch has only two entries, and neither appears in the other two
                 // branches, so codes from those lists cannot be selected here.
                 DataRow dr = table.NewRow();
                 dr[StaticVariable.RSGZ_FIELDNAMES] = StaticVariable.RSGZ_YCYCY1SHF;
                 dr[StaticVariable.RSGZ_FIELDTEXT] = StaticVariable.RSGZ_YCYCY1SHFMC;
                 table.Rows.Add(dr);

                 dr = table.NewRow();
                 dr[StaticVariable.RSGZ_FIELDNAMES] = StaticVariable.RSGZ_YCYCY2SHF;
                 dr[StaticVariable.RSGZ_FIELDTEXT] = StaticVariable.RSGZ_YCYCY2SHFMC;
                 table.Rows.Add(dr);

                 
             }
             else
             {
                 DataRow dr = table.NewRow();
                // Only the code varies with dzqz_fuzhou_bblc; the label is RSGZ_YBCZCJSHFMC in
                // both cases. Example: with the flag "1", the first row stores RSGZ_SHHFJZX; with
                // any other value, it stores RSGZ_YBCZCJSHF, the same code the first branch lists
                // third.
                if (ZCZUtil.dzqz_fuzhou_bblc == "1")
                {
                    dr[StaticVariable.RSGZ_FIELDNAMES] = StaticVariable.RSGZ_SHHFJZX;  //设置默认值为审核核发分中心
                }
                else
                {
                    dr[StaticVariable.RSGZ_FIELDNAMES] = StaticVariable.RSGZ_YBCZCJSHF;  //设置默认值为保存审核核发
                }
                dr[StaticVariable.RSGZ_FIELDTEXT] = StaticVariable.RSGZ_YBCZCJSHFMC;
                table.Rows.Add(dr);

                dr = table.NewRow();
                dr[StaticVariable.RSGZ_FIELDNAMES] = StaticVariable.RSGZ_YRSJLJSHF;
                dr[StaticVariable.RSGZ_FIELDTEXT] = StaticVariable.RSGZ_YRSJLJSHFMC;
                table.Rows.Add(dr);

                dr = table.NewRow();
                dr[StaticVariable.RSGZ_FIELDNAMES] = StaticVariable.RSGZ_JJSHF;
                dr[StaticVariable.RSGZ_FIELDTEXT] = StaticVariable.RSGZ_JJSHFMC;
                table.Rows.Add(dr);
                
             }

             // Every branch reaches this single binding call; only the rows collected above
             // differ.
             BindComboBox(cbox, table, StaticVariable.RSGZ_FIELDTEXT, StaticVariable.RSGZ_FIELDNAMES, kbh);
         }
    }
}
