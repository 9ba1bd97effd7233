// Stand-in for the DevExpress.DataAccess namespaces (report data sources), which are not served.
// A report file (014 LabelReport12x10) names them in using directives and calls nothing from them.
namespace DevExpress.DataAccess.ConnectionParameters
{
}

namespace DevExpress.DataAccess.Sql
{
}

namespace DevExpress.DataAccess.Excel
{
}
