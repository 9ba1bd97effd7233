/*
 * A receipt header together with its invoices, movements, discounts and payments. The child DTOs
 * are nested as lists, so a whole receipt moves as one object graph. ReceiptDiscountDto and
 * ReceiptPaymentDto each carry a ReceiptId of the same Guid type as this one.
 */
namespace Dtos;

public partial class ReceiptDto
{
    /// <summary>
    /// The only non-nullable fields are this Guid, StoreId, CashRegister, Day, ReceiptNumber and
    /// TotalAmount, so they hold default values (an empty Guid, 0, DateTime.MinValue) when left
    /// unset.
    /// </summary>
    public Guid ReceiptId { get; set; }

    public int StoreId { get; set; }

    /// <summary>
    /// A byte, so values outside 0 to 255 can't be stored.
    /// </summary>
    public byte CashRegister { get; set; }

    public DateTime Day { get; set; }

    public int ReceiptNumber { get; set; }

    public int? ReceiptFiscalNumber { get; set; }

    public decimal TotalAmount { get; set; }

    public decimal? DiscountValue { get; set; }

    public int? GainedPoints { get; set; }

    public int? UsedPoints { get; set; }

    public Guid? FidelityCardId { get; set; }

    public Guid? CashierUserId { get; set; }

    public DateTime? TransferredTime { get; set; }

    public bool? IsEmailCopyRequested { get; set; }

    public DateTime? EmailCopySentTime { get; set; }

    public DateTime? CreateTime { get; set; }

    public string? InvoiceNumber { get; set; }

    public DateTime? InvoiceDate { get; set; }

    public Guid? InvoiceContactId { get; set; }

    public Guid? ContactId { get; set; }

    public DateTime? ReceivedTime { get; set; }

    public int? TransactionSign { get; set; }

    public string? ReceiptType { get; set; }

    public Guid? OrderId { get; set; }

    public string? Notes { get; set; }

    public string? FiscalCode { get; set; }

    public bool? AllowSendToHealthInsuranceCard { get; set; }

    public DateTime? FidelityPointsExportTime { get; set; }

    public string? ReceiptBarcode { get; set; }

    public int? ZreportNumber { get; set; }

    public int? InvoiceContactCountryId { get; set; }

    public int? InvoiceContactDocumentType { get; set; }

    public string? FiscalPrinterSn { get; set; }

    public DateTime? TransactionStartTime { get; set; }

    public DateTime? TransactionEndTime { get; set; }

    public string? ProcessData { get; set; }

    public string? Metadata { get; set; }

    public int? SignatureCounter { get; set; }

    public string? Signature { get; set; }

    public string? InvoiceContactName { get; set; }

    public string? BoardingPass { get; set; }

    public Guid? StoreDayCloseId { get; set; }

    public string? IssuedVoucherCode { get; set; }

    /// <summary>
    /// The four child lists start empty rather than null, so new receipts can be added to or
    /// iterated without a null check; a setter can still assign null.
    /// </summary>
    public List<InvoiceDto> Invoices { get; set; } = new();

    public List<MovementDto> Movements { get; set; } = new();

    public List<ReceiptDiscountDto> ReceiptDiscounts { get; set; } = new();

    public List<ReceiptPaymentDto> ReceiptPayments { get; set; } = new();
}
