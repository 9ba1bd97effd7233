/*
 * Pairs a store and cash register with nullable used and gained points and an optional receipt id;
 * CashRegister is an int here, unlike the byte in the voucher and receipt rows.
 */
using System;

namespace Dtos;

public class WorkFidelityPointDto
{
    public int StoreId { get; set; }

    public int CashRegister { get; set; }

    public int? UsedPoints { get; set; }

    public int? GainedPoints { get; set; }

    public Guid? ReceiptId { get; set; }
}
