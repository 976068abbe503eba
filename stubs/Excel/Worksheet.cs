// STAND-IN: not Excel. Part of the Excel stand-in library (see Application.cs).
using System;
using System.Collections.Generic;
using System.Linq;

namespace Excel
{
    public class Worksheet
    {
        private readonly Dictionary<Tuple<int, int>, string> cells = new Dictionary<Tuple<int, int>, string>();

        internal Worksheet(string name)
        {
            Name = name;
            Cells = new Range(this, 0, 0);
        }

        public string Name { get; }

        /// <summary>
        /// All cells of the sheet; index it with [row, column] for one cell.
        /// </summary>
        public Range Cells { get; private set; }

        internal string GetCell(int row, int column)
        {
            string value;
            return cells.TryGetValue(Tuple.Create(row, column), out value) ? value : null;
        }

        /// <summary>
        /// As in Excel, null or an empty string leaves the cell empty.
        /// </summary>
        internal void SetCell(int row, int column, string value)
        {
            if (string.IsNullOrEmpty(value))
                cells.Remove(Tuple.Create(row, column));
            else
                cells[Tuple.Create(row, column)] = value;
        }

        internal void ClearAll()
        {
            cells.Clear();
        }

        internal IEnumerable<KeyValuePair<Tuple<int, int>, string>> SortedCells()
        {
            return cells.OrderBy(c => c.Key.Item1).ThenBy(c => c.Key.Item2);
        }
    }
}
