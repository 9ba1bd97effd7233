// Stand-in for the DevExpress.PivotGrid.DataSources namespace, which is not served.
// A report file (RenviRen LabelReport12x10) names it in a using directive and calls nothing from it.
namespace DevExpress.PivotGrid.DataSources
{
    // A namespace shows in the built assembly only through a type in it.
    internal static class NamespaceMarker { }
}
