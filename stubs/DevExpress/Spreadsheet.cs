// Stand-in for DevExpress.Spreadsheet (the Workbook document API), which is not served.
// The work is handed on to the served ClosedXML package; only the members the project's files call.
// Row, column and cell indexes are zero-based here, as the callers use them; ClosedXML's are one-based.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using ClosedXML.Excel;

namespace DevExpress.Spreadsheet
{
    public enum DocumentFormat { Undefined, OpenXml, Xlsx, Csv }

    public enum DeleteMode { EntireColumn, EntireRow, ShiftCellsLeft, ShiftCellsUp }

    public enum CellValueType { None, Empty, Numeric, Text, Boolean, DateTime, Error }

    public class CsvExportOptions
    {
        public char ValueSeparator { get; set; } = ',';
    }

    public class WorkbookExportOptions
    {
        public CsvExportOptions Csv { get; } = new CsvExportOptions();
    }

    public class WorkbookOptions
    {
        public WorkbookExportOptions Export { get; } = new WorkbookExportOptions();
    }

    public class Workbook : IDisposable
    {
        internal XLWorkbook Book;

        public WorkbookOptions Options { get; } = new WorkbookOptions();
        public WorksheetCollection Worksheets { get; private set; }

        public Workbook()
        {
            SetBook(new XLWorkbook());
            Book.AddWorksheet("Sheet1");
        }

        void SetBook(XLWorkbook book)
        {
            Book?.Dispose();
            Book = book;
            Worksheets = new WorksheetCollection(this);
        }

        public bool LoadDocument(string fileName)
        {
            // Every file is read as an xlsx package here, whatever its extension, while DevExpress
            // picks the format from the file extension; a .csv or .xls file passed by name goes to
            // ClosedXML as xlsx.
            using (var fs = File.OpenRead(fileName))
                return LoadDocument(fs, DocumentFormat.OpenXml);
        }

        public bool LoadDocument(Stream stream, DocumentFormat format)
        {
            // Loading CSV throws in this stub, while DevExpress reads CSV documents into the
            // workbook; only SaveDocument handles that format here.
            if (format == DocumentFormat.Csv)
                throw new NotSupportedException("CSV documents are written only.");
            // ClosedXML reads the source package again when saving: it gets a copy that the caller cannot close.
            var copy = new MemoryStream();
            stream.CopyTo(copy);
            copy.Position = 0;
            SetBook(new XLWorkbook(copy));
            return true;
        }

        public void SaveDocument(Stream stream, DocumentFormat format)
        {
            if (format == DocumentFormat.Csv)
            {
                WriteCsv(stream, Worksheets.ActiveWorksheet);
                return;
            }
            Book.SaveAs(stream);
        }

        void WriteCsv(Stream stream, Worksheet sheet)
        {
            char separator = Options.Export.Csv.ValueSeparator;
            var text = new StringBuilder();
            var used = sheet.Sheet.RangeUsed(XLCellsUsedOptions.Contents);
            if (used != null)
            {
                int lastRow = used.RangeAddress.LastAddress.RowNumber;
                int lastColumn = used.RangeAddress.LastAddress.ColumnNumber;
                for (int r = 1; r <= lastRow; r++)
                {
                    for (int c = 1; c <= lastColumn; c++)
                    {
                        if (c > 1) text.Append(separator);
                        string value = sheet.Sheet.Cell(r, c).GetFormattedString();
                        if (value.IndexOf(separator) >= 0 || value.IndexOf('"') >= 0 || value.IndexOf('\n') >= 0)
                            value = "\"" + value.Replace("\"", "\"\"") + "\"";
                        text.Append(value);
                    }
                    text.Append("\r\n");
                }
            }
            byte[] bytes = new UTF8Encoding(false).GetBytes(text.ToString());
            stream.Write(bytes, 0, bytes.Length);
        }

        public IEnumerable<DefinedName> DefinedNames
        {
            get { return Book.DefinedNames.ToList().Select(d => new DefinedName(this, d)).ToList(); }
        }

        /// <summary>
        /// Both are empty in this stub, unlike DevExpress, where BeginUpdate holds back the
        /// workbook's updates until the matching EndUpdate; here each change goes to the ClosedXML
        /// book at once.
        /// </summary>
        public void BeginUpdate() { }
        public void EndUpdate() { }

        public void CalculateFull()
        {
            Book.RecalculateAllFormulas();
        }

