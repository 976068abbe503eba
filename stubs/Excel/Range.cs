// STAND-IN: not Excel. Part of the Excel stand-in library (see Application.cs).
using System;

namespace Excel
{
    /// <summary>
    /// A whole sheet (row and column 0) or one cell.
    /// </summary>
    public class Range
    {
        private readonly Worksheet sheet;
        private readonly int row;
        private readonly int column;

        internal Range(Worksheet sheet, int row, int column)
        {
            this.sheet = sheet;
            this.row = row;
            this.column = column;
        }

        /// <summary>
        /// The cell at the 1-based row and column; as in Excel's interop the result is an object.
        /// </summary>
        public object this[object RowIndex, object ColumnIndex]
        {
            get { return new Range(sheet, Convert.ToInt32(RowIndex), Convert.ToInt32(ColumnIndex)); }
        }

        /// <summary>
        /// The cell's text, or null when it is empty.
        /// </summary>
        public object Value2
        {
            get { return sheet.GetCell(row, column); }
            set { sheet.SetCell(row, column, value == null ? null : Convert.ToString(value)); }
        }

        /// <summary>
        /// Empties the sheet; the caller clears only whole sheets.
        /// </summary>
        public void Clear()
        {
            sheet.ClearAll();
        }
    }
}
