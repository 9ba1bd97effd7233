// Stand-in for DevExpress.XtraTab: the tab control and its pages over System.Windows.Forms.TabControl; only the
// members the project's files use.
using System.Windows.Forms;

namespace DevExpress.XtraTab
{
    public enum TabHeaderLocation { Top, Bottom, Left, Right }

    public class XtraTabPage : TabPage { }

    public class XtraTabControl : TabControl
    {
        public TabHeaderLocation HeaderLocation { get; set; }
    }
}
