// Stand-in for ComponentOne's C1.Win.C1FlexGrid (not served): a cell grid kept in memory and shown through a
// DataGridView in virtual mode. Only the members the till back office calls. Row 0 / column 0 are the fixed
// (header) cells as the callers count them; subtotal rows are appended below the data.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Globalization;
using System.IO;
using System.Security;
using System.Text;
using System.Windows.Forms;

namespace C1.Win.C1FlexGrid
{
    public enum AggregateEnum { None, Clear, Sum, Percent, Count, Average, Max, Min }
    public enum AllowMergingEnum { None, Free, RestrictRows, RestrictCols, RestrictAll, Spill, Nodes, FixedOnly, Custom }
    public enum AllowSortingEnum { None, SingleColumn, MultiColumn }
    public enum SubtotalPositionEnum { AboveData, BelowData }
    public enum VisualStyle { Custom, System, Office2007Blue, Office2007Silver, Office2007Black, Office2010Blue, Office2010Silver, Office2010Black, Classic }
    [Flags] public enum PrintGridFlags { None = 0, ActualSize = 1, FitToPageWidth = 2, FitToPage = 4, ShowPageSetupDialog = 8, ShowPrintDialog = 16, ExtendLastCol = 32 }
    [Flags] public enum ClearFlags { Content = 1, Style = 2, UserData = 4, All = 7 }
    [Flags] public enum FileFlags { None = 0, IncludeFixedCells = 1, AsDisplayed = 2, SaveMergedRanges = 4, VisibleOnly = 8 }

    public class RowColEventArgs : EventArgs
    {
        public RowColEventArgs(int row, int col) { Row = row; Col = col; }
        public int Row { get; }
        public int Col { get; }
        public bool Cancel { get; set; }
    }

    public delegate void RowColEventHandler(object sender, RowColEventArgs e);

    /// <summary>
    /// Only BackColor and ForeColor exist here, and only they are painted. The library's CellStyle
    /// also carries font, alignment, format and borders.
    /// </summary>
    public class CellStyle
    {
        internal CellStyle(string name) { Name = name; }
        public string Name { get; }
        public Color BackColor { get; set; } = Color.Empty;
        public Color ForeColor { get; set; } = Color.Empty;
    }

    public class CellStyleCollection
    {
        private readonly Dictionary<string, CellStyle> styles = new Dictionary<string, CellStyle>();

        public CellStyle Add(string name)
        {
            if (!styles.TryGetValue(name, out var style))
                styles[name] = style = new CellStyle(name);
            return style;
        }

        /// <summary>The style of that exact name, or null.</summary>
        public CellStyle this[string name] => styles.TryGetValue(name, out var style) ? style : null;
    }

    public class Row
    {
        internal readonly List<object> Cells = new List<object>();
        internal readonly Dictionary<int, CellStyle> Styles = new Dictionary<int, CellStyle>();
        internal bool IsSubtotal;
        internal int SubtotalLevel;
        public object UserData { get; set; }
        public bool AllowMerging { get; set; }
    }

    public class Column
    {
        private readonly C1FlexGrid grid;
        internal Column(C1FlexGrid grid) { this.grid = grid; }
        internal int Index => grid.Cols.IndexOf(this);
        public string Name { get; set; }
        public int Width { get; set; } = -1;
        public string Format { get; set; }
        public Type DataType { get; set; }
        public bool AllowEditing { get; set; } = true;
        internal string TextAlign { get; set; }

        /// <summary>The text of the column's cell in the first fixed row.</summary>
        public string Caption
        {
            get { return grid.Rows.Fixed > 0 ? Convert.ToString(grid[0, Index]) : Name; }
            set { if (grid.Rows.Fixed > 0) grid[0, Index] = value; }
        }
    }

    public class RowCollection
    {
        private readonly C1FlexGrid grid;
        internal readonly List<Row> Items = new List<Row>();
        private int fixedRows = 1;
        internal RowCollection(C1FlexGrid grid) { this.grid = grid; }

