/*
 * One VAT line of an invoice: the amount before VAT, the VAT id, rate and value, and the amount
 * after VAT. It links to its Invoice by InvoiceId.
 */
using System;

namespace Entities.Entities;

public class InvoiceDetail
{
    public decimal NetValueVatExcluded { get; set; }
    public int VatId { get; set; }
    public decimal VatRate { get; set; }
    public decimal VatValue { get; set; }
    public decimal NetValueVatIncluded { get; set; }
    public Guid InvoiceId { get; set; }
    public Guid InvoiceDetailId { get; set; }

    public virtual Invoice Invoice { get; set; }
    public virtual Vat Vat { get; set; }
}
