// Stand-in for DevExpress.XtraGrid (+ .Views.Base, .Views.Grid, .Views.Grid.ViewInfo, .Views.Layout, .Columns): the grid
// shows its DataSource through a DataGridView; the views answer rows, cells, selection and focus from it and raise
// their events on the matching DataGridView events. Only the members the project's files use.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid
{
    public enum ColumnSortMode { Default, Value, DisplayText, Custom }

    public class GridLevelNode
    {
        public GridLevelNode() { Nodes = new GridLevelNodeCollection(); }
        public string RelationName { get; set; }
        public BaseView LevelTemplate { get; set; }
        public GridLevelNodeCollection Nodes { get; }
    }

    public class GridLevelNodeCollection : CollectionBase
    {
        public GridLevelNode this[int index] => (GridLevelNode)List[index];
        public int Add(GridLevelNode node) => List.Add(node);
        public void AddRange(GridLevelNode[] nodes) { foreach (var n in nodes) Add(n); }
    }

    public class ViewRepositoryCollection : CollectionBase
    {
        public BaseView this[int index] => (BaseView)List[index];
        public int Add(BaseView view) => List.Add(view);
        public void AddRange(BaseView[] views) { foreach (var v in views) Add(v); }
        public bool Contains(BaseView view) => List.Contains(view);
    }

    public class EmbeddedNavigator
    {
        public System.Windows.Forms.Padding Margin { get; set; }
    }

    public class GridSummaryItem
    {
        public GridSummaryItem() { }
        public GridSummaryItem(SummaryItemType summaryType, string fieldName, string displayFormat) { SummaryType = summaryType; FieldName = fieldName; DisplayFormat = displayFormat; }
        public SummaryItemType SummaryType { get; set; } = SummaryItemType.None;
        public string FieldName { get; set; }
        public string DisplayFormat { get; set; }
        public object Tag { get; set; }
    }

    public class GridColumnSummaryItem : GridSummaryItem
    {
        public GridColumnSummaryItem() { }
        public GridColumnSummaryItem(SummaryItemType summaryType, string fieldName, string displayFormat) : base(summaryType, fieldName, displayFormat) { }
    }

    public class GridGroupSummaryItem : GridSummaryItem
    {
        public GridGroupSummaryItem() { }
        public GridGroupSummaryItem(SummaryItemType summaryType, string fieldName, GridColumn showInGroupColumnFooter, string displayFormat) : base(summaryType, fieldName, displayFormat) { ShowInGroupColumnFooter = showInGroupColumnFooter; }
        public GridColumn ShowInGroupColumnFooter { get; set; }
    }

    public class GridFormatRule
    {
        public string Name { get; set; }
        public GridColumn Column { get; set; }
        public GridColumn ColumnApplyTo { get; set; }
        public object Rule { get; set; }
    }

    /// <summary>
    /// The grid: a DataGridView showing DataSource (a DataTable, DataView, BindingSource or list) with the columns of
    /// MainView; the views read rows and cells from it.
    /// </summary>
    public class GridControl : UserControl, ISupportInitialize, DevExpress.XtraPrinting.IPrintable
    {
        object dataSource;
        string dataMember = "";
        BaseView mainView;

        public GridControl()
        {
            Grid = new DataGridView
            {
                Dock = DockStyle.Fill,
                AllowUserToAddRows = false,
                AllowUserToDeleteRows = false,
                SelectionMode = DataGridViewSelectionMode.FullRowSelect,
                MultiSelect = false,
                RowHeadersWidth = 24,
                AutoGenerateColumns = false,
                BackgroundColor = SystemColors.Window,
            };
            Grid.Click += (s, e) => { OnClick(e); mainView?.RaiseClick(e); };
            Grid.DoubleClick += (s, e) => { OnDoubleClick(e); mainView?.RaiseDoubleClick(e); };
            Grid.MouseDown += (s, e) => OnMouseDown(e);
            Grid.MouseUp += (s, e) => OnMouseUp(e);
            Grid.KeyDown += (s, e) => { OnKeyDown(e); mainView?.RaiseKeyDown(e); };
            Grid.KeyUp += (s, e) => OnKeyUp(e);
            Grid.KeyPress += (s, e) => OnKeyPress(e);
            Controls.Add(Grid);
        }

        /// <summary>The DataGridView that shows the data.</summary>
        public DataGridView Grid { get; }

        public object DataSource
        {
            get => dataSource;
            set { dataSource = value; Bind(); }
        }

        public string DataMember
        {
            get => dataMember;
            set { dataMember = value ?? ""; Bind(); }
        }

        public BaseView MainView
        {
            get => mainView;
            set
            {
                mainView = value;
                if (value != null)
                {
                    value.GridControl = this;
                    if (!ViewCollection.Contains(value)) ViewCollection.Add(value);
                }
                Bind();
            }
        }

        public BaseView DefaultView => mainView;
        public ViewRepositoryCollection ViewCollection { get; } = new ViewRepositoryCollection();
        public ViewRepositoryCollection Views => ViewCollection;
        /// <summary>
        /// LevelTree is only stored. No detail views are ever shown from it, unlike DevExpress,
        /// which opens detail views for the relations its nodes name.
        /// </summary>
        public GridLevelNode LevelTree { get; } = new GridLevelNode();
        public RepositoryItemCollection RepositoryItems { get; } = new RepositoryItemCollection();
        public EmbeddedNavigator EmbeddedNavigator { get; } = new EmbeddedNavigator();
        public bool ShowOnlyPredefinedDetails { get; set; }
        public object MenuManager { get; set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();

        internal void Bind()
        {
            if (dataSource != null && Grid.BindingContext == null) Grid.BindingContext = new BindingContext();
            if (!initializing) (mainView as ColumnView)?.PrepareColumns();
            Grid.DataSource = null;
            Grid.DataMember = "";
            if (boundList != null) boundList.ListChanged -= CancelEditOnReset;
            boundList = null;
            if (dataSource != null)
            {
                // A DataMember that names no list of the source (left from another source) shows the source itself.
                string member = ListBindingHelper.GetListItemProperties(dataSource).Find(dataMember, false) != null ? dataMember : "";
                // As DevExpress, the open cell edit is closed before the grid handles a reset of its list.
                boundList = Grid.BindingContext[dataSource, member] as CurrencyManager;
                if (boundList != null) boundList.ListChanged += CancelEditOnReset;
                Grid.DataSource = dataSource;
                Grid.DataMember = member;
            }
            (mainView as ColumnView)?.Attach();
        }

        CurrencyManager boundList;

        void CancelEditOnReset(object sender, ListChangedEventArgs e)
        {
            if (e.ListChangedType == ListChangedType.Reset && Grid.IsCurrentCellInEditMode) Grid.CancelEdit();
        }

        public void RefreshDataSource()
        {
            var cm = Grid.DataSource == null ? null : Grid.BindingContext?[Grid.DataSource, Grid.DataMember];
            var selected = Grid.SelectedRows.Cast<DataGridViewRow>().Select(r => r.Index).ToArray();
            if (cm is CurrencyManager c) { c.EndCurrentEdit(); c.Refresh(); }
            foreach (int i in selected) if (i < Grid.Rows.Count) Grid.Rows[i].Selected = true;
            Grid.Invalidate();
        }

        public void ForceInitialize() => (mainView as ColumnView)?.PrepareColumns();

        /// <summary>Writes the visible columns and rows of the main view, with their display texts, to an xlsx file.</summary>
        public void ExportToXlsx(string filePath)
        {
            using (var stream = System.IO.File.Create(filePath)) ExportToXlsx(stream);
        }

        public void ExportToXlsx(System.IO.Stream stream)
        {
            var view = mainView as ColumnView;
            using (var book = new ClosedXML.Excel.XLWorkbook())
            {
                var sheet = book.Worksheets.Add(string.IsNullOrEmpty(view?.ViewCaption) ? "Sheet1" : view.ViewCaption.Length > 31 ? view.ViewCaption.Substring(0, 31) : view.ViewCaption);
                if (view != null)
                {
                    var columns = view.VisibleColumns.ToList();
                    for (int c = 0; c < columns.Count; c++) sheet.Cell(1, c + 1).Value = columns[c].GetCaption();
                    for (int r = 0; r < view.RowCount; r++)
                        for (int c = 0; c < columns.Count; c++)
                        {
                            object value = view.GetRowCellValue(r, columns[c]);
                            var cell = sheet.Cell(r + 2, c + 1);
                            if (value == null || value == DBNull.Value) continue;
                            if (value is DateTime d) cell.Value = d;
                            else if (value is bool b) cell.Value = b;
                            else if (value is IConvertible && !(value is string) && !(value is char) && !(value is Enum)) cell.Value = Convert.ToDouble(value);
                            else cell.Value = view.GetRowCellDisplayText(r, columns[c]);
                        }
                }
                book.SaveAs(stream);
            }
        }

        bool initializing;

        /// <summary>While the designer code runs, the view's own columns are not yet added: none are made from the source.</summary>
        public void BeginInit() => initializing = true;
        public void EndInit() { initializing = false; Bind(); }
    }
}

namespace DevExpress.XtraGrid.Columns
{
    public class OptionsColumn
    {
        public bool AllowEdit { get; set; } = true;
        public bool AllowFocus { get; set; } = true;
        public DefaultBoolean AllowSort { get; set; } = DefaultBoolean.Default;
        public bool AllowGroup { get; set; } = true;
        public bool ReadOnly { get; set; }
        public bool TabStop { get; set; } = true;
    }

    public class OptionsColumnEditForm
    {
        public DefaultBoolean Visible { get; set; } = DefaultBoolean.Default;
    }

    public class GridColumnSummaryItemCollection : CollectionBase
    {
        public GridColumnSummaryItem this[int index] => (GridColumnSummaryItem)List[index];
        public int Add(GridColumnSummaryItem item) => List.Add(item);
        public GridColumnSummaryItem Add(SummaryItemType type, string fieldName, string displayFormat) { var i = new GridColumnSummaryItem(type, fieldName, displayFormat); Add(i); return i; }
        public void AddRange(GridSummaryItem[] items) { foreach (GridColumnSummaryItem i in items) Add(i); }
    }

    /// <summary>A column of a view: FieldName names the data source's member; unbound columns get their values through CustomUnboundColumnData.</summary>
    public class GridColumn : Component
    {
        int visibleIndex = -1;
        bool visible;

        public string Name { get; set; }
        string fieldName = "", caption = "";
        public string FieldName { get => fieldName; set { fieldName = value ?? ""; View?.ColumnsChanged(); } }
        public string Caption { get => caption; set { caption = value ?? ""; View?.ColumnsChanged(); } }
        public string ToolTip { get; set; }
        public int Width { get; set; } = 75;
        public int MinWidth { get; set; }
        public int MaxWidth { get; set; }
        public RepositoryItem ColumnEdit { get; set; }
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public OptionsColumn OptionsColumn { get; } = new OptionsColumn();
        public OptionsColumnEditForm OptionsEditForm { get; } = new OptionsColumnEditForm();
        public AppearanceObject AppearanceCell { get; } = new AppearanceObject();
        public AppearanceObject AppearanceHeader { get; } = new AppearanceObject();
        public UnboundColumnType UnboundType { get; set; }
        public ColumnSortOrder SortOrder { get; set; }
        public ColumnSortMode SortMode { get; set; }
        public int SortIndex { get; set; } = -1;
        /// <summary>
        /// Summary items are kept but never computed or shown, unlike DevExpress, which totals them
        /// in the view's footer.
        /// </summary>
        public GridColumnSummaryItemCollection Summary { get; } = new GridColumnSummaryItemCollection();
        public ColumnView View { get; internal set; }
        public Type ColumnType { get; internal set; } = typeof(object);
        public object Tag { get; set; }

        public int VisibleIndex
        {
            get => visibleIndex;
            set { visibleIndex = value; visible = value >= 0; View?.ColumnsChanged(); }
        }

        public bool Visible
        {
            get => visible;
            set
            {
                if (visible == value) return;
                visible = value;
                if (value && visibleIndex < 0) visibleIndex = View == null ? 0 : View.Columns.Cast<GridColumn>().Max(c => c.visibleIndex) + 1;
                if (!value) visibleIndex = -1;
                View?.ColumnsChanged();
            }
        }

        public bool IsUnbound => UnboundType != UnboundColumnType.Bound;
        public string GetCaption() => string.IsNullOrEmpty(Caption) ? FieldName : Caption;
        /// <summary>
        /// BestFit does nothing in this stub, while DevExpress resizes the column to fit its header
        /// and cell texts.
        /// </summary>
        public void BestFit() { }
        public override string ToString() => GetCaption();
    }

    public class GridColumnCollection : CollectionBase
    {
        readonly ColumnView view;
        internal GridColumnCollection(ColumnView view) { this.view = view; }

        public GridColumn this[int index] => (GridColumn)List[index];
        public GridColumn this[string fieldName] => ColumnByFieldName(fieldName) ?? ColumnByName(fieldName);

        public GridColumn ColumnByFieldName(string fieldName) => List.Cast<GridColumn>().FirstOrDefault(c => c.FieldName == fieldName);
        public GridColumn ColumnByName(string name) => List.Cast<GridColumn>().FirstOrDefault(c => c.Name == name);

        public int Add(GridColumn column) { column.View = view; int i = List.Add(column); view.ColumnsChanged(); return i; }
        public GridColumn AddField(string fieldName) { var c = view.CreateColumn(); c.FieldName = fieldName; c.Name = "col" + fieldName; Add(c); return c; }
        public GridColumn AddVisible(string fieldName) { var c = AddField(fieldName); c.Visible = true; return c; }
        public GridColumn AddVisible(string fieldName, string caption) { var c = AddVisible(fieldName); c.Caption = caption; return c; }
        public void AddRange(GridColumn[] columns) { foreach (var c in columns) { c.View = view; List.Add(c); } view.ColumnsChanged(); }
        public int IndexOf(GridColumn column) => List.IndexOf(column);
        public bool Contains(GridColumn column) => List.Contains(column);
        public void Remove(GridColumn column) { List.Remove(column); view.ColumnsChanged(); }
        protected override void OnClearComplete() => view.ColumnsChanged();
        internal void AddSilently(GridColumn column) => List.Add(column);
        internal void ClearSilently() => InnerList.Clear();
    }

    public class GridColumnSortInfo
    {
        public GridColumnSortInfo() { }
        public GridColumnSortInfo(GridColumn column, ColumnSortOrder sortOrder) { Column = column; SortOrder = sortOrder; }
        public GridColumn Column { get; set; }
        public ColumnSortOrder SortOrder { get; set; }
    }

    public class GridMergedColumnSortInfo : GridColumnSortInfo
    {
        public GridMergedColumnSortInfo(GridColumn[] columns, ColumnSortOrder[] sortOrders) : base(columns.FirstOrDefault(), sortOrders.FirstOrDefault()) { Columns = columns; }
        public GridColumn[] Columns { get; }
    }

    public class GridColumnSortInfoCollection : CollectionBase
    {
        readonly ColumnView view;
        internal GridColumnSortInfoCollection(ColumnView view) { this.view = view; }
        public GridColumnSortInfo this[int index] => (GridColumnSortInfo)List[index];
        public int GroupCount { get; set; }
        public int Add(GridColumnSortInfo info) { int i = List.Add(info); view.ApplySort(); return i; }
        public void AddRange(GridColumnSortInfo[] infos) { foreach (var i in infos) List.Add(i); view.ApplySort(); }
        public void ClearAndAddRange(GridColumnSortInfo[] infos) { List.Clear(); AddRange(infos); }
        public void ClearAndAddRange(GridColumnSortInfo[] infos, int groupCount) { GroupCount = groupCount; ClearAndAddRange(infos); }
    }
}

namespace DevExpress.XtraGrid.Views.Base
{
    public class ViewFilter
    {
        readonly ColumnView view;
        internal ViewFilter(ColumnView view) { this.view = view; }
        public bool IsEmpty => string.IsNullOrEmpty(view.ActiveFilterString);
    }

    public class OptionsBehavior
    {
        public bool Editable { get; set; } = true;
        public bool ReadOnly { get; set; }
        public DefaultBoolean AllowAddRows { get; set; } = DefaultBoolean.Default;
        public DefaultBoolean AllowDeleteRows { get; set; } = DefaultBoolean.Default;
        public bool AutoPopulateColumns { get; set; } = true;
        public bool AllowIncrementalSearch { get; set; }
        public DevExpress.Utils.EditorShowMode EditorShowMode { get; set; }
    }

    public class OptionsSelection
    {
        public bool MultiSelect { get; set; }
        public DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode MultiSelectMode { get; set; }
        public bool EnableAppearanceFocusedCell { get; set; } = true;
    }

    public class OptionsLayoutGrid
    {
        public string LayoutVersion { get; set; } = "";
    }

    public class OptionsCustomization
    {
        public bool AllowGroup { get; set; } = true;
        public bool AllowSort { get; set; } = true;
    }

    public class ViewAppearances
    {
        public AppearanceObject HeaderPanel { get; } = new AppearanceObject();
        public AppearanceObject Row { get; } = new AppearanceObject();
        public AppearanceObject ViewCaption { get; } = new AppearanceObject();
    }

    public class FocusedRowChangedEventArgs : EventArgs
    {
        public FocusedRowChangedEventArgs(int prevFocusedRowHandle, int focusedRowHandle) { PrevFocusedRowHandle = prevFocusedRowHandle; FocusedRowHandle = focusedRowHandle; }
        public int PrevFocusedRowHandle { get; }
        public int FocusedRowHandle { get; }
    }

    public delegate void FocusedRowChangedEventHandler(object sender, FocusedRowChangedEventArgs e);

    public class CustomColumnDisplayTextEventArgs : EventArgs
    {
        public CustomColumnDisplayTextEventArgs(GridColumn column, object value, string displayText, int listSourceRowIndex) { Column = column; Value = value; DisplayText = displayText; ListSourceRowIndex = listSourceRowIndex; }
        public GridColumn Column { get; }
        public object Value { get; }
        public string DisplayText { get; set; }
        public int ListSourceRowIndex { get; }
    }

    public delegate void CustomColumnDisplayTextEventHandler(object sender, CustomColumnDisplayTextEventArgs e);

    public class CustomColumnDataEventArgs : EventArgs
    {
        public CustomColumnDataEventArgs(GridColumn column, int listSourceRowIndex, object row, object value, bool isGetData) { Column = column; ListSourceRowIndex = listSourceRowIndex; Row = row; Value = value; IsGetData = isGetData; }
        public GridColumn Column { get; }
        public int ListSourceRowIndex { get; }
        public object Row { get; }
        public object Value { get; set; }
        public bool IsGetData { get; }
    }

    public delegate void CustomColumnDataEventHandler(object sender, CustomColumnDataEventArgs e);

    public class CellValueChangedEventArgs : EventArgs
    {
        public CellValueChangedEventArgs(int rowHandle, GridColumn column, object value) { RowHandle = rowHandle; Column = column; Value = value; }
        public int RowHandle { get; }
        public GridColumn Column { get; }
        public object Value { get; }
    }

    public delegate void CellValueChangedEventHandler(object sender, CellValueChangedEventArgs e);

    public class ValidateRowEventArgs : EventArgs
    {
        public ValidateRowEventArgs(int rowHandle, object row) { RowHandle = rowHandle; Row = row; }
        public int RowHandle { get; }
        public object Row { get; }
        public bool Valid { get; set; } = true;
        public string ErrorText { get; set; } = "";
    }

    public delegate void ValidateRowEventHandler(object sender, ValidateRowEventArgs e);

    public class InvalidRowExceptionEventArgs : EventArgs
    {
        public InvalidRowExceptionEventArgs(int rowHandle, object row, string errorText) { RowHandle = rowHandle; Row = row; ErrorText = errorText; }
        public int RowHandle { get; }
        public object Row { get; }
        public string ErrorText { get; set; }
        public string WindowCaption { get; set; } = "";
        public DevExpress.XtraEditors.Controls.ExceptionMode ExceptionMode { get; set; } = DevExpress.XtraEditors.Controls.ExceptionMode.DisplayError;
    }

    public delegate void InvalidRowExceptionEventHandler(object sender, InvalidRowExceptionEventArgs e);

    public class RowCellCustomDrawEventArgs : EventArgs
    {
        public RowCellCustomDrawEventArgs(int rowHandle, GridColumn column, object cellValue, string displayText, AppearanceObject appearance) { RowHandle = rowHandle; Column = column; CellValue = cellValue; DisplayText = displayText; Appearance = appearance; }
        public int RowHandle { get; }
        public GridColumn Column { get; }
        public object CellValue { get; }
        public string DisplayText { get; set; }
        public AppearanceObject Appearance { get; }
        public bool Handled { get; set; }
    }

    public delegate void RowCellCustomDrawEventHandler(object sender, RowCellCustomDrawEventArgs e);

    /// <summary>Base of the views: the GridControl that shows them.</summary>
    public class BaseView : Component, ISupportInitialize
    {
        public GridControl GridControl { get; set; }
        public string Name { get; set; }
        public string ViewCaption { get; set; } = "";
        public ViewAppearances Appearance { get; } = new ViewAppearances();
        public OptionsLayoutGrid OptionsLayout { get; } = new OptionsLayoutGrid();
        public int DetailHeight { get; set; }
        public object Tag { get; set; }
        public virtual void RefreshData() => GridControl?.RefreshDataSource();
        public void Invalidate() => GridControl?.Grid.Invalidate();
        public void BeginInit() { }
        public void EndInit() { }
        /// <summary>
        /// BeginUpdate and EndUpdate do nothing here; in DevExpress they hold back the view's
        /// repainting from the first call until the matching EndUpdate.
        /// </summary>
        public void BeginUpdate() { }
        public void EndUpdate() { }

        internal void RaiseClick(EventArgs e) => Click?.Invoke(this, e);
        internal void RaiseDoubleClick(EventArgs e) => DoubleClick?.Invoke(this, e);
        internal void RaiseKeyDown(KeyEventArgs e) => KeyDown?.Invoke(this, e);

        public event EventHandler Click;
        public event EventHandler DoubleClick;
        public event KeyEventHandler KeyDown;
        public event LayoutAllowEventHandler BeforeLoadLayout;
    }

    /// <summary>
    /// A view with columns over the grid's DataGridView. Row handles are the DataGridView's row indexes, which are the
    /// positions in the data source's list.
    /// </summary>
    public class ColumnView : BaseView
    {
        public const int InvalidRowHandle = int.MinValue + 1;
        int focusedRowHandle = InvalidRowHandle;
        int editedRowHandle = InvalidRowHandle;
        object activeFilterCriteria;
        DataGridView attached;

        public ColumnView()
        {
            Columns = new GridColumnCollection(this);
            SortInfo = new GridColumnSortInfoCollection(this);
            ActiveFilter = new ViewFilter(this);
        }

        public GridColumnCollection Columns { get; }
        public GridColumnSortInfoCollection SortInfo { get; }
        public ViewFilter ActiveFilter { get; }
        public OptionsBehavior OptionsBehavior { get; } = new OptionsBehavior();
        public OptionsSelection OptionsSelection { get; } = new OptionsSelection();
        public OptionsCustomization OptionsCustomization { get; } = new OptionsCustomization();
        public GridColumn FocusedColumn { get; set; }
        public string ActiveFilterString => Convert.ToString(activeFilterCriteria) ?? "";

        public object ActiveFilterCriteria
        {
            get => activeFilterCriteria;
            set { activeFilterCriteria = value; ApplyFilter(); ColumnFilterChanged?.Invoke(this, EventArgs.Empty); }
        }

        protected DataGridView Grid => GridControl?.Grid;
        protected internal virtual GridColumn CreateColumn() => new GridColumn();
        public IEnumerable<GridColumn> VisibleColumns => Columns.Cast<GridColumn>().Where(c => c.Visible).OrderBy(c => c.VisibleIndex);

        internal void ColumnsChanged()
        {
            if (attached != null && GridControl?.MainView == this) BuildGridColumns();
        }

        /// <summary>The data source's item list (rows of a DataView, items of a list).</summary>
        IList List
        {
            get
            {
                var g = Grid;
                if (g?.DataSource == null || g.BindingContext == null) return null;
                return (g.BindingContext[g.DataSource, g.DataMember] as CurrencyManager)?.List;
            }
        }

        PropertyDescriptorCollection ItemProperties
        {
            get
            {
                var list = List;
                if (list is ITypedList typed) return typed.GetItemProperties(null);
                if (list != null && list.Count > 0) return TypeDescriptor.GetProperties(list[0]);
                return null;
            }
        }

        /// <summary>Creates columns for the data source's members when the view has none.</summary>
        internal void PrepareColumns()
        {
            if (Columns.Count > 0 || !OptionsBehavior.AutoPopulateColumns || GridControl?.DataSource == null) return;
            if (GridControl.DataSource is DataSet && string.IsNullOrEmpty(GridControl.DataMember)) return;
            var g = Grid;
            if (g.BindingContext == null) g.BindingContext = new BindingContext();
            PropertyDescriptorCollection props = null;
            try
            {
                var cm = g.BindingContext[GridControl.DataSource, GridControl.DataMember] as CurrencyManager;
                props = cm?.GetItemProperties();
            }
            catch (ArgumentException) { }
            if (props == null) return;
            int index = 0;
            foreach (PropertyDescriptor p in props)
            {
                if (typeof(IList).IsAssignableFrom(p.PropertyType) && p.PropertyType != typeof(byte[])) continue;
                var c = CreateColumn();
                c.FieldName = p.Name;
                c.Caption = p.DisplayName;
                c.Name = "col" + p.Name;
                c.View = this;
                c.VisibleIndex = index++;
                Columns.AddSilently(c);
            }
        }

        internal void Attach()
        {
            var g = Grid;
            if (g == null) return;
            if (attached != g)
            {
                attached = g;
                g.CellFormatting += Grid_CellFormatting;
                g.CellValueChanged += Grid_CellValueChanged;
                g.CellValueNeeded += Grid_CellValueNeeded;
                g.CellValuePushed += Grid_CellValuePushed;
                g.CurrentCellChanged += (s, e) => UpdateFocusedRow();
                g.RowLeave += Grid_RowLeave;
                g.CellBeginEdit += (s, e) => { var c = new CancelEventArgs(); ShowingEditor?.Invoke(this, c); e.Cancel = c.Cancel; };
                g.DataError += (s, e) => e.ThrowException = false;
                g.DataBindingComplete += (s, e) => UpdateFocusedRow();
                g.CurrentCellDirtyStateChanged += (s, e) => { if (g.IsCurrentCellDirty && g.CurrentCell is DataGridViewCheckBoxCell) g.CommitEdit(DataGridViewDataErrorContexts.Commit); };
            }
            BuildGridColumns();
            ApplySort();
            if (activeFilterCriteria != null) ApplyFilter();
            UpdateFocusedRow();
        }

        protected virtual bool AllowsNewItemRow => false;

        protected virtual void ApplyOptions(DataGridView g)
        {
            g.ReadOnly = !OptionsBehavior.Editable || OptionsBehavior.ReadOnly;
            g.AllowUserToAddRows = AllowsNewItemRow && OptionsBehavior.AllowAddRows != DefaultBoolean.False && !g.ReadOnly && List is IBindingList bl && bl.AllowNew;
            g.AllowUserToDeleteRows = OptionsBehavior.AllowDeleteRows != DefaultBoolean.False && !g.ReadOnly;
            g.MultiSelect = OptionsSelection.MultiSelect;
        }

        void BuildGridColumns()
        {
            var g = Grid;
            ApplyOptions(g);
            g.Columns.Clear();
            var props = ItemProperties;
            foreach (var column in VisibleColumns)
            {
                DataGridViewColumn gc;
                var type = props?.Find(column.FieldName, true)?.PropertyType;
                if (type != null) column.ColumnType = type;
                if (column.ColumnEdit is RepositoryItemCheckEdit || (column.ColumnEdit == null && (type == typeof(bool) || type == typeof(bool?))))
                    gc = new DataGridViewCheckBoxColumn();
                else gc = new DataGridViewTextBoxColumn();
                if (column.ColumnEdit is RepositoryItemLookUpEditBase) gc.CellTemplate = new LookUpCell();
                gc.Name = column.Name ?? column.FieldName;
                gc.HeaderText = column.GetCaption();
                gc.Width = Math.Max(column.Width, 20);
                if (column.MinWidth > 0) gc.MinimumWidth = column.MinWidth;
                gc.Tag = column;
                gc.ReadOnly = !column.OptionsColumn.AllowEdit || column.OptionsColumn.ReadOnly || column.ColumnEdit?.ReadOnly == true;
                gc.SortMode = column.OptionsColumn.AllowSort != DefaultBoolean.False ? DataGridViewColumnSortMode.Automatic : DataGridViewColumnSortMode.NotSortable;
                if (column.IsUnbound || type == null) gc.DataPropertyName = "";
                else gc.DataPropertyName = column.FieldName;
                g.Columns.Add(gc);
            }
        }

        /// <summary>A lookup column's cell: the text typed in it is the display text of the row chosen, its value that row's key.</summary>
        sealed class LookUpCell : DataGridViewTextBoxCell
        {
            public override object ParseFormattedValue(object formattedValue, DataGridViewCellStyle cellStyle, TypeConverter formattedValueTypeConverter, TypeConverter valueTypeConverter)
            {
                var lookup = (RepositoryItemLookUpEditBase)((GridColumn)OwningColumn.Tag).ColumnEdit;
                var row = lookup.GetRows().Cast<object>().FirstOrDefault(r => string.Equals(lookup.GetDisplayValueText(r), Convert.ToString(formattedValue), StringComparison.CurrentCultureIgnoreCase));
                return row != null ? lookup.GetKeyValue(row) : base.ParseFormattedValue(formattedValue, cellStyle, formattedValueTypeConverter, valueTypeConverter);
            }
        }

        /// <summary>Filters a DataView source by the criteria's text (the forms "[A] = 'x'", Or/And groups, Is Null).</summary>
        void ApplyFilter()
        {
            // Only a DataView source is filtered; any other list is shown unfiltered, whereas
            // DevExpress filters the rows of any source.
            if (!(List is DataView view)) return;
            try { view.RowFilter = ActiveFilterString; }
            catch (Exception e) when (e is EvaluateException || e is SyntaxErrorException) { view.RowFilter = ""; }
            UpdateFocusedRow();
        }

        /// <summary>Sorts a DataView source by SortInfo and the columns' SortOrder.</summary>
        internal void ApplySort()
        {
            var infos = SortInfo.Cast<GridColumnSortInfo>().Where(i => i.Column != null && i.SortOrder != ColumnSortOrder.None).ToList();
            if (infos.Count == 0)
                infos = Columns.Cast<GridColumn>().Where(c => c.SortOrder != ColumnSortOrder.None).OrderBy(c => c.SortIndex).Select(c => new GridColumnSortInfo(c, c.SortOrder)).ToList();
            // Likewise, only a DataView source is sorted here, and sort entries whose field is not
            // a table column are dropped; DevExpress sorts the view's rows whatever the source is.
            if (infos.Count == 0 || !(List is DataView view)) return;
            var sort = string.Join(", ", infos.Where(i => view.Table.Columns.Contains(i.Column.FieldName))
                .Select(i => "[" + i.Column.FieldName + "]" + (i.SortOrder == ColumnSortOrder.Descending ? " DESC" : "")));
            if (sort.Length > 0) view.Sort = sort;
        }

        void UpdateFocusedRow()
        {
            var g = Grid;
            int handle = g?.CurrentCell != null ? g.CurrentCell.RowIndex : (RowCount > 0 ? 0 : InvalidRowHandle);
            if (handle == focusedRowHandle) return;
            int previous = focusedRowHandle;
            focusedRowHandle = handle;
            FocusedRowChanged?.Invoke(this, new FocusedRowChangedEventArgs(previous, handle));
        }

        GridColumn ColumnOf(int columnIndex) => columnIndex >= 0 ? Grid.Columns[columnIndex].Tag as GridColumn : null;

        void Grid_CellValueNeeded(object sender, DataGridViewCellValueEventArgs e) { }
        void Grid_CellValuePushed(object sender, DataGridViewCellValueEventArgs e) { }

        void Grid_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            var column = ColumnOf(e.ColumnIndex);
            if (column == null || e.RowIndex < 0 || e.RowIndex >= RowCount) return;
            object value = column.IsUnbound || string.IsNullOrEmpty(Grid.Columns[e.ColumnIndex].DataPropertyName) ? GetRowCellValue(e.RowIndex, column) : e.Value;
            if (Grid.Columns[e.ColumnIndex] is DataGridViewCheckBoxColumn)
            {
                e.Value = value is bool b && b;
                e.FormattingApplied = true;
                ApplyStyles(e, column, value);
                return;
            }
            var editor = EditorFor(e.RowIndex, column);
            string text = editor != null ? editor.GetDisplayText(value) : column.DisplayFormat.GetDisplayText(value);
            var args = new CustomColumnDisplayTextEventArgs(column, value, text, e.RowIndex);
            CustomColumnDisplayText?.Invoke(this, args);
            e.Value = args.DisplayText;
            e.FormattingApplied = true;
            ApplyStyles(e, column, value);
        }

        void ApplyStyles(DataGridViewCellFormattingEventArgs e, GridColumn column, object value)
        {
            var appearance = new AppearanceObject { Font = e.CellStyle.Font };
            OnRowStyle(e.RowIndex, column, value, appearance);
            var draw = new RowCellCustomDrawEventArgs(e.RowIndex, column, value, Convert.ToString(e.Value), appearance);
            CustomDrawCell?.Invoke(this, draw);
            e.Value = draw.DisplayText;
            if (!appearance.BackColor.IsEmpty) e.CellStyle.BackColor = appearance.BackColor;
            if (!appearance.ForeColor.IsEmpty) e.CellStyle.ForeColor = appearance.ForeColor;
            if (appearance.Font != null) e.CellStyle.Font = appearance.Font;
            var align = column.AppearanceCell.TextOptions.HAlignment;
            if (align == HorzAlignment.Far) e.CellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            else if (align == HorzAlignment.Center) e.CellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
        }

        /// <summary>The repository item that shows the cell (the column's ColumnEdit unless a view chooses another).</summary>
        protected virtual RepositoryItem EditorFor(int rowHandle, GridColumn column) => column.ColumnEdit;

        protected virtual void OnRowStyle(int rowHandle, GridColumn column, object value, AppearanceObject appearance) { }

        void Grid_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            var column = ColumnOf(e.ColumnIndex);
            if (column == null || e.RowIndex < 0) return;
            editedRowHandle = e.RowIndex;
            column.ColumnEdit?.RaiseEditValueChanged(this);
            CellValueChanged?.Invoke(this, new CellValueChangedEventArgs(e.RowIndex, column, GetRowCellValue(e.RowIndex, column)));
        }

        /// <summary>
        /// Leaving a row the user edited, or a new one, checks it; a refused row gets the focus back. Mono's DataGridView raises no
        /// RowValidating and raises RowLeave on every cell move, so the check runs once the current cell has moved.
        /// </summary>
        void Grid_RowLeave(object sender, DataGridViewCellEventArgs e)
        {
            int rowHandle = e.RowIndex;
            if (IsNew(GetRow(rowHandle))) editedRowHandle = rowHandle;
            if (rowHandle != editedRowHandle) return;
            Grid.BeginInvoke((Action)(() =>
            {
                if (rowHandle == editedRowHandle && Grid.CurrentCell?.RowIndex != rowHandle && !ValidateEditedRow()) FocusedRowHandle = rowHandle;
            }));
        }

        /// <summary>A row of a new object that its session has not saved yet.</summary>
        static bool IsNew(object row) => row is DevExpress.Xpo.PersistentBase o && o.Session.IsNewObject(o);

        /// <summary>Raises ValidateRow for the row whose cells were edited (or the new one) since it last passed; false when the row is refused.</summary>
        bool ValidateEditedRow()
        {
            int rowHandle = editedRowHandle, focused = focusedRowHandle;
            if (ValidateRow == null || !IsValidRowHandle(rowHandle)) return true;
            var args = new ValidateRowEventArgs(rowHandle, GetRow(rowHandle));
            // The handlers read and mark (SetColumnError) the checked row as the focused one, as while it had the focus.
            focusedRowHandle = rowHandle;
            try { ValidateRow(this, args); }
            finally { focusedRowHandle = focused; }
            if (args.Valid) { editedRowHandle = InvalidRowHandle; return true; }
            // Without a row text, the column errors the handler set are the message.
            var row = Grid.Rows[rowHandle];
            string errorText = args.ErrorText != "" ? args.ErrorText
                : string.Join(Environment.NewLine, new[] { row.ErrorText }.Concat(row.Cells.Cast<DataGridViewCell>().Select(c => c.ErrorText)).Where(t => !string.IsNullOrEmpty(t)));
            var invalid = new InvalidRowExceptionEventArgs(rowHandle, args.Row, errorText);
            InvalidRowException?.Invoke(this, invalid);
            if (invalid.ExceptionMode == DevExpress.XtraEditors.Controls.ExceptionMode.DisplayError)
                MessageBox.Show(invalid.ErrorText, invalid.WindowCaption);
            return invalid.ExceptionMode == DevExpress.XtraEditors.Controls.ExceptionMode.Ignore;
        }

        public int RowCount => List?.Count ?? 0;
        public bool IsValidRowHandle(int rowHandle) => rowHandle >= 0 && rowHandle < RowCount;

        public int FocusedRowHandle
        {
            get => focusedRowHandle;
            set
            {
                var g = Grid;
                if (g != null && IsValidRowHandle(value) && g.Columns.Count > 0)
                {
                    var cell = g.Rows[value].Cells.Cast<DataGridViewCell>().FirstOrDefault(c => c.Visible);
                    if (cell != null) { g.CurrentCell = cell; return; }
                }
                if (value == focusedRowHandle) return;
                int previous = focusedRowHandle;
                focusedRowHandle = value;
                FocusedRowChanged?.Invoke(this, new FocusedRowChangedEventArgs(previous, value));
            }
        }

        /// <summary>The data source's item at the row (a DataRowView for DataTable sources).</summary>
        public object GetRow(int rowHandle)
        {
            var list = List;
            return list != null && rowHandle >= 0 && rowHandle < list.Count ? list[rowHandle] : null;
        }

        public DataRow GetDataRow(int rowHandle) => (GetRow(rowHandle) as DataRowView)?.Row ?? GetRow(rowHandle) as DataRow;
        /// <summary>The rows show the bound list in its own order (a sort sorts the list), so a row's handle is its list index.</summary>
        public int GetRowHandle(int listSourceRowIndex) => listSourceRowIndex;
        public object GetFocusedRow() => GetRow(FocusedRowHandle);
        public DataRow GetFocusedDataRow() => GetDataRow(FocusedRowHandle);

        public object GetRowCellValue(int rowHandle, string fieldName)
        {
            var column = Columns.ColumnByFieldName(fieldName);
            return column != null ? GetRowCellValue(rowHandle, column) : GetListValue(GetRow(rowHandle), fieldName);
        }

        public object GetRowCellValue(int rowHandle, GridColumn column)
        {
            if (column == null) return null;
            object row = GetRow(rowHandle);
            if (row == null) return null;
            if (column.IsUnbound)
            {
                var e = new CustomColumnDataEventArgs(column, rowHandle, row, null, true);
                CustomUnboundColumnData?.Invoke(this, e);
                return e.Value;
            }
            return GetListValue(row, column.FieldName);
        }

        static object GetListValue(object row, string fieldName) => RepositoryItemLookUpEditBase.GetMemberValue(row, fieldName);

        public string GetRowCellDisplayText(int rowHandle, GridColumn column)
        {
            object value = GetRowCellValue(rowHandle, column);
            string text = column.ColumnEdit != null ? column.ColumnEdit.GetDisplayText(value) : column.DisplayFormat.GetDisplayText(value);
            var e = new CustomColumnDisplayTextEventArgs(column, value, text, rowHandle);
            CustomColumnDisplayText?.Invoke(this, e);
            return e.DisplayText;
        }

        public string GetRowCellDisplayText(int rowHandle, string fieldName) => GetRowCellDisplayText(rowHandle, Columns[fieldName]);
        public object GetFocusedRowCellValue(string fieldName) => GetRowCellValue(FocusedRowHandle, fieldName);
        public object GetFocusedRowCellValue(GridColumn column) => GetRowCellValue(FocusedRowHandle, column);

        public void SetRowCellValue(int rowHandle, GridColumn column, object value)
        {
            object row = GetRow(rowHandle);
            if (row == null || column == null) return;
            if (column.IsUnbound)
                CustomUnboundColumnData?.Invoke(this, new CustomColumnDataEventArgs(column, rowHandle, row, value, false));
            else if (row is DataRowView drv) drv[column.FieldName] = value ?? DBNull.Value;
            else TypeDescriptor.GetProperties(row).Find(column.FieldName, true)?.SetValue(row, value);
            Grid?.InvalidateRow(rowHandle);
            CellValueChanged?.Invoke(this, new CellValueChangedEventArgs(rowHandle, column, value));
        }

        public void SetRowCellValue(int rowHandle, string fieldName, object value)
        {
            var column = Columns.ColumnByFieldName(fieldName) ?? new GridColumn { FieldName = fieldName, View = this };
            SetRowCellValue(rowHandle, column, value);
        }


        public int[] GetSelectedRows()
        {
            var g = Grid;
            if (g == null) return new int[0];
            var rows = g.SelectedRows.Cast<DataGridViewRow>().Select(r => r.Index)
                .Concat(g.SelectedCells.Cast<DataGridViewCell>().Select(c => c.RowIndex))
                .Where(i => i >= 0 && i < RowCount).Distinct().OrderBy(i => i).ToArray();
            if (rows.Length == 0 && !OptionsSelection.MultiSelect && IsValidRowHandle(FocusedRowHandle)) rows = new[] { FocusedRowHandle };
            return rows;
        }

        public int SelectedRowsCount => GetSelectedRows().Length;
        public void SelectAll() => Grid?.SelectAll();
        public void ClearSelection() => Grid?.ClearSelection();




        public bool CloseEditor() => Grid == null || Grid.EndEdit();

        public bool UpdateCurrentRow()
        {
            // Without an edited row, a new one is checked.
            if (!IsValidRowHandle(editedRowHandle)) editedRowHandle = List?.Cast<object>().ToList().FindIndex(IsNew) ?? InvalidRowHandle;
            if (!CloseEditor() || !ValidateEditedRow()) return false;
            var g = Grid;
            if (g?.DataSource != null && g.BindingContext?[g.DataSource, g.DataMember] is CurrencyManager cm) cm.EndCurrentEdit();
            return true;
        }

        public void PopulateColumns() { Columns.ClearSilently(); PrepareColumns(); ColumnsChanged(); }
        public void MoveLast() => FocusedRowHandle = RowCount - 1;
        /// <summary>
        /// On the last row this stores an out-of-range handle and raises FocusedRowChanged, while
        /// DevExpress keeps the focus on the last row.
        /// </summary>
        public void MoveNext() => FocusedRowHandle = FocusedRowHandle + 1;
        public void SetColumnError(GridColumn column, string errorText)
        {
            var g = Grid;
            if (g == null || !IsValidRowHandle(FocusedRowHandle)) return;
            if (column == null) g.Rows[FocusedRowHandle].ErrorText = errorText;
            else foreach (DataGridViewColumn c in g.Columns) if (c.Tag == column) g.Rows[FocusedRowHandle].Cells[c.Index].ErrorText = errorText;
        }
        public void ClearColumnErrors() { if (Grid != null) foreach (DataGridViewRow r in Grid.Rows) { r.ErrorText = ""; foreach (DataGridViewCell c in r.Cells) c.ErrorText = ""; } }

        public event FocusedRowChangedEventHandler FocusedRowChanged;
        public event CustomColumnDisplayTextEventHandler CustomColumnDisplayText;
        public event CustomColumnDataEventHandler CustomUnboundColumnData;
        public event CellValueChangedEventHandler CellValueChanged;
        public event ValidateRowEventHandler ValidateRow;
        public event InvalidRowExceptionEventHandler InvalidRowException;
        public event CancelEventHandler ShowingEditor;
        public event EventHandler ColumnFilterChanged;
        public event RowCellCustomDrawEventHandler CustomDrawCell;
    }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    public enum DrawFocusRectStyle { None, CellFocus, RowFocus, RowFullFocus }
    public enum GridMultiSelectMode { RowSelect, CellSelect, CheckBoxRowSelect }
    public enum NewItemRowPosition { None, Top, Bottom }
    public enum ShowFilterPanelMode { Default, ShowAlways, Never }

    public class GridOptionsView
    {
        /// <summary>
        /// Of these options, only ShowIndicator, ShowColumnHeaders, ColumnAutoWidth, RowAutoHeight
        /// and NewItemRowPosition reach the DataGridView. The group panel, auto filter row, footer,
        /// view caption and filter panel are never shown, though DevExpress shows them when they
        /// are turned on.
        /// </summary>
        public bool ShowGroupPanel { get; set; } = true;
        public bool ShowAutoFilterRow { get; set; }
        public bool ShowFooter { get; set; }
        public bool ShowIndicator { get; set; } = true;
        public bool ShowViewCaption { get; set; }
        public bool ShowColumnHeaders { get; set; } = true;
        public bool ColumnAutoWidth { get; set; } = true;
        public bool RowAutoHeight { get; set; }
        public ShowFilterPanelMode ShowFilterPanelMode { get; set; }
        public NewItemRowPosition NewItemRowPosition { get; set; }
    }

    public class GridOptionsDetail
    {
        public bool EnableMasterViewMode { get; set; } = true;
        public bool EnableDetailToolTip { get; set; }
        public bool AllowExpandEmptyDetails { get; set; }
    }

    public class GridOptionsEditForm
    {
        public int PopupEditFormWidth { get; set; }
    }

    public class GridGroupSummaryItemCollection : CollectionBase
    {
        public GridGroupSummaryItem this[int index] => (GridGroupSummaryItem)List[index];
        public int Add(GridGroupSummaryItem item) => List.Add(item);
        public void AddRange(GridSummaryItem[] items) { foreach (var i in items) List.Add(i); }
    }

    public class GridFormatRuleCollection : CollectionBase
    {
        public GridFormatRule this[int index] => (GridFormatRule)List[index];
        public int Add(GridFormatRule rule) => List.Add(rule);
    }

    public class RowStyleEventArgs : EventArgs
    {
        public RowStyleEventArgs(int rowHandle, AppearanceObject appearance) { RowHandle = rowHandle; Appearance = appearance; }
        public int RowHandle { get; }
        public AppearanceObject Appearance { get; }
        public bool HighPriority { get; set; }
    }

    public delegate void RowStyleEventHandler(object sender, RowStyleEventArgs e);

    public class RowCellStyleEventArgs : EventArgs
    {
        public RowCellStyleEventArgs(int rowHandle, GridColumn column, object cellValue, AppearanceObject appearance) { RowHandle = rowHandle; Column = column; CellValue = cellValue; Appearance = appearance; }
        public int RowHandle { get; }
        public GridColumn Column { get; }
        public object CellValue { get; }
        public AppearanceObject Appearance { get; }
    }

    public delegate void RowCellStyleEventHandler(object sender, RowCellStyleEventArgs e);

    public class CustomRowCellEditEventArgs : EventArgs
    {
        public CustomRowCellEditEventArgs(int rowHandle, GridColumn column, RepositoryItem repositoryItem) { RowHandle = rowHandle; Column = column; RepositoryItem = repositoryItem; }
        public int RowHandle { get; }
        public GridColumn Column { get; }
        public RepositoryItem RepositoryItem { get; set; }
    }

    public delegate void CustomRowCellEditEventHandler(object sender, CustomRowCellEditEventArgs e);

    /// <summary>The table view: rows and columns of the grid's DataGridView.</summary>
    public class GridView : ColumnView
    {
        public GridView() { }
        public GridView(GridControl grid) { GridControl = grid; }

        public GridOptionsView OptionsView { get; } = new GridOptionsView();
        public GridOptionsDetail OptionsDetail { get; } = new GridOptionsDetail();
        public GridOptionsEditForm OptionsEditForm { get; } = new GridOptionsEditForm();
        public GridGroupSummaryItemCollection GroupSummary { get; } = new GridGroupSummaryItemCollection();
        /// <summary>
        /// Rules added here are never applied to any cell, whereas DevExpress formats the cells
        /// that its rules match.
        /// </summary>
        public GridFormatRuleCollection FormatRules { get; } = new GridFormatRuleCollection();
        public DrawFocusRectStyle FocusRectStyle { get; set; }
        public int ColumnPanelRowHeight { get; set; }
        /// <summary>
        /// GroupCount is only stored: this stub never groups rows, while DevExpress groups them by
        /// the grouped columns.
        /// </summary>
        public int GroupCount { get; set; }
        public DevExpress.XtraTab.TabHeaderLocation DetailTabHeaderLocation { get; set; }
        public Rectangle CustomizationFormBounds { get; set; }

        protected override bool AllowsNewItemRow => OptionsView.NewItemRowPosition != NewItemRowPosition.None;

        protected override void ApplyOptions(DataGridView g)
        {
            base.ApplyOptions(g);
            g.RowHeadersVisible = OptionsView.ShowIndicator;
            g.ColumnHeadersVisible = OptionsView.ShowColumnHeaders;
            g.AutoSizeColumnsMode = OptionsView.ColumnAutoWidth ? DataGridViewAutoSizeColumnsMode.Fill : DataGridViewAutoSizeColumnsMode.None;
            g.AutoSizeRowsMode = OptionsView.RowAutoHeight ? DataGridViewAutoSizeRowsMode.AllCells : DataGridViewAutoSizeRowsMode.None;
            g.SelectionMode = OptionsSelection.MultiSelectMode == GridMultiSelectMode.CellSelect ? DataGridViewSelectionMode.CellSelect : DataGridViewSelectionMode.FullRowSelect;
        }

        protected override RepositoryItem EditorFor(int rowHandle, GridColumn column)
        {
            if (CustomRowCellEdit == null) return column.ColumnEdit;
            var e = new CustomRowCellEditEventArgs(rowHandle, column, column.ColumnEdit);
            CustomRowCellEdit(this, e);
            return e.RepositoryItem;
        }

        protected override void OnRowStyle(int rowHandle, GridColumn column, object value, AppearanceObject appearance)
        {
            // RowStyle is raised here each time a cell is formatted, so once per cell rather than
            // once per row as in DevExpress. RowStyle and RowCellStyle also share the same
            // appearance object.
            RowStyle?.Invoke(this, new RowStyleEventArgs(rowHandle, appearance));
            RowCellStyle?.Invoke(this, new RowCellStyleEventArgs(rowHandle, column, value, appearance));
        }

        public DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo CalcHitInfo(Point point)
        {
            var info = new DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo();
            var g = GridControl?.Grid;
            if (g == null) return info;
            var hit = g.HitTest(point.X, point.Y);
            info.RowHandle = hit.RowIndex >= 0 ? hit.RowIndex : InvalidRowHandle;
            info.Column = hit.ColumnIndex >= 0 ? g.Columns[hit.ColumnIndex].Tag as GridColumn : null;
            info.InRow = hit.Type == DataGridViewHitTestType.Cell || hit.Type == DataGridViewHitTestType.RowHeader;
            info.InRowCell = hit.Type == DataGridViewHitTestType.Cell;
            info.InColumn = hit.Type == DataGridViewHitTestType.ColumnHeader;
            return info;
        }


        public event RowStyleEventHandler RowStyle;
        public event RowCellStyleEventHandler RowCellStyle;
        public event CustomRowCellEditEventHandler CustomRowCellEdit;
    }
}

