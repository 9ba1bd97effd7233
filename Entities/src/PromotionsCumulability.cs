/*
 * Relates a promotion to a target promotion type or to a target promotion, and both targets can be
 * null.
 */
namespace Entities.Entities
{
    public partial class PromotionsCumulability
    {
        public int PromotionsCumulabilityId { get; set; }

        public int PromotionId { get; set; }

        public int? TargetPromotionTypeId { get; set; }

        public int? TargetPromotionId { get; set; }
    }
}
