namespace Entities.Entities;

/// <summary>
/// Tabella utilizzata per impostare il budget dei cluster stagione per stagione.
/// </summary>
public partial class StoreClusterBudget
{
    public int StoreClusterBudgetId { get; set; }

    public int? StoreClusterId { get; set; }

    public int? SeasonId { get; set; }

    public decimal? StoreBudget { get; set; }

    public virtual Season? Season { get; set; }

    public virtual StoreCluster? StoreCluster { get; set; }
}
