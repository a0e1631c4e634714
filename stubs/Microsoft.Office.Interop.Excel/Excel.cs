// A plain stand-in for Microsoft Excel's interop assembly: Excel cannot run here. It holds only the
// members that BrilaVex calls. A workbook keeps the cells that are set, and SaveAs writes them as
// plain text: one line per sheet row, the cells separated by a tab.
using System;
using System.Collections.Generic;
using System.IO;

namespace Microsoft.Office.Interop.Excel
{
    public class Application
    {
        public Workbooks Workbooks { get; } = new Workbooks();
        public bool Visible { get; set; }

        public void Quit()
        {
        }
    }

    public class Workbooks
    {
        public Workbook Add()
        {
            return new Workbook();
        }
    }

    public class Workbook
    {
        public Sheets Worksheets { get; } = new Sheets();

        /// <summary>
        /// Writes the first sheet from row 1 to the last row used, each row from column 1 to the
        /// last column used; an empty cell is written as nothing.
        /// </summary>
        public void SaveAs(object Filename)
        {
            Dictionary<Tuple<int, int>, object> cells = ((Worksheet)Worksheets[1]).Cells.cells;
            int lastRow = 0, lastColumn = 0;
            foreach (Tuple<int, int> cell in cells.Keys)
            {
                lastRow = Math.Max(lastRow, cell.Item1);
                lastColumn = Math.Max(lastColumn, cell.Item2);
            }
            using (StreamWriter writer = new StreamWriter(Filename.ToString(), false))
            {
                for (int row = 1; row <= lastRow; row++)
                {
                    string[] line = new string[lastColumn];
                    for (int column = 1; column <= lastColumn; column++)
                    {
                        object value;
                        line[column - 1] = cells.TryGetValue(Tuple.Create(row, column), out value) ? value.ToString() : "";
                    }
                    writer.WriteLine(string.Join("\t", line));
                }
            }
        }

        public void Close()
        {
        }
    }

    public class Sheets
    {
        private readonly List<Worksheet> sheets = new List<Worksheet> { new Worksheet() };

        /// <summary>Sheets are counted from 1, as in Excel.</summary>
        public object this[object Index]
        {
            get { return sheets[Convert.ToInt32(Index) - 1]; }
        }
    }

    public class Worksheet
    {
        public Range Cells { get; } = new Range();
    }

    public class Range
    {
        internal readonly Dictionary<Tuple<int, int>, object> cells = new Dictionary<Tuple<int, int>, object>();

        /// <summary>Rows and columns are counted from 1; setting null or "" empties the cell.</summary>
        public object this[object RowIndex, object ColumnIndex]
        {
            set
            {
                if (value == null || value.ToString() == "")
                    cells.Remove(key(RowIndex, ColumnIndex));
                else
                    cells[key(RowIndex, ColumnIndex)] = value;
            }
        }

        private static Tuple<int, int> key(object row, object column)
        {
            return Tuple.Create(Convert.ToInt32(row), Convert.ToInt32(column));
        }
    }
}
