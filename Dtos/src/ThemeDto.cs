/*
 * Theme record with a code and name plus related buyer-plan products, products, promotion details
 * and promotion exclusions; each list starts empty, so none is null after construction unless
 * reassigned.
 */
namespace Dtos
{
    public class ThemeDto
    {
        public int ThemeId { get; set; }

        public string Code { get; set; }

        public string Name { get; set; } = null;

        public List<BuyerPlanProductDto> BuyerPlanProducts { get; set; } = new List<BuyerPlanProductDto>();

        public List<ProductDto> Products { get; set; } = new List<ProductDto>();

        public List<PromotionDetailDto> PromotionDetails { get; set; } = new List<PromotionDetailDto>();

        public List<PromotionDetailsExcludedDto> PromotionDetailsExcludeds { get; set; } = new List<PromotionDetailsExcludedDto>();
    }
}
