/*
 * Records one discount on an OrderDetail, with a required type string and an optional value,
 * promotion and cause, and keeps OriginalDiscountValue beside DiscountValue. Unlike
 * MovementDiscount, the value itself is nullable.
 */
using System;

namespace Entities.Entities;

public class OrderDetailDiscount
{
    public Guid OrderDiscountId { get; set; }

    public Guid OrderDetailId { get; set; }

    public string DiscountType { get; set; } = null!;

    public decimal? DiscountValue { get; set; }

    public int? PromotionId { get; set; }

    public int? DiscountCauseId { get; set; }

    public decimal? OriginalDiscountValue { get; set; }

    public virtual DiscountCause? DiscountCause { get; set; }

    public virtual OrderDetail OrderDetail { get; set; } = null!;
}
