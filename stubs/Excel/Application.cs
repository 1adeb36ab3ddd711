// Stand-in for Microsoft Office Excel automation (Microsoft.Office.Interop.Excel): there is no
// Excel and no COM here. Application, Workbooks and Workbook hold workbooks in memory, and Open
// and SaveAs read and write real files through WorkbookFile.
using System.Collections.Generic;

namespace Microsoft.Office.Interop.Excel
{
    public enum XlPlatform { xlWindows }

    /// <summary>xlWorkbookNormal is the binary Excel workbook (.xls).</summary>
    public enum XlFileFormat { xlWorkbookNormal }

    public enum XlSaveAsAccessMode { xlNoChange }

    public enum XlHAlign { xlHAlignLeft, xlHAlignCenter }

    /// <summary>Stands in for the Excel program; nothing is started, so Quit has nothing to end.</summary>
    public class Application
    {
        public Workbooks Workbooks { get; } = new Workbooks();

        public void Quit() { }
    }

    public class Workbooks
    {
        /// <summary>Reads the whole file into memory; the file is never written back, so every
        /// workbook is read-only. The other arguments (links, password, delimiter...) are not used.</summary>
        public Workbook Open(string filename, object updateLinks = null, object readOnly = null, object format = null,
            object password = null, object writeResPassword = null, object ignoreReadOnlyRecommended = null,
            object origin = null, object delimiter = null, object editable = null, object notify = null,
            object converter = null, object addToMru = null, object local = null, object corruptLoad = null)
        {
            return new Workbook(WorkbookFile.Read(filename));
        }

        /// <summary>A new workbook with one empty sheet; the program passes no template.</summary>
        public Workbook Add(object template)
        {
            return new Workbook(new List<Worksheet> { new Worksheet("Sheet1") });
        }
    }

    public class _Workbook
    {
        internal _Workbook(List<Worksheet> sheets)
        {
            Sheets = new Sheets(sheets);
        }

        public Sheets Sheets { get; }

        public Sheets Worksheets => Sheets;

        /// <summary>Writes every sheet's values to filename, under the name given, in the format
        /// asked for. Formatting is not written; the other arguments are not used.</summary>
        public void SaveAs(string filename, XlFileFormat fileFormat, object password, object writeResPassword,
            object readOnlyRecommended, object createBackup, XlSaveAsAccessMode accessMode, object conflictResolution,
            object addToMru, object textCodepage, object textVisualLayout, object local)
        {
            WorkbookFile.WriteXls(filename, Sheets.List);
        }

        /// <summary>Nothing to release: no file is held open. Changes are not saved.</summary>
        public void Close(object saveChanges = null, object filename = null, object routeWorkbook = null) { }
    }

    public class Workbook : _Workbook
    {
        internal Workbook(List<Worksheet> sheets) : base(sheets) { }
    }

    public class Sheets
    {
        internal Sheets(List<Worksheet> list)
        {
            List = list;
        }

        internal List<Worksheet> List { get; }

        /// <summary>The sheet at index, counted from 1.</summary>
        public Worksheet this[int index] => List[index - 1];
    }
}
