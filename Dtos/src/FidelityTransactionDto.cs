/*
 * Holds one record: a Guid id, optional store, register and points values, a required CreateTime,
 * and strings for card, type, details, receipt and status.
 */
using System;
namespace Dtos;
public partial class FidelityTransactionDto
{
    public Guid TransactionId { get; set; }

    public int? StoreId { get; set; }

    /// <summary>
    /// byte?, so the value is null or between 0 and 255.
    /// </summary>
    public byte? CashRegister { get; set; }

    public DateTime CreateTime { get; set; }

    public string CardNumber { get; set; }

    public string CardType { get; set; }

    public string TransactionType { get; set; }

    public int? PointsAmount { get; set; }

    public string Details { get; set; }

    public string ReceiptNumber { get; set; }

    public DateTime? TransferTime { get; set; }

    public string StatusCode { get; set; }
}
