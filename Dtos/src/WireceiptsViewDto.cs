/*
 * Holds one receipt row with store, user, register, numbering, payment and card details, invoice
 * and contact names, an amount and a receipt type. TransactionSign is a plain int kept apart from
 * Amount; nothing here combines the two.
 */
using System;

namespace Dtos;

public class WireceiptsViewDto
{
    public Guid ReceiptId { get; set; }

    public int StoreId { get; set; }

    public string? StoreCode { get; set; } = null!;

    public string? StoreName { get; set; }

    public DateTime ReceiptDate { get; set; }

    public int? UserCode { get; set; }

    public string? UserName { get; set; }

    public byte CashRegister { get; set; }

    public int ReceiptNumber { get; set; }

    /// <summary>
    /// ReceiptNumber and ReceiptFiscalNumber are separate non-nullable ints, so each defaults to
    /// zero when unset.
    /// </summary>
    public int ReceiptFiscalNumber { get; set; }

    public string? FidelityCardName { get; set; } = null!;

    public string PaymentType { get; set; } = null!;

    public string? InvoiceNumber { get; set; }

    public string? InvoiceContactName { get; set; }

    public string? ContactName { get; set; } = null!;

    public decimal? Amount { get; set; }

    public string? CardType { get; set; }

    public string? Stan { get; set; }

    public string? Pan { get; set; }

    public string? LoanNo { get; set; }

    public string ReceiptType { get; set; } = null!;

    public int TransactionSign { get; set; }
}
