// Stand-in for DevExpress.XtraReports (UI, Parameters, Configuration): the report object model, which is not served.
// No report renderer is rebuilt. A report keeps its bands, controls, calculated fields, parameters, data source and
// data member; the designer code's properties are plain properties; LoadLayout keeps the layout bytes and
// SaveLayoutToXml gives them back; ExportToPdf writes a plain, valid PDF of the texts the report's controls hold;
// the print tools do nothing harmful where no printer or designer exists. Only the members the project's files call.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using DevExpress.Drawing;
using DevExpress.Utils;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.Parameters;

namespace DevExpress.XtraReports.UI
{
    public enum ReportUnit { HundredthsOfAnInch, TenthsOfAMillimeter, Pixels }
    public enum MultiColumnMode { None, UseColumnCount, UseColumnWidth }
    public enum VerticalAnchorStyles { None, Top, Bottom, Both }
    public enum XRColumnSortOrder { None, Ascending, Descending }
    public enum SummaryRunning { None, Group, Page, Report }
    public enum SummaryFunc { Sum, Avg, Count, Min, Max, RecordNumber, Percentage, Median, Var, VarP, StdDev, StdDevP, DCount, DSum, DAvg, DVarP, DStdDevP, RunningSum, Custom }
    public enum ValueSuppressType { Leave, Suppress, SuppressAndShrink, MergeByValue, MergeByTag }

    public delegate void BeforePrintEventHandler(object sender, CancelEventArgs e);

    public class StylePriority
    {
        public bool UseBackColor { get; set; } = true;
        public bool UseBorderColor { get; set; } = true;
        public bool UseBorders { get; set; } = true;
        public bool UseBorderWidth { get; set; } = true;
        public bool UseFont { get; set; } = true;
        public bool UseForeColor { get; set; } = true;
        public bool UsePadding { get; set; } = true;
        public bool UseTextAlignment { get; set; } = true;
    }

    /// <summary>A data binding of a control property to a data member ("Table.Column"), with an optional format string.</summary>
    public class XRBinding
    {
        public XRBinding(string propertyName, object dataSource, string dataMember) : this(propertyName, dataSource, dataMember, string.Empty) { }

        public XRBinding(string propertyName, object dataSource, string dataMember, string formatString)
        {
            PropertyName = propertyName;
            DataSource = dataSource;
            DataMember = dataMember;
            FormatString = formatString;
        }

        public string PropertyName { get; }
        public object DataSource { get; }
        public string DataMember { get; }
        public string FormatString { get; set; }
    }

    public class XRBindingCollection : XRCollectionBase<XRBinding>
    {
        public XRBinding this[string propertyName]
        {
            get { return this.FirstOrDefault(b => b.PropertyName == propertyName); }
        }
    }

    public class ExpressionBinding
    {
        public ExpressionBinding(string propertyName, string expression) : this("BeforePrint", propertyName, expression) { }

        public ExpressionBinding(string eventName, string propertyName, string expression)
        {
            EventName = eventName;
            PropertyName = propertyName;
            Expression = expression;
        }

        public string EventName { get; set; }
        public string PropertyName { get; set; }
        public string Expression { get; set; }
    }

    public class ExpressionBindingCollection : XRCollectionBase<ExpressionBinding>
    {
    }

    public class XRSummary
    {
        public SummaryRunning Running { get; set; }
        public SummaryFunc Func { get; set; }
        public string FormatString { get; set; }
    }

    /// <summary>A list with the AddRange the designer code calls.</summary>
    public class XRCollectionBase<T> : System.Collections.ObjectModel.Collection<T>
    {
        public void AddRange(T[] items)
        {
            foreach (T item in items) Add(item);
        }
    }

    public class XRControlCollection : XRCollectionBase<XRControl>
    {
        readonly XRControl owner;

        internal XRControlCollection(XRControl owner) { this.owner = owner; }

        protected override void InsertItem(int index, XRControl item)
        {
            item.Parent = owner;
            base.InsertItem(index, item);
        }

        public XRControl this[string name]
        {
            get { return this.FirstOrDefault(c => c.Name == name); }
        }
    }

    public class XRControlScripts
    {
        public string OnBeforePrint { get; set; }
    }

