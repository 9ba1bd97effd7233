// Stand-in for DevExpress.Utils (appearance, format and tool tip settings, image collections, filtering UI context):
// plain settings objects read by the Windows Forms stand-ins, only the members the project's files use.
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public enum DefaultBoolean { True, False, Default }
    public enum FormatType { None, Numeric, DateTime, Custom }
    public enum HorzAlignment { Default, Near, Center, Far }
    public enum VertAlignment { Default, Top, Center, Bottom }
    public enum WordWrap { Default, NoWrap, Wrap }
    public enum EditorShowMode { Default, MouseDown, MouseUp, Click, MouseDownFocused }
    public enum GroupElementLocation { Default, BeforeText, AfterText }
    public enum Locations { Default, Left, Top, Right, Bottom }

    public class AppearanceOptions
    {
        public bool UseFont { get; set; }
        public bool UseForeColor { get; set; }
        public bool UseBackColor { get; set; }
        public bool UseBorderColor { get; set; }
        public bool UseTextOptions { get; set; }
    }

    public class TextOptions
    {
        public HorzAlignment HAlignment { get; set; }
        public VertAlignment VAlignment { get; set; }
        public WordWrap WordWrap { get; set; }
    }

    public class AppearanceObject
    {
        public AppearanceOptions Options { get; } = new AppearanceOptions();
        public TextOptions TextOptions { get; } = new TextOptions();
        public Font Font { get; set; }
        public Color ForeColor { get; set; }
        public Color BackColor { get; set; }
        public Color BackColor2 { get; set; }
        public Color BorderColor { get; set; }
        public Image Image { get; set; }

        /// <summary>Gives a control the font and colors set here.</summary>
        public void ApplyTo(Control control)
        {
            if (Font != null) control.Font = Font;
            if (!ForeColor.IsEmpty) control.ForeColor = ForeColor;
            if (!BackColor.IsEmpty) control.BackColor = BackColor;
        }
    }

    public class FormatInfo
    {
        public FormatType FormatType { get; set; }
        public string FormatString { get; set; } = "";
        public IFormatProvider Format { get; set; }

        public string GetDisplayText(object value)
        {
            if (value == null || value == DBNull.Value) return "";
            if (FormatType != FormatType.None && !string.IsNullOrEmpty(FormatString) && value is IFormattable f)
                return FormatString.Contains("{") ? string.Format(Format, FormatString, value) : f.ToString(FormatString, Format);
            return value.ToString();
        }
    }

    public class ToolTipItem
    {
        public string Text { get; set; }
    }

    public class ToolTipTitleItem : ToolTipItem { }

    public class ToolTipItemCollection : List<ToolTipItem> { }

    public class SuperToolTip
    {
        public ToolTipItemCollection Items { get; } = new ToolTipItemCollection();
    }

    public class ImageCollectionStreamer { }

    /// <summary>The images of an ImageCollection, with a key name per index.</summary>
    public class ImageCollectionImages : List<Image>
    {
        readonly Dictionary<int, string> keys = new Dictionary<int, string>();
        public void SetKeyName(int index, string name) => keys[index] = name;
        public Image this[string name] => keys.Where(k => k.Value == name && k.Key < Count).Select(k => this[k.Key]).FirstOrDefault();
    }

    /// <summary>A component holding images; the designer's serialized stream holds none here.</summary>
    public class ImageCollection : Component, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
        public ImageCollection() { }
        public ImageCollection(IContainer container) { container?.Add(this); }
        public ImageCollectionImages Images { get; } = new ImageCollectionImages();
        public ImageCollectionStreamer ImageStream { get; set; }
    }

    public class LayoutAllowEventArgs : EventArgs
    {
        public LayoutAllowEventArgs(string previousVersion) { PreviousVersion = previousVersion ?? ""; }
        public string PreviousVersion { get; }
        public bool Allow { get; set; } = true;
    }

    public delegate void LayoutAllowEventHandler(object sender, LayoutAllowEventArgs e);
}

namespace DevExpress.Utils.Behaviors
{
    public class BehaviorManager : Component, System.ComponentModel.ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
        public BehaviorManager() { }
        public BehaviorManager(IContainer container) { container?.Add(this); }
    }
}

namespace DevExpress.Utils.Filtering
{
    /// <summary>Marks a model property filtered by picking values from a list (QueryLookupData supplies it).</summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class FilterLookupAttribute : Attribute
    {
        public FilterLookupAttribute() { }
        public FilterLookupAttribute(int top, int maxCount) { Top = top; MaxCount = maxCount; }
        public int Top { get; }
        public int MaxCount { get; }
        public string ValueMember { get; set; }
        public string DisplayMember { get; set; }
    }

    [AttributeUsage(AttributeTargets.Property)]
    public class FilterRangeAttribute : Attribute
    {
        public FilterRangeAttribute(object minimum, object maximum) { Minimum = minimum; Maximum = maximum; }
        public object Minimum { get; }
        public object Maximum { get; }
    }

    public class LookupData
    {
        public object DataSource { get; set; }
        public string ValueMember { get; set; }
        public string DisplayMember { get; set; }
    }

    public class RangeData
    {
        public object Minimum { get; set; }
        public object Maximum { get; set; }
    }

    public abstract class QueryDataEventArgs<TData> : EventArgs where TData : new()
    {
        protected QueryDataEventArgs(string propertyPath) { PropertyPath = propertyPath; }
        public string PropertyPath { get; }
        public TData Result { get; } = new TData();
    }

