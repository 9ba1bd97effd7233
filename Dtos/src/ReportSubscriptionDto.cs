/*
 * A schedule entry that ties a ReportId to a recipient, an optional store or cluster, and a
 * Period.
 */
namespace Dtos;

public partial class ReportSubscriptionDto
{
    public int ReportSubscriptionId { get; set; }

    public int ReportId { get; set; }

    public string? RecipientEmail { get; set; }

    public int? StoreClusterId { get; set; }

    public int? StoreId { get; set; }

    /// <summary>
    /// Non-nullable byte, so an unset Period reads as 0, while PreviousPeriod below can be null.
    /// </summary>
    public byte Period { get; set; }

    public byte? PreviousPeriod { get; set; }

    public string? ExecutionIndex { get; set; }

    public string? Url { get; set; }

    public bool? AttachReportToEmail { get; set; }

    public string? ReportName { get; set; }

    public string? FileDepth { get; set; }

    public string? MailDestination { get; set; }

    public string? Notes { get; set; }

    public int? PriceListId { get; set; }

    public int? RequestId { get; set; }
}
