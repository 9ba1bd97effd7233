// Stand-in for DevExpress.Data (sort orders, summary and unbound column kinds, mask managers): plain enums and
// marker types used by the grid stand-in, only the members the project's files use.
namespace DevExpress.Data
{
    public enum ColumnSortOrder { None, Ascending, Descending }
    public enum SummaryItemType { Sum, Min, Max, Count, Average, Custom, None }
    public enum UnboundColumnType { Bound, Integer, Decimal, DateTime, String, Boolean, Object }
}

namespace DevExpress.Data.Mask
{
    public class NumericMaskManager { }
}
