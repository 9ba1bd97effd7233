/*
 * Models an invoice header. It holds the number, date and document type, the source and optional
 * destination company or store, totals before and after VAT, optional discount, expense and
 * rounding amounts, and a stored PDF. It links to agents, contact, receipt, delivery document,
 * payment types and currency. Detail lines, payment schedules and goods entrances attach through
 * InvoiceId. Of its integer and Guid foreign keys, only SourceCompanyId is non-nullable.
 */
using System;
using System.Collections.Generic;

namespace Entities.Entities;

public class Invoice
{
    public string InvoiceNumber { get; set; }
    public DateOnly InvoiceDate { get; set; }
    public string DocumentType { get; set; }
    public int SourceCompanyId { get; set; }
    public int? DestinationCompanyId { get; set; }
    public int? DestinationStoreId { get; set; }
    public int? PaymentTypeId { get; set; }
    public string Notes { get; set; }
    public decimal GrossValueVatExcluded { get; set; }
    public decimal? DiscountValue { get; set; }
    public decimal? DeliveryExpenses { get; set; }
    public decimal? OtherExpenses { get; set; }
    public decimal VatValue { get; set; }
    public decimal NetValueVatIncluded { get; set; }
    public string CurrencyId { get; set; }
    /// <summary>
    /// Raw bytes of a PDF copy, held in the row itself.
    /// </summary>
    public byte[] PdfDocument { get; set; }
    public DateTime? RegistrationTime { get; set; }
    public int? RegistrationNumber { get; set; }
    public DateTime CreateTime { get; set; }
    /// <summary>
    /// Agent1 and Agent2 are bare ids; they reach Company through Agent1Navigation and
    /// Agent2Navigation.
    /// </summary>
    public int? Agent1 { get; set; }
    public int? Agent2 { get; set; }
    public Guid? ReceiptId { get; set; }
    public Guid? ContactId { get; set; }
    public DateTime? TransferTime { get; set; }
    public int? PosPaymentTypeId { get; set; }
    public DateTime? ModifyTime { get; set; }
    public Guid? DeliveryDocumentId { get; set; }
    /// <summary>
    /// Guid key that InvoiceDetail rows reference through their own InvoiceId.
    /// </summary>
    public Guid InvoiceId { get; set; }
    public DateTime? ReceivedTime { get; set; }
    public string TaxFreeDocumentType { get; set; }
    public string TaxFreeDocumentNumber { get; set; }
    public string TaxFreeDocumentCountry { get; set; }
    public string TaxFreeCode { get; set; }
    public DateTime? EiexportTime { get; set; }
    public string TaxFreeDocumentId { get; set; }
    public decimal? RoundingLoss { get; set; }

    public virtual Company Agent1Navigation { get; set; }
    public virtual Company Agent2Navigation { get; set; }
    public virtual Contact Contact { get; set; }
    public virtual Currency Currency { get; set; }
    public virtual DeliveryDocument DeliveryDocument { get; set; }
    public virtual Company DestinationCompany { get; set; }
    public virtual Store DestinationStore { get; set; }
    /// <summary>
    /// The collections start as empty lists, so a new invoice can take rows without a null check.
    /// </summary>
    public virtual ICollection<EntranceGood> EntranceGoods { get; set; } = new List<EntranceGood>();
    public virtual ICollection<InvoiceDetail> InvoiceDetails { get; set; } = new List<InvoiceDetail>();
    public virtual ICollection<PaymentSchedule> PaymentSchedules { get; set; } = new List<PaymentSchedule>();
    public virtual PaymentType PaymentType { get; set; }
    public virtual PosPaymentType PosPaymentType { get; set; }
    public virtual Receipt Receipt { get; set; }
    public virtual Company SourceCompany { get; set; }
}
