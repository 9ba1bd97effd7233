// Stand-in for DevExpress.XtraTreeList (+ .Nodes, .Columns): a TreeView built from DataSource rows by KeyFieldName and
// ParentFieldName; nodes answer the row's values; check boxes can check a node's children too. Only the members the
// project's files use.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;

namespace DevExpress.XtraTreeList.Columns
{
    public class TreeListOptionsColumn
    {
        public bool AllowEdit { get; set; } = true;
        public bool AllowSort { get; set; } = true;
        public bool ReadOnly { get; set; }
    }

    public class TreeListColumn : Component
    {
        public string Name { get; set; }
        public string FieldName { get; set; } = "";
        public string Caption { get; set; } = "";
        public int Width { get; set; }
        public int MinWidth { get; set; }
        public int VisibleIndex { get; set; } = -1;
        public bool Visible { get => VisibleIndex >= 0; set => VisibleIndex = value ? Math.Max(VisibleIndex, 0) : -1; }
        public SortOrder SortOrder { get; set; }
        public FormatInfo Format { get; } = new FormatInfo();
        public RepositoryItem ColumnEdit { get; set; }
        public TreeListOptionsColumn OptionsColumn { get; } = new TreeListOptionsColumn();
        public AppearanceObject AppearanceCell { get; } = new AppearanceObject();
        public AppearanceObject AppearanceHeader { get; } = new AppearanceObject();
    }

    public class TreeListColumnCollection : CollectionBase
    {
        public TreeListColumn this[int index] => (TreeListColumn)List[index];
        public TreeListColumn this[string fieldName] => List.Cast<TreeListColumn>().FirstOrDefault(c => c.FieldName == fieldName) ?? List.Cast<TreeListColumn>().FirstOrDefault(c => c.Name == fieldName);
        public int Add(TreeListColumn column) => List.Add(column);
        public void AddRange(TreeListColumn[] columns) { foreach (var c in columns) Add(c); }
        public TreeListColumn AddField(string fieldName) { var c = new TreeListColumn { FieldName = fieldName, Caption = fieldName }; Add(c); return c; }
    }
}

namespace DevExpress.XtraTreeList.Nodes
{
    /// <summary>A node of the tree list: the TreeNode it shows and the data row it stands for.</summary>
    public class TreeListNode
    {
        internal TreeListNode(TreeList owner, TreeNode node, object row) { TreeList = owner; Node = node; Row = row; node.Tag = this; }
        internal TreeNode Node { get; }
        internal object Row { get; }
        public TreeList TreeList { get; }
        /// <summary>
        /// Here the node's position among its siblings, so nodes under different parents can share
        /// an Id; in DevExpress the Id is unique across the whole tree list.
        /// </summary>
        public int Id => Node.Index;
        public int Level => Node.Level;
        public IEnumerable<TreeListNode> Nodes => Node.Nodes.Cast<TreeNode>().Select(n => (TreeListNode)n.Tag);
        public bool Checked { get => Node.Checked; set => Node.Checked = value; }
        /// <summary>
        /// Only Checked or Unchecked: setting Indeterminate unchecks the node, and a parent is
        /// never set from its children, whereas DevExpress with recursive checking shows a parent
        /// whose children differ as Indeterminate.
        /// </summary>
        public CheckState CheckState { get => Node.Checked ? CheckState.Checked : CheckState.Unchecked; set => Node.Checked = value == CheckState.Checked; }
        public bool Expanded { get => Node.IsExpanded; set { if (value) Node.Expand(); else Node.Collapse(); } }
        public object Tag { get; set; }
        public object GetValue(TreeListColumn column) => column == null ? null : GetValue(column.FieldName);
        public object GetValue(string fieldName) => RepositoryItemLookUpEditBase.GetMemberValue(Row, fieldName);
        public object GetValue(int columnIndex) => GetValue(TreeList.Columns[columnIndex]);
        public string GetDisplayText(TreeListColumn column) => column == null ? "" : column.Format.GetDisplayText(GetValue(column));
        public string GetDisplayText(string fieldName) => GetDisplayText(TreeList.Columns[fieldName]);
    }
}

namespace DevExpress.XtraTreeList
{
    public class TreeListOptionsBehavior
    {
        public bool AllowIncrementalSearch { get; set; }
        public bool AllowRecursiveNodeChecking { get; set; }
        public bool Editable { get; set; } = true;
        public bool ReadOnly { get; set; }
    }

    /// <summary>
    /// Only ShowCheckBoxes is read, and only when the nodes are rebuilt; ShowColumns and
    /// ShowIndicator change nothing, as no column headers or indicator are drawn.
    /// </summary>
    public class TreeListOptionsView
    {
        public bool ShowCheckBoxes { get; set; }
        public bool ShowColumns { get; set; } = true;
        public bool ShowIndicator { get; set; } = true;
    }

    public class TreeListOptionsSelection
    {
        public bool MultiSelect { get; set; }
        public bool EnableAppearanceFocusedCell { get; set; } = true;
    }

    /// <summary>
    /// A TreeView over DataSource: a row whose ParentFieldName value equals another row's KeyFieldName value is its
    /// child; a node shows its row's visible column values.
    /// </summary>
    public class TreeList : TreeView, ISupportInitialize
    {
        object dataSource;
        bool building, checking;

