/*
 * One attribute value: an id, an optional name and code, an enabled flag, and four related
 * collections that start empty.
 */
using System.Collections.Generic;

namespace Dtos;

public partial class ProductAttributes1Dto
{
    public int ProductAttribute1Id { get; set; }

    /// <summary>
    /// Name and Code are both nullable, so a value may carry neither. IsEnabled is false on a new
    /// instance.
    /// </summary>
    public string? Name { get; set; }

    public string? Code { get; set; }

    public bool IsEnabled { get; set; }

    public List<BuyerPlanProductDto> BuyerPlanProducts { get; set; } = new List<BuyerPlanProductDto>();

    public List<ProductDto> Products { get; set; } = new List<ProductDto>();

    public List<PromotionDetailDto> PromotionDetails { get; set; } = new List<PromotionDetailDto>();

    public List<PromotionDetailsExcludedDto> PromotionDetailsExcludeds { get; set; } = new List<PromotionDetailsExcludedDto>();
}
