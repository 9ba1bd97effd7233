/*
 * Same sales pair as the cluster row, split further by store name.
 */
namespace Entities.Entities;

public partial class DayStoreSale
{
    public string Cluster { get; set; } = null!;

    public string Store { get; set; } = null!;

    public decimal? Sales { get; set; }

    public decimal? LySales { get; set; }
}
