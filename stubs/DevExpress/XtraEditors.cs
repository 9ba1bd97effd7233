// Stand-in for DevExpress.XtraEditors (+ .Controls, .Repository, .Mask, .DXErrorProvider; the using-only namespaces
// DevExpress.XtraEditors.Implementations, DevExpress.LookAndFeel, DevExpress.XtraDataLayout): the editors, buttons,
// labels and panels, each built on the nearest System.Windows.Forms control. Editors keep their value in EditValue
// and raise EditValueChanged when it changes; Properties are plain settings. Only the members the project's files use.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public enum LabelAutoSizeMode { Default, None, Horizontal, Vertical }
    public enum LineLocation { Default, Top, Bottom, Left, Right, Center }
    public enum ImageLocation { Default, TopCenter, TopLeft, TopRight, MiddleCenter, MiddleLeft, MiddleRight, BottomCenter, BottomLeft, BottomRight }
    public enum SplitFixedPanel { None, Panel1, Panel2 }
    public enum DropDownArrowStyle { Default, Show, Hide, SplitButton }
    public enum PopupWidthMode { Default, ContentWidth, UseEditorWidth }
    public enum FormatCondition { None, Equal, NotEqual, Between, NotBetween, Less, Greater, GreaterOrEqual, LessOrEqual, Expression }

    public class LookAndFeelSettings
    {
        public bool UseDefaultLookAndFeel { get; set; } = true;
    }

    public class ImageOptions
    {
        public Image Image { get; set; }
        public ImageLocation Location { get; set; }
    }

    /// <summary>A form; Appearance and LookAndFeel are plain settings.</summary>
    public partial class XtraForm : Form
    {
        protected override void OnCreateControl() { base.OnCreateControl(); Appearance.ApplyTo(this); }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        /// <summary>
        /// Stored only. No skin or look-and-feel is applied to forms or user controls, unlike
        /// DevExpress, where clearing UseDefaultLookAndFeel lets a control use its own skin.
        /// </summary>
        public LookAndFeelSettings LookAndFeel { get; } = new LookAndFeelSettings();
    }

    public class XtraUserControl : UserControl
    {
        protected override void OnCreateControl() { base.OnCreateControl(); Appearance.ApplyTo(this); }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public LookAndFeelSettings LookAndFeel { get; } = new LookAndFeelSettings();
    }

    public static class XtraMessageBox
    {
        /// <summary>
        /// Every overload shows the standard Windows message box, unlike DevExpress, which shows
        /// its own skinned message form.
        /// </summary>
        public static DialogResult Show(string text) => MessageBox.Show(text);
        public static DialogResult Show(string text, string caption) => MessageBox.Show(text, caption);
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon) => MessageBox.Show(text, caption, buttons, icon);
        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon) => MessageBox.Show(owner, text, caption, buttons, icon);
    }

    public class LabelControl : Label
    {
        protected override void OnCreateControl() { base.OnCreateControl(); Appearance.ApplyTo(this); }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        /// <summary>
        /// Stored only. Sizing follows Label.AutoSize, unlike DevExpress, where this mode decides
        /// whether the label grows horizontally, vertically or not at all.
        /// </summary>
        public LabelAutoSizeMode AutoSizeMode { get; set; }
        /// <summary>
        /// Stored only. No line is drawn, unlike DevExpress, whose LabelControl draws a line by the
        /// text when LineVisible is true.
        /// </summary>
        public LineLocation LineLocation { get; set; }
        public bool LineVisible { get; set; }
    }

    public partial class SimpleButton : Button
    {
        protected override void OnCreateControl() { base.OnCreateControl(); Appearance.ApplyTo(this); }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public ImageOptions ImageOptions { get; } = new ImageOptions();
        /// <summary>
        /// Never applied in this stub. DevExpress uses these appearances while the pointer is over
        /// the button or while it is pressed.
        /// </summary>
        public AppearanceObject AppearanceHovered { get; } = new AppearanceObject();
        public AppearanceObject AppearancePressed { get; } = new AppearanceObject();
        public bool AllowFocus { get => TabStop; set => TabStop = value; }
        public object StyleController { get; set; }
        public SuperToolTip SuperTip { get; set; }
        public new Image Image { get => base.Image ?? ImageOptions.Image; set => base.Image = ImageOptions.Image = value; }
    }

    /// <summary>A toggle button: a check box drawn as a button.</summary>
    public partial class CheckButton : CheckBox
    {
        public CheckButton() { base.Appearance = System.Windows.Forms.Appearance.Button; }
        protected override void OnCreateControl() { base.OnCreateControl(); Appearance.ApplyTo(this); }

        public BorderStyles ButtonStyle { get; set; }
        public new AppearanceObject Appearance { get; } = new AppearanceObject();
        public ImageOptions ImageOptions { get; } = new ImageOptions();
    }

    public class PanelControl : Panel, ISupportInitialize
    {
        /// <summary>
        /// Unlike the other controls here, this appearance is never applied to the panel.
        /// BorderStyle hides Panel.BorderStyle without drawing a border. DevExpress paints both.
        /// </summary>
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public new BorderStyles BorderStyle { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class GroupControl : GroupBox, ISupportInitialize
    {
        protected override void OnCreateControl() { base.OnCreateControl(); Appearance.ApplyTo(this); }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class SplitGroupPanel : Panel, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>Two SplitGroupPanels divided by a splitter (side by side when Horizontal).</summary>
    public class SplitContainerControl : Panel, ISupportInitialize
    {
        readonly Splitter splitter = new Splitter();
        bool horizontal = true;
        int splitterPosition = 100;

        public SplitContainerControl()
        {
            Panel2.Dock = DockStyle.Fill;
            Controls.Add(Panel2);
            Controls.Add(splitter);
            Controls.Add(Panel1);
            splitter.SplitterMoved += (s, e) => splitterPosition = horizontal ? Panel1.Width : Panel1.Height;
            Arrange();
        }

        public SplitGroupPanel Panel1 { get; } = new SplitGroupPanel();
        public SplitGroupPanel Panel2 { get; } = new SplitGroupPanel();
        /// <summary>
        /// Stored only. On resize, Panel1 keeps its width or height and Panel2 takes the rest
        /// whatever this says. In DevExpress, FixedPanel picks which panel keeps its size.
        /// </summary>
        public SplitFixedPanel FixedPanel { get; set; } = SplitFixedPanel.Panel1;
        public bool Horizontal { get => horizontal; set { horizontal = value; Arrange(); } }
        public int SplitterPosition { get => splitterPosition; set { splitterPosition = value; Arrange(); } }

        void Arrange()
        {
            Panel1.Dock = splitter.Dock = horizontal ? DockStyle.Left : DockStyle.Top;
            if (horizontal) Panel1.Width = splitterPosition; else Panel1.Height = splitterPosition;
        }

        public void BeginInit() { }
        public void EndInit() { }
    }

    public class ListBoxControl : ListBox, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
        /// <summary>
        /// Never applied to the list in this stub, unlike DevExpress.
        /// </summary>
        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }

    /// <summary>
    /// Base of the editors: a host control holding one Windows Forms control that shows the value. EditValue is the
    /// value; EditValueChanged is raised when it changes; the inner control's key and mouse events are raised by the host.
    /// </summary>
    public class BaseEdit : Control, ISupportInitialize
    {
        object editValue;
        internal bool updating;
        readonly RepositoryItem properties;

        public BaseEdit()
        {
            properties = CreateRepositoryItem();
            properties.OwnerEdit = this;
            InnerControl = CreateInnerControl();
            InnerControl.Dock = DockStyle.Fill;
            InnerControl.KeyDown += (s, e) => OnKeyDown(e);
            InnerControl.KeyUp += (s, e) => OnKeyUp(e);
            InnerControl.KeyPress += (s, e) => OnKeyPress(e);
            InnerControl.Click += (s, e) => OnClick(e);
            InnerControl.DoubleClick += (s, e) => OnDoubleClick(e);
            InnerControl.MouseDown += (s, e) => OnMouseDown(e);
            InnerControl.MouseUp += (s, e) => OnMouseUp(e);
            InnerControl.Validating += (s, e) => OnValidating(e);
            InnerControl.Validated += (s, e) => OnValidated(e);
            Controls.Add(InnerControl);
            Size = new Size(100, 20);
        }

        protected internal Control InnerControl { get; }
        protected virtual Control CreateInnerControl() => new TextBox();
        protected virtual RepositoryItem CreateRepositoryItem() => new RepositoryItem();
        protected RepositoryItem PropertiesCore => properties;

        public RepositoryItem Properties => properties;
        public object MenuManager { get; set; }
        public object StyleController { get; set; }
        public SuperToolTip SuperTip { get; set; } = new SuperToolTip();
        /// <summary>
        /// Stored only, like SuperTip. The editor shows no tooltip, unlike DevExpress.
        /// </summary>
        public string ToolTip { get; set; }
        public bool UseOptimizedRendering { get; set; }
        public Image ErrorIcon { get; set; }
        /// <summary>
        /// Stored only. The editor shows no error icon, unlike DevExpress, where a non-empty
        /// ErrorText shows ErrorIcon inside the editor.
        /// </summary>
        public string ErrorText { get; set; }
        public bool IsModified { get; set; }
        public bool ReadOnly { get => properties.ReadOnly; set => properties.ReadOnly = value; }

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            properties.Appearance.ApplyTo(InnerControl);
            if (InnerControl is TextBoxBase box) box.ReadOnly = properties.ReadOnly || box.ReadOnly;
            else if (properties.ReadOnly) InnerControl.Enabled = false;
        }

        public virtual object EditValue
        {
            get => editValue;
            set
            {
                if (Equals(editValue, value)) return;
                var e = new ChangingEventArgs(editValue, value);
                EditValueChanging?.Invoke(this, e);
                if (e.Cancel) { ShowValue(); return; }
                editValue = e.NewValue;
                IsModified = true;
                if (!updating) ShowValue();
                OnEditValueChanged();
            }
        }

        public override string Text
        {
            get => InnerControl.Text;
            set { if (InnerControl.Text != value) InnerControl.Text = value; }
        }

        public override Color BackColor { get => base.BackColor; set { base.BackColor = value; InnerControl.BackColor = value; } }

        /// <summary>Sets EditValue from the inner control without rewriting the inner control.</summary>
        protected void SetValueFromEditor(object value)
        {
            updating = true;
            try { EditValue = value; }
            finally { updating = false; }
        }

        /// <summary>Shows EditValue in the inner control.</summary>
        protected internal virtual void ShowValue()
        {
            updating = true;
            try { InnerControl.Text = properties.GetDisplayText(editValue); }
            finally { updating = false; }
        }

        protected virtual void OnEditValueChanged()
        {
            properties.RaiseEditValueChanged(this);
            EditValueChanged?.Invoke(this, EventArgs.Empty);
            ModifiedChanged?.Invoke(this, EventArgs.Empty);
        }


        public event EventHandler EditValueChanged;
        public event ChangingEventHandler EditValueChanging;
        public event EventHandler ModifiedChanged;

        public void BeginInit() { }
        public void EndInit() { ShowValue(); }
    }

    /// <summary>A text box editor; EditValue is the typed text (a decimal under a numeric mask).</summary>
    public partial class TextEdit : BaseEdit
    {
        public TextEdit()
        {
            InnerControl.TextChanged += (s, e) => { if (!updating) SetValueFromEditor(ParseText(InnerControl.Text)); OnTextChanged(e); };
        }

        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemTextEdit();
        public new RepositoryItemTextEdit Properties => (RepositoryItemTextEdit)PropertiesCore;
        internal TextBox TextBox => InnerControl as TextBox;

        protected virtual object ParseText(string text)
        {
            // Only the Numeric mask type is acted on, and only after typing. Any keystroke is
            // accepted, and text that is not a decimal raises InvalidValue and keeps the old
            // EditValue. DevExpress enforces EditMask as the user types, for each MaskType.
            if (Properties.Mask.MaskType == MaskType.Numeric)
            {
                if (string.IsNullOrEmpty(text)) return null;
                if (decimal.TryParse(text, out var d)) return d;
                var e = new InvalidValueExceptionEventArgs(text, "Invalid value");
                // Nothing is shown whatever the handler sets in ExceptionMode or ErrorText. In
                // DevExpress, the DisplayError mode shows the error text to the user.
                InvalidValue?.Invoke(this, e);
                return EditValue;
            }
            return text;
        }

        /// <summary>The text box the value is typed in.</summary>
        public TextBox MaskBox => InnerControl as TextBox;
        public void Select(int start, int length) => MaskBox?.Select(start, length);
        public event InvalidValueExceptionEventHandler InvalidValue;

        public void SelectAll() => TextBox?.SelectAll();
        public int SelectionStart { get => TextBox?.SelectionStart ?? 0; set { if (TextBox != null) TextBox.SelectionStart = value; } }
        public int SelectionLength { get => TextBox?.SelectionLength ?? 0; set { if (TextBox != null) TextBox.SelectionLength = value; } }
    }

    public class MemoEdit : TextEdit
    {
        protected override Control CreateInnerControl() => new TextBox { Multiline = true, ScrollBars = ScrollBars.Vertical, AcceptsReturn = true };
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemMemoEdit();
        public new RepositoryItemMemoEdit Properties => (RepositoryItemMemoEdit)PropertiesCore;
    }

    /// <summary>A text editor with buttons at its right; a click on one raises ButtonClick.</summary>
    public class ButtonEdit : TextEdit
    {
        readonly FlowLayoutPanel buttonPanel = new FlowLayoutPanel { Dock = DockStyle.Right, AutoSize = true, WrapContents = false, Margin = Padding.Empty };

        public ButtonEdit()
        {
            Controls.Add(buttonPanel);
            Properties.Buttons.Changed += (s, e) => BuildButtons();
        }

        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemButtonEdit();
        public new RepositoryItemButtonEdit Properties => (RepositoryItemButtonEdit)PropertiesCore;

        void BuildButtons()
        {
            buttonPanel.Controls.Clear();
            foreach (EditorButton b in ((RepositoryItemButtonEdit)PropertiesCore).Buttons)
            {
                if (!b.Visible || !ShowsButton(b)) continue;
                var eb = b;
                // The EditorButton's Width, IsLeft and Enabled are ignored here. Each button is 22
                // pixels wide, sits on the right and can be clicked, unlike DevExpress, which
                // honours them.
                var button = new Button { Text = b.Caption ?? (b.Kind == ButtonPredefines.Ellipsis ? "..." : b.Kind == ButtonPredefines.Delete ? "X" : "▼"), Width = 22, Dock = DockStyle.Right, Margin = Padding.Empty, Image = b.Image };
                button.Click += (s, e) => OnButtonClick(eb);
                buttonPanel.Controls.Add(button);
            }
        }

        protected virtual bool ShowsButton(EditorButton button) => true;

        protected virtual void OnButtonClick(EditorButton button)
        {
            ((RepositoryItemButtonEdit)PropertiesCore).RaiseButtonClick(this, new ButtonPressedEventArgs(button));
            ButtonClick?.Invoke(this, new ButtonPressedEventArgs(button));
            ButtonPressed?.Invoke(this, new ButtonPressedEventArgs(button));
        }

        public event ButtonPressedEventHandler ButtonClick;
        public event ButtonPressedEventHandler ButtonPressed;
    }

    /// <summary>An editor with a drop-down: the Combo button opens it (ShowPopup), CloseUp/Closed follow its closing.</summary>
    public class PopupBaseEdit : ButtonEdit
    {
        protected override bool ShowsButton(EditorButton button) => button.Kind != ButtonPredefines.Combo || HasOwnDropDownButton == false;
        protected virtual bool HasOwnDropDownButton => false;

        protected override void OnButtonClick(EditorButton button)
        {
            base.OnButtonClick(button);
            if (button.Kind == ButtonPredefines.Combo) ShowPopup();
        }

        public bool IsPopupOpen { get; protected set; }

        public virtual void ShowPopup()
        {
            var e = new CancelEventArgs();
            QueryPopUp?.Invoke(this, e);
            if (e.Cancel) return;
            IsPopupOpen = true;
            Popup?.Invoke(this, EventArgs.Empty);
        }

        public virtual void ClosePopup() => ClosePopup(true);

        protected void ClosePopup(bool accept)
        {
            if (!IsPopupOpen) return;
            IsPopupOpen = false;
            var closeUp = new CloseUpEventArgs(EditValue, accept);
            var settings = (RepositoryItemPopupBase)PropertiesCore;
            settings.RaiseCloseUp(this, closeUp);
            CloseUp?.Invoke(this, closeUp);
            if (closeUp.AcceptValue && !Equals(closeUp.Value, EditValue)) EditValue = closeUp.Value;
            var closed = new ClosedEventArgs(accept ? PopupCloseMode.Normal : PopupCloseMode.Cancel);
            settings.RaiseClosed(this, closed);
            Closed?.Invoke(this, closed);
        }


        public event CancelEventHandler QueryPopUp;
        public event EventHandler Popup;
        public event CloseUpEventHandler CloseUp;
        public event ClosedEventHandler Closed;
    }

    public class DateEdit : PopupBaseEdit
    {
        protected override Control CreateInnerControl()
        {
            var picker = new DateTimePicker { Format = DateTimePickerFormat.Short, ShowCheckBox = true, Checked = false };
            EventHandler follow = (s, e) => { if (!updating) SetValueFromEditor(picker.Checked ? (object)picker.Value : null); };
            picker.ValueChanged += follow;
            picker.MouseDown += (s, e) => follow(s, e);
            picker.KeyPress += (s, e) => follow(s, e);
            picker.DropDown += (s, e) => ShowPopup();
            picker.CloseUp += (s, e) => ClosePopup();
            return picker;
        }

        protected override bool HasOwnDropDownButton => true;
        protected override object ParseText(string text) => EditValue;
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemDateEdit();
        public new RepositoryItemDateEdit Properties => (RepositoryItemDateEdit)PropertiesCore;
        DateTimePicker Picker => (DateTimePicker)InnerControl;

        public override string Text => Properties.GetDisplayText(EditValue);

        public DateTime DateTime
        {
            get => EditValue is DateTime d ? d : DateTime.MinValue;
            set => EditValue = value;
        }

        public override object EditValue
        {
            get => base.EditValue;
            set => base.EditValue = value == DBNull.Value ? null : value is string s && DateTime.TryParse(s, out var d) ? d : value;
        }

        protected internal override void ShowValue()
        {
            updating = true;
            try
            {
                if (EditValue is DateTime d && d >= Picker.MinDate && d <= Picker.MaxDate) { Picker.Value = d; Picker.Checked = true; }
                else Picker.Checked = false;
                if (!string.IsNullOrEmpty(Properties.DisplayFormat.FormatString)) { Picker.Format = DateTimePickerFormat.Custom; Picker.CustomFormat = Properties.DisplayFormat.FormatString; }
            }
            finally { updating = false; }
        }
    }

    /// <summary>A numeric up-down editor; EditValue and Value are decimals.</summary>
    public class SpinEdit : TextEdit
    {
        protected override Control CreateInnerControl()
        {
            var spin = new NumericUpDown { Minimum = decimal.MinValue, Maximum = decimal.MaxValue, DecimalPlaces = 2 };
            spin.ValueChanged += (s, e) => { if (!updating) SetValueFromEditor(spin.Value); };
            return spin;
        }

        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemSpinEdit();
        protected override object ParseText(string text) => decimal.TryParse(text, out var d) ? d : EditValue;
        public new RepositoryItemSpinEdit Properties => (RepositoryItemSpinEdit)PropertiesCore;
        NumericUpDown Spin => (NumericUpDown)InnerControl;

        public decimal Value
        {
            get => EditValue == null || EditValue == DBNull.Value ? 0m : Convert.ToDecimal(EditValue);
            set => EditValue = value;
        }

        protected internal override void ShowValue()
        {
            updating = true;
            try
            {
                Spin.Minimum = Properties.MinValue != 0 || Properties.MaxValue != 0 ? Properties.MinValue : decimal.MinValue;
                Spin.Maximum = Properties.MinValue != 0 || Properties.MaxValue != 0 ? Properties.MaxValue : decimal.MaxValue;
                Spin.DecimalPlaces = Properties.IsFloatValue ? 2 : 0;
                var v = Value;
                Spin.Value = Math.Max(Spin.Minimum, Math.Min(Spin.Maximum, v));
                if (Spin.Value != v) EditValue = Spin.Value;
            }
            finally { updating = false; }
        }
    }

    /// <summary>A check box editor; EditValue is the checked state (bool).</summary>
    public class CheckEdit : BaseEdit
    {
        public CheckEdit()
        {
            CheckBox.CheckedChanged += (s, e) =>
            {
                if (updating) return;
                SetValueFromEditor(CheckBox.Checked);
                CheckedChanged?.Invoke(this, EventArgs.Empty);
                CheckStateChanged?.Invoke(this, EventArgs.Empty);
            };
            Properties.CaptionChanged += (s, e) => CheckBox.Text = Properties.Caption;
            EditValue = false;
        }

        protected override Control CreateInnerControl() => new CheckBox();
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemCheckEdit();
        public new RepositoryItemCheckEdit Properties => (RepositoryItemCheckEdit)PropertiesCore;
        CheckBox CheckBox => (CheckBox)InnerControl;

        public bool Checked { get => EditValue is bool b && b; set => EditValue = value; }
        public CheckState CheckState { get => Checked ? CheckState.Checked : CheckState.Unchecked; set => Checked = value == CheckState.Checked; }
        public override string Text { get => Properties.Caption; set => Properties.Caption = value; }

        protected internal override void ShowValue()
        {
            updating = true;
            try
            {
                bool c = EditValue is bool b && b;
                bool changed = CheckBox.Checked != c;
                CheckBox.Checked = c;
                if (changed) { CheckedChanged?.Invoke(this, EventArgs.Empty); CheckStateChanged?.Invoke(this, EventArgs.Empty); }
            }
            finally { updating = false; }
        }

        public event EventHandler CheckedChanged;
        public event EventHandler CheckStateChanged;
    }

    /// <summary>Radio buttons for Properties.Items; EditValue is the chosen item's Value.</summary>
    public class RadioGroup : BaseEdit
    {
        public RadioGroup()
        {
            Properties.Items.Changed += (s, e) => BuildButtons();
        }

        protected override Control CreateInnerControl() => new FlowLayoutPanel { WrapContents = true };
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemRadioGroup();
        public new RepositoryItemRadioGroup Properties => (RepositoryItemRadioGroup)PropertiesCore;
        public override string Text { get => SelectedIndex >= 0 ? Properties.Items[SelectedIndex].Description : ""; set { } }

        void BuildButtons()
        {
            InnerControl.Controls.Clear();
            foreach (RadioGroupItem item in Properties.Items)
            {
                var it = item;
                var rb = new RadioButton { Text = item.Description, AutoSize = true, Enabled = item.Enabled };
                rb.CheckedChanged += (s, e) => { if (rb.Checked && !updating) SetValueFromEditor(it.Value); };
                InnerControl.Controls.Add(rb);
            }
            ShowValue();
        }

        public int SelectedIndex
        {
            get { for (int i = 0; i < Properties.Items.Count; i++) if (Equals(Properties.Items[i].Value, EditValue)) return i; return -1; }
            set
            {
                int old = SelectedIndex;
                EditValue = value >= 0 && value < Properties.Items.Count ? Properties.Items[value].Value : null;
                if (old != SelectedIndex) SelectedIndexChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        protected override void OnEditValueChanged()
        {
            base.OnEditValueChanged();
            SelectedIndexChanged?.Invoke(this, EventArgs.Empty);
        }

        protected internal override void ShowValue()
        {
            updating = true;
            try
            {
                int index = SelectedIndex;
                for (int i = 0; i < InnerControl.Controls.Count; i++) ((RadioButton)InnerControl.Controls[i]).Checked = i == index;
            }
            finally { updating = false; }
        }

        public event EventHandler SelectedIndexChanged;
    }

    /// <summary>A picture box editor; EditValue is the image (or its bytes).</summary>
    public class PictureEdit : BaseEdit
    {
        protected override Control CreateInnerControl() => new PictureBox { SizeMode = PictureBoxSizeMode.Zoom };
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemPictureEdit();
        public new RepositoryItemPictureEdit Properties => (RepositoryItemPictureEdit)PropertiesCore;
        PictureBox Box => (PictureBox)InnerControl;

        public Image Image
        {
            get => EditValue as Image ?? (EditValue is byte[] bytes && bytes.Length > 0 ? Image.FromStream(new System.IO.MemoryStream(bytes)) : null);
            set => EditValue = value;
        }

        protected internal override void ShowValue()
        {
            // Only Stretch and Clip are told apart here. Zoom, Squeeze and the one-axis stretch
            // modes all zoom, whereas Squeeze in DevExpress shows a small image at its own size.
            Box.SizeMode = Properties.SizeMode == PictureSizeMode.Stretch ? PictureBoxSizeMode.StretchImage : Properties.SizeMode == PictureSizeMode.Clip ? PictureBoxSizeMode.Normal : PictureBoxSizeMode.Zoom;
            Box.Image = Image;
        }
    }

    /// <summary>A color editor: a swatch that opens the color dialog when clicked; EditValue is the Color.</summary>
    public class ColorEdit : PopupBaseEdit
    {
        protected override Control CreateInnerControl()
        {
            var swatch = new Panel { BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle };
            swatch.Click += (s, e) => ShowPopup();
            return swatch;
        }

        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemColorEdit();
        protected override object ParseText(string text) => EditValue;
        public new RepositoryItemColorEdit Properties => (RepositoryItemColorEdit)PropertiesCore;

        public Color Color { get => EditValue is Color c ? c : Color.Empty; set => EditValue = value; }
        public override object EditValue { get => base.EditValue; set => base.EditValue = value is int argb ? Color.FromArgb(argb) : value as Color? ?? Color.Empty; }

        public override void ShowPopup()
        {
            base.ShowPopup();
            // Opens the standard Windows color dialog, unlike DevExpress, whose ColorEdit drops
            // down a palette of colors under the editor.
            using (var dialog = new ColorDialog { Color = Color, FullOpen = Properties.ShowCustomColors })
                if (dialog.ShowDialog(this) == DialogResult.OK) Color = dialog.Color;
            ClosePopup();
        }

        protected internal override void ShowValue() => InnerControl.BackColor = Color;
    }

    /// <summary>A drop-down list editor over Properties.Items; EditValue is the chosen item.</summary>
    public class ComboBoxEdit : PopupBaseEdit
    {
        protected override Control CreateInnerControl()
        {
            var combo = new ComboBox { DropDownStyle = ComboBoxStyle.DropDown };
            combo.SelectedIndexChanged += (s, e) => { if (!updating) { SetValueFromEditor(ItemValue(combo.SelectedItem)); SelectedIndexChanged?.Invoke(this, EventArgs.Empty); } };
            combo.DropDown += (s, e) => { FillItems(); base.ShowPopup(); };
            combo.DropDownClosed += (s, e) => ClosePopup();
            return combo;
        }

        protected override bool HasOwnDropDownButton => true;
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemComboBox();
        public new RepositoryItemComboBox Properties => (RepositoryItemComboBox)PropertiesCore;
        protected ComboBox Combo => (ComboBox)InnerControl;

        protected override object ParseText(string text) => Combo.SelectedIndex >= 0 ? ItemValue(Combo.SelectedItem) : text;
        protected virtual object ItemValue(object item) => item;
        protected virtual IList SourceItems => Properties.Items;

        protected void FillItems()
        {
            Combo.DropDownStyle = Properties.TextEditStyle == TextEditStyles.Standard ? ComboBoxStyle.DropDown : ComboBoxStyle.DropDownList;
            var items = SourceItems.Cast<object>().ToArray();
            if (Combo.Items.Count == items.Length && items.Select((x, i) => ReferenceEquals(x, Combo.Items[i])).All(x => x)) return;
            Combo.Items.Clear();
            Combo.Items.AddRange(items);
        }

        public override void ShowPopup() { FillItems(); Combo.DroppedDown = true; }
        public override void ClosePopup() { Combo.DroppedDown = false; base.ClosePopup(); }

        public int SelectedIndex
        {
            get { var items = SourceItems; for (int i = 0; i < items.Count; i++) if (Equals(ItemValue(items[i]), EditValue)) return i; return -1; }
            set { var items = SourceItems; EditValue = value >= 0 && value < items.Count ? ItemValue(items[value]) : null; }
        }

        public object SelectedItem
        {
            get { int i = SelectedIndex; return i >= 0 ? SourceItems[i] : null; }
            set => EditValue = ItemValue(value);
        }

        protected internal override void ShowValue()
        {
            updating = true;
            try
            {
                FillItems();
                int i = SelectedIndex;
                if (i >= 0) Combo.SelectedIndex = i;
                else { Combo.SelectedIndex = -1; Combo.Text = Properties.GetDisplayText(EditValue); }
            }
            finally { updating = false; }
        }

        protected override void OnEditValueChanged()
        {
            base.OnEditValueChanged();
            if (updating) return;
            SelectedIndexChanged?.Invoke(this, EventArgs.Empty);
        }

        public event EventHandler SelectedIndexChanged;
    }

    public class ImageComboBoxEdit : ComboBoxEdit
    {
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemImageComboBox();
        public new RepositoryItemImageComboBox Properties => (RepositoryItemImageComboBox)PropertiesCore;
        protected override object ItemValue(object item) => item is ImageComboBoxItem i ? i.Value : item;
    }

    /// <summary>A text box showing the checked items, with a drop-down list of check boxes; EditValue is the checked values joined by the separator.</summary>
    public class CheckedComboBoxEdit : PopupBaseEdit
    {
        ToolStripDropDown dropDown;

        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemCheckedComboBoxEdit();
        public new RepositoryItemCheckedComboBoxEdit Properties => (RepositoryItemCheckedComboBoxEdit)PropertiesCore;

        public CheckedComboBoxEdit()
        {
            TextBox.ReadOnly = true;
            TextBox.Click += (s, e) => ShowPopup();
        }

        protected override object ParseText(string text) => EditValue;

        public override void ShowPopup()
        {
            base.ShowPopup();
            var list = new CheckedListBox { CheckOnClick = true, Height = Math.Min(300, 18 * Math.Max(1, Properties.Items.Count) + 4), Width = Math.Max(Width, 150) };
            foreach (CheckedListBoxItem item in Properties.Items) list.Items.Add(item, item.CheckState == CheckState.Checked);
            list.ItemCheck += (s, e) => { if (!Properties.Items[e.Index].Enabled) e.NewValue = e.CurrentValue; };
            list.ItemCheck += (s, e) => BeginInvoke((Action)(() =>
            {
                for (int i = 0; i < Properties.Items.Count; i++) Properties.Items[i].CheckState = list.GetItemChecked(i) ? CheckState.Checked : CheckState.Unchecked;
                RefreshEditValue();
            }));
            dropDown = new ToolStripDropDown { Padding = Padding.Empty };
            dropDown.Items.Add(new ToolStripControlHost(list) { Margin = Padding.Empty, Padding = Padding.Empty, AutoSize = false, Size = list.Size });
            dropDown.Closed += (s, e) => ClosePopup();
            dropDown.Show(this, new Point(0, Height));
        }

        public override void ClosePopup()
        {
            if (dropDown != null && dropDown.Visible) dropDown.Close();
            base.ClosePopup();
        }

        /// <summary>Sets EditValue from the items' check states.</summary>
        public void RefreshEditValue()
        {
            var values = Properties.Items.GetCheckedValues();
            EditValue = values.Count == 0 ? null : string.Join(Properties.SeparatorChar + " ", values.Select(v => Convert.ToString(v)));
        }

        /// <summary>Checks the items whose values EditValue lists.</summary>

        public void CheckAll() { foreach (CheckedListBoxItem i in Properties.Items) i.CheckState = CheckState.Checked; RefreshEditValue(); }

        protected internal override void ShowValue()
        {
            var parts = (Convert.ToString(EditValue) ?? "").Split(Properties.SeparatorChar).Select(p => p.Trim()).Where(p => p.Length > 0).ToList();
            foreach (CheckedListBoxItem item in Properties.Items)
                item.CheckState = parts.Contains(Convert.ToString(item.Value)) ? CheckState.Checked : CheckState.Unchecked;
            updating = true;
            try { InnerControl.Text = string.Join(Properties.SeparatorChar + " ", Properties.Items.Cast<CheckedListBoxItem>().Where(i => i.CheckState == CheckState.Checked).Select(i => i.ToString())); }
            finally { updating = false; }
        }
    }

    /// <summary>
    /// Base of the look-up editors: the rows of Properties.DataSource are listed by their DisplayMember;
    /// EditValue is the ValueMember of the chosen row.
    /// </summary>
    public class LookUpEditBase : PopupBaseEdit
    {
        protected override Control CreateInnerControl()
        {
            var combo = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList };
            combo.SelectedIndexChanged += (s, e) => { if (!updating && combo.SelectedItem is LookUpRow r) SetValueFromEditor(((RepositoryItemLookUpEditBase)PropertiesCore).GetKeyValue(r.Row)); };
            combo.DropDown += (s, e) => { FillRows(); base.ShowPopup(); };
            combo.DropDownClosed += (s, e) => ClosePopup();
            return combo;
        }

        protected override bool HasOwnDropDownButton => true;
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemLookUpEditBase();
        protected ComboBox Combo => (ComboBox)InnerControl;
        RepositoryItemLookUpEditBase LookUpProperties => (RepositoryItemLookUpEditBase)PropertiesCore;
        protected override object ParseText(string text) => EditValue;

        internal sealed class LookUpRow
        {
            public LookUpRow(object row, string text) { Row = row; Text = text; }
            public object Row { get; }
            public string Text { get; }
            public override string ToString() => Text;
        }

        void FillRows()
        {
            var p = LookUpProperties;
            Combo.Items.Clear();
            foreach (var row in p.GetRows()) Combo.Items.Add(new LookUpRow(row, p.GetDisplayValueText(row)));
        }

        public override void ShowPopup() { FillRows(); Combo.DroppedDown = true; }
        public override void ClosePopup() { Combo.DroppedDown = false; base.ClosePopup(); }

        public int ItemIndex
        {
            get { var rows = LookUpProperties.GetRows(); for (int i = 0; i < rows.Count; i++) if (Equals(LookUpProperties.GetKeyValue(rows[i]), EditValue)) return i; return -1; }
            set { var rows = LookUpProperties.GetRows(); EditValue = value >= 0 && value < rows.Count ? LookUpProperties.GetKeyValue(rows[value]) : null; }
        }

        public object GetSelectedDataRow() => LookUpProperties.GetDataSourceRowByKeyValue(EditValue);
        public object GetColumnValue(LookUpColumnInfo column) => GetColumnValue(column?.FieldName);
        public object GetColumnValue(string fieldName) { var row = GetSelectedDataRow(); return row == null ? null : RepositoryItemLookUpEditBase.GetMemberValue(row, fieldName); }

        protected internal override void ShowValue()
        {
            updating = true;
            try
            {
                FillRows();
                int index = -1;
                for (int i = 0; i < Combo.Items.Count; i++) if (Equals(LookUpProperties.GetKeyValue(((LookUpRow)Combo.Items[i]).Row), EditValue)) { index = i; break; }
                Combo.SelectedIndex = index;
            }
            finally { updating = false; }
        }

        public override string Text { get => LookUpProperties.GetDisplayText(EditValue); set { } }
    }

    public partial class LookUpEdit : LookUpEditBase
    {
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemLookUpEdit();
        public new RepositoryItemLookUpEdit Properties => (RepositoryItemLookUpEdit)PropertiesCore;
    }

    public class GridLookUpEditBase : LookUpEditBase
    {
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemGridLookUpEdit();
        public new RepositoryItemGridLookUpEdit Properties => (RepositoryItemGridLookUpEdit)PropertiesCore;
    }

    public partial class GridLookUpEdit : GridLookUpEditBase { }

    public class SearchLookUpEdit : GridLookUpEditBase
    {
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemSearchLookUpEdit();
        public new RepositoryItemSearchLookUpEdit Properties => (RepositoryItemSearchLookUpEdit)PropertiesCore;
    }

    /// <summary>The panel a PopupContainerEdit drops down.</summary>
    public class PopupContainerControl : Panel, ISupportInitialize
    {
        public PopupContainerControl() { Visible = false; }
        public void BeginInit() { }
        public void EndInit() { }
        internal PopupContainerEdit OwnerEdit { get; set; }
    }

    /// <summary>A text editor that drops down Properties.PopupControl.</summary>
    public class PopupContainerEdit : PopupBaseEdit
    {
        ToolStripDropDown dropDown;

        public PopupContainerEdit() { TextBox.ReadOnly = true; TextBox.Click += (s, e) => ShowPopup(); }

        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemPopupContainerEdit();
        public new RepositoryItemPopupContainerEdit Properties => (RepositoryItemPopupContainerEdit)PropertiesCore;
        protected override object ParseText(string text) => EditValue;

        public override void ShowPopup()
        {
            var control = Properties.PopupControl;
            if (control == null) return;
            base.ShowPopup();
            control.OwnerEdit = this;
            control.Parent?.Controls.Remove(control);
            control.Visible = true;
            if (Properties.PopupFormSize.Width > 0) control.Size = Properties.PopupFormSize;
            dropDown = new ToolStripDropDown { Padding = Padding.Empty, AutoClose = true };
            dropDown.Items.Add(new ToolStripControlHost(control) { Margin = Padding.Empty, Padding = Padding.Empty, AutoSize = false, Size = control.Size });
            dropDown.Closed += (s, e) => ClosePopup();
            dropDown.Show(this, new Point(0, Height));
        }

        public override void ClosePopup()
        {
            if (dropDown != null && dropDown.Visible) dropDown.Close();
            base.ClosePopup();
        }

        protected internal override void ShowValue()
        {
            var e = new QueryDisplayTextEventArgs(EditValue, Properties.GetDisplayText(EditValue));
            Properties.RaiseQueryDisplayText(this, e);
            QueryDisplayText?.Invoke(this, e);
            updating = true;
            try { InnerControl.Text = e.DisplayText; }
            finally { updating = false; }
        }

        public event QueryDisplayTextEventHandler QueryDisplayText;
    }

    public class FormatConditionRuleValue
    {
        public FormatCondition Condition { get; set; }
        public object Value1 { get; set; }
        public object Value2 { get; set; }
        public string Expression { get; set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }
}

namespace DevExpress.XtraEditors.Mask
{
    public enum MaskType { None, DateTime, DateTimeAdvancingCaret, Numeric, RegEx, Regular, Simple, Custom, TimeSpan }

    public class MaskProperties
    {
        public MaskType MaskType { get; set; }
        public string EditMask { get; set; } = "";
        public bool UseMaskAsDisplayFormat { get; set; }
    }
}

namespace DevExpress.XtraEditors.Controls
{
    public enum BorderStyles { Default, NoBorder, Simple, Flat, HotFlat, UltraFlat, Style3D, Office2003 }
    public enum ButtonPredefines { Glyph, Ellipsis, Close, Combo, Delete, Down, Left, OK, Plus, Minus, Redo, Right, Search, SpinDown, SpinLeft, SpinRight, SpinUp, Undo, Up, DropDown, Clear, Separator }
    public enum TextEditStyles { Standard, DisableTextEditor, HideTextEditor }
    public enum PictureSizeMode { Clip, Stretch, Zoom, Squeeze, StretchHorizontal, StretchVertical }
    public enum EditValueChangedFiringMode { Default, Buffered }
    public enum ExceptionMode { Default, DisplayError, ThrowException, NoAction, Ignore }
    public enum BestFitMode { None, BestFit, BestFitResizePopup }
    public enum PopupCloseMode { Normal, Cancel, Immediate, CloseUpKey, ButtonClick }

    public class EditorButton
    {
        public EditorButton() { }
        public EditorButton(ButtonPredefines kind) { Kind = kind; }
        public EditorButton(ButtonPredefines kind, string caption, int width, bool enabled, bool visible, bool isLeft, DevExpress.Utils.HorzAlignment imageAlignment, Image image)
        { Kind = kind; Caption = caption; Width = width; Enabled = enabled; Visible = visible; IsLeft = isLeft; Image = image; }
        public ButtonPredefines Kind { get; set; } = ButtonPredefines.Ellipsis;
        public string Caption { get; set; }
        public int Width { get; set; } = -1;
        public bool Enabled { get; set; } = true;
        public bool Visible { get; set; } = true;
        public bool IsLeft { get; set; }
        public Image Image { get; set; }
        public object Tag { get; set; }
        public int Index { get; internal set; }
        public ImageOptions ImageOptions { get; } = new ImageOptions();
    }

    public class EditorButtonCollection : CollectionBase
    {
        public EditorButton this[int index] => (EditorButton)List[index];
        public int Add(EditorButton button) { button.Index = List.Count; int i = List.Add(button); Changed?.Invoke(this, EventArgs.Empty); return i; }
        public void AddRange(EditorButton[] buttons) { foreach (var b in buttons) Add(b); }
        protected override void OnClearComplete() => Changed?.Invoke(this, EventArgs.Empty);
        internal event EventHandler Changed;
    }

    public class InvalidValueExceptionEventArgs : EventArgs
    {
        public InvalidValueExceptionEventArgs(object value, string errorText) { Value = value; ErrorText = errorText; }
        public object Value { get; }
        public string ErrorText { get; set; }
        public string WindowCaption { get; set; }
        public ExceptionMode ExceptionMode { get; set; } = ExceptionMode.DisplayError;
    }

    public delegate void InvalidValueExceptionEventHandler(object sender, InvalidValueExceptionEventArgs e);

    public class ButtonPressedEventArgs : EventArgs
    {
        public ButtonPressedEventArgs(EditorButton button) { Button = button; }
        public EditorButton Button { get; }
    }

    public delegate void ButtonPressedEventHandler(object sender, ButtonPressedEventArgs e);

    public class ChangingEventArgs : CancelEventArgs
    {
        public ChangingEventArgs(object oldValue, object newValue) { OldValue = oldValue; NewValue = newValue; }
        public object OldValue { get; }
        public object NewValue { get; set; }
    }

    public delegate void ChangingEventHandler(object sender, ChangingEventArgs e);

    public class CloseUpEventArgs : EventArgs
    {
        public CloseUpEventArgs(object value, bool acceptValue) { Value = value; AcceptValue = acceptValue; }
        public object Value { get; set; }
        public bool AcceptValue { get; set; }
    }

    public delegate void CloseUpEventHandler(object sender, CloseUpEventArgs e);

    public class ClosedEventArgs : EventArgs
    {
        public ClosedEventArgs(PopupCloseMode closeMode) { CloseMode = closeMode; }
        public PopupCloseMode CloseMode { get; }
    }

    public delegate void ClosedEventHandler(object sender, ClosedEventArgs e);

    public class QueryDisplayTextEventArgs : EventArgs
    {
        public QueryDisplayTextEventArgs(object editValue, string displayText) { EditValue = editValue; DisplayText = displayText; }
        public object EditValue { get; }
        public string DisplayText { get; set; }
    }

    public delegate void QueryDisplayTextEventHandler(object sender, QueryDisplayTextEventArgs e);

    public class CustomDisplayTextEventArgs : EventArgs
    {
        public CustomDisplayTextEventArgs(object value, string displayText) { Value = value; DisplayText = displayText; }
        public object Value { get; }
        public string DisplayText { get; set; }
    }

    public delegate void CustomDisplayTextEventHandler(object sender, CustomDisplayTextEventArgs e);

    public partial class LookUpColumnInfo
    {
        public LookUpColumnInfo() { }
        public LookUpColumnInfo(string fieldName) { FieldName = fieldName; }
        public LookUpColumnInfo(string fieldName, string caption) { FieldName = fieldName; Caption = caption; }
        public LookUpColumnInfo(string fieldName, int width, string caption) : this(fieldName, caption) { Width = width; }
        public LookUpColumnInfo(string fieldName, string caption, int width) : this(fieldName, caption) { Width = width; }
        public LookUpColumnInfo(string fieldName, string caption, int width, FormatType formatType, string formatString, bool visible, DevExpress.Utils.HorzAlignment alignment)
            : this(fieldName, caption, width) { FormatType = formatType; FormatString = formatString; Visible = visible; Alignment = alignment; }
        public LookUpColumnInfo(string fieldName, string caption, int width, FormatType formatType, string formatString, bool visible, DevExpress.Utils.HorzAlignment alignment, DevExpress.Data.ColumnSortOrder sortOrder)
            : this(fieldName, caption, width, formatType, formatString, visible, alignment) { SortOrder = sortOrder; }
        public LookUpColumnInfo(string fieldName, string caption, int width, FormatType formatType, string formatString, bool visible, DevExpress.Utils.HorzAlignment alignment, DevExpress.Data.ColumnSortOrder sortOrder, DefaultBoolean allowSort)
            : this(fieldName, caption, width, formatType, formatString, visible, alignment, sortOrder) { AllowSort = allowSort; }
        public string FieldName { get; set; }
        public string Caption { get; set; }
        public int Width { get; set; }
        public FormatType FormatType { get; set; }
        public string FormatString { get; set; }
        public bool Visible { get; set; } = true;
        public DevExpress.Utils.HorzAlignment Alignment { get; set; }
        public DevExpress.Data.ColumnSortOrder SortOrder { get; set; }
        public DefaultBoolean AllowSort { get; set; } = DefaultBoolean.Default;
    }

    public class LookUpColumnInfoCollection : CollectionBase
    {
        public LookUpColumnInfo this[int index] => (LookUpColumnInfo)List[index];
        public LookUpColumnInfo this[string fieldName] => List.Cast<LookUpColumnInfo>().FirstOrDefault(c => c.FieldName == fieldName);
        public int Add(LookUpColumnInfo column) => List.Add(column);
        public void AddRange(LookUpColumnInfo[] columns) { foreach (var c in columns) Add(c); }
    }

    public class ComboBoxItemCollection : CollectionBase
    {
        public object this[int index] { get => List[index]; set => List[index] = value; }
        public int Add(object item) => List.Add(item);
        public void AddRange(object[] items) { foreach (var i in items) Add(i); }
        public void AddRange(ICollection items) { foreach (var i in items) Add(i); }
        public int IndexOf(object item) => List.IndexOf(item);
        public bool Contains(object item) => List.Contains(item);
        public void Remove(object item) => List.Remove(item);
        public void Insert(int index, object item) => List.Insert(index, item);
        public void BeginUpdate() { }
        public void EndUpdate() { }
    }

    public class ImageComboBoxItem
    {
        public ImageComboBoxItem() { }
        public ImageComboBoxItem(object value) { Value = value; Description = Convert.ToString(value); }
        public ImageComboBoxItem(string description, object value) { Description = description; Value = value; }
        public ImageComboBoxItem(string description, object value, int imageIndex) : this(description, value) { ImageIndex = imageIndex; }
        public ImageComboBoxItem(string description, int imageIndex) : this(description, (object)description, imageIndex) { }
        public string Description { get; set; }
        public object Value { get; set; }
        public int ImageIndex { get; set; } = -1;
        public override string ToString() => Description;
    }

    public class ImageComboBoxItemCollection : ComboBoxItemCollection
    {
        public new ImageComboBoxItem this[int index] => (ImageComboBoxItem)List[index];
        public void AddRange(ImageComboBoxItem[] items) { foreach (var i in items) Add(i); }
        public int GetItemIndexByValue(object value)
        {
            for (int i = 0; i < Count; i++) if (Equals(this[i].Value, value)) return i;
            return -1;
        }
        public ImageComboBoxItem GetItem(object value) { int i = GetItemIndexByValue(value); return i >= 0 ? this[i] : null; }
    }

    public class CheckedListBoxItem
    {
        public CheckedListBoxItem() { }
        public CheckedListBoxItem(object value) { Value = value; }
        public CheckedListBoxItem(object value, bool isChecked) { Value = value; CheckState = isChecked ? CheckState.Checked : CheckState.Unchecked; }
        public CheckedListBoxItem(object value, string description) { Value = value; Description = description; }
        public CheckedListBoxItem(object value, string description, CheckState checkState) : this(value, description) { CheckState = checkState; }
        public object Value { get; set; }
        public string Description { get; set; }
        public CheckState CheckState { get; set; }
        public bool Enabled { get; set; } = true;
        public override string ToString() => Description ?? Convert.ToString(Value);
    }

    public class CheckedListBoxItemCollection : CollectionBase
    {
        public CheckedListBoxItem this[int index] => (CheckedListBoxItem)List[index];
        public int Add(CheckedListBoxItem item) => List.Add(item);
        public int Add(object value) => List.Add(value as CheckedListBoxItem ?? new CheckedListBoxItem(value));
        public int Add(object value, bool isChecked) => List.Add(new CheckedListBoxItem(value, isChecked));
        public int Add(object value, string description) => List.Add(new CheckedListBoxItem(value, description));
        public int Add(object value, string description, CheckState checkState, bool enabled) => List.Add(new CheckedListBoxItem(value, description, checkState) { Enabled = enabled });
        public void AddRange(CheckedListBoxItem[] items) { foreach (var i in items) Add(i); }
        public List<object> GetCheckedValues() => List.Cast<CheckedListBoxItem>().Where(i => i.CheckState == CheckState.Checked).Select(i => i.Value).ToList();
        public void BeginUpdate() { }
        public void EndUpdate() { }
    }

    public partial class RadioGroupItem
    {
        public RadioGroupItem() { }
        public RadioGroupItem(object value, string description) { Value = value; Description = description; }
        public RadioGroupItem(object value, string description, bool enabled) : this(value, description) { Enabled = enabled; }
        public RadioGroupItem(object value, string description, bool enabled, object tag, string name) : this(value, description, enabled) { Tag = tag; Name = name; }
        public object Tag { get; set; }
        public string Name { get; set; }
        public object Value { get; set; }
        public string Description { get; set; }
        public bool Enabled { get; set; } = true;
    }

    public partial class RadioGroupItemCollection : CollectionBase
    {
        public RadioGroupItem this[int index] => (RadioGroupItem)List[index];
        public int Add(RadioGroupItem item) { int i = List.Add(item); Changed?.Invoke(this, EventArgs.Empty); return i; }
        public void AddRange(RadioGroupItem[] items) { foreach (var i in items) Add(i); }
        public int GetItemIndexByValue(object value) { for (int i = 0; i < Count; i++) if (Equals(this[i].Value, value)) return i; return -1; }
        protected override void OnClearComplete() => Changed?.Invoke(this, EventArgs.Empty);
        internal event EventHandler Changed;
    }
}

namespace DevExpress.XtraEditors.Repository
{
    /// <summary>The settings of an editor (its Properties), also used as an in-place editor of grid columns.</summary>
    public partial class RepositoryItem : Component, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() => OwnerEdit?.ShowValue();

        public string Name { get; set; }
        public bool AutoHeight { get; set; } = true;
        public bool ReadOnly { get; set; }
        public string NullText { get; set; } = "";
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public FormatInfo EditFormat { get; } = new FormatInfo();
        public LookAndFeelSettings LookAndFeel { get; } = new LookAndFeelSettings();
        public BorderStyles BorderStyle { get; set; }
        public ExceptionMode ExceptionMode { get; set; }
        /// <summary>
        /// Stored only. EditValueChanged is raised at once on each change, unlike DevExpress, where
        /// Buffered delays it until the user pauses.
        /// </summary>
        public EditValueChangedFiringMode EditValueChangedFiringMode { get; set; }
        internal BaseEdit OwnerEdit { get; set; }

        protected virtual string FormatDisplayText(object value)
        {
            if (value == null || value == DBNull.Value) return NullText ?? "";
            return DisplayFormat.GetDisplayText(value);
        }

        /// <summary>The text shown for a value; CustomDisplayText may change it.</summary>
        public string GetDisplayText(object value)
        {
            var e = new CustomDisplayTextEventArgs(value, FormatDisplayText(value));
            CustomDisplayText?.Invoke((object)OwnerEdit ?? this, e);
            return e.DisplayText;
        }

        internal void RaiseEditValueChanged(object sender) => EditValueChanged?.Invoke(sender, EventArgs.Empty);

        public event CustomDisplayTextEventHandler CustomDisplayText;
        public event EventHandler EditValueChanged;
    }

    public class RepositoryItemTextEdit : RepositoryItem
    {
        public MaskProperties Mask { get; } = new MaskProperties();
        public MaskSettings MaskSettings { get; } = new MaskSettings();
        /// <summary>
        /// Not passed to the text box, like CharacterCasing. DevExpress limits the length and
        /// converts the case of typed text.
        /// </summary>
        public int MaxLength { get; set; }
        public bool UseMaskAsDisplayFormat { get => Mask.UseMaskAsDisplayFormat; set => Mask.UseMaskAsDisplayFormat = value; }
        public CharacterCasing CharacterCasing { get; set; }
        /// <summary>
        /// Stored only. An empty editor shows no prompt, unlike DevExpress, which shows this text
        /// greyed out.
        /// </summary>
        public string NullValuePrompt { get; set; }
        public DefaultBoolean AllowNullInput { get; set; } = DefaultBoolean.Default;
    }

    /// <summary>Mask settings stored by name (e.g. "MaskManagerType", "mask").</summary>
    public class MaskSettings
    {
        /// <summary>
        /// These values are only kept and read back here. No mask is built from them, unlike
        /// DevExpress.
        /// </summary>
        readonly Dictionary<string, object> values = new Dictionary<string, object>();
        public void Set(string name, object value) => values[name] = value;
        public object Get(string name) => values.TryGetValue(name, out var v) ? v : null;
    }

    public class RepositoryItemMemoEdit : RepositoryItemTextEdit
    {
        public int LinesCount { get; set; }
        public bool WordWrap { get; set; } = true;
        public ScrollBars ScrollBars { get; set; }
    }

    public class RepositoryItemButtonEdit : RepositoryItemTextEdit
    {
        public EditorButtonCollection Buttons { get; } = new EditorButtonCollection();
        public TextEditStyles TextEditStyle { get; set; }
        internal void RaiseButtonClick(object sender, ButtonPressedEventArgs e) => ButtonClick?.Invoke(sender, e);
        public event ButtonPressedEventHandler ButtonClick;
    }

    public class RepositoryItemPopupBase : RepositoryItemButtonEdit
    {
        public Size PopupFormSize { get; set; }
        public DevExpress.XtraEditors.Controls.ShowDropDown ShowDropDown { get; set; } = DevExpress.XtraEditors.Controls.ShowDropDown.SingleClick;
        public PopupWidthMode PopupWidthMode { get; set; }
        public int PopupWidth { get; set; }
        internal void RaiseCloseUp(object sender, CloseUpEventArgs e) => CloseUp?.Invoke(sender, e);
        internal void RaiseClosed(object sender, ClosedEventArgs e) => Closed?.Invoke(sender, e);
        public event CloseUpEventHandler CloseUp;
        public event ClosedEventHandler Closed;
    }

    public class RepositoryItemDateEdit : RepositoryItemPopupBase
    {
        public RepositoryItemButtonEdit CalendarTimeProperties { get; } = new RepositoryItemButtonEdit();
        /// <summary>
        /// Stored only, like MaxValue. The picker keeps its own range, unlike DevExpress, which
        /// keeps the chosen date within these bounds.
        /// </summary>
        public DateTime MinValue { get; set; }
        public DateTime MaxValue { get; set; }
        protected override string FormatDisplayText(object value)
            => value is DateTime d ? d.ToString(string.IsNullOrEmpty(DisplayFormat.FormatString) ? "d" : DisplayFormat.FormatString) : base.FormatDisplayText(value);
    }

    public class RepositoryItemSpinEdit : RepositoryItemButtonEdit
    {
        public decimal MinValue { get; set; }
        public decimal MaxValue { get; set; }
        public bool IsFloatValue { get; set; } = true;
    }

    public class RepositoryItemCheckEdit : RepositoryItem
    {
        string caption = "";
        public string Caption { get => caption; set { caption = value; CaptionChanged?.Invoke(this, EventArgs.Empty); } }
        public DevExpress.Utils.HorzAlignment GlyphAlignment { get; set; }
        internal event EventHandler CaptionChanged;
    }

    public class RepositoryItemRadioGroup : RepositoryItem
    {
        public RadioGroupItemCollection Items { get; } = new RadioGroupItemCollection();
        /// <summary>
        /// Stored only. The radio buttons wrap in a flow panel, unlike DevExpress, which lays them
        /// out in this many columns.
        /// </summary>
        public int Columns { get; set; }
        public DevExpress.Utils.HorzAlignment GlyphAlignment { get; set; }
    }

    public class RepositoryItemPictureEdit : RepositoryItem
    {
        public PictureSizeMode SizeMode { get; set; }
    }

    public class RepositoryItemProgressBar : RepositoryItem
    {
        public int Minimum { get; set; }
        public int Maximum { get; set; } = 100;
        public bool ShowTitle { get; set; }
        public bool PercentView { get; set; } = true;
    }

    public class RepositoryItemColorEdit : RepositoryItemPopupBase
    {
        public bool ShowCustomColors { get; set; } = true;
    }

    public class RepositoryItemComboBox : RepositoryItemPopupBase
    {
        public RepositoryItemComboBox() : this(new ComboBoxItemCollection()) { }
        protected RepositoryItemComboBox(ComboBoxItemCollection items) { Items = items; }
        public ComboBoxItemCollection Items { get; }
        /// <summary>
        /// Stored only. The list shows the ComboBox's default number of rows, unlike DevExpress,
        /// which sizes the drop-down to this many.
        /// </summary>
        public int DropDownRows { get; set; } = 7;
    }

    public class RepositoryItemImageComboBox : RepositoryItemComboBox
    {
        public RepositoryItemImageComboBox() : base(new ImageComboBoxItemCollection()) { }
        public new ImageComboBoxItemCollection Items => (ImageComboBoxItemCollection)base.Items;
        /// <summary>
        /// Stored only, like each item's ImageIndex. No image is drawn beside the items, unlike
        /// DevExpress, which shows the image at that index from these lists.
        /// </summary>
        public object SmallImages { get; set; }
        public object LargeImages { get; set; }
        public DevExpress.Utils.HorzAlignment GlyphAlignment { get; set; }
        protected override string FormatDisplayText(object value) => Items.GetItem(value)?.Description ?? base.FormatDisplayText(value);
    }

    public class RepositoryItemCheckedComboBoxEdit : RepositoryItemPopupBase
    {
        public CheckedListBoxItemCollection Items { get; } = new CheckedListBoxItemCollection();
        public char SeparatorChar { get; set; } = ',';
        /// <summary>
        /// Stored only, like DisplayMember and ValueMember. The check list is filled from Items
        /// alone, unlike DevExpress, which fills it from DataSource by these members.
        /// </summary>
        public object DataSource { get; set; }
        public string DisplayMember { get; set; }
        public string ValueMember { get; set; }
        public bool IncrementalSearch { get; set; }
    }

    public class RepositoryItemPopupContainerEdit : RepositoryItemPopupBase
    {
        public PopupContainerControl PopupControl { get; set; }
        internal void RaiseQueryDisplayText(object sender, QueryDisplayTextEventArgs e) => QueryDisplayText?.Invoke(sender, e);
        public event QueryDisplayTextEventHandler QueryDisplayText;
    }

    /// <summary>Look-up settings: the rows of DataSource, shown by DisplayMember and chosen by ValueMember.</summary>
    public class RepositoryItemLookUpEditBase : RepositoryItemPopupBase
    {
        object dataSource;
        string displayMember = "", valueMember = "";
        public object DataSource { get => dataSource; set { dataSource = value; if (GetRows() is IBindingList rows) rows.ListChanged += (s, e) => OwnerEdit?.ShowValue(); OwnerEdit?.ShowValue(); } }
        public string DisplayMember { get => displayMember; set { displayMember = value ?? ""; OwnerEdit?.ShowValue(); } }
        public string ValueMember { get => valueMember; set { valueMember = value ?? ""; OwnerEdit?.ShowValue(); } }
        public BestFitMode BestFitMode { get; set; }

        /// <summary>The rows of DataSource (a DataTable's or DataView's rows, a BindingSource's or list's items).</summary>
        public IList GetRows()
        {
            object source = DataSource;
            if (source is DataSet ds && ds.Tables.Count > 0) source = ds.Tables[0];
            if (source is DataTable table) source = table.DefaultView;
            if (source is IListSource listSource) source = listSource.GetList();
            if (source is IList list) return list;
            if (source is IEnumerable items) return items.Cast<object>().ToList();
            return new object[0];
        }

        public static object GetMemberValue(object row, string member)
        {
            if (row == null) return null;
            if (string.IsNullOrEmpty(member)) return row;
            if (row is DataRow dr) return dr.Table.Columns.Contains(member) ? dr[member] : null;
            object current = row;
            foreach (var part in member.Split('.'))
            {
                if (current == null) return null;
                var property = TypeDescriptor.GetProperties(current).Find(part, true);
                if (property == null) return null;
                current = property.GetValue(current);
            }
            return current;
        }

        public object GetKeyValue(object row) => Normalize(GetMemberValue(row, ValueMember));
        internal string GetDisplayValueText(object row) => base.FormatDisplayText(GetMemberValue(row, DisplayMember));

        static object Normalize(object value) => value == DBNull.Value ? null : value;

        public object GetDataSourceRowByKeyValue(object keyValue)
        {
            foreach (var row in GetRows()) if (Equals(GetKeyValue(row), Normalize(keyValue))) return row;
            return null;
        }


        protected override string FormatDisplayText(object value)
        {
            var row = GetDataSourceRowByKeyValue(value);
            return row == null ? (value == null || value == DBNull.Value ? NullText ?? "" : Convert.ToString(value)) : GetDisplayValueText(row);
        }
    }

    public class RepositoryItemLookUpEdit : RepositoryItemLookUpEditBase
    {
        /// <summary>
        /// Stored only, like ShowFooter. The drop-down lists each row's DisplayMember text, unlike
        /// DevExpress, which shows these columns as a grid.
        /// </summary>
        public LookUpColumnInfoCollection Columns { get; } = new LookUpColumnInfoCollection();
        public bool ShowFooter { get; set; } = true;
        public int DropDownRows { get; set; } = 7;
        public int SortColumnIndex { get; set; }
        public bool IncrementalSearch { get; set; }
        public void PopulateColumns()
        {
            Columns.Clear();
            var rows = GetRows();
            if (rows is ITypedList typed)
                foreach (PropertyDescriptor p in typed.GetItemProperties(null)) Columns.Add(new LookUpColumnInfo(p.Name, p.DisplayName));
            else if (rows.Count > 0)
                foreach (PropertyDescriptor p in TypeDescriptor.GetProperties(rows[0])) Columns.Add(new LookUpColumnInfo(p.Name, p.DisplayName));
        }
    }

    public class RepositoryItemGridLookUpEdit : RepositoryItemLookUpEditBase
    {
        /// <summary>
        /// Stored only. The drop-down is the same plain list as LookUpEdit's, unlike DevExpress,
        /// which shows the rows in this grid view.
        /// </summary>
        public DevExpress.XtraGrid.Views.Grid.GridView View { get; set; } = new DevExpress.XtraGrid.Views.Grid.GridView();
        public DevExpress.XtraGrid.Views.Grid.GridView PopupView { get => View; set => View = value; }
        public GridLookUpSearchMode SearchMode { get; set; }
    }

    public enum GridLookUpSearchMode { AutoComplete, AutoFilter, AutoSearch }

    /// <summary>
    /// No search box is added here, unlike DevExpress, whose SearchLookUpEdit filters its popup
    /// rows by typed text.
    /// </summary>
    public class RepositoryItemSearchLookUpEdit : RepositoryItemGridLookUpEdit { }

    public class RepositoryItemCollection : CollectionBase
    {
        public RepositoryItem this[int index] => (RepositoryItem)List[index];
        public int Add(RepositoryItem item) => List.Add(item);
        public void AddRange(RepositoryItem[] items) { foreach (var i in items) Add(i); }
        public bool Contains(RepositoryItem item) => List.Contains(item);
    }
}

namespace DevExpress.XtraEditors.DXErrorProvider
{
    public enum ValidationMode { Default, Auto, Manual }
    public enum ConditionOperator { None, Equals, NotEquals, Between, NotBetween, Less, Greater, GreaterOrEqual, LessOrEqual, BeginsWith, EndsWith, Contains, NotContains, Like, NotLike, IsBlank, IsNotBlank, AnyOf, NotAnyOf }
    public enum ErrorType { None, Default, Information, Warning, Critical, User1 }

    public abstract class ValidationRule
    {
        public string ErrorText { get; set; } = "";
        /// <summary>
        /// Not used here. Each failure shows the ErrorProvider's single icon, unlike DevExpress,
        /// where the error type picks the icon.
        /// </summary>
        public ErrorType ErrorType { get; set; } = ErrorType.Default;
        public abstract bool Validate(Control control, object value);
    }

    /// <summary>Compares an editor's value with Value1/Value2 under ConditionOperator.</summary>
    public class ConditionValidationRule : ValidationRule
    {
        public ConditionValidationRule() { }
        public ConditionValidationRule(string name, ConditionOperator conditionOperator) { ConditionOperator = conditionOperator; }
        public ConditionValidationRule(string name, ConditionOperator conditionOperator, object value1) : this(name, conditionOperator) { Value1 = value1; }
        public ConditionOperator ConditionOperator { get; set; }
        public object Value1 { get; set; }
        public object Value2 { get; set; }
        public bool CaseSensitive { get; set; }

        static bool IsBlank(object value) => value == null || value == DBNull.Value || (value is string s && s.Trim().Length == 0);

        int Compare(object value, object other)
        {
            if (value is IComparable c && other != null)
            {
                try { return c.CompareTo(Convert.ChangeType(other, value.GetType())); } catch { }
            }
            return string.Compare(Convert.ToString(value), Convert.ToString(other), !CaseSensitive);
        }

        public override bool Validate(Control control, object value)
        {
            string text = Convert.ToString(value) ?? "", v1 = Convert.ToString(Value1) ?? "";
            var comparison = CaseSensitive ? StringComparison.Ordinal : StringComparison.OrdinalIgnoreCase;
            switch (ConditionOperator)
            {
                case ConditionOperator.IsBlank: return IsBlank(value);
                case ConditionOperator.IsNotBlank: return !IsBlank(value);
                case ConditionOperator.Equals: return Compare(value, Value1) == 0;
                case ConditionOperator.NotEquals: return Compare(value, Value1) != 0;
                case ConditionOperator.Less: return !IsBlank(value) && Compare(value, Value1) < 0;
                case ConditionOperator.Greater: return !IsBlank(value) && Compare(value, Value1) > 0;
                case ConditionOperator.LessOrEqual: return !IsBlank(value) && Compare(value, Value1) <= 0;
                case ConditionOperator.GreaterOrEqual: return !IsBlank(value) && Compare(value, Value1) >= 0;
                case ConditionOperator.Between: return !IsBlank(value) && Compare(value, Value1) >= 0 && Compare(value, Value2) <= 0;
                case ConditionOperator.NotBetween: return IsBlank(value) || Compare(value, Value1) < 0 || Compare(value, Value2) > 0;
                case ConditionOperator.BeginsWith: return text.StartsWith(v1, comparison);
                case ConditionOperator.EndsWith: return text.EndsWith(v1, comparison);
                case ConditionOperator.Contains: return text.IndexOf(v1, comparison) >= 0;
                case ConditionOperator.NotContains: return text.IndexOf(v1, comparison) < 0;
                // Like, NotLike, AnyOf and NotAnyOf fall here and always pass, unlike DevExpress,
                // which evaluates them.
                default: return true;
            }
        }
    }

    public class ValidationFailedEventArgs : EventArgs
    {
        public ValidationFailedEventArgs(Control invalidControl, string errorText) { InvalidControl = invalidControl; ErrorText = errorText; }
        public Control InvalidControl { get; }
        public string ErrorText { get; set; }
    }

    public delegate void ValidationFailedEventHandler(object sender, ValidationFailedEventArgs e);

    public class ValidationSucceededEventArgs : EventArgs
    {
        public ValidationSucceededEventArgs(Control validControl) { ValidControl = validControl; }
        public Control ValidControl { get; }
    }

    public delegate void ValidationSucceededEventHandler(object sender, ValidationSucceededEventArgs e);

    /// <summary>Holds a rule per editor; Validate checks them and shows the failures through an ErrorProvider.</summary>
    public class DXValidationProvider : Component
    {
        readonly Dictionary<Control, ValidationRule> rules = new Dictionary<Control, ValidationRule>();
        readonly ErrorProvider errorProvider = new ErrorProvider();
        readonly List<Control> invalid = new List<Control>();

        public DXValidationProvider() { }
        public DXValidationProvider(IContainer container) { container?.Add(this); }

        /// <summary>
        /// Stored only. Editors are checked only when Validate is called, unlike DevExpress, where
        /// Auto validates an editor as it loses focus.
        /// </summary>
        public ValidationMode ValidationMode { get; set; }

        public void SetValidationRule(Control control, ValidationRule rule)
        {
            if (rule == null) rules.Remove(control); else rules[control] = rule;
        }


        public void RemoveControlError(Control control) { errorProvider.SetError(control, ""); invalid.Remove(control); }

        public void SetIconAlignment(Control control, ErrorIconAlignment alignment) => errorProvider.SetIconAlignment(control, alignment);

        public IList<Control> GetInvalidControls() => invalid.ToList();

        static object ValueOf(Control control) => control is BaseEdit edit ? edit.EditValue : control.Text;

        public bool Validate(Control control)
        {
            if (!rules.TryGetValue(control, out var rule)) return true;
            bool ok = rule.Validate(control, ValueOf(control));
            if (ok)
            {
                RemoveControlError(control);
                ValidationSucceeded?.Invoke(this, new ValidationSucceededEventArgs(control));
            }
            else
            {
                errorProvider.SetError(control, rule.ErrorText);
                if (!invalid.Contains(control)) invalid.Add(control);
                ValidationFailed?.Invoke(this, new ValidationFailedEventArgs(control, rule.ErrorText));
            }
            return ok;
        }

        public bool Validate()
        {
            bool ok = true;
            foreach (var control in rules.Keys.ToList()) ok &= Validate(control);
            return ok;
        }

        public event ValidationFailedEventHandler ValidationFailed;
        public event ValidationSucceededEventHandler ValidationSucceeded;
    }
}

// Namespaces that the project's files name only in using directives; a namespace shows in the built assembly only
// through a type in it.
namespace DevExpress.XtraEditors.Implementations
{
    internal static class NamespaceMarker { }
}

namespace DevExpress.LookAndFeel
{
    internal static class NamespaceMarker { }
}

namespace DevExpress.XtraDataLayout
{
    internal static class NamespaceMarker { }
}
