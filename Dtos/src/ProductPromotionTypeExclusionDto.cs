/*
 * Links an optional product string id to an optional promotion type id under its own integer key;
 * either may be null.
 */
namespace Dtos;

public partial class ProductPromotionTypeExclusionDto
{
    public int ProductPromotionTypeExclusionId { get; set; }

    public string? ProductId { get; set; }

    public int? PromotionTypeId { get; set; }
}
