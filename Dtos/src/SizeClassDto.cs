/*
 * A size class and everything that refers to it: boxes, buyer plan products, product families,
 * products and the sizes it groups. Each list starts empty, and each size points back to its class
 * through its int SizeClassId.
 */
using System.Collections.Generic;

namespace Dtos;

public class SizeClassDto
{
    public int SizeClassId { get; set; }
    public string Name { get; set; } = null!;
    public string? Code { get; set; }
    
    public List<BoxDto> Boxes { get; set; } = new List<BoxDto>();
    public List<BuyerPlanProductDto> BuyerPlanProducts { get; set; } = new List<BuyerPlanProductDto>();
    public List<ProductFamilyDto> ProductFamilies { get; set; } = new List<ProductFamilyDto>();
    public List<ProductDto> Products { get; set; } = new List<ProductDto>();
    public List<SizeDto> Sizes { get; set; } = new List<SizeDto>();
}
