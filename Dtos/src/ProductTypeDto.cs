/*
 * Carries a product type's scalar fields plus five child lists. Each list is created empty, so a
 * new instance can be iterated or appended to without a null check unless a caller assigns null.
 */
using System.Collections.Generic;

namespace Dtos
{
    public class ProductTypeDto
    {
        
        public int ProductTypeId { get; set; }

        
        public string Name { get; set; } = null;

        
        /// <summary>
        /// Nullable, so null means no value was given, which is distinct from false or zero.
        /// </summary>
        public bool? IsLeader { get; set; }

        
        public float? Coefficient { get; set; }

        
        public string Code { get; set; }

        
        public List<BuyerPlanProductDto> BuyerPlanProducts { get; set; }=new();

        
        public List<ProductDto> Products { get; set; } = new();

        
        public List<PromotionDetailDto> PromotionDetails { get; set; } = new();

        
        public List<PromotionDetailsExcludedDto> PromotionDetailsExcludeds { get; set; } = new();

        
        public List<SeasonPlanningProductDto> SeasonPlanningProducts { get; set; } = new();
    }
}
