/*
 * Describes a composition by code and names, with lists of buyer plan products and products that
 * start empty.
 */
namespace Dtos
{
    public class CompositionDto
    {
        public int CompositionId { get; set; }

        public string Code { get; set; }

        public string Name { get; set; } = null!;

        public string EnglishName { get; set; }

        public List<BuyerPlanProductDto> BuyerPlanProducts { get; set; } = new();

        public List<ProductDto> Products { get; set; } = new();
    }
}
