/*
 * Receipt header keyed by a Guid, carrying store, cash register, day and receipt number, amounts
 * and loyalty points. It also holds invoice contact data, fiscal and signature fields, and a
 * series of transfer and export timestamps. Discounts, payments, stock movements and invoices
 * refer back to it through the collections at the end.
 */
namespace Entities.Entities;

public partial class Receipt
{
    public Guid ReceiptId { get; set; }

    public int StoreId { get; set; }

    /// <summary>
    /// A byte, so register numbers run from 0 to 255.
    /// </summary>
    public byte CashRegister { get; set; }

    public DateTime Day { get; set; }

    public int ReceiptNumber { get; set; }

    public int? ReceiptFiscalNumber { get; set; }

    /// <summary>
    /// TotalAmount is required; DiscountValue is nullable and is stored beside the ReceiptDiscounts
    /// rows, not summed from them by this class.
    /// </summary>
    public decimal TotalAmount { get; set; }

    public decimal? DiscountValue { get; set; }

    public int? GainedPoints { get; set; }

    public int? UsedPoints { get; set; }

    /// <summary>
    /// Two navigations below share this name stem: FidelityCard, typed Contact, and
    /// FidelityCardNavigation, typed FidelityCard.
    /// </summary>
    public Guid? FidelityCardId { get; set; }

    public Guid? CashierUserId { get; set; }

    public DateTime? TransferredTime { get; set; }

    public bool? IsEmailCopyRequested { get; set; }

    public DateTime? EmailCopySentTime { get; set; }

    public DateTime? CreateTime { get; set; }

    public string? InvoiceNumber { get; set; }

    public DateTime? InvoiceDate { get; set; }

    /// <summary>
    /// InvoiceContactId pairs with the InvoiceContact navigation; ContactId has no navigation of
    /// its own in this class.
    /// </summary>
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

    /// <summary>
    /// The counter and signature are stored as given; nothing in this class produces or checks
    /// them.
    /// </summary>
    public int? SignatureCounter { get; set; }

    public string? Signature { get; set; }

    public string? InvoiceContactName { get; set; }

    public string? BoardingPass { get; set; }

    public Guid? StoreDayCloseId { get; set; }

    public string? IssuedVoucherCode { get; set; }

    public virtual SecuritySystemUser? CashierUser { get; set; }

    public virtual Contact? FidelityCard { get; set; }

    public virtual FidelityCard? FidelityCardNavigation { get; set; }

    public virtual Contact? InvoiceContact { get; set; }

    public virtual Store Store { get; set; } = null!;

    public virtual StoreDayClose? StoreDayClose { get; set; }

    public virtual ICollection<Invoice> Invoices { get; set; } = new List<Invoice>();

    public virtual ICollection<Movement> Movements { get; set; } = new List<Movement>();

    public virtual ICollection<ReceiptDiscount> ReceiptDiscounts { get; set; } = new List<ReceiptDiscount>();

    public virtual ICollection<ReceiptPayment> ReceiptPayments { get; set; } = new List<ReceiptPayment>();
}
