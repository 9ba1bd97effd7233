/*
 * Holds a budget amount for one store cluster and season.
 */
namespace Dtos;

public class StoreClusterBudgetDto
{
    public int StoreClusterBudgetId { get; set; }

    public int? StoreClusterId { get; set; }

    public int? SeasonId { get; set; }

    public decimal? StoreBudget { get; set; }
}
