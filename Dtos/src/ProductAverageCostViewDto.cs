/*
 * Gives a product's weighted average cost for one short-typed year; the cost itself is nullable.
 */
namespace Dtos;

public partial class ProductAverageCostViewDto
{
    public string ProductId { get; set; } = null!;

    public short Year { get; set; }

    public decimal? WeightedAverageCost { get; set; }
}
