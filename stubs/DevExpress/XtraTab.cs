// Stand-in for DevExpress.XtraTab: the tab header location a grid view's detail tabs take; only the members the
// project's files use.
namespace DevExpress.XtraTab
{
    public enum TabHeaderLocation { Top, Bottom, Left, Right }
}
