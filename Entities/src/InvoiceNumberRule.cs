/*
 * Holds an invoice number format for a document type, an optional legal-person flag and a delivery
 * region, plus a progressive name and character count.
 */
namespace Entities.Entities;

public class InvoiceNumberRule
{
    public int InvoiceNumberRuleId { get; set; }
    public string DocumentType { get; set; }
    public bool? IsLegalPerson { get; set; }
    public string DeliveryRegion { get; set; }
    public string InvoiceNumberFormat { get; set; }
    public byte? ProgressiveCharCount { get; set; }
    public string ProgressiveName { get; set; }
}
