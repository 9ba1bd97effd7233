/*
 * A decimal Value moved against a voucher code at a store and cash register. It is tied to a
 * receipt by ReceiptNumber and ReceiptDay, and optionally by ReceiptId and Receipt, with optional
 * order number and value.
 */
using System;

namespace Entities.Entities;

public partial class LocalVoucherMovement
{
    public int MovementNumber { get; set; }

    public int StoreId { get; set; }

    public byte CashRegister { get; set; }

    public DateTime MovementTime { get; set; }

    public string VoucherCode { get; set; } = null!;

    public decimal Value { get; set; }

    public int ReceiptNumber { get; set; }

    public DateOnly ReceiptDay { get; set; }

    public Guid? ReceiptId { get; set; }

    public string? OrderNumber { get; set; }

    public decimal? OrderValue { get; set; }

    public virtual Receipt? Receipt { get; set; }

    public virtual Store Store { get; set; } = null!;
}
