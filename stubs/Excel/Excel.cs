// Stand-in for Microsoft.Office.Interop.Excel (Excel is a host program, not rebuilt): only the members the report
// export calls. It keeps the cells it is given; SaveCopyAs writes them as tab-separated text so the report can be read.
// It is not a COM object: Marshal.ReleaseComObject on its Application throws ArgumentException (Windows and Mono alike).
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;

namespace Microsoft.Office.Interop.Excel
{
    public enum XlVAlign
    {
        xlVAlignCenter = -4108
    }

    public enum XlLineStyle
    {
        xlContinuous = 1
    }

    public class Application
    {
        public bool DisplayAlerts { get; set; }

        public bool ScreenUpdating { get; set; }

        public bool Visible { get; set; }

        public Workbooks Workbooks { get; } = new Workbooks();

        public void Quit() { }
    }

    public class Workbooks
    {
        public Workbook Add() => new Workbook();

        public void Close() { }
    }

    public class Sheets
    {
        private readonly Worksheet first = new Worksheet();

        public object this[object index] => first;
    }

    public class Workbook
    {
        public Sheets Sheets { get; } = new Sheets();

        public void SaveCopyAs(string filename)
        {
            Worksheet sheet = (Worksheet)Sheets[1];
            int rows = sheet.Values.Keys.Select(k => k.Item1).DefaultIfEmpty(0).Max();
            int columns = sheet.Values.Keys.Select(k => k.Item2).DefaultIfEmpty(0).Max();
            StringBuilder text = new StringBuilder();
            for (int r = 1; r <= rows; r++)
            {
                text.AppendLine(string.Join("\t", Enumerable.Range(1, columns).Select(c => sheet.Values.TryGetValue(System.Tuple.Create(r, c), out object v) ? v?.ToString() : "")));
            }
            // The path as a Windows host reads it (a backslash separates folders); the folder must exist, as for Excel.
            File.WriteAllText(filename.Replace('\\', Path.DirectorySeparatorChar), text.ToString(), Encoding.UTF8);
        }

        public void Close() { }
    }

    public class Worksheet
    {
        internal readonly Dictionary<System.Tuple<int, int>, object> Values = new Dictionary<System.Tuple<int, int>, object>();

        public Worksheet()
        {
            Cells = new Range(this);
            Range = new RangeIndexer(this);
        }

        public Range Cells { get; }

        public RangeIndexer Range { get; }

        public void Select() { }

        public void Activate() { }
    }

    /// <summary>Range["A1", "D47"]: a block to format (nothing is drawn).</summary>
    public class RangeIndexer
    {
        private readonly Worksheet sheet;

        internal RangeIndexer(Worksheet sheet)
        {
            this.sheet = sheet;
        }

        public Range this[object first, object second] => new Range(sheet);
    }

    /// <summary>Cells[row, column] = value stores a cell.</summary>
    public class Range
    {
        private readonly Worksheet sheet;

        internal Range(Worksheet sheet)
        {
            this.sheet = sheet;
        }

        public object this[object row, object column]
        {
            get => sheet.Values.TryGetValue(System.Tuple.Create((int)row, (int)column), out object value) ? value : null;
            set => sheet.Values[System.Tuple.Create((int)row, (int)column)] = value;
        }

        public Range EntireColumn => this;

        public Range Columns => this;

        public object HorizontalAlignment { get; set; }

        public Borders Borders { get; } = new Borders();

        public void AutoFit() { }
    }

    public class Borders
    {
        public object LineStyle { get; set; }
    }
}
