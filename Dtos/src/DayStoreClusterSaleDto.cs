/*
 * Sales and LySales totals for one named cluster; either total may be null.
 */
namespace Dtos;

public class DayStoreClusterSaleDto
{
    public string Cluster { get; set; } = null!;

    public decimal? Sales { get; set; }

    public decimal? LySales { get; set; }
}
