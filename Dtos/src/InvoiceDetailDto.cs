/*
 * One VAT line of an invoice, linked by InvoiceId. The rate, the VAT amount and the net values
 * before and after VAT are independent decimals, and none is recomputed from the others.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Dtos
{
    public partial class InvoiceDetailDto
    {
        public decimal NetValueVatExcluded { get; set; }

        public int VatId { get; set; }

        public decimal VatRate { get; set; }

        public decimal VatValue { get; set; }

        public decimal NetValueVatIncluded { get; set; }

        public Guid InvoiceId { get; set; }

        public Guid InvoiceDetailId { get; set; }
    }
}
