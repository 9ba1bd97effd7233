/*
 * Holds a material code and name, with buyer plan product and product lists that start empty for
 * each instance.
 */
using System.Collections.Generic;

namespace Dtos
{
    public class MaterialDto
    {
        public int MaterialId { get; set; }

        public string Code { get; set; }

        public string Name { get; set; } = null!;

        public List<BuyerPlanProductDto> BuyerPlanProducts { get; set; } = [];

        public List<ProductDto> Products { get; set; } = [];
    }
}
