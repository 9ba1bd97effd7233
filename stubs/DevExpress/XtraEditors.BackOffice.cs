// Stand-in for DevExpress.XtraEditors members that BackOffice's designer code calls and the Windows Forms stand-in lacks.
namespace DevExpress.XtraEditors
{
    /// <summary>A button that drops down DropDownControl (a control shown under it) when clicked.</summary>
    public class DropDownButton : SimpleButton
    {
        private System.Windows.Forms.ToolStripDropDown dropDown;

        public DropDownArrowStyle DropDownArrowStyle { get; set; }
        public ImageLocation ImageLocation { get; set; }
        public System.Windows.Forms.Control DropDownControl { get; set; }

        protected override void OnClick(System.EventArgs e)
        {
            base.OnClick(e);
            if (DropDownControl == null) return;
            if (dropDown == null)
            {
                dropDown = new System.Windows.Forms.ToolStripDropDown { Padding = System.Windows.Forms.Padding.Empty };
                dropDown.Items.Add(new System.Windows.Forms.ToolStripControlHost(DropDownControl) { AutoSize = false, Size = DropDownControl.Size });
            }
            dropDown.Show(this, 0, Height);
        }
    }
}

namespace DevExpress.XtraEditors
{
    /// <summary>The form's icon options: the icon is the form's own.</summary>
    public class FormIconOptions
    {
        private readonly System.Windows.Forms.Form form;

        public FormIconOptions(System.Windows.Forms.Form form)
        {
            this.form = form;
        }

        public System.Drawing.Icon Icon
        {
            get { return form.Icon; }
            set { if (value != null) form.Icon = value; }
        }
    }

    public partial class LookUpEdit
    {
        /// <summary>Shows again the text of the current value.</summary>
        public void RefreshEditValue() { Refresh(); }
    }

    public partial class GridLookUpEdit
    {
        /// <summary>Shows again the text of the current value.</summary>
        public void RefreshEditValue() { Refresh(); }
    }

    public partial class XtraForm
    {
        private FormIconOptions iconOptions;

        public FormIconOptions IconOptions
        {
            get { return iconOptions ?? (iconOptions = new FormIconOptions(this)); }
        }
    }
}

namespace DevExpress.XtraBars
{
    /// <summary>A bar item that opens a sub-menu of links.</summary>
    public class BarSubItem : BarItem
    {
    }
}

namespace DevExpress.XtraEditors.Controls
{
    /// <summary>When a popup editor opens its drop-down on a click in its text.</summary>
    public enum ShowDropDown { Never, SingleClick, DoubleClick }
}
