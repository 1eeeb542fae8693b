// Replacement for the Spire.Xls spreadsheet library, which no package registry here serves. It
// holds only what this program calls and hands the work on to ClosedXML.
using System.Data;
using System.Globalization;
using ClosedXML.Excel;

namespace Spire.Xls
{
    public class Workbook
    {
        private XLWorkbook book;

        public WorksheetsCollection Worksheets { get; private set; }

        public void LoadFromFile(string fileName)
        {
            book = new XLWorkbook(fileName);
            Worksheets = new WorksheetsCollection(book);
        }

        public void SaveToFile(string fileName)
        {
            book.SaveAs(fileName);
        }
    }

    public class WorksheetsCollection
    {
        private readonly XLWorkbook book;

        internal WorksheetsCollection(XLWorkbook book)
        {
            this.book = book;
        }

        /// <summary>
        /// 0-based, as sheets are counted from the first.
        /// </summary>
        public Worksheet this[int index]
        {
            get { return new Worksheet(book.Worksheet(index + 1)); }
        }
    }

    public class Worksheet
    {
        private readonly IXLWorksheet sheet;

        internal Worksheet(IXLWorksheet sheet)
        {
            this.sheet = sheet;
            Range = new RangeIndexer(sheet);
        }

        /// <summary>
        /// Range[row, column], both 1-based.
        /// </summary>
        public RangeIndexer Range { get; private set; }

        /// <summary>
        /// The last row that holds a value, 0 for an empty sheet.
        /// </summary>
        public int LastRow
        {
            get
            {
                IXLRow row = sheet.LastRowUsed();
                return row == null ? 0 : row.RowNumber();
            }
        }

        public void DeleteRow(int index, int count)
        {
            sheet.Rows(index, index + count - 1).Delete();
        }

        /// <summary>
        /// The used range as a table: row 1 gives the column names, every later row a DataRow of
        /// strings.
        /// </summary>
        public DataTable ExportDataTable()
        {
            DataTable table = new DataTable(sheet.Name);
            IXLRange used = sheet.RangeUsed();
            if (used == null)
            {
                return table;
            }
            int lastColumn = used.LastColumn().ColumnNumber();
            int lastRow = used.LastRow().RowNumber();
            for (int c = 1; c <= lastColumn; c++)
            {
                table.Columns.Add(sheet.Cell(1, c).GetFormattedString());
            }
            for (int r = 2; r <= lastRow; r++)
            {
                DataRow row = table.NewRow();
                for (int c = 1; c <= lastColumn; c++)
                {
                    row[c - 1] = new CellRange(sheet.Cell(r, c)).Value;
                }
                table.Rows.Add(row);
            }
            return table;
        }
    }

    public class RangeIndexer
    {
        private readonly IXLWorksheet sheet;

        internal RangeIndexer(IXLWorksheet sheet)
        {
            this.sheet = sheet;
        }

        public CellRange this[int row, int column]
        {
            get { return new CellRange(sheet.Cell(row, column)); }
        }
    }

    public class CellRange
    {
        private readonly IXLCell cell;

        internal CellRange(IXLCell cell)
        {
            this.cell = cell;
        }

        /// <summary>
        /// The cell's value as text. Text that reads as a number is stored as a number.
        /// </summary>
        public string Value
        {
            get
            {
                XLCellValue value = cell.Value;
                return value.IsNumber ? value.GetNumber().ToString(CultureInfo.CurrentCulture) : value.ToString(CultureInfo.CurrentCulture);
            }
            set
            {
                double number;
                if (double.TryParse(value, NumberStyles.Float, CultureInfo.CurrentCulture, out number))
                {
                    cell.Value = number;
                }
                else
                {
                    cell.Value = value;
                }
            }
        }
    }
}
