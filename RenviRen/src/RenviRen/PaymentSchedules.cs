/*
 * Persists one payment schedule entry through XPO. Each entry holds the company it belongs to and
 * a related company, an invoice reference with an invoice number and date stored alongside, a
 * payment date, a sign and amount, notes and a paid flag. XPO generates the Guid key, and the
 * creation time maps to a column whose name ends in a space.
 */
using DevExpress.Xpo;
using System;

namespace RenviRen
{

    public class PaymentSchedules : XPLiteObject
    {
        public PaymentSchedules(Session session) : base(session) { }
        public override void AfterConstruction()
        {
            base.AfterConstruction();
        }

        Guid fPaymentScheduleId;
        [Key(true)]
        public Guid PaymentScheduleId
        {
            get { return fPaymentScheduleId; }
            // SetPropertyValue infers its type from the field here, unlike the generic calls in
            // the other classes; the effect is the same.
            set { SetPropertyValue("PaymentScheduleId", ref fPaymentScheduleId, value); }
        }

        Companies fCompanyId;
        [Association("PaymentSchedulesReferencesCompanies")]
        public Companies CompanyId
        {
            get { return fCompanyId; }
            set { SetPropertyValue("CompanyId", ref fCompanyId, value); }
        }

        /// <summary>
        /// A second reference to Companies. Its own association name keeps it apart from CompanyId
        /// on the Companies side.
        /// </summary>
        Companies fRelatedCompanyId;
        [Association("PaymentSchedulesReferencesCompanies1")]
        public Companies RelatedCompanyId
        {
            get { return fRelatedCompanyId; }
            set { SetPropertyValue("RelatedCompanyId", ref fRelatedCompanyId, value); }
        }

        DateTime fPaymentDate;
        public DateTime PaymentDate
        {
            get { return fPaymentDate; }
            set { SetPropertyValue("PaymentDate", ref fPaymentDate, value); }
        }

        Invoices fInvoiceId;
        [Association("PaymentSchedulesReferencesInvoices")]
        public Invoices InvoiceId
        {
            get { return fInvoiceId; }
            set { SetPropertyValue("InvoiceId", ref fInvoiceId, value); }
        }

        string fInvoiceNumber;
        public string InvoiceNumber
        {
            get { return fInvoiceNumber; }
            set { SetPropertyValue("InvoiceNumber", ref fInvoiceNumber, value); }
        }

        DateTime fInvoiceDate;
        public DateTime InvoiceDate
        {
            get { return fInvoiceDate; }
            set { SetPropertyValue("InvoiceDate", ref fInvoiceDate, value); }
        }

        /// <summary>
        /// Stored as a separate integer beside Amount; nothing in this class combines the two.
        /// </summary>
        int fSign;
        public int Sign
        {
            get { return fSign; }
            set { SetPropertyValue("Sign", ref fSign, value); }
        }

        decimal fAmount;
        public decimal Amount
        {
            get { return fAmount; }
            set { SetPropertyValue("Amount", ref fAmount, value); }
        }

        string fNotes;
        public string Notes
        {
            get { return fNotes; }
            set { SetPropertyValue("Notes", ref fNotes, value); }
        }


        DateTime fCreateTime;
        /// <summary>
        /// The mapped column name includes the trailing space, so it matches only a column named
        /// that way. Editing this string changes which column XPO reads and writes.
        /// </summary>
        [Persistent("CreateTime ")]
        public DateTime CreateTime
        {
            get { return fCreateTime; }
            set { SetPropertyValue("CreateTime", ref fCreateTime, value); }
        }

        bool fPaid;
        public bool Paid
        {
            get { return fPaid; }
            set { SetPropertyValue("Paid", ref fPaid, value); }
        }
    }

}