        public void Dispose()
        {
            Book?.Dispose();
        }
    }

    public class WorksheetCollection : IEnumerable<Worksheet>
    {
        readonly Workbook workbook;

        internal WorksheetCollection(Workbook workbook)
        {
            this.workbook = workbook;
        }

        public Worksheet this[int index]
        {
            get { return new Worksheet(workbook, workbook.Book.Worksheet(index + 1)); }
        }

        public int Count
        {
            get { return workbook.Book.Worksheets.Count; }
        }

        public Worksheet Add(string name)
        {
            return new Worksheet(workbook, workbook.Book.AddWorksheet(name));
        }

        public Worksheet ActiveWorksheet
        {
            get
            {
                var active = workbook.Book.Worksheets.FirstOrDefault(w => w.TabActive) ?? workbook.Book.Worksheet(1);
                return new Worksheet(workbook, active);
            }
            set
            {
                foreach (var w in workbook.Book.Worksheets)
                {
                    w.TabActive = w == value.Sheet;
                    w.TabSelected = w == value.Sheet;
                }
            }
        }

        public IEnumerator<Worksheet> GetEnumerator()
        {
            return workbook.Book.Worksheets.Select(w => new Worksheet(workbook, w)).GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }

    public class Worksheet
    {
        internal readonly Workbook Workbook;
        internal readonly IXLWorksheet Sheet;

        internal Worksheet(Workbook workbook, IXLWorksheet sheet)
        {
            Workbook = workbook;
            Sheet = sheet;
        }

        public string Name
        {
            get { return Sheet.Name; }
            set { Sheet.Name = value; }
        }

        public RowCollection Rows { get { return new RowCollection(this); } }
        public ColumnCollection Columns { get { return new ColumnCollection(this); } }
        public CellCollection Cells { get { return new CellCollection(this); } }
        public WorksheetRanges Range { get { return new WorksheetRanges(this); } }
        public PictureCollection Pictures { get { return new PictureCollection(this); } }

        /// <summary>The range from A1 to the last cell that holds a value, a formula or a format.</summary>
        public CellRange GetUsedRange()
        {
            var used = Sheet.RangeUsed(XLCellsUsedOptions.All);
            if (used == null)
                return new CellRange(this, Sheet.Range(1, 1, 1, 1));
            var last = used.RangeAddress.LastAddress;
            return new CellRange(this, Sheet.Range(1, 1, last.RowNumber, last.ColumnNumber));
        }

        public void ScrollToRow(int rowIndex)
        {
            Sheet.SheetView.TopLeftCellAddress = Sheet.Cell(rowIndex + 1, 1).Address;
        }

        /// <summary>Writes the table from the given zero-based position, with the column names first when asked.</summary>
        public void Import(DataTable table, bool addHeader, int firstRowIndex, int firstColumnIndex)
        {
            int row = firstRowIndex + 1;
            if (addHeader)
            {
                for (int c = 0; c < table.Columns.Count; c++)
                    Sheet.Cell(row, firstColumnIndex + 1 + c).Value = table.Columns[c].ColumnName;
                row++;
            }
            foreach (DataRow dataRow in table.Rows)
            {
                for (int c = 0; c < table.Columns.Count; c++)
                    Sheet.Cell(row, firstColumnIndex + 1 + c).Value = CellValue.ToXL(CellValue.FromObject(dataRow[c]));
                row++;
            }
        }
    }

    public class RowCollection
    {
        readonly Worksheet sheet;
        internal RowCollection(Worksheet sheet) { this.sheet = sheet; }

        public Row this[int index]
        {
            get { return new Row(sheet, sheet.Sheet.Row(index + 1)); }
        }
    }

    public class Row
    {
        readonly Worksheet sheet;
        internal readonly IXLRow XLRow;

        internal Row(Worksheet sheet, IXLRow row)
        {
            this.sheet = sheet;
            XLRow = row;
        }

        public Cell this[int columnIndex]
        {
            get { return new Cell(sheet, XLRow.Cell(columnIndex + 1)); }
        }

        /// <summary>Copies values, formulas (relative references moved to this row) and formats of the source row.</summary>
        public void CopyFrom(Row source)
        {
            source.XLRow.CopyTo(XLRow);
            XLRow.Height = source.XLRow.Height;
        }
    }

