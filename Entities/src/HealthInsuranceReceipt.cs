/*
 * Records the health insurance data for one receipt, linked through the ReceiptId Guid to its
 * Receipt, with amounts split between medical devices and other goods. The status, result, VAT and
 * export fields are nullable, so they read as null while unset.
 */
using System;

namespace Entities.Entities;

public class HealthInsuranceReceipt
{
    public int HealthInsuranceReceiptId { get; set; }
    public Guid ReceiptId { get; set; }
    public DateTime? ExportTime { get; set; }
    public string ProtocolNumber { get; set; }
    /// <summary>
    /// DateOnly keeps only the calendar day, unlike the DateTime export time.
    /// </summary>
    public DateOnly IssueDate { get; set; }
    public byte CashRegister { get; set; }
    public string DocumentFiscalNumber { get; set; }
    public string ContactFiscalCode { get; set; }
    public decimal AmountMedicalDevice { get; set; }
    public decimal AmountOther { get; set; }
    public string ResultMessage { get; set; }
    public byte? SendStatus { get; set; }
    public decimal? VatRate { get; set; }
    public string TaxDocumentType { get; set; }
    public bool? OpositionFlag { get; set; }
    public string VatExemptionCode { get; set; }

    public virtual Receipt Receipt { get; set; }
}
