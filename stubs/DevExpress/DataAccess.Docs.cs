// Stand-in for the DevExpress.DataAccess namespaces (report data sources), which are not served.
// A report file (RenviRen LabelReport12x10) names them in using directives and calls nothing from them.
namespace DevExpress.DataAccess.ConnectionParameters
{
    // A namespace shows in the built assembly only through a type in it.
    internal static class NamespaceMarker { }
}

namespace DevExpress.DataAccess.Sql
{
    // A namespace shows in the built assembly only through a type in it.
    internal static class NamespaceMarker { }
}

namespace DevExpress.DataAccess.Excel
{
    // A namespace shows in the built assembly only through a type in it.
    internal static class NamespaceMarker { }
}