        public int Count
        {
            get { return Items.Count; }
            set
            {
                while (Items.Count > value) Items.RemoveAt(Items.Count - 1);
                while (Items.Count < value) Items.Add(new Row());
                grid.Sync();
            }
        }

        public int Fixed
        {
            get { return fixedRows; }
            set { fixedRows = value; if (Count < value) Count = value; grid.Sync(); }
        }

        /// <summary>
        /// Only stored: no row height is ever set from it, whereas the library sizes its rows by
        /// this value.
        /// </summary>
        public int DefaultSize { get; set; } = 17;
        public Row this[int index] => Items[index];
    }

    public class ColumnCollection
    {
        private readonly C1FlexGrid grid;
        internal readonly List<Column> Items = new List<Column>();
        private int fixedCols = 1;
        internal ColumnCollection(C1FlexGrid grid) { this.grid = grid; }

        public int Count
        {
            get { return Items.Count; }
            set
            {
                while (Items.Count > value) Items.RemoveAt(Items.Count - 1);
                while (Items.Count < value) Items.Add(new Column(grid));
                grid.Sync();
            }
        }

        public int Fixed
        {
            get { return fixedCols; }
            set { fixedCols = value; grid.Sync(); }
        }

        public Column this[int index] => Items[index];

        public Column this[string name] => Items.Find(c => c.Name == name);

        internal int IndexOf(Column col) => Items.IndexOf(col);
    }

    public class GridPrinter
    {
        private readonly C1FlexGrid grid;
        private int nextRow;

        internal GridPrinter(C1FlexGrid grid)
        {
            this.grid = grid;
            PrintDocument = new PrintDocument();
            PrintDocument.BeginPrint += (s, e) => nextRow = 0;
            PrintDocument.PrintPage += PrintPage;
        }

        public string Header { get; set; } = "";
        public string Footer { get; set; } = "";
        public PrintGridFlags PrintGridFlags { get; set; }
        public PrintDocument PrintDocument { get; }

        // Draws the header, as many grid rows as fit, and the footer on each page. Mono's printing (not its preview)
        // draws in points, MarginBounds is in hundredths of an inch, and a clipped one-line cell would be dropped.
        private void PrintPage(object sender, PrintPageEventArgs e)
        {
            var bounds = e.MarginBounds;
            var state = e.Graphics.Save();
            if (Type.GetType("Mono.Runtime") != null && !((PrintDocument)sender).PrintController.IsPreview)
                e.Graphics.ScaleTransform(72f / 100f, 72f / 100f);
            using (var font = new Font(FontFamily.GenericSansSerif, 8f))
            using (var bold = new Font(FontFamily.GenericSansSerif, 10f, FontStyle.Bold))
            using (var oneLine = new StringFormat(StringFormatFlags.NoWrap | StringFormatFlags.NoClip))
            {
                float y = bounds.Top;
                e.Graphics.DrawString(Header ?? "", bold, Brushes.Black, bounds.Left, y);
                y += bold.GetHeight(e.Graphics) * 1.5f;
                float lineHeight = font.GetHeight(e.Graphics) + 2;
                int cols = grid.Cols.Count;
                // PrintGridFlags and column widths are not used here: each page splits the margin
                // width evenly over all columns. The library fits or scales the grid by the flags.
                float colWidth = cols > 0 ? (float)bounds.Width / cols : bounds.Width;
                while (nextRow < grid.Rows.Count && y + lineHeight < bounds.Bottom - lineHeight * 2)
                {
                    for (int c = 0; c < cols; c++)
                    {
                        var cell = new RectangleF(bounds.Left + c * colWidth, y, colWidth - 2, lineHeight);
                        e.Graphics.DrawString(grid.GetDataDisplay(nextRow, c), nextRow < grid.Rows.Fixed ? bold : font, Brushes.Black, cell, oneLine);
                    }
                    y += lineHeight;
                    nextRow++;
                }
                e.Graphics.DrawString(Footer ?? "", font, Brushes.Black, bounds.Left, bounds.Bottom - lineHeight);
            }
            e.Graphics.Restore(state);
            e.HasMorePages = nextRow < grid.Rows.Count;
        }
    }

