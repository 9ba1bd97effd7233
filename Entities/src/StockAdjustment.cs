/*
 * Records one quantity for a store and a product subfamily in the week that starts on
 * WeekStartDay, linked to both by id and by reference.
 */
using System;

namespace Entities.Entities;

/// <summary>
/// Inventario modelli
/// </summary>
public partial class StockAdjustment
{
    public int StockAdjustmentId { get; set; }

    public DateTime WeekStartDay { get; set; }

    public int StoreId { get; set; }

    public int ProductSubfamilyId { get; set; }

    public int Quantity { get; set; }

    public virtual ProductSubfamily ProductSubfamily { get; set; } = null!;

    public virtual Store Store { get; set; } = null!;
}
