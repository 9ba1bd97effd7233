/*
 * Holds one receipt-level discount: store and cash register, cause, value and optional percentage,
 * points, voucher, fidelity card and receipt link.
 */
using System;

namespace Dtos;

public class WorkReceiptDiscountDto
{
    public int StoreId { get; set; }

    public byte CashRegister { get; set; }
    public int DiscountCauseId { get; set; }

    /// <summary>
    /// The explicit `= null` equals the default for a nullable string.
    /// </summary>
    public string? DiscountCauseName { get; set; } = null;

    /// <summary>
    /// The value is required as a decimal, while the percentage is optional. Nothing here derives
    /// one from the other.
    /// </summary>
    public decimal DiscountValue { get; set; }

    public decimal? DiscountPercentage { get; set; }

    public int? PointsUsed { get; set; }

    public string? VoucherCode { get; set; }

    public Guid? FidelityCardId { get; set; }

    public Guid? ReceiptId { get; set; }
}