    public class C1FlexGrid : UserControl, ISupportInitialize
    {
        private readonly DataGridView view;
        private bool redraw = true;
        private string columnInfo = "";

        public event RowColEventHandler AfterEdit;

        public C1FlexGrid()
        {
            Rows = new RowCollection(this);
            Cols = new ColumnCollection(this);
            Styles = new CellStyleCollection();
            PrintParameters = new GridPrinter(this);
            view = new DataGridView
            {
                Dock = DockStyle.Fill,
                VirtualMode = true,
                AllowUserToAddRows = false,
                AllowUserToDeleteRows = false,
                AllowUserToResizeRows = false,
                ColumnHeadersVisible = false,
                RowHeadersVisible = false,
                SelectionMode = DataGridViewSelectionMode.CellSelect,
                BackgroundColor = SystemColors.Window
            };
            view.CellValueNeeded += (s, e) => e.Value = GetDataDisplay(e.RowIndex, e.ColumnIndex);
            view.CellValuePushed += (s, e) => this[e.RowIndex, e.ColumnIndex] = e.Value;
            view.CellBeginEdit += (s, e) => e.Cancel = !CanEdit(e.RowIndex, e.ColumnIndex);
            view.CellEndEdit += (s, e) =>
            {
                // Raised once the editor has closed, so that handlers may reshape the grid.
                var args = new RowColEventArgs(e.RowIndex, e.ColumnIndex);
                if (IsHandleCreated) BeginInvoke((MethodInvoker)(() => AfterEdit?.Invoke(this, args)));
                else AfterEdit?.Invoke(this, args);
            };
            view.CellFormatting += View_CellFormatting;
            view.CellClick += (s, e) => OnClick(EventArgs.Empty);
            Controls.Add(view);
            Rows.Count = 1;
            Cols.Count = 1;
        }

        public RowCollection Rows { get; }
        public ColumnCollection Cols { get; }
        public CellStyleCollection Styles { get; }
        public GridPrinter PrintParameters { get; }
        /// <summary>
        /// StyleInfo, ShowCursor, AllowMerging, AllowSorting and VisualStyle, like
        /// Row.AllowMerging, are only stored. Nothing here parses styles, merges, sorts or restyles
        /// by them, while the library acts on each.
        /// </summary>
        public string StyleInfo { get; set; } = "";
        public bool ShowCursor { get; set; }
        public bool ExtendLastCol { get; set; }
        public AllowMergingEnum AllowMerging { get; set; }
        public AllowSortingEnum AllowSorting { get; set; }
        public SubtotalPositionEnum SubtotalPosition { get; set; }
        public VisualStyle VisualStyle { get; set; }

        public bool Redraw
        {
            get { return redraw; }
            set { redraw = value; if (value) Sync(); }
        }

        /// <summary>
        /// The column layout: "count,fixed,...,Columns:index{Name:"..";Caption:"..";Width:..;Style:"DataType:..;Format:..;";}\t..."
        /// </summary>
        public string ColumnInfo
        {
            get { return columnInfo; }
            set
            {
                columnInfo = value ?? "";
                int at = columnInfo.IndexOf("Columns:", StringComparison.Ordinal);
                string head = at >= 0 ? columnInfo.Substring(0, at) : columnInfo;
                var numbers = head.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
                Cols.Count = int.Parse(numbers[0], CultureInfo.InvariantCulture);
                if (numbers.Length > 1) Cols.Fixed = int.Parse(numbers[1], CultureInfo.InvariantCulture);
                if (at < 0) return;
                foreach (string entry in columnInfo.Substring(at + 8).Split('\t'))
                {
                    int brace = entry.IndexOf('{');
                    if (brace < 0) continue;
                    int index = int.Parse(entry.Substring(0, brace), CultureInfo.InvariantCulture);
                    if (index >= Cols.Count) continue;
                    var col = Cols[index];
                    var props = ParseProps(entry.Substring(brace + 1, entry.LastIndexOf('}') - brace - 1));
                    if (props.TryGetValue("Name", out var name)) col.Name = name;
                    if (props.TryGetValue("Caption", out var caption)) col.Caption = caption;
                    if (props.TryGetValue("Width", out var width)) col.Width = int.Parse(width, CultureInfo.InvariantCulture);
                    if (props.TryGetValue("DataType", out var type)) col.DataType = Type.GetType(type);
                    if (props.TryGetValue("Format", out var format)) col.Format = format;
                    if (props.TryGetValue("AllowEditing", out var editing)) col.AllowEditing = bool.Parse(editing);
                    if (props.TryGetValue("Style", out var style))
                    {
                        var styleProps = ParseProps(style);
                        if (styleProps.TryGetValue("DataType", out type)) col.DataType = Type.GetType(type);
                        if (styleProps.TryGetValue("Format", out format)) col.Format = format;
                        if (styleProps.TryGetValue("TextAlign", out var align)) col.TextAlign = align;
                    }
                }
                Sync();
            }
        }

