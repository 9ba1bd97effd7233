// Stand-in for DevExpress.XtraLayout (+ .Utils): the layout control and its items. The controls keep the places the
// designer code gives them; items are plain settings, an item's Visibility shows or hides its control and its Text is
// shown beside it, and a TabbedGroup shows one page at a time under tabs.
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraLayout.Utils;

namespace DevExpress.XtraLayout.Utils
{
    public enum LayoutVisibility { Always, Never, OnlyInCustomization, OnlyInRuntime }
    public enum LayoutMode { Regular, Flow, Table }

    public struct Padding
    {
        public Padding(int all) : this(all, all, all, all) { }
        public Padding(int left, int right, int top, int bottom) { Left = left; Right = right; Top = top; Bottom = bottom; }
        public int Left { get; set; }
        public int Right { get; set; }
        public int Top { get; set; }
        public int Bottom { get; set; }
    }
}

namespace DevExpress.XtraLayout
{
    public enum SizeConstraintsType { Default, SupportHorzAlignment, Custom }
    public enum TextAlignModeItem { UseParentOptions, AutoSize, CustomSize }
    public enum TextAlignModeGroup { UseParentOptions, AlignLocal, AlignWithChildren, AutoSize, CustomSize }

    public class OptionsItemText
    {
        public int TextToControlDistance { get; set; }
        public TextAlignModeGroup TextAlignMode { get; set; }
    }

    public class OptionsCustomizationForm
    {
        public Rectangle DesignTimeCustomizationFormPositionAndSize { get; set; }
    }