    public class XRControl : Component
    {
        public XRControl()
        {
            Controls = new XRControlCollection(this);
        }

        public string Name { get; set; }
        public virtual string Text { get; set; }
        public XRControl Parent { get; internal set; }
        public XRControlCollection Controls { get; }
        public XRBindingCollection DataBindings { get; } = new XRBindingCollection();
        public ExpressionBindingCollection ExpressionBindings { get; } = new ExpressionBindingCollection();
        public StylePriority StylePriority { get; } = new StylePriority();
        public XRControlScripts Scripts { get; } = new XRControlScripts();

        public SizeF SizeF { get; set; }
        public PointFloat LocationFloat { get; set; }
        public float HeightF { get { return SizeF.Height; } set { SizeF = new SizeF(SizeF.Width, value); } }
        public float Dpi { get; set; }
        public BorderSide Borders { get; set; }
        public Color BorderColor { get; set; }
        public float BorderWidth { get; set; }
        public Color BackColor { get; set; }
        public Color ForeColor { get; set; }
        public DXFont Font { get; set; }
        public PaddingInfo Padding { get; set; }
        public TextAlignment TextAlignment { get; set; }
        public string TextFormatString { get; set; }
        public bool CanGrow { get; set; } = true;
        public bool Multiline { get; set; }
        public bool WordWrap { get; set; } = true;
        public bool Visible { get; set; } = true;
        public bool KeepTogether { get; set; }
        public VerticalAnchorStyles AnchorVertical { get; set; }

        public event BeforePrintEventHandler BeforePrint;

        protected virtual void OnBeforePrint(CancelEventArgs e)
        {
            BeforePrint?.Invoke(this, e);
        }

        /// <summary>Finds a control by name among this control's children (and their children when nested is true).</summary>
        public XRControl FindControl(string name, bool nested)
        {
            foreach (XRControl control in Controls)
            {
                if (string.Equals(control.Name, name, StringComparison.OrdinalIgnoreCase)) return control;
                if (nested)
                {
                    XRControl found = control.FindControl(name, true);
                    if (found != null) return found;
                }
            }
            return null;
        }

        /// <summary>The texts this control and its children hold, in order.</summary>
        internal virtual IEnumerable<string> GetTexts()
        {
            if (!Visible) yield break;
            if (!string.IsNullOrEmpty(Text)) yield return Text;
            foreach (XRControl control in Controls)
                foreach (string text in control.GetTexts())
                    yield return text;
        }
    }

    public class XRLabel : XRControl
    {
        public XRSummary Summary { get; set; } = new XRSummary();
        public bool AutoWidth { get; set; }
    }

    public class XRPanel : XRControl
    {
    }

    public class XRLine : XRControl
    {
        public float LineWidth { get; set; }
    }

    public class XRShape : XRControl
    {
        public Color FillColor { get; set; }
        public float LineWidth { get; set; }
    }

    public class XRPageInfo : XRControl
    {
    }

    public class XRPictureBox : XRControl
    {
        public Image Image { get; set; }
        public ImageSizeMode Sizing { get; set; }
        public ImageAlignment ImageAlignment { get; set; }
    }

    public partial class XRBarCode : XRControl
    {
        public TextAlignment Alignment { get; set; }
        public bool AutoModule { get; set; }
        public float Module { get; set; }
        public bool ShowText { get; set; } = true;
        public ValueSuppressType ProcessNullValues { get; set; }
        public DevExpress.XtraPrinting.BarCode.BarCodeGeneratorBase Symbology { get; set; }
    }

    public class XRSubreport : XRControl
    {
        public XtraReport ReportSource { get; set; }

        internal override IEnumerable<string> GetTexts()
        {
            return ReportSource == null || !Visible ? Enumerable.Empty<string>() : ReportSource.GetTexts();
        }
    }

    public class XRTable : XRControl, ISupportInitialize
    {
        public XRTableRowCollection Rows { get; }

        public XRTable()
        {
            Rows = new XRTableRowCollection(this);
        }

        public void BeginInit() { }
        public void EndInit() { }
    }

    public class XRTableRowCollection : XRCollectionBase<XRTableRow>
    {
        readonly XRTable table;
        internal XRTableRowCollection(XRTable table) { this.table = table; }