    public class ColumnCollection
    {
        readonly Worksheet sheet;
        internal ColumnCollection(Worksheet sheet) { this.sheet = sheet; }

        public Column this[int index]
        {
            get { return new Column(sheet.Sheet.Column(index + 1)); }
        }
    }

    public class Column
    {
        readonly IXLColumn column;
        internal Column(IXLColumn column) { this.column = column; }

        public void Delete(DeleteMode mode)
        {
            column.Delete();
        }

        public bool Visible
        {
            get { return !column.IsHidden; }
            set { if (value) column.Unhide(); else column.Hide(); }
        }
    }

    public class CellCollection
    {
        readonly Worksheet sheet;
        internal CellCollection(Worksheet sheet) { this.sheet = sheet; }

        public Cell this[string reference]
        {
            get { return new Cell(sheet, sheet.Sheet.Cell(reference)); }
        }
    }

    public class WorksheetRanges
    {
        readonly Worksheet sheet;
        internal WorksheetRanges(Worksheet sheet) { this.sheet = sheet; }

        public CellRange this[string reference]
        {
            get { return new CellRange(sheet, sheet.Sheet.Range(reference)); }
        }

        public CellRange FromLTRB(int leftColumnIndex, int topRowIndex, int rightColumnIndex, int bottomRowIndex)
        {
            return new CellRange(sheet, sheet.Sheet.Range(topRowIndex + 1, leftColumnIndex + 1, bottomRowIndex + 1, rightColumnIndex + 1));
        }
    }

    public class CellRange
    {
        readonly Worksheet sheet;
        internal readonly IXLRange XLRange;

        internal CellRange(Worksheet sheet, IXLRange range)
        {
            this.sheet = sheet;
            XLRange = range;
        }

        public int RowCount { get { return XLRange.RowCount(); } }
        public int ColumnCount { get { return XLRange.ColumnCount(); } }
        public int LeftColumnIndex { get { return XLRange.RangeAddress.FirstAddress.ColumnNumber - 1; } }
        public int RightColumnIndex { get { return XLRange.RangeAddress.LastAddress.ColumnNumber - 1; } }
        public int TopRowIndex { get { return XLRange.RangeAddress.FirstAddress.RowNumber - 1; } }

        public string GetReferenceA1()
        {
            return XLRange.RangeAddress.ToStringRelative();
        }

        public void CopyFrom(CellRange source)
        {
            source.XLRange.CopyTo(XLRange.FirstCell());
        }
    }

    public class DefinedName
    {
        readonly Workbook workbook;
        readonly IXLDefinedName name;

        internal DefinedName(Workbook workbook, IXLDefinedName name)
        {
            this.workbook = workbook;
            this.name = name;
        }

        public string Name { get { return name.Name; } }

        public string RefersTo { get { return name.RefersTo; } }

        /// <summary>The single range the name refers to; null when it refers to something else (a constant, several ranges).</summary>
        public CellRange Range
        {
            get
            {
                var ranges = name.Ranges.ToList();
                if (ranges.Count != 1) return null;
                var sheet = workbook.Worksheets.FirstOrDefault(w => w.Sheet == ranges[0].Worksheet);
                return sheet == null ? null : new CellRange(sheet, ranges[0].AsRange());
            }
            set { name.SetRefersTo(value.XLRange); }
        }
    }

    public class PictureCollection
    {
        readonly Worksheet sheet;
        internal PictureCollection(Worksheet sheet) { this.sheet = sheet; }

        /// <summary>
        /// Returns nothing in this stub, while DevExpress returns the added Picture; the image is
        /// always stored as PNG here.
        /// </summary>
        public void AddPicture(Image image, Cell topLeftCell)
        {
            var ms = new MemoryStream();
            image.Save(ms, System.Drawing.Imaging.ImageFormat.Png);
            ms.Position = 0;
            sheet.Sheet.AddPicture(ms, ClosedXML.Excel.Drawings.XLPictureFormat.Png).MoveTo(topLeftCell.XLCell);
        }
    }

    public class Cell
    {
        readonly Worksheet sheet;
        internal readonly IXLCell XLCell;

        internal Cell(Worksheet sheet, IXLCell cell)
        {
            this.sheet = sheet;
            XLCell = cell;
        }

        public int RowIndex { get { return XLCell.Address.RowNumber - 1; } }

