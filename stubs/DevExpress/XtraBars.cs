// Stand-in for DevExpress.XtraBars (+ .Docking, .Navigation): the bar manager puts each bar as a ToolStrip into the
// BarDockControl of its side; a click on an item's button raises ItemClick. Dock panels are plain panels docked on the
// form. Only the members the project's files use.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraBars
{
    public enum BarDockStyle { None, Left, Top, Right, Bottom, Standalone }
    [Flags] public enum BarCanDockStyle { None = 0, Floating = 1, Left = 2, Top = 4, Right = 8, Bottom = 16, Standalone = 32, All = 63 }
    public enum BarItemVisibility { Always, Never, OnlyInCustomizing, OnlyInRuntime }
    public enum BarItemPaintStyle { Standard, Caption, CaptionInMenu, CaptionGlyph }
    [Flags] public enum BarLinkUserDefines { None = 0, PaintStyle = 1, Caption = 2, Glyph = 4, Width = 8, KeyTip = 16 }
    public enum BarButtonStyle { Default, Check, DropDown, CheckDropDown }

    public class BarItemImageOptions
    {
        public Image Image { get; set; }
        public Image LargeImage { get; set; }
    }

    public class ItemClickEventArgs : EventArgs
    {
        public ItemClickEventArgs(BarItem item, BarItemLink link) { Item = item; Link = link; }
        public BarItem Item { get; }
        public BarItemLink Link { get; }
    }

    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    public class BarItemLink
    {
        internal BarItemLink(BarItem item) { Item = item; }
        public BarItem Item { get; }
    }

    /// <summary>A bar command; its buttons on the bars follow Caption, image, Enabled and Visibility.</summary>
    public class BarItem : Component
    {
        string caption = "";
        bool enabled = true;
        BarItemVisibility visibility;
        internal readonly List<ToolStripItem> Buttons = new List<ToolStripItem>();

        public BarItem() { ImageOptions = new BarItemImageOptions(); }

        public string Name { get; set; }
        public int Id { get; set; }
        public BarManager Manager { get; set; }
        public BarItemImageOptions ImageOptions { get; }
        public SuperToolTip SuperTip { get; set; }
        public string Hint { get; set; }
        public object Tag { get; set; }
        public bool CausesValidation { get; set; }
        public bool ShowCaptionOnBar { get; set; } = true;
        public Image Glyph { get => ImageOptions.Image; set { ImageOptions.Image = value; Update(); } }
        public string Caption { get => caption; set { caption = value ?? ""; Update(); } }
        public bool Enabled { get => enabled; set { enabled = value; Update(); } }
        public BarItemVisibility Visibility { get => visibility; set { visibility = value; Update(); } }

        internal void Update()
        {
            foreach (var b in Buttons)
            {
                b.Text = caption;
                b.Image = ImageOptions.LargeImage ?? ImageOptions.Image;
                b.Enabled = enabled;
                b.Visible = visibility != BarItemVisibility.Never && visibility != BarItemVisibility.OnlyInCustomizing;
                if (b is ToolStripButton tb && this is BarButtonItem bi) tb.Checked = bi.Down;
            }
        }

        internal ToolStripItem CreateButton()
        {
            var button = new ToolStripButton { TextImageRelation = this is BarLargeButtonItem ? TextImageRelation.ImageAboveText : TextImageRelation.ImageBeforeText, ToolTipText = Hint };
            button.Click += (s, e) => PerformClick();
            Buttons.Add(button);
            Update();
            return button;
        }

        public void PerformClick()
        {
            if (!enabled) return;
            if (this is BarButtonItem b && b.ButtonStyle == BarButtonStyle.Check) b.Down = !b.Down;
            var e = new ItemClickEventArgs(this, new BarItemLink(this));
            ItemClick?.Invoke(this, e);
            Manager?.RaiseItemClick(e);
        }

        public event ItemClickEventHandler ItemClick;
    }

    public class BarButtonItem : BarItem
    {
        bool down;
        public BarButtonStyle ButtonStyle { get; set; }
        public bool Down { get => down; set { down = value; Update(); } }
    }

    public class BarLargeButtonItem : BarButtonItem { }

    public class LinkPersistInfo
    {
        public LinkPersistInfo(BarItem item) { Item = item; }
        public LinkPersistInfo(BarItem item, bool beginGroup) : this(item) { BeginGroup = beginGroup; }
        public LinkPersistInfo(BarLinkUserDefines userDefine, BarItem item, BarItemPaintStyle paintStyle) : this(item) { UserDefine = userDefine; PaintStyle = paintStyle; }
        public LinkPersistInfo(BarLinkUserDefines userDefine, BarItem item, bool beginGroup, BarItemPaintStyle paintStyle) : this(userDefine, item, paintStyle) { BeginGroup = beginGroup; }
        public BarItem Item { get; }
        public bool BeginGroup { get; }
        public BarLinkUserDefines UserDefine { get; }
        public BarItemPaintStyle PaintStyle { get; }
    }

    public class LinksInfo : CollectionBase
    {
        public LinkPersistInfo this[int index] => (LinkPersistInfo)List[index];
        public int Add(LinkPersistInfo info) => List.Add(info);
        public void AddRange(LinkPersistInfo[] infos) { foreach (var i in infos) Add(i); }
    }

    public class BarOptions
    {
        public bool AllowQuickCustomization { get; set; } = true;
        public bool DrawDragBorder { get; set; } = true;
        /// <summary>
        /// Stored only. The strips neither wrap their items nor fill their row, unlike DevExpress
        /// bars, which do so by MultiLine and UseWholeRow.
        /// </summary>
        public bool MultiLine { get; set; }
        public bool UseWholeRow { get; set; }
    }

    public class Bar
    {
        public Bar() { }
        public Bar(BarManager manager) { Manager = manager; }
        public Bar(BarManager manager, string name) : this(manager) { BarName = name; }
        public string BarName { get; set; }
        public string Text { get; set; }
        /// <summary>
        /// Stored only. The bars on a side are stacked in the order of the Bars collection, unlike
        /// DevExpress, which places them by DockRow and DockCol.
        /// </summary>
        public int DockCol { get; set; }
        public int DockRow { get; set; }
        public BarDockStyle DockStyle { get; set; } = BarDockStyle.Top;
        public BarCanDockStyle CanDockStyle { get; set; } = BarCanDockStyle.All;
        public LinksInfo LinksPersistInfo { get; } = new LinksInfo();
        public BarOptions OptionsBar { get; } = new BarOptions();
        public BarManager Manager { get; set; }
        /// <summary>
        /// Read only when BuildBars makes the strip, so later changes neither hide nor show it,
        /// unlike DevExpress, where setting Visible hides or shows the bar at once.
        /// </summary>
        public bool Visible { get; set; } = true;
        internal ToolStrip Strip { get; set; }
    }

    public class Bars : CollectionBase
    {
        public Bar this[int index] => (Bar)List[index];
        public Bar this[string name] => List.Cast<Bar>().FirstOrDefault(b => b.BarName == name);
        public int Add(Bar bar) => List.Add(bar);
        public void AddRange(Bar[] bars) { foreach (var b in bars) Add(b); }
    }

    public class BarItems : CollectionBase
    {
        public BarItem this[int index] => (BarItem)List[index];
        public int Add(BarItem item) => List.Add(item);
        public void AddRange(BarItem[] items) { foreach (var i in items) Add(i); }
    }

    public class BarDockControls : CollectionBase
    {
        public BarDockControl this[int index] => (BarDockControl)List[index];
        public int Add(BarDockControl control) => List.Add(control);
    }

    /// <summary>The strip along one side of the form that holds the bars docked there.</summary>
    public class BarDockControl : Panel
    {
        public BarManager Manager { get; set; }
        public new bool CausesValidation { get => base.CausesValidation; set => base.CausesValidation = value; }
    }

    public class StandaloneBarDockControl : BarDockControl { }

    /// <summary>Holds the bars and items of a form; at EndInit each bar becomes a ToolStrip in its dock control.</summary>
    public class BarManager : Component, ISupportInitialize
    {
        public BarManager() { }
        public BarManager(IContainer container) { container?.Add(this); }

        public Bars Bars { get; } = new Bars();
        public BarItems Items { get; } = new BarItems();
        public BarDockControls DockControls { get; } = new BarDockControls();
        public RepositoryItemCollection RepositoryItems { get; } = new RepositoryItemCollection();
        public Control Form { get; set; }
        public Bar MainMenu { get; set; }
        public Bar StatusBar { get; set; }
        public int MaxItemId { get; set; }
        public object DockManager { get; set; }
        public object Images { get; set; }
        public object LargeImages { get; set; }
        public bool AllowCustomization { get; set; } = true;
        public bool AllowQuickCustomization { get; set; } = true;

        internal void RaiseItemClick(ItemClickEventArgs e) => ItemClick?.Invoke(this, e);

        /// <summary>
        /// Standalone and None both go to the top side here. So a standalone bar never goes into a
        /// StandaloneBarDockControl and no bar floats, unlike DevExpress.
        /// </summary>
        static DockStyle SideOf(BarDockStyle style)
            => style == BarDockStyle.Bottom ? DockStyle.Bottom : style == BarDockStyle.Left ? DockStyle.Left : style == BarDockStyle.Right ? DockStyle.Right : DockStyle.Top;

        /// <summary>Puts every bar, as a ToolStrip with a button per link, into the dock control of its side.</summary>
        public void BuildBars()
        {
            foreach (BarItem item in Items) item.Manager = item.Manager ?? this;
            foreach (Bar bar in Bars)
            {
                var dock = DockControls.Cast<BarDockControl>().FirstOrDefault(d => d.Dock == SideOf(bar.DockStyle));
                if (dock == null) continue;
                if (bar.Strip != null) { bar.Strip.Parent?.Controls.Remove(bar.Strip); foreach (ToolStripItem old in bar.Strip.Items) foreach (BarItem i in Items) i.Buttons.Remove(old); }
                var strip = new ToolStrip { Dock = dock.Dock == DockStyle.Left || dock.Dock == DockStyle.Right ? DockStyle.Fill : DockStyle.Top, GripStyle = ToolStripGripStyle.Hidden, Visible = bar.Visible, Text = bar.Text };
                if (dock.Dock == DockStyle.Bottom) strip.Dock = DockStyle.Bottom;
                foreach (LinkPersistInfo link in bar.LinksPersistInfo)
                {
                    if (link.Item == null) continue;
                    if (link.BeginGroup && strip.Items.Count > 0) strip.Items.Add(new ToolStripSeparator());
                    // Each button shows both caption and image, and the link's PaintStyle is
                    // ignored. In DevExpress, a toolbar link with the Standard style shows only
                    // its image when it has one.
                    strip.Items.Add(link.Item.CreateButton());
                }
                bar.Strip = strip;
                dock.Controls.Add(strip);
                int height = dock.Controls.Cast<Control>().Sum(c => c.PreferredSize.Height);
                if (dock.Dock == DockStyle.Top || dock.Dock == DockStyle.Bottom) dock.Height = height;
            }
            foreach (BarDockControl dock in DockControls)
                if (dock.Controls.Count == 0 && (dock.Dock == DockStyle.Left || dock.Dock == DockStyle.Right)) dock.Width = 0;
                else if (dock.Controls.Count == 0) dock.Height = 0;
        }

        public void BeginInit() { }
        public void EndInit() => BuildBars();
        /// <summary>
        /// Empty in this stub, unlike DevExpress, where EndUpdate applies the changes made since
        /// BeginUpdate. Here, links added after EndInit appear only if BuildBars runs again.
        /// </summary>
        public void BeginUpdate() { }
        public void EndUpdate() { }

        public event ItemClickEventHandler ItemClick;
    }
}

