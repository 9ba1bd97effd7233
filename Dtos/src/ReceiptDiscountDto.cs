/*
 * One discount applied to a receipt, linked to it through ReceiptId.
 */
namespace Dtos;

public partial class ReceiptDiscountDto
{
    public Guid ReceiptDiscountId { get; set; }

    public Guid ReceiptId { get; set; }

    public int DiscountCauseId { get; set; }

    public decimal DiscountValue { get; set; }

    public decimal DiscountPercentage { get; set; }

    public int PointsUsed { get; set; }
}
