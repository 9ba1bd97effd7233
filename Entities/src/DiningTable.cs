/*
 * Describes one named dining table of a store: occupancy, order start, running total, products and
 * notes, with an optional location.
 */
using System;

namespace Entities.Entities;

public class DiningTable
{
    public int DiningTableId { get; set; }

    public DateTime? OrderStartTime { get; set; }

    public decimal? TotalPrice { get; set; }

    /// <summary>
    /// Products sit in a single JSON string rather than related rows, so reading or changing them
    /// means parsing and rewriting the whole text.
    /// </summary>
    public string? ProductsJson { get; set; }

    /// <summary>
    /// Nullable bool, so code must handle a third, unknown state besides occupied and free.
    /// </summary>
    public bool? IsOccupied { get; set; }

    public DateTime? LastUpdateTime { get; set; }

    public string? Notes { get; set; }

    public int? StoreId { get; set; }

    public string Name { get; set; } = null!;

    public int? DiningTableLocationId { get; set; }

    public virtual DiningTableLocation? DiningTableLocation { get; set; }

    public virtual Store? Store { get; set; }
}
