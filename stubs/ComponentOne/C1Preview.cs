// Stand-in for ComponentOne's C1.Win.C1Preview / C1.C1Preview (not served): the preview control shows a
// System.Drawing.Printing.PrintDocument in a PrintPreviewControl with a small toolbar (print, zoom, pages).
// Only the members the till back office calls; the outline, thumbnail and search panes are kept but not shown.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace C1.C1Preview
{
    /// <summary>
    /// This Unit holds only a bare number, while C1's Unit also carries a unit of measure; a margin
    /// set here has no unit attached.
    /// </summary>
    public struct Unit
    {
        public Unit(double value) { Value = value; }
        public double Value { get; }
        public static implicit operator Unit(double value) => new Unit(value);
        public override string ToString() => Value.ToString(System.Globalization.CultureInfo.InvariantCulture);
    }

    public class PageSettings
    {
        public Unit LeftMargin { get; set; }
        public Unit RightMargin { get; set; }
        public Unit TopMargin { get; set; }
        public Unit BottomMargin { get; set; }
    }

    public class PageLayout
    {
        public PageSettings PageSettings { get; } = new PageSettings();
    }

    public class C1PrintDocument : Component
    {
        /// <summary>
        /// The margins set through PageLayout are stored but never applied to PrintDocument, so in
        /// this stub they do not change the drawn page as they do in C1.
        /// </summary>
        public PageLayout PageLayout { get; } = new PageLayout();

        /// <summary>The document that is drawn: an empty page unless the preview is handed another one.</summary>
        public PrintDocument PrintDocument { get; } = new PrintDocument();
    }
}

namespace C1.Win.C1Preview
{
    public class C1PreviewPane : PrintPreviewControl, ISupportInitialize
    {
        private object document;

        /// <summary>A C1PrintDocument or a System.Drawing.Printing.PrintDocument.</summary>
        public new object Document
        {
            get { return document; }
            set
            {
                document = value;
                base.Document = value as PrintDocument ?? (value as C1.C1Preview.C1PrintDocument)?.PrintDocument;
            }
        }

        public bool IntegrateExternalTools { get; set; }

        public void Print()
        {
            PrintDocument doc = base.Document;
            if (doc == null) return;
            PrintController preview = doc.PrintController;
            doc.PrintController = new StandardPrintController();
            try { doc.Print(); } finally { doc.PrintController = preview; }
        }

        public void BeginInit() { }
        public void EndInit() { }
    }

    public class PreviewThumbnailView : ListView
    {
        public Size ThumbnailSize { get; set; }
        public bool UseImageAsThumbnail { get; set; }
    }

    public class FileToolBar
    {
        public ToolStripButton Open { get; } = new ToolStripButton("Open");
        public ToolStripButton PageSetup { get; } = new ToolStripButton("Page setup");
        public ToolStripButton Print { get; } = new ToolStripButton("Print");
        public ToolStripButton Reflow { get; } = new ToolStripButton("Reflow");
        public ToolStripButton Save { get; } = new ToolStripButton("Save");
        public string ToolTipFileOpen { get; set; }
        public string ToolTipFileSave { get; set; }
        public string ToolTipPageSetup { get; set; }
        public string ToolTipPrint { get; set; }
        public string ToolTipReflow { get; set; }
    }

    public class NavigationToolBar
    {
        public ToolStripButton GoFirst { get; } = new ToolStripButton("|<");
        public ToolStripButton GoLast { get; } = new ToolStripButton(">|");
        public ToolStripButton GoNext { get; } = new ToolStripButton(">");
        public ToolStripButton GoPrev { get; } = new ToolStripButton("<");
        public ToolStripButton HistoryNext { get; } = new ToolStripButton();
        public ToolStripButton HistoryPrev { get; } = new ToolStripButton();
        public ToolStripLabel LblOfPages { get; } = new ToolStripLabel();
        public ToolStripLabel LblPage { get; } = new ToolStripLabel();
        public string ToolTipGoToFirstPage { get; set; }
        public string ToolTipGoToLastPage { get; set; }
        public string ToolTipGoToNextPage { get; set; }
        public string ToolTipGoToPrevPage { get; set; }
        public string ToolTipHistoryNext { get; set; }
        public string ToolTipHistoryPrev { get; set; }
        public string ToolTipPageNo { get; set; }
    }

