/*
 * Records one movement of value against a voucher, linked to it by VoucherCode and placed by
 * store, cash register, receipt number and day; ReceiptId, the order fields and IsOnline may be
 * null.
 */
using System;

namespace Dtos;

public class VoucherMovementDto
{
    public Guid MovementGuid { get; set; }

    public int MovementNumber { get; set; }

    public int StoreId { get; set; }

    public byte CashRegister { get; set; }

    public DateTime MovementTime { get; set; }

    public decimal Value { get; set; }

    public int ReceiptNumber { get; set; }

    public DateOnly ReceiptDay { get; set; }

    public string VoucherCode { get; set; } = null!;

    public Guid? ReceiptId { get; set; }

    public string? OrderNumber { get; set; }

    public decimal? OrderValue { get; set; }

    public DateTime? TransferTime { get; set; }

    public bool? IsOnline { get; set; }
}
