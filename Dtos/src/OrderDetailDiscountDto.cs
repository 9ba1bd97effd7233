/*
 * One discount on an order detail, keeping the current and original discount values side by side
 * with type, promotion and cause.
 */
namespace Dtos;

public partial class OrderDetailDiscountDto
{
    public Guid OrderDiscountId { get; set; }

    public Guid OrderDetailId { get; set; }

    public decimal? DiscountValue { get; set; }

    public string? DiscountType { get; set; } = null!;

    public int? PromotionId { get; set; }

    public int? DiscountCauseId { get; set; }

    public decimal? OriginalDiscountValue { get; set; }
}
