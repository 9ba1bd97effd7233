/*
 * Bundles an invoice file's name, raw bytes, date and identifier, all set by the constructor and
 * changeable afterwards through public setters.
 */
using System;

namespace ElectronicInvoice
{
    public class ElectronicInvoiceFile
    {
        public string Filename { get; set; }
        public byte[] FileContent { get; set; }
        public DateTime InvoiceDate { get; set; }
        public Guid InvoiceId { get; set; }

        public ElectronicInvoiceFile(string filename, byte[] fileContent, DateTime invoiceDate, Guid invoiceId)
        {
            Filename = filename;
            // The caller's array is kept by reference, not copied, so later changes to it show
            // through FileContent.
            FileContent = fileContent;
            InvoiceDate = invoiceDate;
            InvoiceId = invoiceId;
        }
    }
}
