/*
 * Holds one persisted accounting registration row with its amounts, VAT fields and timestamps. The
 * row references an owning company, a store, a destination company and a fiscal day close. Each
 * setter goes through SetPropertyValue, so the session sees the change and saves it on commit. Two
 * associations target Companies, and XPO pairs each one with its own collection on the Companies
 * side by its distinct name.
 */
using System;
using DevExpress.Xpo;
using DevExpress.Data.Filtering;

namespace RenviRen {
	public class AccountantRegistrations : XPLiteObject {
        int fAccountantRegistrationId;
        /// <summary>
        /// Key(true) makes the key generated on insert, so the value stays zero until the object is
        /// first saved.
        /// </summary>
        [Key(true)]
        public int AccountantRegistrationId {
            get { return fAccountantRegistrationId; }
            set { SetPropertyValue<int>("AccountantRegistrationId", ref fAccountantRegistrationId, value); }
        }
        Companies fCompanyId;
        [Association("AccountantRegistrationsReferencesCompanies")]
        public Companies CompanyId {
            get { return fCompanyId; }
            set { SetPropertyValue<Companies>("CompanyId", ref fCompanyId, value); }
        }
        Stores fStoreId;
        [Association("AccountantRegistrationsReferencesStores")]
        public Stores StoreId {
            get { return fStoreId; }
            set { SetPropertyValue<Stores>("StoreId", ref fStoreId, value); }
        }
        /// <summary>
        /// StoreCode is a separate 50-character column kept beside the StoreId reference, and
        /// nothing here keeps the two in step.
        /// </summary>
        string fStoreCode;
        [Size(50)]
        public string StoreCode {
            get { return fStoreCode; }
            set { SetPropertyValue<string>("StoreCode", ref fStoreCode, value); }
        }
        /// <summary>
        /// The association name ends in 1 to tell it apart from the CompanyId association. XPO
        /// needs a unique name per association even when both point to the same class.
        /// </summary>
        Companies fDestinationCompanyId;
        [Association("AccountantRegistrationsReferencesCompanies1")]
        public Companies DestinationCompanyId {
            get { return fDestinationCompanyId; }
            set { SetPropertyValue<Companies>("DestinationCompanyId", ref fDestinationCompanyId, value); }
        }
        int fRegistrationNumber;
        public int RegistrationNumber {
            get { return fRegistrationNumber; }
            set { SetPropertyValue<int>("RegistrationNumber", ref fRegistrationNumber, value); }
        }
        /// <summary>
        /// Stored as a 16-bit short, so values run from -32768 to 32767.
        /// </summary>
        short fRowNumber;
        public short RowNumber {
            get { return fRowNumber; }
            set { SetPropertyValue<short>("RowNumber", ref fRowNumber, value); }
        }
        DateTime fDate;
        public DateTime Date {
            get { return fDate; }
            set { SetPropertyValue<DateTime>("Date", ref fDate, value); }
        }
        string fAccountantCause;
        [Size(50)]
        public string AccountantCause {
            get { return fAccountantCause; }
            set { SetPropertyValue<string>("AccountantCause", ref fAccountantCause, value); }
        }
        string fAccountantCode;
        [Size(50)]
        public string AccountantCode {
            get { return fAccountantCode; }
            set { SetPropertyValue<string>("AccountantCode", ref fAccountantCode, value); }
        }
        string fDocumentNumber;
        [Size(50)]
        public string DocumentNumber {
            get { return fDocumentNumber; }
            set { SetPropertyValue<string>("DocumentNumber", ref fDocumentNumber, value); }
        }
        DateTime fDocumentDate;
        public DateTime DocumentDate {
            get { return fDocumentDate; }
            set { SetPropertyValue<DateTime>("DocumentDate", ref fDocumentDate, value); }
        }
        /// <summary>
        /// Debit and Credit are nullable, so a row can leave either side empty instead of storing
        /// zero.
        /// </summary>
        decimal? fDebit;
        public decimal? Debit {
            get { return fDebit; }
            set { SetPropertyValue<decimal?>("Debit", ref fDebit, value); }
        }
        decimal? fCredit;
        public decimal? Credit {
            get { return fCredit; }
            set { SetPropertyValue<decimal?>("Credit", ref fCredit, value); }
        }
        /// <summary>
        /// A char defaults to '\0' on a new object until a sign is assigned.
        /// </summary>
        char fDebitCreditSign;
        public char DebitCreditSign {
            get { return fDebitCreditSign; }
            set { SetPropertyValue<char>("DebitCreditSign", ref fDebitCreditSign, value); }
        }
        decimal? fValueVatExcluded;
        public decimal? ValueVatExcluded {
            get { return fValueVatExcluded; }
            set { SetPropertyValue<decimal?>("ValueVatExcluded", ref fValueVatExcluded, value); }
        }
        string fVatCode;
        [Size(50)]
        public string VatCode {
            get { return fVatCode; }
            set { SetPropertyValue<string>("VatCode", ref fVatCode, value); }
        }
        decimal? fVatRate;
        public decimal? VatRate {
            get { return fVatRate; }
            set { SetPropertyValue<decimal?>("VatRate", ref fVatRate, value); }
        }
        /// <summary>
        /// Unlike the other amounts, VatValue is not nullable, so a new object holds 0 rather than
        /// null.
        /// </summary>
        decimal fVatValue;
        public decimal VatValue {
            get { return fVatValue; }
            set { SetPropertyValue<decimal>("VatValue", ref fVatValue, value); }
        }
        string fNotes;
        [Size(500)]
        public string Notes {
            get { return fNotes; }
            set { SetPropertyValue<string>("Notes", ref fNotes, value); }
        }
        DateTime fCreateTime;
        public DateTime CreateTime {
            get { return fCreateTime; }
            set { SetPropertyValue<DateTime>("CreateTime", ref fCreateTime, value); }
        }
        /// <summary>
        /// Unlike CreateTime, this is nullable, so a row can exist with no transfer time set.
        /// </summary>
        DateTime? fTransferTime;
        public DateTime? TransferTime {
            get { return fTransferTime; }
            set { SetPropertyValue<DateTime?>("TransferTime", ref fTransferTime, value); }
        }
        FiscalDayCloses fFiscalDayCloseId;
        [Association("AccountantRegistrationsReferencesFiscalDayCloses")]
        public FiscalDayCloses FiscalDayCloseId {
            get { return fFiscalDayCloseId; }
            set { SetPropertyValue<FiscalDayCloses>("FiscalDayCloseId", ref fFiscalDayCloseId, value); }
        }
        public AccountantRegistrations(Session session) : base(session) { }
        /// <summary>
        /// XPO calls this only for objects created in code, not for ones loaded from the database.
        /// Defaults for new rows would go after the base call.
        /// </summary>
        public override void AfterConstruction() {
            base.AfterConstruction();
        }
	}
}
