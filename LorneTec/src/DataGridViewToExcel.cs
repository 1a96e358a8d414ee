/*
 * Writes a data grid to a file the user picks as comma-separated text: one header line of column
 * header texts, then one line per grid row with each cell's trimmed text. Nothing is written if
 * the dialog is cancelled, and errors during writing are shown in a MessageBoxEx.
 */
using System;
using System.Linq;
using System.Text;
using System.IO;
using System.Windows.Forms;
using LorneTec.Forms;
namespace LorneTec
{
	public class DataGridViewToExcel
	{
		private static string CsvField(string value)
		{
			if (string.IsNullOrEmpty(value) || value.IndexOfAny(new char[] { ',', '"', '\r', '\n' }) < 0)
			{
				return value;
			}
			return "\"" + value.Replace("\"", "\"\"") + "\"";
		}

		/// <summary>
		/// Save the dataGridView to a csv file which can be opened by Microsoft Office Excel.
		/// </summary>
		public static void ToExcel(System.Windows.Forms.DataGridView dgv)
		{
			//Create a save file dialog.
			SaveFileDialog sfd = new SaveFileDialog();

			//Set relative properity
			sfd.Filter = "CSV文件(*.csv)|*.csv|所有文件(*.*)|*.*";
			sfd.FilterIndex = 0;
			sfd.RestoreDirectory = true;
			sfd.CreatePrompt = true;
			sfd.Title = "导出文件保存对话框";
			sfd.FileName = DateTime.Now.ToString("yyyyMMdd-HHmmss");

			//Show save file dialog and open a specific file to write data from dataGridView.
			if (sfd.ShowDialog() == DialogResult.OK)
			{

				//Open a file.
				Stream file = sfd.OpenFile();
				//Open this file's writer.
				StreamWriter writer = new StreamWriter(file, Encoding.GetEncoding(0));

				//Write data into specific file.
				string output = "";
				// Text goes out in the system's default ANSI code page from
				// Encoding.GetEncoding(0); header texts are joined with commas in column order, so
				// columns A and B give "A,B".
				try
				{
					for (int i = 0; i < dgv.ColumnCount; i++)
					{
						if (i > 0)
						{
							output += ",";
						}
						output += CsvField(dgv.Columns[i].HeaderText);
					}
					writer.WriteLine(output);

					for (int j = 0; j < dgv.Rows.Count; j++)
					{
						string _out = "";
						for (int k = 0; k < dgv.Columns.Count; k++)
						{
							if (k > 0)
							{
								_out += ",";
							}
							// A null cell becomes an empty field, so each line still has one comma
							// between every pair of columns.
							if (dgv.Rows[j].Cells[k].Value == null)
							{
								_out += "";
							}
							else
							{
								_out += CsvField(dgv.Rows[j].Cells[k].Value.ToString().Trim());
							}
						}
						writer.WriteLine(_out);
					}

					//Close writer and file.
					writer.Close();
					file.Close();

				}
				catch (Exception ex)
				{
					// The full exception text is shown, and after the return the finally block
					// still closes the writer and the stream.
					MessageBoxEx box = new MessageBoxEx(ex.ToString(), (System.Drawing.Image)null);
					using (box) box.ShowDialog();
					return;
				}
				finally
				{
					//Close writer and file.
					writer.Close();
					file.Close();
				}
			}
		}
	}
}
