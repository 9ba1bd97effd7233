/*
 * Describes a unit of measure and holds two related lists that start empty, so callers can add to
 * them or enumerate them without a null check.
 */
using System.Collections.Generic;

namespace Dtos;

public class UnitsOfMeasureDto
{
    public int UnitOfMeasureId { get; set; }

    public string? Code { get; set; }

    public string Name { get; set; } = null!;

    public int DecimalPlaces { get; set; }

    public string? ExternalId { get; set; }

    public List<BuyerPlanProductDto> BuyerPlanProducts { get; set; } = new();

    public List<ProductDto> Products { get; set; } = new();
}
