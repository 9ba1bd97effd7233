/*
 * Holds a cluster's sales alongside its LySales figure, both nullable decimals.
 */
namespace Entities.Entities;

public partial class DayStoreClusterSale
{
    public string Cluster { get; set; } = null!;

    public decimal? Sales { get; set; }

    public decimal? LySales { get; set; }
}
