/*
 * Combines product, size, color and attribute ids into one style row. The four required ids
 * default to 0, while StyleId and Barcode stay null until the row is bound to an actual style.
 */
using System.Collections.Generic;

namespace Dtos;

public class BuyerPlanStyleDto
{
    public int BuyerPlanStyleId { get; set; }

    public int BuyerPlanProductId { get; set; }

    public int BuyerPlanSizeId { get; set; }

    public int BuyerPlanColorId { get; set; }

    public int BuyerPlanAttributeId { get; set; }

    public int? StyleId { get; set; }

    public string? Barcode { get; set; }

    public List<BuyerPlanDetailDto> BuyerPlanDetails { get; set; } = new();
}
