/*
 * Holds one row of a sales dashboard per cluster. It has sales, receipt counts, average receipts,
 * targets and visitor counts for periods prefixed Td, Yd, Ly, Lyyd and Wk.
 */
namespace Dtos;

public class ClusterSalesDashboardViewDto
{
    /// <summary>
    /// The only required field; every metric is nullable, so a missing figure stays null rather
    /// than 0.
    /// </summary>
    public string Cluster { get; set; } = null!;

    public decimal? TdSales { get; set; }

    public int? TdReceiptCount { get; set; }

    /// <summary>
    /// Average values are stored as supplied; the class does not divide sales by receipt count. For
    /// example, 1000 in sales and 4 receipts does not fill in 250.
    /// </summary>
    public decimal? TdAvgReceipt { get; set; }

    public decimal? TdSalesTarget { get; set; }

    public decimal? LyTdSales { get; set; }

    public int? LyTdReceiptCount { get; set; }

    public decimal? LyTdAvgReceipt { get; set; }

    public decimal? YdSales { get; set; }

    public int? YdReceiptCount { get; set; }

    public decimal? YdAvgReceipt { get; set; }

    public decimal? YdSalesTarget { get; set; }

    public decimal? LyydSales { get; set; }

    public int? LyydReceiptCount { get; set; }

    public decimal? LyydAvgReceipt { get; set; }

    public decimal? WkSales { get; set; }

    public int? WkReceiptCount { get; set; }

    public decimal? WkAvgReceipt { get; set; }

    public int? TdVisitors { get; set; }

    public int? YdVisitors { get; set; }

    public int? LyTdVisitors { get; set; }
}
