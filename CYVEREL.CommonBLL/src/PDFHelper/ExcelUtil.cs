/*
 * Loads an existing .xls template with NPOI's HSSF model and edits it: placeholder text is
 * replaced, a picture is inserted when a cell matches, rows or whole sheets are copied, and styled
 * rows are appended. The workbook, current sheet and current row act as a shared cursor. The
 * constructor points it at sheet 0 and the start row, GetDQSheet and Setrownum move it, and
 * CreateCell and CreateNewRow write at it. The search methods reassign CurrentRow while scanning,
 * leaving it on the last row visited, which may be null. Output goes to a temp path that Save
 * keeps and SaveAs reads back and deletes.
 */
using NPOI.HPSF;
using NPOI.HSSF.UserModel;
using NPOI.POIFS.Properties;
using NPOI.SS.UserModel;
using NPOI.SS.Util;
using System;
using System.IO;
using System.Linq;

namespace CYVEREL.CommonBLL.PDFHelper
{
	public class ExcelUtil : IDisposable
	{
		public HSSFWorkbook Workbook;

		public HSSFSheet CurrentSheet;

		public int RowHeight;

		public int HeaderRowHeight;

		public IRow CurrentRow;

		protected ICell CurrentCel;

		protected int startrow;

		public string FilePath;

		public ExcelUtil(string filepath, int Startrow)
		{
			this.RowHeight = 17;
			this.HeaderRowHeight = 30;
			this.FilePath = string.Empty;
			// The path is the system temp folder plus the current time, formatted by a fixed
			// pattern, plus a fixed suffix.
			this.FilePath = Path.GetTempPath() + DateTime.Now.ToString("[1]") + "[2]";
			this.startrow = Startrow;
			// HSSFWorkbook reads the whole stream when it is built, so the template file is
			// released once the constructor returns.
			using (FileStream fileStream = File.OpenRead(filepath))
			{
				this.Workbook = new HSSFWorkbook(fileStream);
				// Fresh property sets replace any summary properties the template carried.
				DocumentSummaryInformation documentSummaryInformation = PropertySetFactory.CreateDocumentSummaryInformation();
				documentSummaryInformation.Company = "[3]";
				this.Workbook.DocumentSummaryInformation = documentSummaryInformation;
				SummaryInformation summaryInformation = PropertySetFactory.CreateSummaryInformation();
				summaryInformation.Subject = "";
				this.Workbook.SummaryInformation = summaryInformation;
				this.CurrentSheet = (HSSFSheet)this.Workbook.GetSheetAt(0);
				// This is null when the template defines no row at startrow, and CreateCell and
				// the parameterless CreateNewRow both need a row here.
				this.CurrentRow = this.CurrentSheet.GetRow(this.startrow);
			}
		}

		public void CopySheet(int sheetIndex)
		{
			// Always copies sheet 0, naming the copy after sheetIndex + 1; for example,
			// CopySheet(0) gives a name ending in 1.
			this.Copy(0, sheetIndex + 1);
		}

