/*
 * Plain data for one color. Its three related lists start empty, and ColorGroupId is nullable, so
 * a color can be stored without a group.
 */
namespace Dtos
{
    public class ColorDto
    {
        public int ColorId { get; set; }

        public string Code { get; set; } = null!;

        public string Name { get; set; } = null!;

        public string? EnglishName { get; set; }

        public int? ColorGroupId { get; set; }

        public string? ExternalCode { get; set; }

        public List<BuyerPlanColorDto> BuyerPlanColors { get; set; } = new();

        public List<PurchasePlanDetailDto> PurchasePlanDetails { get; set; } = new();

        public List<StyleDto> Styles { get; set; } = new();
    }
}
