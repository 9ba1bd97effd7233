/*
 * Holds one discount on a Movement: a required value with optional percentage, points, promotion
 * and cause, linked through MovementId to Movement.MovementDiscounts.
 */
using System;

namespace Entities.Entities;

public class MovementDiscount
{
    public Guid MovementDiscountId { get; set; }

    public Guid MovementId { get; set; }

    public int? DiscountCauseId { get; set; }

    public decimal DiscountValue { get; set; }

    public decimal? DiscountPercentage { get; set; }

    public int? PointsUsed { get; set; }

    public int? PromotionId { get; set; }

    public virtual DiscountCause? DiscountCause { get; set; }

    public virtual Movement Movement { get; set; } = null!;
}
