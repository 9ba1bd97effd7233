/*
 * Links one size to a buyer plan product with a weighting, and lists the styles that use this
 * size.
 */
using System.Collections.Generic;

namespace Dtos;

public class BuyerPlanSizeDto
{
    public int BuyerPlanSizeId { get; set; }

    public int BuyerPlanProductId { get; set; }

    public int SizeId { get; set; }

    /// <summary>
    /// A short, so the ratio must fit in -32768 to 32767.
    /// </summary>
    public short WeightRatio { get; set; }

    public List<BuyerPlanStyleDto> BuyerPlanStyles { get; set; } = new();
}
