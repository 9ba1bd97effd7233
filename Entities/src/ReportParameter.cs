/*
 * Named, optionally typed report parameter; subscriptions supply its values through
 * ReportSubscriptionsParameter rows.
 */
namespace Entities.Entities;

public partial class ReportParameter
{
    public int ReportParameterId { get; set; }

    public string Name { get; set; } = null!;

    public int ReportId { get; set; }

    public string? DataType { get; set; }

    public virtual Report Report { get; set; } = null!;

    public virtual ICollection<ReportSubscriptionsParameter> ReportSubscriptionsParameters { get; set; } = new List<ReportSubscriptionsParameter>();
}
