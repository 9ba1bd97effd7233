/*
 * Holds one row of aggregated figures for a combination of product subfamily, producer type, store
 * cluster and season. It carries a store count plus sell-in and sell-out quantities and values,
 * each as a total and a store-level figure.
 */
using System.ComponentModel.DataAnnotations.Schema;

namespace Entities.Entities;

public partial class StoreClusterCapacitiesAggregate
{
    public int StoreClusterCapacitiesAggregateId { get; set; }

    public int? ProductSubfamilyId { get; set; }

    public int? ProducerTypeId { get; set; }

    public int? StoreClusterId { get; set; }

    public int? SeasonId { get; set; }

    /// <summary>
    /// Nothing in this class derives a figure from StoresCount, so the Store* values are set on
    /// their own and are not computed from the totals.
    /// </summary>
    public int? StoresCount { get; set; }

    public decimal? TotalSellInQuantity { get; set; }

    public decimal? TotalSellInValue { get; set; }

    public decimal? StoreSellInQuantity { get; set; }

    public decimal? StoreSellInValue { get; set; }

    public decimal? TotalSellOutQuantity { get; set; }

    public decimal? TotalSellOutValue { get; set; }

    public decimal? StoreSellOutQuantity { get; set; }

    public decimal? StoreSellOutValue { get; set; }
}
