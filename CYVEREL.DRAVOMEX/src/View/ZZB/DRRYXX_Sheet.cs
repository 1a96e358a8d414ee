/*
 * Turns a worksheet into a list of people. It reads column positions from the header row, then
 * reads one person from each later row. Rows with neither a name nor an ID are skipped.
 */
using System.Collections.Generic;
using NPOI.SS.UserModel;

namespace CYVEREL.DRAVOMEX.View.ZZB
{
    /// <summary>
    /// 组织部的人员导入表：第一行为列名（“姓名”“身份证号”），其后每行一人，按行的先后记导入顺序
    /// </summary>
    public static class DRRYXX_Sheet
    {
        public static List<DRRYXX> Read(ISheet sheet)
        {
            List<DRRYXX> list = new List<DRRYXX>();
            IRow head = sheet.GetRow(0);
            int colXM = -1, colSFZH = -1;
            // LastCellNum is one past the last cell index. If a header appears twice, the later
            // column wins. A missing header leaves the index at -1, and that field then reads as
            // "".
            for (int j = 0; head != null && j < head.LastCellNum; j++)
            {
                string name = Text(head, j);
                colXM = name == "姓名" ? j : colXM;
                colSFZH = name == "身份证号" ? j : colSFZH;
            }
            for (int i = 1; i <= sheet.LastRowNum; i++)
            {
                IRow row = sheet.GetRow(i);
                // DRSX counts only the rows kept. For example, a person, then a blank row, then a
                // person gives DRSX 1 and 2.
                DRRYXX m = new DRRYXX { XM = Text(row, colXM), SFZH = Text(row, colSFZH), DRSX = list.Count + 1 };
                if (m.XM != "" || m.SFZH != "")
                {
                    list.Add(m);
                }
            }
            return list;
        }

        private static string Text(IRow row, int col)
        {
            // Returns "" for a missing row, a missing cell or a negative column, so gaps never
            // throw. Otherwise it returns the cell's text, trimmed.
            return row == null || col < 0 || row.GetCell(col) == null ? "" : row.GetCell(col).ToString().Trim();
        }
    }
}
