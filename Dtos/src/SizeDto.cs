/*
 * One size within a size class, with its index, optional weight and order. It also holds lists of
 * the box details, buyer plan sizes and styles that use it, each starting empty.
 */
using System.Collections.Generic;

namespace Dtos;

public class SizeDto
{
    public int SizeId { get; set; }
    public string Name { get; set; } = null!;
    public int SizeClassId { get; set; }
    public string SizeIndex { get; set; } = null!;
    public float? Weight { get; set; }
    /// <summary>
    /// SizeRangePrice is a byte, limited to 0 to 255 and defaulting to 0.
    /// </summary>
    public byte SizeRangePrice { get; set; }
    /// <summary>
    /// SizeOrder is a nullable short, so any sort on it has to decide where sizes without an order
    /// go.
    /// </summary>
    public short? SizeOrder { get; set; }
    public string? Code { get; set; } = null!;
    
    public List<BoxDetailDto> BoxDetails { get; set; } = new List<BoxDetailDto>();
    public List<BuyerPlanSizeDto> BuyerPlanSizes { get; set; } = new List<BuyerPlanSizeDto>();
    public List<StyleDto> Styles { get; set; } = new List<StyleDto>();
}
