// STAND-IN: not Excel. Part of the Excel stand-in library (see Application.cs).
//
// File format (UTF-8 text): lines starting with '#' are comments; "[name]" starts a sheet;
// each cell is one line "row<TAB>column<TAB>value" (1-based). Empty cells are not written.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace Excel
{
    public class Workbook
    {
        public const string HEADER = "# Stand-in workbook, not an Excel file: plain text of sheets and cells, read and written by the Excel stand-in (stubs/Excel).";

        private readonly string fileName;
        private readonly List<Worksheet> sheets = new List<Worksheet>();

        internal Workbook(string fileName)
        {
            this.fileName = fileName;

            Worksheet sheet = null;
            foreach (string line in File.ReadAllLines(fileName, Encoding.UTF8))
            {
                if (line.Length == 0 || line.StartsWith("#"))
                    continue;
                if (line.StartsWith("[") && line.EndsWith("]"))
                {
                    sheet = new Worksheet(line.Substring(1, line.Length - 2));
                    sheets.Add(sheet);
                    continue;
                }
                string[] parts = line.Split(new[] { '\t' }, 3);
                sheet.SetCell(int.Parse(parts[0]), int.Parse(parts[1]), parts[2]);
            }
        }

        public string Name
        {
            get { return Path.GetFileName(fileName); }
        }

        public IEnumerable Worksheets
        {
            get { return sheets; }
        }

        public void Save()
        {
            using (StreamWriter writer = new StreamWriter(fileName, false, new UTF8Encoding(false)))
            {
                writer.WriteLine(HEADER);
                foreach (Worksheet sheet in sheets)
                {
                    writer.WriteLine("[" + sheet.Name + "]");
                    foreach (KeyValuePair<Tuple<int, int>, string> cell in sheet.SortedCells())
                        writer.WriteLine(cell.Key.Item1 + "\t" + cell.Key.Item2 + "\t" + cell.Value);
                }
            }
        }

        /// <summary>
        /// Closes the workbook without saving; Save writes it. The caller's arguments are ignored.
        /// </summary>
        public void Close(params object[] ignored)
        {
        }
    }
}
