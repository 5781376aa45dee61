// Stand-in for Microsoft.Office.Interop.Excel (Excel's COM automation, which cannot run here). It keeps
// the interop's type and member names, holds only the members the card designer calls (data set
// export in CreateDataSet.cs, excel.importexcel, reading a sheet) and writes and reads real .xls (BIFF)
// and .xlsx files through the NPOI package. Indexes are 1-based, as in Excel.
using System;
using System.IO;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;

namespace Microsoft.Office.Interop.Excel
{
    public enum XlFileFormat { xlWorkbookNormal = -4143 }

    public enum XlSaveAsAccessMode { xlExclusive = 3 }

    public interface Application
    {
        Workbooks Workbooks { get; }
        Workbook ActiveWorkbook { get; }
        Range Cells { get; }
        Range Columns { get; }
        void Quit();
    }

    public class ApplicationClass : Application
    {
        public Application Application { get { return this; } }
        public Workbooks Workbooks { get; } = new Workbooks();
        public Workbook ActiveWorkbook { get { return Workbooks.Active; } }
        /// <summary>The cells of the active sheet of the active workbook.</summary>
        public Range Cells { get { return ActiveSheet().Cells; } }
        public Range Columns { get { return ActiveSheet().Columns; } }

        private Worksheet ActiveSheet()
        {
            return new Worksheet(ActiveWorkbook.book.GetSheetAt(ActiveWorkbook.book.ActiveSheetIndex));
        }

        /// <summary>
        /// Quit only forgets the active workbook without closing it, unlike Excel, where Quit ends
        /// the application.
        /// </summary>
        public void Quit()
        {
            Workbooks.Active = null;
        }
    }

    public class Workbooks
    {
        internal Workbook Active;

        /// <summary>A new workbook with one empty sheet; it becomes the active workbook.</summary>
        public Workbook Add(object Template = null)
        {
            // The Template argument is ignored here, unlike Excel, which bases the new workbook on
            // it.
            IWorkbook book = new XSSFWorkbook();
            book.CreateSheet("Sheet1");
            return Active = new Workbook(book, null);
        }