namespace DevExpress.XtraGrid.Views.Grid.ViewInfo
{
    public class GridHitInfo
    {
        public int RowHandle { get; internal set; } = ColumnView.InvalidRowHandle;
        public GridColumn Column { get; internal set; }
        public bool InRow { get; internal set; }
        public bool InRowCell { get; internal set; }
        public bool InColumn { get; internal set; }
    }
}

namespace DevExpress.XtraGrid.Views.Layout
{
    public enum LayoutViewMode { SingleRecord, Row, Column, MultiRow, MultiColumn, Carousel }

    public class LayoutViewOptionsView
    {
        public LayoutViewMode ViewMode { get; set; }
    }

    public class LayoutViewField : DevExpress.XtraLayout.LayoutControlItem
    {
        public int EditorPreferredWidth { get; set; }
    }

    public class LayoutViewCard : DevExpress.XtraLayout.LayoutControlGroup { }

    /// <summary>The card view: shown as rows of the grid's DataGridView, one row per card.</summary>
    public class LayoutView : ColumnView
    {
        public LayoutView() { }
        public LayoutView(GridControl grid) { GridControl = grid; }
        protected internal override GridColumn CreateColumn() => new DevExpress.XtraGrid.Columns.LayoutViewColumn();
        public LayoutViewOptionsView OptionsView { get; } = new LayoutViewOptionsView();
        public LayoutViewCard TemplateCard { get; set; }
        public Size CardMinSize { get; set; }
        public string CardCaptionFormat { get; set; }
        public DevExpress.XtraLayout.LayoutGroupItemCollection HiddenItems { get; } = new DevExpress.XtraLayout.LayoutGroupItemCollection(null);
        public DevExpress.XtraLayout.OptionsItemText OptionsItemText { get; } = new DevExpress.XtraLayout.OptionsItemText();
        public DevExpress.XtraLayout.OptionsCustomizationForm OptionsCustomizationForm { get; } = new DevExpress.XtraLayout.OptionsCustomizationForm();
    }
}

namespace DevExpress.XtraGrid.Columns
{
    public class LayoutViewColumn : GridColumn
    {
        public DevExpress.XtraGrid.Views.Layout.LayoutViewField LayoutViewField { get; set; }
    }
}
