/*
 * Pairs a product id with a promotion type id, and either one can be null.
 */
namespace Entities.Entities
{
    public partial class ProductPromotionTypeExclusion
    {
        public int ProductPromotionTypeExclusionId { get; set; }

        public string? ProductId { get; set; }

        public int? PromotionTypeId { get; set; }
    }
}