namespace DevExpress.XtraBars.Docking
{
    public enum DockingStyle { Float, Top, Bottom, Left, Right, Fill }

    public class ControlContainer : Panel { }

    /// <summary>A panel docked on a side of the form; the panels inside a panel share its height.</summary>
    public class DockPanel : Panel
    {
        DockingStyle dock;
        public new DockingStyle Dock
        {
            get => dock;
            set
            {
                dock = value;
                // Float maps to DockStyle.None, which leaves the panel where it lies in its
                // parent. DevExpress instead shows a floating panel in a window of its own.
                base.Dock = value == DockingStyle.Top ? DockStyle.Top : value == DockingStyle.Bottom ? DockStyle.Bottom : value == DockingStyle.Left ? DockStyle.Left
                    : value == DockingStyle.Right ? DockStyle.Right : value == DockingStyle.Fill ? DockStyle.Fill : DockStyle.None;
            }
        }
        public Guid ID { get; set; }
        public Size OriginalSize { get; set; }
        public bool FloatVertical { get; set; }
        public DockPanelOptions Options { get; } = new DockPanelOptions();
        public ControlContainer ControlContainer => Controls.OfType<ControlContainer>().FirstOrDefault();

        internal void Arrange()
        {
            if ((dock == DockingStyle.Left || dock == DockingStyle.Right) && OriginalSize.Width > 0) Width = OriginalSize.Width;
            if ((dock == DockingStyle.Top || dock == DockingStyle.Bottom) && OriginalSize.Height > 0) Height = OriginalSize.Height;
            var children = Controls.OfType<DockPanel>().ToList();
            if (children.Count < 2) return;
            foreach (var c in children) { c.Dock = DockingStyle.Top; c.Height = Math.Max(c.OriginalSize.Height, 50); }
            children[0].Dock = DockingStyle.Fill;
        }
    }