        public TreeList()
        {
            AfterCheck += (s, e) =>
            {
                // With AllowRecursiveNodeChecking off, a user's check raises no AfterCheckNode
                // here, unlike DevExpress, which raises it after each check change.
                if (building || checking || !OptionsBehavior.AllowRecursiveNodeChecking) return;
                checking = true;
                try { SetChildren(e.Node, e.Node.Checked); }
                finally { checking = false; }
                AfterCheckNode?.Invoke(this, EventArgs.Empty);
            };
            AfterSelect += (s, e) => FocusedNodeChanged?.Invoke(this, EventArgs.Empty);
        }

        public TreeListColumnCollection Columns { get; } = new TreeListColumnCollection();
        public TreeListOptionsBehavior OptionsBehavior { get; } = new TreeListOptionsBehavior();
        public TreeListOptionsView OptionsView { get; } = new TreeListOptionsView();
        public TreeListOptionsSelection OptionsSelection { get; } = new TreeListOptionsSelection();
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public string KeyFieldName { get; set; } = "ID";
        public string ParentFieldName { get; set; } = "ParentID";
        public int MinWidth { get; set; }
        public int TreeLevelWidth { get; set; }
        public object MenuManager { get; set; }

        public object DataSource
        {
            get => dataSource;
            set
            {
                if (dataSource is IBindingList oldList) oldList.ListChanged -= SourceChanged;
                dataSource = value;
                if (RowsOf(value) is IBindingList list) list.ListChanged += SourceChanged;
                RefreshDataSource();
            }
        }

        void SourceChanged(object sender, ListChangedEventArgs e) => RefreshDataSource();

        static IList RowsOf(object source)
        {
            if (source is DataTable t) return t.DefaultView;
            if (source is IListSource ls) return ls.GetList();
            return source as IList;
        }

        static bool SameKey(object a, object b)
        {
            if (a == null || a == DBNull.Value || b == null || b == DBNull.Value) return false;
            return Equals(a, b) || Convert.ToString(a) == Convert.ToString(b);
        }

        /// <summary>Builds the nodes again from DataSource.</summary>
        public void RefreshDataSource()
        {
            building = true;
            BeginUpdate();
            try
            {
                CheckBoxes = OptionsView.ShowCheckBoxes;
                Nodes.Clear();
                var rows = RowsOf(dataSource)?.Cast<object>().ToList() ?? new List<object>();
                var keys = rows.Select(r => RepositoryItemLookUpEditBase.GetMemberValue(r, KeyFieldName)).ToList();
                var nodes = rows.Select(r => new TreeListNode(this, new TreeNode(TextOf(r)), r)).ToList();
                for (int i = 0; i < rows.Count; i++)
                {
                    object parentKey = RepositoryItemLookUpEditBase.GetMemberValue(rows[i], ParentFieldName);
                    int parent = keys.FindIndex(k => SameKey(k, parentKey));
                    if (parent >= 0 && parent != i) nodes[parent].Node.Nodes.Add(nodes[i].Node);
                    else Nodes.Add(nodes[i].Node);
                }
                var sortColumn = Columns.Cast<TreeListColumn>().FirstOrDefault(c => c.SortOrder != SortOrder.None);
                if (sortColumn != null)
                {
                    TreeViewNodeSorter = new NodeComparer(sortColumn);
                    Sort();
                }
            }
            finally { EndUpdate(); building = false; }
        }

        sealed class NodeComparer : IComparer
        {
            readonly TreeListColumn column;
            public NodeComparer(TreeListColumn column) { this.column = column; }
            public int Compare(object x, object y)
            {
                int r = Comparer.Default.Compare(((TreeListNode)((TreeNode)x).Tag).GetValue(column) as IComparable, ((TreeListNode)((TreeNode)y).Tag).GetValue(column) as IComparable);
                return column.SortOrder == SortOrder.Descending ? -r : r;
            }
        }

        /// <summary>
        /// A node's text is the visible columns' display texts joined by two spaces in VisibleIndex
        /// order, where DevExpress shows each value in its own column cell.
        /// </summary>
        string TextOf(object row)
        {
            var visible = Columns.Cast<TreeListColumn>().Where(c => c.Visible).OrderBy(c => c.VisibleIndex).ToList();
            if (visible.Count == 0) return Convert.ToString(row);
            return string.Join("  ", visible.Select(c => c.Format.GetDisplayText(RepositoryItemLookUpEditBase.GetMemberValue(row, c.FieldName))));
        }

        static void SetChildren(TreeNode node, bool value)
        {
            foreach (TreeNode child in node.Nodes) { child.Checked = value; SetChildren(child, value); }
        }

        IEnumerable<TreeNode> AllNodes(TreeNodeCollection nodes)
        {
            foreach (TreeNode n in nodes)
            {
                yield return n;
                foreach (var c in AllNodes(n.Nodes)) yield return c;
            }
        }

        /// <summary>The checked nodes, each parent before its children.</summary>
        public List<TreeListNode> GetAllCheckedNodes() => AllNodes(Nodes).Where(n => n.Checked).Select(n => (TreeListNode)n.Tag).ToList();

        public void UncheckAll() { building = true; try { foreach (var n in AllNodes(Nodes)) n.Checked = false; } finally { building = false; } }
        public void CheckAll() { building = true; try { foreach (var n in AllNodes(Nodes)) n.Checked = true; } finally { building = false; } }
        public void BeginInit() { }
        public void EndInit() => RefreshDataSource();

        /// <summary>
        /// Both events pass EventArgs.Empty, so handlers get no node; in DevExpress they carry the
        /// checked node, or the old and new focused node.
        /// </summary>
        public event EventHandler AfterCheckNode;
        public event EventHandler FocusedNodeChanged;
    }
}