        // key:value;key:"quoted ""value""";...
        private static Dictionary<string, string> ParseProps(string text)
        {
            var result = new Dictionary<string, string>();
            int i = 0;
            while (i < text.Length)
            {
                int colon = text.IndexOf(':', i);
                if (colon < 0) break;
                string key = text.Substring(i, colon - i).Trim();
                i = colon + 1;
                var value = new StringBuilder();
                if (i < text.Length && text[i] == '"')
                {
                    i++;
                    while (i < text.Length)
                    {
                        if (text[i] == '"')
                        {
                            if (i + 1 < text.Length && text[i + 1] == '"') { value.Append('"'); i += 2; continue; }
                            i++;
                            break;
                        }
                        value.Append(text[i++]);
                    }
                    while (i < text.Length && text[i] != ';') i++;
                }
                else
                {
                    while (i < text.Length && text[i] != ';') value.Append(text[i++]);
                }
                i++;
                result[key] = value.ToString();
            }
            return result;
        }

        public object this[int row, int col]
        {
            get
            {
                var cells = Rows[row].Cells;
                return col < cells.Count ? cells[col] : null;
            }
            set
            {
                var cells = Rows[row].Cells;
                while (cells.Count <= col) cells.Add(null);
                cells[col] = Coerce(value, row >= Rows.Fixed ? Cols[col].DataType : null);
                if (redraw) view.InvalidateCell(Math.Min(col, view.ColumnCount - 1), Math.Min(row, view.RowCount - 1));
            }
        }

        public object this[int row, string colName]
        {
            get { return this[row, ColIndex(colName)]; }
            set { this[row, ColIndex(colName)] = value; }
        }

        private int ColIndex(string colName)
        {
            int index = Cols.Items.FindIndex(c => c.Name == colName);
            if (index < 0) throw new ArgumentException("Invalid column name: " + colName);
            return index;
        }

        // A value goes into a column of a given type as that type where it converts; otherwise it stays as given.
        private static object Coerce(object value, Type type)
        {
            if (value == null || value is DBNull || type == null || type.IsInstanceOfType(value)) return value;
            try
            {
                if (value is string s && s.Trim().Length == 0) return null;
                return Convert.ChangeType(value, type, CultureInfo.CurrentCulture);
            }
            catch (Exception)
            {
                return value;
            }
        }

        public string GetDataDisplay(int row, int col)
        {
            if (row >= Rows.Count || col >= Cols.Count) return "";
            object value = this[row, col];
            if (value == null || value is DBNull) return "";
            string format = row >= Rows.Fixed ? Cols[col].Format : null;
            if (!string.IsNullOrEmpty(format) && value is IFormattable f) return f.ToString(format, CultureInfo.CurrentCulture);
            return Convert.ToString(value, CultureInfo.CurrentCulture);
        }

        private bool CanEdit(int row, int col)
        {
            return row >= Rows.Fixed && col >= Cols.Fixed && Cols[col].AllowEditing && !Rows[row].IsSubtotal;
        }

