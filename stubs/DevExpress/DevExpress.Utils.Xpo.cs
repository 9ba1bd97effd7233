// Stand-in for DevExpress.Utils: only the appearance settings TelleRen/Messages.cs (MessagesForm) sets. Put here
// by the XPO stand-in so that TelleRen's Defaults/Messages build; the Windows Forms stand-in owns this namespace
// and replaces this file when merged.
using System.Drawing;

namespace DevExpress.Utils
{
    public enum HorzAlignment { Default, Near, Center, Far }

    public enum WordWrap { Default, Wrap, NoWrap }

    public class AppearanceObject
    {
        public Font Font { get; set; }
        public Color BackColor { get; set; }
        public AppearanceOptions Options { get; } = new AppearanceOptions();
        public TextOptions TextOptions { get; } = new TextOptions();
    }

    public class AppearanceOptions
    {
        public bool UseFont { get; set; }
        public bool UseBackColor { get; set; }
        public bool UseTextOptions { get; set; }
    }

    public class TextOptions
    {
        public HorzAlignment HAlignment { get; set; }
        public WordWrap WordWrap { get; set; }
    }
}