    public class QueryLookupDataEventArgs : QueryDataEventArgs<LookupData>
    {
        public QueryLookupDataEventArgs(string propertyPath) : base(propertyPath) { }
    }

    public class QueryRangeDataEventArgs : QueryDataEventArgs<RangeData>
    {
        public QueryRangeDataEventArgs(string propertyPath) : base(propertyPath) { }
    }

    public delegate void QueryDataEventHandler<TEventArgs, TData>(object sender, TEventArgs e) where TEventArgs : QueryDataEventArgs<TData> where TData : new();

    public class FilterCriteriaChangedEventArgs : EventArgs
    {
        public FilterCriteriaChangedEventArgs(object filterCriteria) { FilterCriteria = filterCriteria; }
        /// <summary>The criteria text (e.g. "[Producer] = 1 Or [Producer] = 2"), or null when nothing is picked.</summary>
        public object FilterCriteria { get; }
    }

    public delegate void FilterCriteriaChangedEventHandler(object sender, FilterCriteriaChangedEventArgs e);

    /// <summary>
    /// Builds a filter panel in Control from ModelType's [FilterLookup] properties: one checked list per property,
    /// filled through QueryLookupData; picking values raises FilterCriteriaChanged with the criteria text.
    /// </summary>
    public class FilteringUIContext : Component, ISupportInitialize
    {
        readonly List<Tuple<string, CheckedListBox>> lists = new List<Tuple<string, CheckedListBox>>();
        bool clearing;

        public FilteringUIContext() { }
        public FilteringUIContext(IContainer container) { container?.Add(this); }

        public Control Control { get; set; }
        public Type ModelType { get; set; }

        sealed class Choice
        {
            public object Value; public string Text;
            public override string ToString() => Text;
        }

        public void RetrieveFields()
        {
            if (Control == null || ModelType == null) return;
            Control.Controls.Clear();
            lists.Clear();
            var panel = new FlowLayoutPanel { Dock = DockStyle.Fill, FlowDirection = FlowDirection.TopDown, WrapContents = false, AutoScroll = true };
            foreach (var property in ModelType.GetProperties())
            {
                var lookup = (FilterLookupAttribute)Attribute.GetCustomAttribute(property, typeof(FilterLookupAttribute));
                if (lookup == null)
                {
                    // A range property only raises QueryRangeData here: no editor is built, and
                    // the minimum and maximum the handler sets are not read. DevExpress adds a
                    // range editor for such a property.
                    if (Attribute.IsDefined(property, typeof(FilterRangeAttribute))) QueryRangeData?.Invoke(this, new QueryRangeDataEventArgs(property.Name));
                    continue;
                }
                var e = new QueryLookupDataEventArgs(property.Name);
                QueryLookupData?.Invoke(this, e);
                string valueMember = e.Result.ValueMember ?? lookup.ValueMember, displayMember = e.Result.DisplayMember ?? lookup.DisplayMember;
                var list = new CheckedListBox { CheckOnClick = true, Width = 200, Height = 120 };
                if (e.Result.DataSource is System.Collections.IEnumerable items)
                    foreach (var item in items)
                        list.Items.Add(new Choice { Value = DevExpress.XtraEditors.Repository.RepositoryItemLookUpEditBase.GetMemberValue(item, valueMember), Text = Convert.ToString(DevExpress.XtraEditors.Repository.RepositoryItemLookUpEditBase.GetMemberValue(item, displayMember)) });
                list.ItemCheck += (s, a) => Control.BeginInvoke((Action)RaiseCriteriaChanged);
                panel.Controls.Add(new Label { Text = property.Name, AutoSize = true });
                panel.Controls.Add(list);
                lists.Add(Tuple.Create(property.Name, list));
            }
            Control.Controls.Add(panel);
        }

        static string Literal(object value) => value is string s ? "'" + s.Replace("'", "''") + "'" : Convert.ToString(value, System.Globalization.CultureInfo.InvariantCulture);

        /// <summary>The picked values as criteria text: values of one property joined by Or, properties by And.</summary>
        public string GetFilterCriteriaText()
        {
            var groups = lists.Select(l => l.Item2.CheckedItems.Cast<Choice>().Select(c => "[" + l.Item1 + "] = " + Literal(c.Value)).ToList())
                .Where(g => g.Count > 0).Select(g => g.Count == 1 ? g[0] : "(" + string.Join(" Or ", g) + ")").ToList();
            return groups.Count == 0 ? null : string.Join(" And ", groups);
        }

        void RaiseCriteriaChanged()
        {
            if (clearing) return;
            // The criteria go out as text here, while the DevExpress FilterCriteriaChanged event
            // carries a CriteriaOperator object.
            FilterCriteriaChanged?.Invoke(this, new FilterCriteriaChangedEventArgs(GetFilterCriteriaText()));
        }

        public void ClearFilterCriteria()
        {
            clearing = true;
            try { foreach (var l in lists) for (int i = 0; i < l.Item2.Items.Count; i++) l.Item2.SetItemChecked(i, false); }
            finally { clearing = false; }
        }

        public void BeginInit() { }
        public void EndInit()
        {
            if (Control == null) return;
            if (Control.IsHandleCreated) RetrieveFields();
            else Control.HandleCreated += (s, e) => { if (lists.Count == 0) RetrieveFields(); };
        }

        public event FilterCriteriaChangedEventHandler FilterCriteriaChanged;
        public event QueryDataEventHandler<QueryLookupDataEventArgs, LookupData> QueryLookupData;
        public event QueryDataEventHandler<QueryRangeDataEventArgs, RangeData> QueryRangeData;
    }
}
