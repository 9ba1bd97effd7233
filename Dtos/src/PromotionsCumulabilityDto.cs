/*
 * Links a promotion to an optional target promotion type and an optional target promotion, each
 * nullable.
 */
namespace Dtos
{
    public class PromotionsCumulabilityDto
    {
        
        public int PromotionsCumulabilityId { get; set; }

        
        public int PromotionId { get; set; }

        
        public int? TargetPromotionTypeId { get; set; }

        
        public int? TargetPromotionId { get; set; }
    }
}
