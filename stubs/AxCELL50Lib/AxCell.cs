// Stand-in for the Cell spreadsheet ActiveX control (an ActiveX plug-in that can't be had here).
// It is a plain control with the members 009's income roster calls, doing their work on the .xls
// document through NPOI: open a template, set cells and formulas, insert rows, calculate, and
// export the result to an .xls file. Columns and rows are counted from 1, sheets from 0.
using System;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;

namespace AxCELL50Lib
{
    public class AxCell : Control, ISupportInitialize
    {
        private HSSFWorkbook book;

        /// <summary>The designer's saved control state; the stand-in keeps none.</summary>
        public AxHost.State OcxState { get; set; }

        public void BeginInit() { }

        public void EndInit() { }

        /// <summary>Opens an .xls document; 1 when opened, 0 otherwise.</summary>
        public int OpenFile(string fileName, string password)
        {
            closefile();
            if (!File.Exists(fileName))
            {
                return 0;
            }
            using (FileStream fs = File.OpenRead(fileName))
            {
                book = new HSSFWorkbook(fs);
            }
            return 1;
        }

        public void closefile()
        {
            book = null;
        }

        /// <summary>
        /// Marks every formula for recalculation: the exported workbook is calculated when it is opened
        /// (NPOI 2.4.1's evaluator cache fails under Mono, whose object hash codes can be negative).
        /// </summary>
        public void CalculateAll()
        {
            if (book != null)
            {
                book.ForceFormulaRecalculation = true;
            }
        }

        public void SetCellString(int col, int row, int sheet, string value)
        {
            GetCell(col, row, sheet).SetCellValue(value);
        }

        public void SetCellDouble(int col, int row, int sheet, double value)
        {
            GetCell(col, row, sheet).SetCellValue(value);
        }

        /// <summary>Sets a formula, written without its leading '='.</summary>
        public void SetFormula(int col, int row, int sheet, string formula)
        {
            GetCell(col, row, sheet).SetCellFormula(formula.TrimStart('='));
        }

        public void SetSheetLabel(int sheet, string label)
        {
            book.SetSheetName(sheet, label);
        }

        /// <summary>Inserts count empty rows before row.</summary>
        public void InsertRow(int row, int count, int sheet)
        {
            ISheet s = book.GetSheetAt(sheet);
            if (count > 0 && row - 1 <= s.LastRowNum)
            {
                s.ShiftRows(row - 1, s.LastRowNum, count, true, false);
            }
        }

        /// <summary>Asks for a file name and exports the document there as an .xls workbook.</summary>
        public void ExportExcelDlg()
        {
            if (book == null)
            {
                return;
            }
            using (SaveFileDialog dialog = new SaveFileDialog())
            {
                dialog.Filter = "Excel (*.xls)|*.xls";
                dialog.DefaultExt = "xls";
                if (dialog.ShowDialog(this) == DialogResult.OK)
                {
                    using (FileStream fs = File.Create(dialog.FileName))
                    {
                        book.Write(fs);
                    }
                }
            }
        }

        private ICell GetCell(int col, int row, int sheet)
        {
            ISheet s = book.GetSheetAt(sheet);
            IRow r = s.GetRow(row - 1) ?? s.CreateRow(row - 1);
            return r.GetCell(col - 1) ?? r.CreateCell(col - 1);
        }
    }
}
