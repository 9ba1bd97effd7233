using System.Collections.Generic;

namespace Entities.Entities;

public partial class StoreCluster
{
    /// <summary>
    /// Id numerico del cluster di punti vendita
    /// </summary>
    public int StoreClusterId { get; set; }

    /// <summary>
    /// Nome cluster di punti vendita
    /// </summary>
    public string? Name { get; set; }

    /// <summary>
    /// Note
    /// </summary>
    public string? Notes { get; set; }

    /// <summary>
    /// Chiave alla tipologia di cluster
    /// </summary>
    public int? ClusterCategoryId { get; set; }

    /// <summary>
    /// Valutazione del cluster
    /// </summary>
    public int? Rate { get; set; }

    /// <summary>
    /// Peso cluster
    /// </summary>
    public int? Weight { get; set; }

    /// <summary>
    /// Codice identificativo del cluster di punti vendita
    /// </summary>
    public string? Code { get; set; }

    public virtual ICollection<BuyerPlanStore> BuyerPlanStores { get; set; } = new List<BuyerPlanStore>();

    public virtual ClusterCategory? ClusterCategory { get; set; }

    public virtual ICollection<PurchaseOrderProduct> PurchaseOrderProducts { get; set; } = new List<PurchaseOrderProduct>();

    public virtual ICollection<ReorderPoint> ReorderPoints { get; set; } = new List<ReorderPoint>();

    public virtual ICollection<ReportSubscription> ReportSubscriptions { get; set; } = new List<ReportSubscription>();

    public virtual ICollection<StoreClusterBudget> StoreClusterBudgets { get; set; } = new List<StoreClusterBudget>();

    public virtual ICollection<StoreClusterCapacity> StoreClusterCapacities { get; set; } = new List<StoreClusterCapacity>();

    public virtual ICollection<StoreClusterDetail> StoreClusterDetails { get; set; } = new List<StoreClusterDetail>();
}
