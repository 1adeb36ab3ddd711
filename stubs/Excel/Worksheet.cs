// Stand-in for Microsoft Office Excel automation (Microsoft.Office.Interop.Excel): a worksheet is
// a table of cell values in memory, and a Range is a rectangle of it addressed from 1. Values are
// kept as Excel keeps them: text, double or bool. Widths, heights and alignment are accepted but
// not kept.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace Microsoft.Office.Interop.Excel
{
    public class _Worksheet
    {
        private const int MaxRows = 1048576, MaxColumns = 16384;

        private readonly Dictionary<(int Row, int Column), object> cells = new Dictionary<(int Row, int Column), object>();

        internal _Worksheet(string name)
        {
            Name = name;
        }

        internal string Name { get; }

        internal IEnumerable<KeyValuePair<(int Row, int Column), object>> Values => cells;

        /// <summary>The smallest rectangle holding every cell with a value; A1 on an empty sheet.</summary>
        public Range UsedRange
        {
            get
            {
                if (cells.Count == 0) return new Range(this, 1, 1, 1, 1);
                return new Range(this, cells.Keys.Min(k => k.Row), cells.Keys.Min(k => k.Column),
                    cells.Keys.Max(k => k.Row), cells.Keys.Max(k => k.Column));
            }
        }

        public Range Cells => new Range(this, 1, 1, MaxRows, MaxColumns);

        public Range Rows => Cells.Rows;

        public Range Columns => Cells.Columns;

        public double StandardWidth { get; set; }

        /// <summary>The rectangle between two cells named like "A1".</summary>
        public Range get_Range(string cell1, string cell2)
        {
            var a = ParseAddress(cell1);
            var b = ParseAddress(cell2);
            return new Range(this, Math.Min(a.Row, b.Row), Math.Min(a.Column, b.Column),
                Math.Max(a.Row, b.Row), Math.Max(a.Column, b.Column));
        }

        internal object GetValue(int row, int column)
        {
            object value;
            return cells.TryGetValue((row, column), out value) ? value : null;
        }

        /// <summary>Stores a value read from a file as it is; null or "" leaves the cell blank.</summary>
        internal void Put(int row, int column, object value)
        {
            if (value == null || "".Equals(value)) cells.Remove((row, column));
            else cells[(row, column)] = value;
        }

        /// <summary>Stores a value the program assigns, as Excel would: a leading apostrophe only
        /// marks text and is dropped, numbers become doubles.</summary>
        internal void Assign(int row, int column, object value)
        {
            var text = value as string;
            if (text != null && text.StartsWith("'")) value = text.Substring(1);
            else if (value != null && text == null && !(value is bool)) value = Convert.ToDouble(value, CultureInfo.InvariantCulture);
            Put(row, column, value);
        }

        private static (int Row, int Column) ParseAddress(string address)
        {
            int column = 0, i = 0;
            for (; i < address.Length && char.IsLetter(address[i]); i++)
                column = column * 26 + char.ToUpperInvariant(address[i]) - 'A' + 1;
            return (int.Parse(address.Substring(i), CultureInfo.InvariantCulture), column);
        }
    }

    public class Worksheet : _Worksheet
    {
        internal Worksheet(string name) : base(name) { }
    }

    public class Range
    {
        private enum Kind { Cells, Rows, Columns }

        private readonly _Worksheet sheet;
        private readonly int top, left, bottom, right;
        private readonly Kind kind;

        internal Range(_Worksheet sheet, int top, int left, int bottom, int right) : this(sheet, top, left, bottom, right, Kind.Cells) { }

        private Range(_Worksheet sheet, int top, int left, int bottom, int right, Kind kind)
        {
            this.sheet = sheet;
            this.top = top;
            this.left = left;
            this.bottom = bottom;
            this.right = right;
            this.kind = kind;
        }

        public Range Cells => new Range(sheet, top, left, bottom, right, Kind.Cells);

        public Range Rows => new Range(sheet, top, left, bottom, right, Kind.Rows);

        public Range Columns => new Range(sheet, top, left, bottom, right, Kind.Columns);

        /// <summary>The number of rows of Rows, of columns of Columns, otherwise of cells.</summary>
        public int Count => kind == Kind.Rows ? bottom - top + 1
            : kind == Kind.Columns ? right - left + 1
            : (bottom - top + 1) * (right - left + 1);

        /// <summary>The cell at row and column counted from this range's top-left cell; assigning
        /// to it sets that cell's value.</summary>
        public dynamic this[int row, int column]
        {
            get { return new Range(sheet, top + row - 1, left + column - 1, top + row - 1, left + column - 1); }
            set { sheet.Assign(top + row - 1, left + column - 1, (object)value); }
        }

        /// <summary>The index-th row of Rows, otherwise the index-th column.</summary>
        public Range this[int index] => kind == Kind.Rows
            ? new Range(sheet, top + index - 1, left, top + index - 1, right, Kind.Rows)
            : new Range(sheet, top, left + index - 1, bottom, left + index - 1, Kind.Columns);

        /// <summary>The value of the top-left cell: text, double, bool, or null when blank.</summary>
        public object Value2 => sheet.GetValue(top, left);

        public double RowHeight { get; set; }

        public double ColumnWidth { get; set; }

        public XlHAlign HorizontalAlignment { get; set; }

        public void AutoFit() { }
    }
}
