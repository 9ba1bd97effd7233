// Stand-in for the DevExpress.PivotGrid.DataSources namespace, which is not served.
// A report file (014 LabelReport12x10) names it in a using directive and calls nothing from it.
namespace DevExpress.PivotGrid.DataSources
{
}