        public Workbook Open(string Filename)
        {
            using (FileStream file = new FileStream(Filename, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                return Active = new Workbook(WorkbookFactory.Create(file), Filename);
        }
    }

    public class Workbook
    {
        internal readonly IWorkbook book;
        private string path;

        internal Workbook(IWorkbook book, string path)
        {
            this.book = book;
            this.path = path;
        }

        /// <summary>
        /// Saved changes only through SaveAs or its setter; editing cells leaves it as it is,
        /// unlike Excel, which clears it on any change.
        /// </summary>
        public bool Saved { get; set; }

        public Sheets Worksheets { get { return new Sheets(book); } }

        /// <summary>Writes the workbook to Filename (.xls as BIFF, else .xlsx) without binding it to that path.</summary>
        public void SaveCopyAs(object Filename)
        {
            Write((string)Filename, IsXls(Filename));
        }

        public void SaveAs(object Filename, object FileFormat, object Password, object WriteResPassword, object ReadOnlyRecommended,
            object CreateBackup, XlSaveAsAccessMode AccessMode, object ConflictResolution, object AddToMru, object TextCodepage,
            object TextVisualLayout, object Local)
        {
            // Only Filename and FileFormat are used; the passwords, access mode and all other
            // arguments are ignored, whereas Excel applies them.
            Write((string)Filename, FileFormat is XlFileFormat && (XlFileFormat)FileFormat == XlFileFormat.xlWorkbookNormal || IsXls(Filename));
            path = (string)Filename;
            Saved = true;
        }

        /// <summary>Closes the workbook, saving it first to Filename (or its own path) when SaveChanges is true.</summary>
        public void Close(object SaveChanges = null, object Filename = null, object RouteWorkbook = null)
        {
            string target = Filename as string ?? path;
            if (SaveChanges is bool && (bool)SaveChanges && target != null)
                Write(target, IsXls(target));
            book.Close();
        }

        private static bool IsXls(object fileName)
        {
            return Path.GetExtension((string)fileName).Equals(".xls", StringComparison.OrdinalIgnoreCase);
        }

        private void Write(string fileName, bool xls)
        {
            IWorkbook target = book;
            if (xls != book is HSSFWorkbook)
            {
                // copy the values into a workbook of the other format
                target = xls ? (IWorkbook)new HSSFWorkbook() : new XSSFWorkbook();
                for (int s = 0; s < book.NumberOfSheets; s++)
                {
                    ISheet from = book.GetSheetAt(s), to = target.CreateSheet(from.SheetName);
                    to.DefaultColumnWidth = from.DefaultColumnWidth;
                    Range source = new Worksheet(from).UsedRange, copy = new Worksheet(to).Cells;
                    for (int r = 1; r <= source.Rows.Count; r++)
                        for (int c = 1; c <= source.Columns.Count; c++)
                            copy[source.row + r, source.column + c] = ((Range)source[r, c]).Value2;
                }
            }
            using (FileStream file = new FileStream(fileName, FileMode.Create, FileAccess.Write))
                target.Write(file, false);
        }
    }

    public class Sheets
    {
        private readonly IWorkbook book;

        internal Sheets(IWorkbook book)
        {
            this.book = book;
        }

        public int Count { get { return book.NumberOfSheets; } }

        /// <summary>The Worksheet at a 1-based position, or with the given name.</summary>
        public object this[object Index]
        {
            get { return new Worksheet(Index is string ? book.GetSheet((string)Index) ?? throw new ArgumentException("No sheet named " + Index) : book.GetSheetAt(Convert.ToInt32(Index) - 1)); }
        }
    }

    public class Worksheet
    {
        private readonly ISheet sheet;

        internal Worksheet(ISheet sheet)
        {
            this.sheet = sheet;
        }

        public string Name { get { return sheet.SheetName; } }

        public Range Cells
        {
            get { return new Range(sheet, 0, 0, sheet.Workbook.SpreadsheetVersion.MaxRows, sheet.Workbook.SpreadsheetVersion.MaxColumns); }
        }

        public Range Columns { get { return Cells.Columns; } }

        /// <summary>The smallest block holding every cell that has a value (A1 on an empty sheet).</summary>
        public Range UsedRange
        {
            get
            {
                int top = -1, bottom = -1, left = int.MaxValue, right = 0;
                for (int r = sheet.FirstRowNum; r <= sheet.LastRowNum; r++)
                {
                    IRow row = sheet.GetRow(r);
                    if (row == null || row.LastCellNum <= 0)
                        continue;
                    if (top < 0)
                        top = r;
                    bottom = r;
                    left = Math.Min(left, row.FirstCellNum);
                    right = Math.Max(right, row.LastCellNum);
                }
                return top < 0 ? new Range(sheet, 0, 0, 1, 1) : new Range(sheet, top, left, bottom - top + 1, right - left);
            }
        }
    }

    public class Range
    {
        private readonly ISheet sheet;
        internal readonly int row, column;
        private readonly int rows, columns, count;

        internal Range(ISheet sheet, int row, int column, int rows, int columns, int count = -1)
        {
            this.sheet = sheet;
            this.row = row;
            this.column = column;
            this.rows = rows;
            this.columns = columns;
            this.count = count < 0 ? rows * columns : count;
        }

        public Range Rows { get { return new Range(sheet, row, column, rows, columns, rows); } }

        public Range Columns { get { return new Range(sheet, row, column, rows, columns, columns); } }

        public int Count { get { return count; } }

        /// <summary>Width in characters of the range's columns (the sheet's default width for whole rows).</summary>
        public object ColumnWidth
        {
            set
            {
                if (columns == sheet.Workbook.SpreadsheetVersion.MaxColumns)
                    sheet.DefaultColumnWidth = Convert.ToDouble(value);
                else
                    for (int c = column; c < column + columns; c++)
                        sheet.SetColumnWidth(c, Convert.ToDouble(value) * 256);
            }
        }

        /// <summary>The cell at a 1-based row and column inside this range; setting it sets the cell's value.</summary>
        public object this[object RowIndex, object ColumnIndex]
        {
            get { return new Range(sheet, row + Convert.ToInt32(RowIndex) - 1, column + Convert.ToInt32(ColumnIndex) - 1, 1, 1); }
            set { ((Range)this[RowIndex, ColumnIndex]).Value2 = value; }
        }

        /// <summary>A single cell's value (double, string, bool or null), or a 1-based object[,] for a block.</summary>
        public object Value2
        {
            get
            {
                if (rows == 1 && columns == 1)
                    return Get(row, column);
                Array values = Array.CreateInstance(typeof(object), new[] { rows, columns }, new[] { 1, 1 });
                for (int r = 0; r < rows; r++)
                    for (int c = 0; c < columns; c++)
                        values.SetValue(Get(row + r, column + c), r + 1, c + 1);
                return values;
            }
            set
            {
                for (int r = row; r < row + rows; r++)
                    for (int c = column; c < column + columns; c++)
                        Set(r, c, value);
            }
        }

        private object Get(int r, int c)
        {
            ICell cell = sheet.GetRow(r)?.GetCell(c);
            if (cell == null)
                return null;
            switch (cell.CellType == CellType.Formula ? cell.CachedFormulaResultType : cell.CellType)
            {
                case CellType.Numeric: return cell.NumericCellValue;
                case CellType.String: return cell.StringCellValue;
                case CellType.Boolean: return cell.BooleanCellValue;
                default: return null;
            }
        }

        private void Set(int r, int c, object value)
        {
            IRow line = sheet.GetRow(r) ?? sheet.CreateRow(r);
            ICell cell = line.GetCell(c) ?? line.CreateCell(c);
            if (value == null)
                cell.SetBlank();
            else if (value is bool)
                cell.SetCellValue((bool)value);
            else if (value is string || value is char || value is DateTime || !(value is IConvertible))
                cell.SetCellValue(value.ToString());
            else
                cell.SetCellValue(Convert.ToDouble(value));
        }
    }
}