        public CellStyle GetCellStyle(int row, int col)
        {
            return Rows[row].Styles.TryGetValue(col, out var style) ? style : null;
        }

        public void SetCellStyle(int row, int col, CellStyle style)
        {
            if (style == null) Rows[row].Styles.Remove(col);
            else Rows[row].Styles[col] = style;
            if (redraw) view.Invalidate();
        }

        public void SetCellStyle(int row, int col, string styleName)
        {
            SetCellStyle(row, col, Styles[styleName]);
        }

        public void Clear(ClearFlags flags, int row1, int col1, int row2, int col2)
        {
            for (int r = row1; r <= row2 && r < Rows.Count; r++)
            {
                var row = Rows[r];
                for (int c = col1; c <= col2; c++)
                {
                    if ((flags & ClearFlags.Content) != 0 && c < row.Cells.Count) row.Cells[c] = null;
                    if ((flags & ClearFlags.Style) != 0) row.Styles.Remove(c);
                }
                if ((flags & ClearFlags.UserData) != 0) row.UserData = null;
            }
            if (redraw) view.Invalidate();
        }

        public void Subtotal(AggregateEnum function)
        {
            if (function == AggregateEnum.Clear)
            {
                Rows.Items.RemoveAll(r => r.IsSubtotal);
                Sync();
            }
        }

        public void Subtotal(AggregateEnum function, int level, int groupOn, int totalOn)
        {
            Subtotal(function, level, groupOn, totalOn, "Grand Total");
        }

        /// <summary>
        /// Totals column totalOn over the data rows. Only the grand total (groupOn -1) is kept: one row per level,
        /// below or above the data, shared by every column totalled at that level.
        /// </summary>
        public void Subtotal(AggregateEnum function, int level, int groupOn, int totalOn, string caption)
        {
            if (function == AggregateEnum.Clear) { Subtotal(function); return; }
            var data = Rows.Items.FindAll(r => !r.IsSubtotal && Rows.Items.IndexOf(r) >= Rows.Fixed);
            var values = new List<decimal>();
            foreach (var r in data)
            {
                object v = totalOn < r.Cells.Count ? r.Cells[totalOn] : null;
                if (v == null || v is DBNull) continue;
                if (decimal.TryParse(Convert.ToString(v, CultureInfo.CurrentCulture), NumberStyles.Any, CultureInfo.CurrentCulture, out var d)) values.Add(d);
            }
            decimal result = 0m;
            // Percent falls to the default sum here, whereas the library gives the share of the
            // grand total.
            switch (function)
            {
                case AggregateEnum.Count: result = values.Count; break;
                case AggregateEnum.Average: if (values.Count > 0) { foreach (var d in values) result += d; result /= values.Count; } break;
                case AggregateEnum.Max: if (values.Count > 0) { result = values[0]; foreach (var d in values) result = Math.Max(result, d); } break;
                case AggregateEnum.Min: if (values.Count > 0) { result = values[0]; foreach (var d in values) result = Math.Min(result, d); } break;
                default: foreach (var d in values) result += d; break;
            }
            var total = Rows.Items.Find(r => r.IsSubtotal && r.SubtotalLevel == level);
            if (total == null)
            {
                total = new Row { IsSubtotal = true, SubtotalLevel = level };
                if (SubtotalPosition == SubtotalPositionEnum.BelowData) Rows.Items.Add(total);
                else Rows.Items.Insert(Rows.Fixed, total);
                int captionCol = Math.Max(groupOn, Cols.Fixed < Cols.Count ? Cols.Fixed : 0);
                while (total.Cells.Count <= captionCol) total.Cells.Add(null);
                total.Cells[captionCol] = string.Format(caption ?? "", "");
                Sync();
            }
            this[Rows.Items.IndexOf(total), totalOn] = result;
        }

        public void AutoSizeCols()
        {
            foreach (var col in Cols.Items) col.Width = -1;
            Sync(true);
            view.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCells);
        }

        public void Select(int row, int col)
        {
            if (row < view.RowCount && col < view.ColumnCount) view.CurrentCell = view[col, row];
        }

