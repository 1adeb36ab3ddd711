// Stand-in for Microsoft Office Excel automation (Microsoft.Office.Interop.Excel): reads and
// writes the workbook files that Excel would, through NPOI (.xls, .xlsx, .xlsm) or as
// comma-separated text.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;

namespace Microsoft.Office.Interop.Excel
{
    /// <summary>
    /// Loads every sheet of a workbook into Worksheet objects, using NPOI for binary or zipped
    /// files and a hand-written parser for comma-separated text, and writes sheets back as a binary
    /// workbook.
    /// </summary>
    internal static class WorkbookFile
    {
        /// <summary>Reads every sheet. The kind of file is told by its content, not its name (the
        /// program saves a binary workbook as priceList.csv): a binary (.xls) or zipped
        /// (.xlsx, .xlsm) workbook, otherwise comma-separated text with every cell as text.</summary>
        internal static List<Worksheet> Read(string path)
        {
            var head = new byte[4];
            using (var stream = File.OpenRead(path))
            {
                int n = stream.Read(head, 0, 4);
                bool binary = n == 4 && head[0] == 0xD0 && head[1] == 0xCF && head[2] == 0x11 && head[3] == 0xE0;
                bool zipped = n == 4 && head[0] == 'P' && head[1] == 'K';
                if (!binary && !zipped) return new List<Worksheet> { ReadText(path) };
                stream.Position = 0;
                var sheets = new List<Worksheet>();
                IWorkbook book = WorkbookFactory.Create(stream, true);
                for (int s = 0; s < book.NumberOfSheets; s++)
                {
                    ISheet source = book.GetSheetAt(s);
                    var sheet = new Worksheet(source.SheetName);
                    for (var rows = source.GetRowEnumerator(); rows.MoveNext();)
                        foreach (ICell cell in ((IRow)rows.Current).Cells)
                            sheet.Put(cell.RowIndex + 1, cell.ColumnIndex + 1, ValueOf(cell, cell.CellType));
                    sheets.Add(sheet);
                }
                return sheets;
            }
        }

        private static object ValueOf(ICell cell, CellType type)
        {
            switch (type)
            {
                case CellType.Numeric: return cell.NumericCellValue;
                case CellType.String: return cell.StringCellValue;
                case CellType.Boolean: return cell.BooleanCellValue;
                case CellType.Formula: return ValueOf(cell, cell.CachedFormulaResultType);
                default: return null;
            }
        }

        private static Worksheet ReadText(string path)
        {
            var sheet = new Worksheet(Path.GetFileNameWithoutExtension(path));
            // Every field stays a string here, while Excel, opening comma-separated text, turns
            // fields that look like numbers into numbers.
            string[] lines = File.ReadAllLines(path, Encoding.UTF8);
            for (int r = 0; r < lines.Length; r++)
            {
                var field = new StringBuilder();
                bool quoted = false;
                int c = 1;
                string line = lines[r];
                for (int i = 0; i <= line.Length; i++)
                {
                    char ch = i < line.Length ? line[i] : ',';
                    if (quoted && ch == '"' && i + 1 < line.Length && line[i + 1] == '"') { field.Append('"'); i++; }
                    else if (ch == '"') quoted = !quoted;
                    else if (ch == ',' && !quoted) { sheet.Put(r + 1, c++, field.ToString()); field.Clear(); }
                    else field.Append(ch);
                }
            }
            return sheet;
        }

        /// <summary>Writes the sheets' values as a binary Excel workbook (.xls).</summary>
        internal static void WriteXls(string path, List<Worksheet> sheets)
        {
            var book = new HSSFWorkbook();
            foreach (Worksheet sheet in sheets)
            {
                ISheet target = book.CreateSheet(sheet.Name);
                foreach (var cell in sheet.Values.OrderBy(v => v.Key.Row).ThenBy(v => v.Key.Column))
                {
                    IRow row = target.GetRow(cell.Key.Row - 1) ?? target.CreateRow(cell.Key.Row - 1);
                    ICell to = row.CreateCell(cell.Key.Column - 1);
                    if (cell.Value is string) to.SetCellValue((string)cell.Value);
                    else if (cell.Value is bool) to.SetCellValue((bool)cell.Value);
                    else to.SetCellValue((double)cell.Value);
                }
            }
            using (var stream = new FileStream(path, FileMode.Create, FileAccess.Write))
                book.Write(stream, false);
        }
    }
}