    public class PageToolBar
    {
        public ToolStripButton Continuous { get; } = new ToolStripButton();
        public ToolStripButton Facing { get; } = new ToolStripButton();
        public ToolStripButton FacingContinuous { get; } = new ToolStripButton();
        public ToolStripButton Single { get; } = new ToolStripButton();
        public string ToolTipViewContinuous { get; set; }
        public string ToolTipViewFacing { get; set; }
        public string ToolTipViewFacingContinuous { get; set; }
        public string ToolTipViewSinglePage { get; set; }
    }

    public class TextToolBar
    {
        public ToolStripButton Find { get; } = new ToolStripButton();
        public ToolStripButton Hand { get; } = new ToolStripButton();
        public ToolStripButton SelectText { get; } = new ToolStripButton();
        public string ToolTipFind { get; set; }
        public string ToolTipToolHand { get; set; }
        public string ToolTipToolTextSelect { get; set; }
    }

    public class ZoomToolBar
    {
        public ToolStripButton ZoomIn { get; } = new ToolStripButton("+");
        public ToolStripButton ZoomOut { get; } = new ToolStripButton("-");
        public ToolStripMenuItem ZoomInTool { get; } = new ToolStripMenuItem();
        public ToolStripMenuItem ZoomOutTool { get; } = new ToolStripMenuItem();
        public ToolStripDropDownButton ZoomTool { get; } = new ToolStripDropDownButton();
        public string ToolTipToolZoomIn { get; set; }
        public string ToolTipToolZoomOut { get; set; }
        public string ToolTipZoomFactor { get; set; }
        public string ToolTipZoomIn { get; set; }
        public string ToolTipZoomOut { get; set; }
        public string ToolTipZoomTool { get; set; }
    }

    public class PreviewToolBars
    {
        public FileToolBar File { get; } = new FileToolBar();
        public NavigationToolBar Navigation { get; } = new NavigationToolBar();
        public PageToolBar Page { get; } = new PageToolBar();
        public TextToolBar Text { get; } = new TextToolBar();
        public ZoomToolBar Zoom { get; } = new ZoomToolBar();
    }

    public class C1PrintPreviewControl : Panel, ISupportInitialize
    {
        private readonly ToolStrip toolStrip = new ToolStrip();

        public C1PrintPreviewControl()
        {
            PreviewPane.Dock = DockStyle.Fill;
            var bars = ToolBars;
            // Only Print, the four page steps and the two zoom buttons go on the strip and are
            // wired below; the other PreviewToolBars buttons and every tooltip string are kept but
            // never shown here, whereas C1's preview control shows its full toolbars.
            toolStrip.Items.AddRange(new ToolStripItem[] { bars.File.Print, new ToolStripSeparator(), bars.Navigation.GoFirst, bars.Navigation.GoPrev, bars.Navigation.GoNext, bars.Navigation.GoLast, new ToolStripSeparator(), bars.Zoom.ZoomOut, bars.Zoom.ZoomIn });
            bars.File.Print.Click += (s, e) => PreviewPane.Print();
            bars.Navigation.GoFirst.Click += (s, e) => PreviewPane.StartPage = 0;
            bars.Navigation.GoPrev.Click += (s, e) => PreviewPane.StartPage = Math.Max(0, PreviewPane.StartPage - 1);
            bars.Navigation.GoNext.Click += (s, e) => PreviewPane.StartPage = PreviewPane.StartPage + 1;
            bars.Navigation.GoLast.Click += (s, e) => PreviewPane.StartPage = int.MaxValue / 2;
            bars.Zoom.ZoomIn.Click += (s, e) => PreviewPane.Zoom = (PreviewPane.Zoom > 0 ? PreviewPane.Zoom : 1.0) * 1.25;
            bars.Zoom.ZoomOut.Click += (s, e) => PreviewPane.Zoom = (PreviewPane.Zoom > 0 ? PreviewPane.Zoom : 1.0) / 1.25;
            Controls.Add(PreviewPane);
            Controls.Add(toolStrip);
        }

        public C1PreviewPane PreviewPane { get; } = new C1PreviewPane();
        public TreeView PreviewOutlineView { get; } = new TreeView();
        public Panel PreviewTextSearchPanel { get; } = new Panel();
        public PreviewThumbnailView PreviewThumbnailView { get; } = new PreviewThumbnailView();
        public PreviewToolBars ToolBars { get; } = new PreviewToolBars();

        public object Document
        {
            get { return PreviewPane.Document; }
            set { PreviewPane.Document = value; }
        }

        public void BeginInit() { }
        public void EndInit() { }
    }
}
