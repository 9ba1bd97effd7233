/*
 * One discount applied to a receipt, with a cause, value, percentage and points used; every field
 * is non-nullable.
 */
namespace Entities.Entities;

public partial class ReceiptDiscount
{
    public Guid ReceiptDiscountId { get; set; }

    public Guid ReceiptId { get; set; }

    public int DiscountCauseId { get; set; }

    public decimal DiscountValue { get; set; }

    public decimal DiscountPercentage { get; set; }

    public int PointsUsed { get; set; }

    public virtual DiscountCause DiscountCause { get; set; } = null!;

    public virtual Receipt Receipt { get; set; } = null!;
}
