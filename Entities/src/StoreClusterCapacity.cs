/*
 * Describes what one store cluster holds for one product subfamily, optionally narrowed by
 * producer type and season, with counts, stock, prices, rotation and acquisition figures.
 */
using System.ComponentModel.DataAnnotations.Schema;

namespace Entities.Entities;

public partial class StoreClusterCapacity
{
    public int StoreClusterCapacityId { get; set; }

    public int StoreClusterId { get; set; }

    public int ProductSubfamilyId { get; set; }

    /// <summary>
    /// This key is nullable and so is its ProducerType navigation, so a capacity row can exist
    /// without a producer type.
    /// </summary>
    public int? ProducerTypeId { get; set; }

    public int ProductCount { get; set; }

    public int StockQuantity { get; set; }

    public decimal? CostPrice { get; set; }

    public decimal? SalePrice { get; set; }

    public decimal? Rotation { get; set; }

    public int? SeasonId { get; set; }

    public decimal? PreviousSellOutIncrease { get; set; }

    public decimal? FirstAcquisition { get; set; }

    public virtual ProducerType? ProducerType { get; set; }

    /// <summary>
    /// The null! initializer only silences the nullable warning, so this property stays null on a
    /// new instance until it is assigned or loaded.
    /// </summary>
    public virtual ProductSubfamily ProductSubfamily { get; set; } = null!;

    public virtual Season? Season { get; set; }

    public virtual StoreCluster StoreCluster { get; set; } = null!;
}