    public class DockPanelOptions
    {
    }

    public class DockPanelCollection : CollectionBase
    {
        public DockPanel this[int index] => (DockPanel)List[index];
        public int Add(DockPanel panel) => List.Add(panel);
        public void AddRange(DockPanel[] panels) { foreach (var p in panels) Add(p); }
    }

    /// <summary>Holds the form's dock panels; at EndInit the root panels are put on the form.</summary>
    public class DockManager : Component, ISupportInitialize
    {
        public DockManager() { }
        public DockManager(IContainer container) { container?.Add(this); }
        public ContainerControl Form { get; set; }
        public object MenuManager { get; set; }
        public DockPanelCollection RootPanels { get; } = new DockPanelCollection();
        public System.Collections.Specialized.StringCollection TopZIndexControls { get; } = new System.Collections.Specialized.StringCollection();
        public void BeginInit() { }
        public void EndInit()
        {
            foreach (DockPanel panel in RootPanels)
            {
                panel.Arrange();
                if (panel.Parent == null && Form != null) { Form.Controls.Add(panel); panel.SendToBack(); }
            }
        }
    }
}

namespace DevExpress.XtraBars.Navigation
{
    public enum ExpandElementMode { Single, Multiple }
    public enum ScrollBarMode { Default, Auto, Fluent, Hidden, TouchScrollBar }

    /// <summary>A scrollable panel of stacked elements (the filtering UI fills it).</summary>
    public class AccordionControl : Panel, ISupportInitialize
    {
        public AccordionControl() { AutoScroll = true; }
        public ExpandElementMode ExpandElementMode { get; set; }
        public ScrollBarMode ScrollBarMode { get; set; }
        /// <summary>
        /// Empty in this stub, unlike DevExpress, which expands every element.
        /// </summary>
        public void ExpandAll() { }
        public void BeginInit() { }
        public void EndInit() { }
    }
}
