// Stand-in for DevExpress.XtraEditors (+ .Controls, .Repository): only the controls TelleRen/Messages.cs
// (MessagesForm) uses, each on the nearest Windows Forms control. Put here by the XPO stand-in so that TelleRen's
// Defaults/Messages build; the Windows Forms stand-in owns these namespaces and replaces this file when merged.
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraEditors
{
    public class XtraForm : Form { }

    public class PanelControl : Panel, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class SimpleButton : Button
    {
        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }

    public class LabelControl : Label
    {
        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }

    public class PictureEdit : PictureBox
    {
        public Repository.RepositoryItemPictureEdit Properties { get; } = new Repository.RepositoryItemPictureEdit();
    }
}

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemPictureEdit : ISupportInitialize
    {
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public Controls.BorderStyles BorderStyle { get; set; }
        public Controls.PictureSizeMode SizeMode { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }
}

namespace DevExpress.XtraEditors.Controls
{
    public enum BorderStyles { Default, NoBorder, Simple, Flat, HotFlat, UltraFlat, Style3D, Office2003 }

    public enum PictureSizeMode { Clip, Stretch, Zoom, StretchHorizontal, StretchVertical, Squeeze }
}
