/*
 * Holds one discount applied to a single receipt row, identified by store, cash register and row
 * index, with cause, value, percentage, points, voucher, fidelity card, promotion, receipt and a
 * distribution flag.
 */
using System;

namespace Dtos;

public class WorkReceiptRowsDiscountDto
{
    public int StoreId { get; set; }

    public byte CashRegister { get; set; }

    /// <summary>
    /// StoreId, CashRegister and RowIndex have the same types as in WorkReceiptRowDto, so these
    /// values copy between the two classes without conversion.
    /// </summary>
    public short RowIndex { get; set; }

    public int? DiscountCauseId { get; set; }

    public decimal DiscountValue { get; set; }

    public decimal? DiscountPercentage { get; set; }

    public int? PointsUsed { get; set; }

    public string? VoucherCode { get; set; }

    public Guid? FidelityCardId { get; set; }

    public int? PromotionId { get; set; }

    public Guid? ReceiptId { get; set; }

    /// <summary>
    /// This has three states, and null is distinct from false.
    /// </summary>
    public bool? IsDistributedDiscount { get; set; }
}