        protected override void InsertItem(int index, XRTableRow item)
        {
            table.Controls.Add(item);
            base.InsertItem(index, item);
        }
    }

    public class XRTableRow : XRControl
    {
        public XRTableCellCollection Cells { get; }
        public double Weight { get; set; }

        public XRTableRow()
        {
            Cells = new XRTableCellCollection(this);
        }
    }

    public class XRTableCellCollection : XRCollectionBase<XRTableCell>
    {
        readonly XRTableRow row;
        internal XRTableCellCollection(XRTableRow row) { this.row = row; }

        protected override void InsertItem(int index, XRTableCell item)
        {
            row.Controls.Add(item);
            base.InsertItem(index, item);
        }
    }

    public class XRTableCell : XRLabel
    {
        public double Weight { get; set; }
    }

    public class MultiColumn
    {
        public int ColumnCount { get; set; }
        public float ColumnSpacing { get; set; }
        public float ColumnWidth { get; set; }
        public ColumnLayout Layout { get; set; }
        public MultiColumnMode Mode { get; set; }
    }

    public class HierarchyPrintOptions
    {
        public float Indent { get; set; }
    }

    public class Band : XRControl
    {
        public bool KeepTogetherWithDetailReports { get; set; }
    }

    public class DetailBand : Band
    {
        public MultiColumn MultiColumn { get; } = new MultiColumn();
        public HierarchyPrintOptions HierarchyPrintOptions { get; } = new HierarchyPrintOptions();
    }

    public class TopMarginBand : Band { }
    public class BottomMarginBand : Band { }
    public class PageHeaderBand : Band { }
    public class ReportHeaderBand : Band { }
    public partial class ReportFooterBand : Band
    {
        public bool PrintAtBottom { get; set; }
    }

    public class GroupFooterBand : Band { }

    public class GroupHeaderBand : Band
    {
        public XRCollectionBase<GroupField> GroupFields { get; } = new XRCollectionBase<GroupField>();
    }

    public class GroupField
    {
        public GroupField(string fieldName, XRColumnSortOrder sortOrder)
        {
            FieldName = fieldName;
            SortOrder = sortOrder;
        }

        public string FieldName { get; set; }
        public XRColumnSortOrder SortOrder { get; set; }
    }

    public class BandCollection : XRCollectionBase<Band>
    {
        public Band this[string name]
        {
            get { return this.FirstOrDefault(b => b.Name == name); }
        }
    }

    public class CalculatedField : Component
    {
        public CalculatedField() { }

        public CalculatedField(string dataMember, string expression)
        {
            DataMember = dataMember;
            Expression = expression;
        }

        public string Name { get; set; }
        public string DataMember { get; set; }
        public string Expression { get; set; }
        public string DisplayName { get; set; }
    }

    public class CalculatedFieldCollection : XRCollectionBase<CalculatedField>
    {
    }

    public class ReportPrintOptions
    {
        public int DetailCountOnEmptyDataSource { get; set; } = 1;
    }

    public partial class XtraReport : Band, ISupportInitialize
    {
        byte[] layout;

        public BandCollection Bands { get; } = new BandCollection();
        public CalculatedFieldCollection CalculatedFields { get; } = new CalculatedFieldCollection();
        public ParameterCollection Parameters { get; } = new ParameterCollection();
        public XRCollectionBase<IComponent> ComponentStorage { get; } = new XRCollectionBase<IComponent>();
        public ReportPrintOptions ReportPrintOptions { get; } = new ReportPrintOptions();

        public object DataSource { get; set; }
        public string DataMember { get; set; }
        public object DataAdapter { get; set; }
        public DXMargins Margins { get; set; } = new DXMargins(100F, 100F, 100F, 100F);
        public int PageHeight { get; set; }
        public int PageWidth { get; set; }
        public DevExpress.Drawing.Printing.DXPaperKind PaperKind { get; set; }
        public bool Landscape { get; set; }
        public ReportUnit ReportUnit { get; set; }
        public float SnapGridSize { get; set; }
        public string Version { get; set; }

        public void BeginInit() { }
        public void EndInit() { }

