/*
 * Groups causes and holds one short sign per stock kind, and links to the causes and movement
 * aggregates in the group.
 */
using System.Collections.Generic;

namespace Entities.Entities;

public partial class CauseGroup
{
    public int CauseGroupId { get; set; }

    public string Name { get; set; } = null!;

    public string? Code { get; set; }

    public short? CommercialStockSign { get; set; }

    /// <summary>
    /// AvailableStockSign is the only required sign; the other five are nullable and can be left
    /// unset.
    /// </summary>
    public short AvailableStockSign { get; set; }

    public short? NotAvailableStockSign { get; set; }

    public short? DefectiveStockSign { get; set; }

    public short? ReservedStockSign { get; set; }

    public short? TransitStockSign { get; set; }

    public virtual ICollection<Cause> Causes { get; set; } = new List<Cause>();

    public virtual ICollection<MovementAggregate> MovementAggregates { get; set; } = new List<MovementAggregate>();
}
