// Stand-in for DevExpress.XtraLayout (+ .Utils): the layout control and its items. The controls keep the places the
// designer code gives them; items are plain settings, and an item's Visibility shows or hides its control.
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

    public class BaseLayoutItem : Component
    {
        LayoutVisibility visibility;
        public string Name { get; set; }
        public string Text { get; set; }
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
        public Utils.Padding Spacing { get; set; }
        public bool StartNewLine { get; set; }
        public bool Enabled { get; set; } = true;
        public AppearanceObject AppearanceItemCaption { get; } = new AppearanceObject();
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
            if (control != null) control.Visible = Visible;
        }
    }

    public class ImageOptions
    {
        public Image Image { get; set; }
    }

    public class EmptySpaceItem : BaseLayoutItem { }
    public class SimpleSeparator : BaseLayoutItem { }
    public class SimpleLabelItem : BaseLayoutItem { }
    public class SplitterItem : BaseLayoutItem { }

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
        public DevExpress.Utils.DefaultBoolean EnableIndentsWithoutBorders { get; set; }
        public bool GroupBordersVisible { get; set; } = true;
        public bool MoveFocusRightToLeft { get; set; }
        public LayoutMode LayoutMode { get; set; }
        public OptionsItemText OptionsItemText { get; } = new OptionsItemText();
        public AppearanceObject AppearanceGroup { get; } = new AppearanceObject();
        public GroupElementLocation HeaderButtonsLocation { get; set; }

        protected override void OnVisibilityChanged()
        {
            if (Items == null) return;
            foreach (BaseLayoutItem item in Items) if (item is LayoutControlItem lci && lci.Control != null) lci.Control.Visible = Visible && lci.Visible;
        }

        public LayoutControlItem AddItem(string text, Control control)
        {
            var item = new LayoutControlItem { Text = text, Control = control };
            Items.Add(item);
            return item;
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
        public void BeginUpdate() { }
        public void EndUpdate() { }
        public void BeginInit() { }
        public void EndInit() { }
    }
}
