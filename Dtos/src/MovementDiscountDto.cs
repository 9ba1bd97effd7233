/*
 * Holds one discount on a movement: optional cause, a required decimal value with optional
 * percentage, points used, voucher code, promotion and a distributed flag.
 */
using System;

namespace Dtos
{
    public class MovementDiscountDto
    {
        public Guid MovementDiscountId { get; set; }

        public Guid MovementId { get; set; }

        public int? DiscountCauseId { get; set; }

        public decimal DiscountValue { get; set; }

        public decimal? DiscountPercentage { get; set; }

        public int? PointsUsed { get; set; }

        public string VoucherCode { get; set; }

        public int? PromotionId { get; set; }

        public bool? IsDistributedDiscount { get; set; }
    }
}