        /// <summary>Writes the cells as an Excel 2003 XML workbook, which Excel opens from a .xls file.</summary>
        public void SaveExcel(string fileName, string sheetName, FileFlags flags)
        {
            var xml = new StringBuilder();
            xml.AppendLine("<?xml version=\"1.0\"?>");
            xml.AppendLine("<Workbook xmlns=\"urn:schemas-microsoft-com:office:spreadsheet\" xmlns:ss=\"urn:schemas-microsoft-com:office:spreadsheet\">");
            xml.AppendLine(" <Worksheet ss:Name=\"" + SecurityElement.Escape(sheetName) + "\">");
            xml.AppendLine("  <Table>");
            // The flags are ignored, so fixed cells are always written; the library leaves them
            // out unless IncludeFixedCells is set.
            for (int r = 0; r < Rows.Count; r++)
            {
                xml.Append("   <Row>");
                for (int c = 0; c < Cols.Count; c++)
                {
                    object value = this[r, c];
                    bool number = value is decimal || value is double || value is float || value is int || value is long;
                    string text = number ? Convert.ToString(value, CultureInfo.InvariantCulture) : GetDataDisplay(r, c);
                    xml.Append("<Cell><Data ss:Type=\"" + (number ? "Number" : "String") + "\">" + SecurityElement.Escape(text) + "</Data></Cell>");
                }
                xml.AppendLine("</Row>");
            }
            xml.AppendLine("  </Table>");
            xml.AppendLine(" </Worksheet>");
            xml.AppendLine("</Workbook>");
            File.WriteAllText(fileName, xml.ToString(), Encoding.UTF8);
        }

        public void BeginInit() { }
        public void EndInit() { Sync(); }

        // Brings the DataGridView's shape in line with the cells.
        internal void Sync(bool force = false)
        {
            if ((!redraw && !force) || view == null) return;
            if (view.IsCurrentCellInEditMode) view.CancelEdit();
            if (view.ColumnCount != Cols.Count)
            {
                view.RowCount = 0;
                view.ColumnCount = Cols.Count;
            }
            if (Cols.Count > 0 && view.RowCount != Rows.Count) view.RowCount = Rows.Count;
            for (int c = 0; c < Cols.Count; c++)
            {
                var col = Cols[c];
                view.Columns[c].Width = col.Width > 0 ? col.Width : 85;
                view.Columns[c].SortMode = DataGridViewColumnSortMode.NotSortable;
                view.Columns[c].ReadOnly = c < Cols.Fixed || !col.AllowEditing;
            }
            if (ExtendLastCol && Cols.Count > 0) view.Columns[Cols.Count - 1].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            view.Invalidate();
        }

        private void View_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.RowIndex < 0 || e.ColumnIndex < 0 || e.RowIndex >= Rows.Count) return;
            var row = Rows[e.RowIndex];
            if (e.RowIndex < Rows.Fixed || e.ColumnIndex < Cols.Fixed)
            {
                e.CellStyle.BackColor = SystemColors.Control;
                e.CellStyle.Font = new Font(view.Font, FontStyle.Bold);
            }
            else if (row.IsSubtotal)
            {
                e.CellStyle.BackColor = Color.LightSteelBlue;
            }
            if (row.Styles.TryGetValue(e.ColumnIndex, out var style))
            {
                if (!style.BackColor.IsEmpty) e.CellStyle.BackColor = style.BackColor;
                if (!style.ForeColor.IsEmpty) e.CellStyle.ForeColor = style.ForeColor;
            }
            // Only RightCenter is honoured; any other TextAlign value keeps the default left
            // alignment, whereas the library aligns by each of its alignment values.
            string align = e.ColumnIndex < Cols.Count ? Cols[e.ColumnIndex].TextAlign : null;
            if (align == "RightCenter" || (align == null && e.RowIndex >= Rows.Fixed && this[e.RowIndex, e.ColumnIndex] is IFormattable && !(this[e.RowIndex, e.ColumnIndex] is DateTime)))
                e.CellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
        }
    }
}