		public void Copy(int sourceSheetIndex, int targetSheetIndex)
		{
			try
			{
				// The new sheet is appended at the end of the workbook, and targetSheetIndex only
				// feeds its name.
				ISheet iSheet = this.Workbook.CreateSheet("[263530]" + targetSheetIndex.ToString());
				ISheet sheetAt = this.Workbook.GetSheetAt(sourceSheetIndex);
				for (int i = sheetAt.FirstRowNum; i <= sheetAt.LastRowNum; i++)
				{
					IRow row = sheetAt.GetRow(i);
					// LastCellNum is one past the last cell, so the <= loop below reaches an index
					// with no cell, and the null check skips it.
					if (row != null && row.LastCellNum >= row.FirstCellNum)
					{
						IRow row2 = iSheet.CreateRow(i);
						row2.Height = row.Height;
						for (int j = row.FirstCellNum; j <= row.LastCellNum; j++)
						{
							ICell cell = row.GetCell(j);
							if (cell != null)
							{
								ICell cell2 = row2.CreateCell(j);
								// Sharing the style object works because both sheets belong to the
								// same workbook.
								cell2.CellStyle = cell.CellStyle;
								// Widths are copied only for columns that hold a non-null cell in
								// some row.
								int columnWidth = sheetAt.GetColumnWidth(j);
								iSheet.SetColumnWidth(j, columnWidth);
								switch (cell.CellType)
								{
								case CellType.Boolean:
								{
									bool booleanCellValue = cell.BooleanCellValue;
									cell2.SetCellValue(booleanCellValue);
									break;
								}
								case CellType.String:
								{
									string stringCellValue = cell.StringCellValue;
									cell2.SetCellValue(stringCellValue);
									break;
								}
								case CellType.Formula:
								{
									// Formula text is copied unchanged, so references point at the
									// same addresses.
									cell2.SetCellFormula(cell.CellFormula);
									break;
								}
								case CellType.Numeric:
								{
									double numericCellValue = cell.NumericCellValue;
									cell2.SetCellValue(numericCellValue);
									break;
								}
								// Blank and error cells keep their style but get no value.
								default:
									break;
								}
							}
						}
					}
				}
				for (int k = 0; k < sheetAt.NumMergedRegions; k++)
				{
					CellRangeAddress mergedRegion = sheetAt.GetMergedRegion(k);
					iSheet.AddMergedRegion(mergedRegion);
				}
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// Replaces oldValue inside the first cell whose text contains it, then stops. For example,
		/// "Date: {d}" with "{d}" → "1/1" becomes "Date: 1/1". Any exception ends the search
		/// without being reported.
		/// </summary>
		public void CellValueTH(string oldValue, string newValue)
		{
			try
			{
				for (int i = this.CurrentSheet.FirstRowNum; i <= this.CurrentSheet.LastRowNum; i++)
				{
					this.CurrentRow = this.CurrentSheet.GetRow(i);
					if (this.CurrentRow != null && this.CurrentRow.LastCellNum >= this.CurrentRow.FirstCellNum)
					{
						for (int j = this.CurrentRow.FirstCellNum; j < this.CurrentRow.LastCellNum; j++)
						{
							ICell cell = this.CurrentRow.GetCell(j);
							if (cell != null && cell.ToString().Contains(oldValue))
							{
								string text = this.CurrentRow.GetCell(j).StringCellValue;
								text = text.Replace(oldValue, newValue);
								this.CurrentRow.GetCell(j).SetCellValue(text);
								return;
							}
						}
					}
				}
			}
			catch
			{
			}
		}

		/// <summary>
		/// The value is stored as text through ToString, even when it is numeric.
		/// </summary>
		public void CreateCell(int index, ICellStyle style, object value)
		{
			ICell cell = this.CurrentRow.CreateCell(index);
			cell.CellStyle = style;
			cell.SetCellValue(value.ToString());
		}

		public void CreateNewRow()
		{
			this.CreateNewRow(this.CurrentRow.RowNum + 1);
		}

		public void CreateNewRow(int index)
		{
			this.CurrentRow = this.CurrentSheet.CreateRow(index);
			// NPOI row height is in twentieths of a point, so the default 17 gives 340.
			this.CurrentRow.Height = (short)(this.RowHeight * 20);
		}

		public void Setrownum(int num)
		{
			// This leaves CurrentRow null when the sheet has no row at num.
			this.CurrentRow = this.CurrentSheet.GetRow(num);
		}

		public void GetDQSheet(int num)
		{
			this.CurrentSheet = (HSSFSheet)this.Workbook.GetSheetAt(num);
		}

		public void Save()
		{
			using (FileStream fileStream = new FileStream(this.FilePath, FileMode.Create))
			{
				this.Workbook.Write(fileStream);
				fileStream.Flush();
			}
		}

		/// <summary>
		/// Writes to the temp path, reads that file back as bytes and removes it, so no file
		/// remains afterwards.
		/// </summary>
		public byte[] SaveAs()
		{
			byte[] result = null;
			using (FileStream fileStream = new FileStream(this.FilePath, FileMode.Create))
			{
				this.Workbook.Write(fileStream);
				fileStream.Flush();
			}
			using (FileStream fileStream2 = File.OpenRead(this.FilePath))
			{
				result = new byte[fileStream2.Length];
				fileStream2.Read(result, 0, (int)fileStream2.Length);
			}
			File.Delete(this.FilePath);
			return result;
		}

		/// <summary>
		/// Matching needs exact equality with oldValue. The first match only triggers the
		/// insertion, and the picture's position does not depend on the matched cell.
		/// </summary>
		public void SetImg(string path, string oldValue)
		{
			try
			{
				for (int i = this.CurrentSheet.FirstRowNum; i <= this.CurrentSheet.LastRowNum; i++)
				{
					this.CurrentRow = this.CurrentSheet.GetRow(i);
					if (this.CurrentRow != null)
					{
						for (int j = this.CurrentRow.FirstCellNum; j < this.CurrentRow.LastCellNum; j++)
						{
							if (this.CurrentRow.GetCell(j) != null && this.CurrentRow.GetCell(j).ToString() == oldValue)
							{
								byte[] data = File.ReadAllBytes(path);
								int pictureIdx = this.Workbook.AddPicture(data, PictureType.JPEG);
								HSSFPatriarch hSSFPatriarch = (HSSFPatriarch)this.CurrentSheet.CreateDrawingPatriarch();
								// The top-left corner is fixed at zero-based column 7, row 2, and
								// Resize recomputes the far corner from the image's own size.
								HSSFClientAnchor anchor = new HSSFClientAnchor(0, 0, 1023, 0, 7, 2, 0, 0);
								((HSSFPicture)hSSFPatriarch.CreatePicture(anchor, pictureIdx)).Resize();
								return;
							}
						}
					}
				}
			}
			catch
			{
			}
		}

		public void CopyRows(int oldRowIndex, int newRowIndex)
		{
			// Index 0 and indexes past LastRowNum are ignored without effect.
			if (oldRowIndex > 0 && oldRowIndex <= this.CurrentSheet.LastRowNum)
			{
				IRow oldRow = this.CurrentSheet.GetRow(oldRowIndex);
				this.CopyRows(oldRow, newRowIndex);
			}
		}

		/// <summary>
		/// Copies within CurrentSheet. String cells keep their rich-text runs, but column widths
		/// and merged regions are not copied, unlike in Copy.
		/// </summary>
		public void CopyRows(IRow oldRow, int newRowIndex)
		{
			if (oldRow != null && oldRow.LastCellNum >= oldRow.FirstCellNum)
			{
				IRow row = this.CurrentSheet.CreateRow(newRowIndex);
				row.Height = oldRow.Height;
				for (int i = oldRow.FirstCellNum; i <= oldRow.LastCellNum; i++)
				{
					ICell cell = oldRow.GetCell(i);
					if (cell != null)
					{
						ICell cell2 = row.CreateCell(i);
						cell2.CellStyle = cell.CellStyle;
						switch (cell.CellType)
						{
						case CellType.Boolean:
						{
							bool booleanCellValue = cell.BooleanCellValue;
							cell2.SetCellValue(booleanCellValue);
							break;
						}
						case CellType.String:
						{
							IRichTextString richStringCellValue = cell.RichStringCellValue;
							cell2.SetCellValue(richStringCellValue);
							break;
						}
						case CellType.Formula:
						{
							cell2.SetCellFormula(cell.CellFormula);
							break;
						}
						case CellType.Numeric:
						{
							double numericCellValue = cell.NumericCellValue;
							cell2.SetCellValue(numericCellValue);
							break;
						}
						default:
							break;
						}
					}
				}
			}
		}

		public void Dispose()
		{
			// Only the references are dropped, because no stream stays open between calls and the
			// temp file is left as it is.
			this.CurrentSheet = null;
			this.Workbook = null;
			this.CurrentCel = null;
			this.CurrentRow = null;
		}
	}
}