    public class BaseLayoutItem : Component, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }

        LayoutVisibility visibility;
        string text;
        internal Control Caption;
        public string Name { get; set; }
        public string Text { get => text; set { text = value; if (Caption != null) Caption.Text = value; } }
        public bool TextVisible { get; set; } = true;
        public Size TextSize { get; set; }
        public int TextToControlDistance { get; set; }
        public Locations TextLocation { get; set; }
        public string CustomizationFormText { get; set; }
        public Point Location { get; set; }
        public Size Size { get; set; }
        public Size MinSize { get; set; }
        public Size MaxSize { get; set; }
        public SizeConstraintsType SizeConstraintsType { get; set; }
        public Utils.Padding Padding { get; set; }
        public bool StartNewLine { get; set; }
        public bool Enabled { get; set; } = true;
        public LayoutGroup Parent { get; internal set; }
        public object Tag { get; set; }

        public LayoutVisibility Visibility
        {
            get => visibility;
            set { visibility = value; OnVisibilityChanged(); }
        }

        public bool Visible => Visibility == LayoutVisibility.Always || Visibility == LayoutVisibility.OnlyInRuntime;

        protected virtual void OnVisibilityChanged() { }
    }

    public class LayoutControlItem : BaseLayoutItem
    {
        Control control;
        public Control Control
        {
            get => control;
            set { control = value; OnVisibilityChanged(); }
        }
        public ContentAlignment ControlAlignment { get; set; }
        public TextAlignModeItem TextAlignMode { get; set; }
        public ImageOptions ImageOptions { get; } = new ImageOptions();

        protected override void OnVisibilityChanged()
        {
            // Only the control is shown or hidden here; the caption label the layout control adds
            // stays visible, whereas DevExpress hides an item's text along with its control.
            if (control != null) control.Visible = Visible;
        }
    }

    public class ImageOptions
    {
        public Image Image { get; set; }
    }

    public class EmptySpaceItem : BaseLayoutItem { }

    public class LayoutGroupItemCollection : CollectionBase
    {
        readonly LayoutGroup owner;
        internal LayoutGroupItemCollection(LayoutGroup owner) { this.owner = owner; }
        public BaseLayoutItem this[int index] => (BaseLayoutItem)List[index];
        public int Add(BaseLayoutItem item) { item.Parent = owner; return List.Add(item); }
        public void AddRange(BaseLayoutItem[] items) { foreach (var i in items) Add(i); }
        public bool Contains(BaseLayoutItem item) => List.Contains(item);
        public void Remove(BaseLayoutItem item) => List.Remove(item);
    }

    public class LayoutGroup : BaseLayoutItem
    {
        public LayoutGroup() { Items = new LayoutGroupItemCollection(this); }
        public LayoutGroupItemCollection Items { get; }
        public DefaultBoolean EnableIndentsWithoutBorders { get; set; } = DefaultBoolean.Default;
        public bool GroupBordersVisible { get; set; } = true;
        public DefaultBoolean MoveFocusRightToLeft { get; set; } = DefaultBoolean.Default;
        public LayoutMode LayoutMode { get; set; }
        public OptionsItemText OptionsItemText { get; } = new OptionsItemText();
        public GroupElementLocation HeaderButtonsLocation { get; set; }

        protected override void OnVisibilityChanged()
        {
            if (Items == null) return;
            // Only control items directly in this group are updated, and controls in nested groups
            // keep their state, whereas in DevExpress hiding a group hides everything inside it.
            foreach (BaseLayoutItem item in Items) if (item is LayoutControlItem lci && lci.Control != null) lci.Control.Visible = Visible && lci.Visible;
        }

    }

    public class LayoutControlGroup : LayoutGroup { }

    public class TabbedGroup : BaseLayoutItem
    {
        public LayoutGroupItemCollection TabPages { get; }
        public TabbedGroup() { TabPages = new LayoutGroupItemCollection(null); }
        public LayoutGroup SelectedTabPage { get; set; }
        public int SelectedTabPageIndex { get; set; }
    }

    public class TabbedControlGroup : TabbedGroup { }

    /// <summary>A panel whose controls keep the places the designer code gives them; Root holds the items.</summary>
    public class LayoutControl : Panel, ISupportInitialize
    {
        public LayoutControl() { Root = new LayoutControlGroup(); }
        public LayoutControlGroup Root { get; set; }
        public LayoutGroupItemCollection HiddenItems { get; } = new LayoutGroupItemCollection(null);
        public OptionsCustomizationForm OptionsCustomizationForm { get; } = new OptionsCustomizationForm();
        public OptionsItemText OptionsItemText { get; } = new OptionsItemText();
        public bool AllowCustomization { get; set; } = true;
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        /// <summary>
        /// Empty in this stub, so nothing is held back between the calls; in DevExpress these
        /// suspend and then resume the layout's recalculation.
        /// </summary>
        public void BeginUpdate() { }
        public void EndUpdate() { }
        public void BeginInit() { }
        public void EndInit() { }

        /// <summary>Shows each item's caption left of (or above) its control, in the item's place, and a TabbedGroup's pages
        /// one at a time under a TabControl's tabs.</summary>
        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            AddCaptions(Root);
        }

        void AddCaptions(LayoutGroup group)
        {
            if (group == null) return;
            foreach (BaseLayoutItem item in group.Items)
            {
                if (item is LayoutGroup inner) { AddCaptions(inner); continue; }
                if (item is TabbedGroup tabbed) { AddTabs(tabbed); continue; }
                if (!(item is LayoutControlItem lci) || lci.Control == null || !lci.TextVisible || !lci.Visible) continue;
                int width = lci.TextSize.Width > 0 ? lci.TextSize.Width : 80;
                bool top = lci.TextLocation == Locations.Top;
                var at = top ? new Point(lci.Control.Left, lci.Control.Top - lci.TextSize.Height - 5) : new Point(lci.Control.Left - width - 5, lci.Control.Top);
                // A caption that would start left of or above the panel's edge is dropped rather
                // than shown, while DevExpress reserves room for item text inside the item's own
                // bounds.
                if (at.X < 0 || at.Y < 0) continue;
                Controls.Add(lci.Caption = new Label { Text = lci.Text, AutoSize = false, Location = at, Size = new Size(width, top ? lci.TextSize.Height : lci.Control.Height), TextAlign = ContentAlignment.MiddleLeft });
            }
        }

        /// <summary>A TabControl behind the group's place (inside the root's 10-pixel margin, scaled as the form scaled the
        /// layout control from the root's size), one tab per page.</summary>
        void AddTabs(TabbedGroup tabbed)
        {
            var tabs = new TabControl { Location = new Point(tabbed.Location.X + 10, tabbed.Location.Y + 10), Size = tabbed.Size };
            if (!Root.Size.IsEmpty) tabs.Scale(new SizeF((float)Width / Root.Size.Width, (float)Height / Root.Size.Height));
            foreach (LayoutGroup page in tabbed.TabPages) { AddCaptions(page); tabs.TabPages.Add((TabPage)(page.Caption = new TabPage(page.Text))); }
            EventHandler show = (s, e) => { for (int i = 0; i < tabbed.TabPages.Count; i++) ShowPage((LayoutGroup)tabbed.TabPages[i], i == tabs.SelectedIndex); };
            tabs.SelectedIndexChanged += show;
            Controls.Add(tabs);
            tabs.SendToBack();
            tabs.SelectedIndex = Math.Max(0, ((IList)tabbed.TabPages).IndexOf(tabbed.SelectedTabPage));
            show(tabs, EventArgs.Empty);
        }

        static void ShowPage(LayoutGroup page, bool shown)
        {
            foreach (BaseLayoutItem item in page.Items)
            {
                if (item is LayoutGroup inner) ShowPage(inner, shown);
                else if (item is LayoutControlItem lci && lci.Control != null) { lci.Control.Visible = shown && lci.Visible; if (lci.Caption != null) lci.Caption.Visible = shown && lci.Visible; }
            }
        }
    }
}
