/*
 * Joins a subscription to a report parameter and keeps the value as a nullable string, whatever
 * the parameter's DataType says.
 */
namespace Entities.Entities;

public partial class ReportSubscriptionsParameter
{
    public int ReportSubscriptionParameterId { get; set; }

    public int ReportSubscriptionId { get; set; }

    public int ReportParameterId { get; set; }

    public string? ParameterValue { get; set; }

    public virtual ReportParameter ReportParameter { get; set; } = null!;

    public virtual ReportSubscription ReportSubscription { get; set; } = null!;
}
