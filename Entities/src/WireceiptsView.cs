/*
 * A flat receipt row keyed by ReceiptId, with store, date, user, register and numbers, invoice and
 * contact names, and payment details such as card type, Stan and Pan.
 */
namespace Entities.Entities;

public partial class WireceiptsView
{
    public Guid ReceiptId { get; set; }

    public int StoreId { get; set; }

    public string StoreCode { get; set; } = null!;

    public string StoreName { get; set; } = null!;

    public DateTime ReceiptDate { get; set; }

    public int? UserCode { get; set; }

    public string UserName { get; set; } = null!;

    public byte CashRegister { get; set; }

    public int ReceiptNumber { get; set; }

    public int ReceiptFiscalNumber { get; set; }

    public string? FidelityCardName { get; set; }

    /// <summary>
    /// InvoiceNumber is a required string, while InvoiceContactName is optional.
    /// </summary>
    public string InvoiceNumber { get; set; } = null!;

    public string? InvoiceContactName { get; set; }

    public string? PaymentType { get; set; }

    public string ContactName { get; set; } = null!;

    /// <summary>
    /// Amount is nullable, as are the card fields after it, so a row can carry a payment type with
    /// no amount or card data.
    /// </summary>
    public decimal? Amount { get; set; }

    public string? CardType { get; set; }

    public string? Stan { get; set; }

    public string? Pan { get; set; }

    public string? LoanNo { get; set; }

    public int TransactionSign { get; set; }

    public string ReceiptType { get; set; } = null!;
}
