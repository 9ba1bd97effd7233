// Stand-in for DevExpress.XtraPivotGrid: a cross table in a DataGridView — one row per value of the row-area fields,
// one column per value of the column-area field, cells summing the data-area field. Only the members the project's
// files use.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraPivotGrid
{
    public enum PivotArea { RowArea, ColumnArea, FilterArea, DataArea }
    [Flags] public enum PivotGridAllowedAreas { All = 15, RowArea = 1, ColumnArea = 2, FilterArea = 4, DataArea = 8 }
    public enum PivotSortMode { Default, Value, DisplayText, Custom, Key, None }

    public class PivotGridFieldOptions
    {
        public DefaultBoolean AllowSort { get; set; } = DefaultBoolean.Default;
        public bool AllowEdit { get; set; } = true;
        public bool ReadOnly { get; set; }
    }

    public class PivotGridField : Component
    {
        public string Name { get; set; }
        public string FieldName { get; set; } = "";
        public string Caption { get; set; } = "";
        public PivotArea Area { get; set; }
        public int AreaIndex { get; set; }
        public PivotGridAllowedAreas AllowedAreas { get; set; } = PivotGridAllowedAreas.All;
        public bool Visible { get; set; } = true;
        public int VisibleIndex { get; set; }
        public int Width { get; set; } = 100;
        public PivotSortMode SortMode { get; set; }
        public FormatInfo CellFormat { get; } = new FormatInfo();
        public RepositoryItem FieldEdit { get; set; }
        public PivotGridFieldOptions Options { get; } = new PivotGridFieldOptions();
    }

    public class PivotGridFieldCollection : CollectionBase
    {
        public PivotGridField this[int index] => (PivotGridField)List[index];
        public PivotGridField this[string fieldName] => List.Cast<PivotGridField>().FirstOrDefault(f => f.FieldName == fieldName || f.Name == fieldName);
        public int Add(PivotGridField field) => List.Add(field);
        public void AddRange(PivotGridField[] fields) { foreach (var f in fields) Add(f); }
    }

    public class PivotGridOptionsBehavior
    {
        public EditorShowMode EditorShowMode { get; set; }
    }

    public class PivotGridCustomFieldSortEventArgs : EventArgs
    {
        readonly IList rows;
        internal PivotGridCustomFieldSortEventArgs(PivotGridField field, IList rows, int index1, int index2, object value1, object value2)
        { Field = field; this.rows = rows; ListSourceRowIndex1 = index1; ListSourceRowIndex2 = index2; Value1 = value1; Value2 = value2; }
        public PivotGridField Field { get; }
        public int ListSourceRowIndex1 { get; }
        public int ListSourceRowIndex2 { get; }
        public object Value1 { get; }
        public object Value2 { get; }
        public int Result { get; set; }
        public bool Handled { get; set; }
        public object GetListSourceColumnValue(int listSourceRowIndex, string columnName)
            => listSourceRowIndex >= 0 && listSourceRowIndex < rows.Count ? RepositoryItemLookUpEditBase.GetMemberValue(rows[listSourceRowIndex], columnName) : null;
    }

    public delegate void PivotGridCustomFieldSortEventHandler(object sender, PivotGridCustomFieldSortEventArgs e);

    public class PivotCellEditEventArgs : EventArgs
    {
        public PivotCellEditEventArgs(DevExpress.XtraEditors.TextEdit edit) { Edit = edit; }
        public DevExpress.XtraEditors.TextEdit Edit { get; }
    }

    public delegate void PivotCellEditEventHandler(object sender, PivotCellEditEventArgs e);

    public class PivotGridControl : UserControl, ISupportInitialize
    {
        readonly DataGridView grid = new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, AllowUserToDeleteRows = false, RowHeadersVisible = false };
        object dataSource;

        public PivotGridControl() { Controls.Add(grid); }

        public PivotGridFieldCollection Fields { get; } = new PivotGridFieldCollection();
        public PivotGridOptionsBehavior OptionsBehavior { get; } = new PivotGridOptionsBehavior();
        public RepositoryItemCollection RepositoryItems { get; } = new RepositoryItemCollection();
        public object DataSource { get => dataSource; set { dataSource = value; RefreshData(); } }
        public string DataMember { get; set; }

        IList Rows
        {
            get
            {
                object s = dataSource;
                if (s is DataTable t) return t.DefaultView;
                if (s is IListSource ls) return ls.GetList();
                return s as IList ?? new object[0];
            }
        }

        IEnumerable<PivotGridField> InArea(PivotArea area) => Fields.Cast<PivotGridField>().Where(f => f.Visible && f.Area == area).OrderBy(f => f.AreaIndex);

        List<object> SortedValues(PivotGridField field, IList rows)
        {
            var byValue = new Dictionary<string, int>();
            for (int i = 0; i < rows.Count; i++)
            {
                var key = Convert.ToString(RepositoryItemLookUpEditBase.GetMemberValue(rows[i], field.FieldName));
                if (!byValue.ContainsKey(key)) byValue[key] = i;
            }
            var keys = byValue.Keys.ToList();
            keys.Sort((a, b) =>
            {
                if (field.SortMode == PivotSortMode.Custom && CustomFieldSort != null)
                {
                    var e = new PivotGridCustomFieldSortEventArgs(field, rows, byValue[a], byValue[b], a, b);
                    CustomFieldSort(this, e);
                    if (e.Handled) return e.Result;
                }
                return string.CompareOrdinal(a, b);
            });
            return keys.Cast<object>().ToList();
        }

        /// <summary>Builds the cross table again from DataSource.</summary>
        public void RefreshData()
        {
            grid.Columns.Clear();
            var rows = Rows;
            var rowFields = InArea(PivotArea.RowArea).ToList();
            var columnField = InArea(PivotArea.ColumnArea).FirstOrDefault();
            var dataField = InArea(PivotArea.DataArea).FirstOrDefault();
            foreach (var f in rowFields) grid.Columns.Add(f.FieldName, f.Caption);
            var columnValues = columnField == null ? new List<object> { "" } : SortedValues(columnField, rows);
            foreach (var v in columnValues) grid.Columns.Add("c" + grid.Columns.Count, columnField == null ? dataField?.Caption : Convert.ToString(v));
            if (rows.Count == 0 || grid.Columns.Count == 0) return;
            var table = new Dictionary<string, decimal[]>();
            var order = new List<string>();
            var labels = new Dictionary<string, string[]>();
            foreach (var row in rows)
            {
                var label = rowFields.Select(f => Convert.ToString(RepositoryItemLookUpEditBase.GetMemberValue(row, f.FieldName))).ToArray();
                var key = string.Join("\u0001", label);
                if (!table.ContainsKey(key)) { table[key] = new decimal[columnValues.Count]; order.Add(key); labels[key] = label; }
                int c = columnField == null ? 0 : columnValues.IndexOf(Convert.ToString(RepositoryItemLookUpEditBase.GetMemberValue(row, columnField.FieldName)));
                var value = dataField == null ? null : RepositoryItemLookUpEditBase.GetMemberValue(row, dataField.FieldName);
                if (c >= 0 && value != null && value != DBNull.Value) table[key][c] += Convert.ToDecimal(value);
            }
            foreach (var key in order)
                grid.Rows.Add(labels[key].Cast<object>().Concat(table[key].Select(v => (object)(dataField == null ? v.ToString() : dataField.CellFormat.GetDisplayText(v)))).ToArray());
        }

        public void BeginInit() { }
        public void EndInit() => RefreshData();

        public event PivotGridCustomFieldSortEventHandler CustomFieldSort;
        public event PivotCellEditEventHandler ShownEditor;
    }
}