        /// <summary>Keeps the layout bytes; they are given back by SaveLayoutToXml.</summary>
        public void LoadLayout(Stream stream)
        {
            var ms = new MemoryStream();
            stream.CopyTo(ms);
            layout = ms.ToArray();
        }

        public void LoadLayout(string fileName)
        {
            layout = File.ReadAllBytes(fileName);
        }

        public void SaveLayoutToXml(Stream stream)
        {
            if (layout != null) stream.Write(layout, 0, layout.Length);
        }

        public void SaveLayoutToXml(string fileName)
        {
            using (var fs = new FileStream(fileName, FileMode.Create, FileAccess.Write))
                SaveLayoutToXml(fs);
        }

        public void SaveLayout(Stream stream)
        {
            SaveLayoutToXml(stream);
        }

        /// <summary>The record the report stands on: no document is laid out here, so the first record of its data member, or null.</summary>
        public object GetCurrentRow()
        {
            object source = DataSource;
            if (source is IListSource listSource)
            {
                source = listSource.GetList();
                if (source is ITypedList typed && !string.IsNullOrEmpty(DataMember))
                {
                    var member = typed.GetItemProperties(null).Find(DataMember, true);
                    var owner = source as IList;
                    if (member != null && owner != null && owner.Count > 0)
                        source = member.GetValue(owner[0]);
                }
            }
            var list = source as IList;
            return list != null && list.Count > 0 ? list[0] : null;
        }

        public void CreateDocument() { }

        public void CreateDocument(bool buildPagesInBackground) { }

        /// <summary>Writes a plain PDF holding the texts of the report's bands and controls.</summary>
        public void ExportToPdf(Stream stream)
        {
            OnBeforePrint(new CancelEventArgs());
            PlainPdf.Write(stream, GetTexts());
        }

        public void ExportToPdf(string path)
        {
            using (var fs = new FileStream(path, FileMode.Create, FileAccess.Write))
                ExportToPdf(fs);
        }

        internal override IEnumerable<string> GetTexts()
        {
            return Bands.SelectMany(b => b.GetTexts()).Concat(Controls.SelectMany(c => c.GetTexts())).ToList();
        }

        public new XRControl FindControl(string name, bool nested)
        {
            foreach (Band band in Bands)
            {
                if (string.Equals(band.Name, name, StringComparison.OrdinalIgnoreCase)) return band;
                XRControl found = band.FindControl(name, nested);
                if (found != null) return found;
            }
            return base.FindControl(name, nested);
        }
    }

    /// <summary>Prints or previews a report. No printer or preview window is used: each call does nothing.</summary>
    public class ReportPrintTool : IDisposable
    {
        public ReportPrintTool(XtraReport report) : this(report, true) { }

        public ReportPrintTool(XtraReport report, bool createDocument)
        {
            Report = report;
            if (createDocument) report.CreateDocument();
        }

        public XtraReport Report { get; }
        public PrinterSettings PrinterSettings { get; } = new PrinterSettings();

        public void Print() { }

        public void Print(string printerName)
        {
            PrinterSettings.PrinterName = printerName;
        }

        /// <summary>No print dialog can be shown: answers that nothing was printed.</summary>
        public bool? PrintDialog()
        {
            return false;
        }

        public void ShowPreview() { }
        public void ShowPreviewDialog() { }
        public void ShowRibbonPreviewDialog() { }

        public void Dispose() { }
    }

    /// <summary>Opens the report designer. No designer exists here: the call does nothing.</summary>
    public class ReportDesignTool : IDisposable
    {
        public ReportDesignTool(XtraReport report)
        {
            Report = report;
        }

        public XtraReport Report { get; }

        public void ShowDesignerDialog() { }

        public void Dispose() { }
    }
}

namespace DevExpress.XtraReports.Parameters
{
    public class Parameter : Component
    {
        public string Name { get; set; }
        public object Value { get; set; }
    }

    public class ParameterCollection : DevExpress.XtraReports.UI.XRCollectionBase<Parameter>
    {
        public Parameter this[string name]
        {
            get { return this.FirstOrDefault(p => p.Name == name); }
        }
    }
}

namespace DevExpress.XtraReports.Configuration
{
    public class Settings
    {
        public static Settings Default { get; } = new Settings();

        public bool AllowCodeDomLayoutDeserialization { get; set; }
    }
}
