/*
 * Plain data shapes for invoices. An Invoice header holds its totals and PDF bytes along with its
 * per-VAT InvoiceDetail rows. CertifyInvoice and CertifyInvoiceResponse form a request and reply
 * pair that links a receipt and a contact by Guid.
 */
using System;
using System.Security.Cryptography;
using System.Data.SqlClient;
using DevExpress.XtraRichEdit;

namespace PromoEngine
{
    public class Invoice
    {
        public int StoreId { get; set; }

        public string InvoiceNumber { get; set; }

        public DateTime InvoiceDate { get; set; }

        /// <summary>
        /// A single character code; as a value type it reads as '\0' when unset.
        /// </summary>
        public Char DocumentType { get; set; }

        public int SourceCompanyId { get; set; }

        public int PaymentTypeId { get; set; }

        public string Notes { get; set; }

        public decimal GrossValueVatExcluded { get; set; }

        public decimal DiscountValue { get; set; }

        public decimal VatValue { get; set; }

        public decimal NetValueVatIncluded { get; set; }

        public string CurrencyId { get; set; }

        public byte[] PdfDocument { get; set; }

        public Guid ReceiptId { get; set; }
        public Guid ContactId { get; set; }

        /// <summary>
        /// Each detail row repeats StoreId and carries its own VAT rate and values; the array is
        /// null until it is assigned.
        /// </summary>
        public InvoiceDetail[] InvoiceDetail { get; set; }
    }

    public class InvoiceDetail
    {
        public int StoreId { get; set; }

        public Guid InvoiceId { get; set; }

        public decimal NetValueVatExcluded { get; set; }

        public int VatId { get; set; }

        public decimal VatRate { get; set; }

        public decimal VatValue { get; set; }

        public decimal NetValueVatIncluded { get; set; }
    }

    public class CertifyInvoice
    {
        public int TransactionSign { get; set; }

        public Guid ReceiptId { get; set; }

        public Guid ContactId { get; set; }
    }

    public class CertifyInvoiceResponse
    {
        public string InvoiceNumber { get; set; }
        public DateTime InvoiceDate { get; set; }
    }


}
