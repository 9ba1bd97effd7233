/*
 * The same sales pair as the cluster row, broken down to one named store within a cluster.
 */
namespace Dtos;

public class DayStoreSaleDto
{
    public string Cluster { get; set; } = null!;

    public string Store { get; set; } = null!;

    public decimal? Sales { get; set; }

    public decimal? LySales { get; set; }
}
