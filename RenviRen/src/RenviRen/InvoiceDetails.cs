/*
 * Stores one VAT line of an invoice through DevExpress XPO: the net amount without VAT, the VAT
 * reference with its own stored rate, the VAT amount and the amount with VAT. All four numbers are
 * plain decimals set independently, so this class never computes one from the others. Each line
 * belongs to one Invoices object through a named association.
 */
using System;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.Data.Filtering;

namespace RenviRen
{
    public class InvoiceDetails : XPLiteObject
    {
        Guid fInvoiceDetailId;
        [Key(true)]
        public Guid InvoiceDetailId
        {
            get { return fInvoiceDetailId; }
            set { SetPropertyValue<Guid>("InvoiceDetailId", ref fInvoiceDetailId, value); }
        }

        /// <summary>
        /// Adding the line to the Invoices collection declared under this same association name
        /// sets this reference, and setting this reference adds the line to that collection.
        /// </summary>
        Invoices fInvoiceId;
        [Association(@"InvoiceDetailsReferencesInvoices")]
        public Invoices InvoiceId
        {
            get { return fInvoiceId; }
            set { SetPropertyValue<Invoices>("InvoiceId", ref fInvoiceId, value); }
        }

        decimal fNetValueVatExcluded;
        public decimal NetValueVatExcluded
        {
            get { return fNetValueVatExcluded; }
            set { SetPropertyValue<decimal>("NetValueVatExcluded", ref fNetValueVatExcluded, value); }
        }

        Vats fVatId;
        [Association(@"InvoiceDetailsReferencesVats")]
        public Vats VatId
        {
            get { return fVatId; }
            set { SetPropertyValue<Vats>("VatId", ref fVatId, value); }
        }

        /// <summary>
        /// VatRate is kept beside the VatId reference as its own value; changing the referenced
        /// Vats object or the reference itself leaves this stored rate as it was.
        /// </summary>
        decimal fVatRate;
        public decimal VatRate
        {
            get { return fVatRate; }
            set { SetPropertyValue<decimal>("VatRate", ref fVatRate, value); }
        }

        /// <summary>
        /// VatValue and NetValueVatIncluded are saved exactly as assigned; changing
        /// NetValueVatExcluded or VatRate does not recompute them.
        /// </summary>
        decimal fVatValue;
        public decimal VatValue
        {
            get { return fVatValue; }
            set { SetPropertyValue<decimal>("VatValue", ref fVatValue, value); }
        }

        decimal fNetValueVatIncluded;
        public decimal NetValueVatIncluded
        {
            get { return fNetValueVatIncluded; }
            set { SetPropertyValue<decimal>("NetValueVatIncluded", ref fNetValueVatIncluded, value); }
        }

        public InvoiceDetails(Session session) : base(session) { }
        public override void AfterConstruction() { base.AfterConstruction(); }
    }

}
