/*
 * Describes a store cluster by code, name, notes, category, rate and weight, and carries its
 * appointments, buyer plan stores, order products, reorder points, report subscriptions, planning
 * links, budgets, capacities and details as lists. It holds data only, with no logic tying the
 * members together.
 */
using System.Collections.Generic;

namespace Dtos;

public class StoreClusterDto
{
    public int StoreClusterId { get; set; }

    /// <summary>
    /// Obtiene o establece el notas o descripción del conjunto de tiendas.
    /// </summary>
    public string? Notes { get; set; }

    public int? ClusterCategoryId { get; set; }

    public int? Rate { get; set; }

    public int? Weight { get; set; }

    public string? Code { get; set; }

    /// <summary>
    /// The null! initializer leaves Name null until it is set.
    /// </summary>
    public string? Name { get; set; } = null!;

    /// <summary>
    /// Every collection below starts as an empty list, so a new cluster can be filled or enumerated
    /// without null checks.
    /// </summary>
    public List<AppointmentDto> Appointments { get; set; } = new List<AppointmentDto>();

    public List<BuyerPlanStoreDto> BuyerPlanStores { get; set; } = new List<BuyerPlanStoreDto>();

    public List<PurchaseOrderProductDto> PurchaseOrderProducts { get; set; } = new List<PurchaseOrderProductDto>();

    public List<ReorderPointDto> ReorderPoints { get; set; } = new List<ReorderPointDto>();

    public List<ReportSubscriptionDto> ReportSubscriptions { get; set; } = new List<ReportSubscriptionDto>();

    public List<SeasonPlanningProductsStoreClusterDto> SeasonPlanningProductsStoreClusters { get; set; } = new List<SeasonPlanningProductsStoreClusterDto>();

    public List<StoreClusterBudgetDto> StoreClusterBudgets { get; set; } = new List<StoreClusterBudgetDto>();

    /// <summary>
    /// Each capacity is keyed by product subfamily and optional producer type within this cluster.
    /// </summary>
    public List<StoreClusterCapacityDto> StoreClusterCapacities { get; set; } = new List<StoreClusterCapacityDto>();

    /// <summary>
    /// Each detail links one store to this cluster through StoreClusterId, with its own rate,
    /// priority and weight.
    /// </summary>
    public List<StoreClusterDetailDto> StoreClusterDetails { get; set; } = new List<StoreClusterDetailDto>();
}