        public CellValue Value
        {
            get { return CellValue.FromXL(XLCell.Value); }
            set { XLCell.Value = CellValue.ToXL(value); }
        }

        public bool HasFormula { get { return XLCell.HasFormula; } }

        /// <summary>The formula with its leading '='.</summary>
        public string Formula
        {
            get { return XLCell.HasFormula ? "=" + XLCell.FormulaA1 : string.Empty; }
            set { XLCell.FormulaA1 = (value ?? string.Empty).TrimStart('='); }
        }

        /// <summary>The formula in invariant culture (function names and separators as in English Excel).</summary>
        public string FormulaInvariant
        {
            get { return Formula; }
            set { Formula = value; }
        }
    }

    /// <summary>A cell's value: empty, number, text, boolean, date/time or error.</summary>
    public class CellValue
    {
        readonly object value;

        CellValue(object value)
        {
            this.value = value;
        }

        static readonly CellValue Empty = new CellValue(null);

        public CellValueType Type
        {
            get
            {
                if (value == null) return CellValueType.Empty;
                if (value is double) return CellValueType.Numeric;
                if (value is DateTime) return CellValueType.DateTime;
                if (value is bool) return CellValueType.Boolean;
                if (value is XLError) return CellValueType.Error;
                return CellValueType.Text;
            }
        }

        // A date compares as its serial number, as the sheet stores it.
        double NumericValue { get { return value is DateTime ? ((DateTime)value).ToOADate() : value is double ? (double)value : 0; } }

        internal static CellValue FromObject(object obj)
        {
            if (obj == null || obj is DBNull) return Empty;
            if (obj is string || obj is DateTime || obj is bool) return new CellValue(obj);
            if (obj is TimeSpan) return new CellValue(((TimeSpan)obj).TotalDays);
            if (obj is IConvertible && obj.GetType().IsPrimitive || obj is decimal) return new CellValue(Convert.ToDouble(obj, CultureInfo.InvariantCulture));
            return new CellValue(obj.ToString());
        }

        internal static CellValue FromXL(XLCellValue v)
        {
            switch (v.Type)
            {
                case XLDataType.Blank: return Empty;
                case XLDataType.Boolean: return new CellValue(v.GetBoolean());
                case XLDataType.Number: return new CellValue(v.GetNumber());
                case XLDataType.Text: return new CellValue(v.GetText());
                case XLDataType.DateTime: return new CellValue(v.GetDateTime());
                case XLDataType.TimeSpan: return new CellValue(v.GetTimeSpan().TotalDays);
                default: return new CellValue(v.GetError());
            }
        }

        internal static XLCellValue ToXL(CellValue v)
        {
            if (v == null || v.value == null) return Blank.Value;
            if (v.value is double) return (double)v.value;
            if (v.value is DateTime) return (DateTime)v.value;
            if (v.value is bool) return (bool)v.value;
            if (v.value is XLError) return (XLError)v.value;
            return (string)v.value;
        }

        public static implicit operator CellValue(string value) { return value == null ? Empty : new CellValue(value); }
        public static implicit operator CellValue(int value) { return new CellValue((double)value); }
        public static implicit operator CellValue(double value) { return new CellValue(value); }
        public static implicit operator CellValue(DateTime value) { return new CellValue(value); }
        public static implicit operator CellValue(bool value) { return new CellValue(value); }

        public static bool operator ==(CellValue a, CellValue b)
        {
            object x = ReferenceEquals(a, null) ? null : a.value;
            object y = ReferenceEquals(b, null) ? null : b.value;
            if (x == null || y == null) return x == null && y == null;
            if ((x is double || x is DateTime) && (y is double || y is DateTime))
                return a.NumericValue == b.NumericValue;
            return x.Equals(y);
        }

        public static bool operator !=(CellValue a, CellValue b)
        {
            return !(a == b);
        }

        public override bool Equals(object obj)
        {
            return obj is CellValue && this == (CellValue)obj;
        }

        public override int GetHashCode()
        {
            if (value is double || value is DateTime) return NumericValue.GetHashCode();
            return value == null ? 0 : value.GetHashCode();
        }

        public override string ToString()
        {
            if (value == null) return string.Empty;
            if (value is double) return ((double)value).ToString(CultureInfo.CurrentCulture);
            if (value is DateTime) return ((DateTime)value).ToString(CultureInfo.CurrentCulture);
            return value.ToString();
        }
    }
}
