// Stand-in for the Excel interop assembly (Microsoft.Office.Interop.Excel): Excel is a host program
// that is not to be had here, and there is no COM. `new Application()` makes this stand-in itself,
// with only the members Util.ExportToExcel calls. A workbook is a ClosedXML workbook with one sheet;
// SaveAs writes it to the path given as a real .xlsx (Office Open XML) spreadsheet, whatever the
// path's extension, as Excel's default format does; Quit lets go of the workbooks.
using System.Collections.Generic;
using System.IO;
using ClosedXML.Excel;

namespace Microsoft.Office.Interop.Excel
{
    public class Application
    {
        public Workbooks Workbooks { get; } = new Workbooks();

        public void Quit()
        {
            foreach (var workbook in Workbooks.Items)
                workbook.XlWorkbook.Dispose();
            Workbooks.Items.Clear();
        }
    }

    public class Workbooks
    {
        internal readonly List<Workbook> Items = new List<Workbook>();

        /// <summary>
        /// A new workbook with one empty sheet, which is its active sheet.
        /// </summary>
        public Workbook Add()
        {
            var workbook = new Workbook();
            Items.Add(workbook);
            return workbook;
        }
    }

    public class Workbook
    {
        internal readonly XLWorkbook XlWorkbook = new XLWorkbook();

        internal Workbook()
        {
            ActiveSheet = new Worksheet(XlWorkbook.Worksheets.Add("Arkusz1"));
        }

        public Worksheet ActiveSheet { get; }

        public void SaveAs(string fileName)
        {
            using (var stream = new FileStream(fileName, FileMode.Create))
            {
                XlWorkbook.SaveAs(stream);
            }
        }
    }

    public class Worksheet
    {
        internal Worksheet(IXLWorksheet xlWorksheet)
        {
            Cells = new Range(xlWorksheet, null);
        }

        public Range Cells { get; }
    }

    /// <summary>
    /// The sheet's cells (Cells) or one cell of them (Cells[row, column], both counted from 1).
    /// </summary>
    public class Range
    {
        private readonly IXLWorksheet _xlWorksheet;
        private readonly IXLCell _xlCell;

        internal Range(IXLWorksheet xlWorksheet, IXLCell xlCell)
        {
            _xlWorksheet = xlWorksheet;
            _xlCell = xlCell;
        }

        public Range this[int row, int column]
        {
            get { return new Range(_xlWorksheet, _xlWorksheet.Cell(row, column)); }
        }

        public object Value
        {
            set { _xlCell.Value = XLCellValue.FromObject(value); }
        }
    }
}
