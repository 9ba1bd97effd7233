/*
 * Groups causes under a code and name and holds one sign per stock category, plus the causes and
 * movement aggregates in the group.
 */
using System.Collections.Generic;

namespace Dtos;

public class CauseGroupDto
{
    public int CauseGroupId { get; set; }

    public string Code { get; set; } = null!;

    public string Name { get; set; } = null!;

    public short? CommercialStockSign { get; set; }

    /// <summary>
    /// Only this sign is non-nullable, so it reads 0 when unset, while the other six signs may be
    /// null.
    /// </summary>
    public short AvailableStockSign { get; set; }

    public short? NotAvailableStockSign { get; set; }

    public short? DefectiveStockSign { get; set; }

    public short? ReservedStockSign { get; set; }

    public short? TransitStockSign { get; set; }

    public short? WreckedStockSign { get; set; }

    public List<CauseDto> Causes { get; set; } = new();

    public List<MovementAggregateDto> MovementAggregates { get; set; } = new();
}
