/*
 * Maps one invoice row to an XPO persistent object. It holds scalar columns for numbering, dates,
 * money amounts, tax-free data and the billed party's name and address, plus references to related
 * rows and three child collections. Every setter goes through SetPropertyValue, which records the
 * change on the owning Session so that a later save writes it. Nothing in the class computes,
 * checks or relates values to one another, so totals, dates and customer fields hold whatever the
 * caller assigns. Each Association name must equal the name used on the other end, or XPO cannot
 * pair the two sides.
 */
namespace RenviRen {
    using System;
    using System.Drawing;
    using DevExpress.Xpo;
    using DevExpress.Xpo.Metadata;
    using DevExpress.Xpo.Metadata.Helpers;
    using DevExpress.Data.Filtering;
    /// <summary>
    /// XPLiteObject is the persistence base without the optimistic-locking column and deferred
    /// deletion that XPObject adds. A delete therefore removes the row at once, and two sessions
    /// editing the same invoice are not caught by a version check.
    /// </summary>
    public class Invoices : XPLiteObject {
        /// <summary>
        /// Backing fields are read directly by the getters. Writing to them bypasses change
        /// tracking, so a value set here without SetPropertyValue is not saved.
        /// </summary>
        private System.Guid fInvoiceId;
        private string fInvoiceNumber;
        private System.DateTime fInvoiceDate;
        /// <summary>
        /// A single character with no range or set of allowed values enforced in this class.
        /// </summary>
        private char fDocumentType;
        private Companies fSourceCompanyId;
        private Companies fDestinationCompanyId;
        private Stores fDestinationStoreId;
        private PaymentTypes fPaymentTypeId;
        private string fNotes;
        private decimal fGrossValueVatExcluded;
        private decimal fDiscountValue;
        private decimal fDeliveryExpenses;
        private decimal fOtherExpenses;
        private decimal fVatValue;
        private decimal fNetValueVatIncluded;
        private Currencies fCurrencyId;
        /// <summary>
        /// Raw PDF bytes kept in the invoice row itself rather than in a separate table.
        /// </summary>
        private byte[] fPdfDocument;
        private System.DateTime fRegistrationTime;
        private int fRegistrationNumber;
        private System.DateTime fCreateTime;
        private Companies fAgent1;
        private Companies fAgent2;
        private DeliveryDocuments fDeliveryDocumentId;
        private Receipts fReceiptId;
        private Contacts fContactId;
        private System.DateTime fTransferTime;
        private PosPaymentTypes fPosPaymentTypeId;
        private string fTaxFreeDocumentType;
        private string fTaxFreeDocumentNumber;
        private string fTaxFreeDocumentCountry;
        private string fTaxFreeCode;
        private System.DateTime fEIExportTime;
        private bool fIsLegalPerson;
        private string fFirstName;
        private string fLastName;
        private string fFiscalCode;
        private string fVatCode;
        private string fEIDestinationCode;
        private string fStreetName;
        private string fStreetNumber;
        private string fApartmentNumber;
        private string fPostalCode;
        private string fCity;
        private string fRegionCode;
        /// <summary>
        /// A plain integer, not a reference, so no association or foreign key ties it to another
        /// table.
        /// </summary>
        private int fCountryId;
        private string fEmail;
        private string fMobile;
        private string fTel;
        /// <summary>
        /// Instances must be created with a Session. The Session tracks the object and later saves
        /// or deletes it.
        /// </summary>
        public Invoices(Session session)
            : base(session) {
        }
        /// <summary>
        /// XPO calls this only for newly created objects, not for ones loaded from the database. It
        /// only calls the base, so a new invoice starts with type defaults: zero amounts,
        /// DateTime.MinValue dates, and null strings and references.
        /// </summary>
        public override void AfterConstruction() {
            base.AfterConstruction();
        }
        /// <summary>
        /// Key(true) makes XPO generate the Guid for new objects, so callers do not need to assign
        /// InvoiceId before saving.
        /// </summary>
        [DevExpress.Xpo.Key(true)]
        public System.Guid InvoiceId {
            get {
                return fInvoiceId;
            }
            set {
                // SetPropertyValue compares the old and new values and only updates the field and
                // raises a change notification when they differ. Setting the same Guid twice marks
                // nothing as modified.
                SetPropertyValue<System.Guid>(nameof(InvoiceId), ref fInvoiceId, value);
            }
        }
        /// <summary>
        /// Size(50) sets the width of the database column to 50 characters.
        /// </summary>
        [DevExpress.Xpo.Size(50)]
        public string InvoiceNumber {
            get {
                return fInvoiceNumber;
            }
            set {
                SetPropertyValue<string>(nameof(InvoiceNumber), ref fInvoiceNumber, value);
            }
        }
        public System.DateTime InvoiceDate {
            get {
                return fInvoiceDate;
            }
            set {
                SetPropertyValue<System.DateTime>(nameof(InvoiceDate), ref fInvoiceDate, value);
            }
        }
        /// <summary>
        /// Typed as char, so the column holds exactly one character per invoice.
        /// </summary>
        public char DocumentType {
            get {
                return fDocumentType;
            }
            set {
                SetPropertyValue<char>(nameof(DocumentType), ref fDocumentType, value);
            }
        }
        /// <summary>
        /// Four references point at Companies: source, destination, Agent1 and Agent2. Each uses
        /// its own association name (Companies3, Companies2, Companies, Companies1) so XPO keeps
        /// them as separate links. Reusing one name would make XPO pair the wrong ends.
        /// </summary>
        [DevExpress.Xpo.Association("InvoicesReferencesCompanies3")]
        public Companies SourceCompanyId {
            get {
                return fSourceCompanyId;
            }
            set {
                SetPropertyValue<Companies>(nameof(SourceCompanyId), ref fSourceCompanyId, value);
            }
        }
        [DevExpress.Xpo.Association("InvoicesReferencesCompanies2")]
        public Companies DestinationCompanyId {
            get {
                return fDestinationCompanyId;
            }
            set {
                SetPropertyValue<Companies>(nameof(DestinationCompanyId), ref fDestinationCompanyId, value);
            }
        }
        [DevExpress.Xpo.Association("InvoicesReferencesStores")]
        public Stores DestinationStoreId {
            get {
                return fDestinationStoreId;
            }
            set {
                SetPropertyValue<Stores>(nameof(DestinationStoreId), ref fDestinationStoreId, value);
            }
        }
        /// <summary>
        /// Both PaymentTypeId and PosPaymentTypeId are separate associations. Setting one does not
        /// touch the other.
        /// </summary>
        [DevExpress.Xpo.Association("InvoicesReferencesPaymentTypes")]
        public PaymentTypes PaymentTypeId {
            get {
                return fPaymentTypeId;
            }
            set {
                SetPropertyValue<PaymentTypes>(nameof(PaymentTypeId), ref fPaymentTypeId, value);
            }
        }
        /// <summary>
        /// Free-text notes limited to a 500-character column.
        /// </summary>
        [DevExpress.Xpo.Size(500)]
        public string Notes {
            get {
                return fNotes;
            }
            set {
                SetPropertyValue<string>(nameof(Notes), ref fNotes, value);
            }
        }
        /// <summary>
        /// The six amounts below are independent decimal columns. Nothing here keeps
        /// NetValueVatIncluded equal to GrossValueVatExcluded minus DiscountValue plus expenses
        /// plus VatValue, so whoever sets them must keep them consistent.
        /// </summary>
        public decimal GrossValueVatExcluded {
            get {
                return fGrossValueVatExcluded;
            }
            set {
                SetPropertyValue<decimal>(nameof(GrossValueVatExcluded), ref fGrossValueVatExcluded, value);
            }
        }
        public decimal DiscountValue {
            get {
                return fDiscountValue;
            }
            set {
                SetPropertyValue<decimal>(nameof(DiscountValue), ref fDiscountValue, value);
            }
        }
        public decimal DeliveryExpenses {
            get {
                return fDeliveryExpenses;
            }
            set {
                SetPropertyValue<decimal>(nameof(DeliveryExpenses), ref fDeliveryExpenses, value);
            }
        }
        public decimal OtherExpenses {
            get {
                return fOtherExpenses;
            }
            set {
                SetPropertyValue<decimal>(nameof(OtherExpenses), ref fOtherExpenses, value);
            }
        }
        /// <summary>
        /// Stored as an amount, not a rate. No percentage is kept in this class.
        /// </summary>
        public decimal VatValue {
            get {
                return fVatValue;
            }
            set {
                SetPropertyValue<decimal>(nameof(VatValue), ref fVatValue, value);
            }
        }
        public decimal NetValueVatIncluded {
            get {
                return fNetValueVatIncluded;
            }
            set {
                SetPropertyValue<decimal>(nameof(NetValueVatIncluded), ref fNetValueVatIncluded, value);
            }
        }
        /// <summary>
        /// Size on a reference property sizes the foreign-key column that stores the key of the
        /// referenced Currencies object, here 3 characters wide.
        /// </summary>
        [DevExpress.Xpo.Size(3)]
        [DevExpress.Xpo.Association("InvoicesReferencesCurrencies")]
        public Currencies CurrencyId {
            get {
                return fCurrencyId;
            }
            set {
                SetPropertyValue<Currencies>(nameof(CurrencyId), ref fCurrencyId, value);
            }
        }
        /// <summary>
        /// Size(-1) maps to an unlimited-length column. The property has no Delayed attribute, so
        /// the whole PDF is read whenever the invoice is loaded. MemberDesignTimeVisibility(true)
        /// keeps it visible in designers.
        /// </summary>
        [DevExpress.Xpo.Size(-1)]
        [DevExpress.Xpo.MemberDesignTimeVisibility(true)]
        public byte[] PdfDocument {
            get {
                return fPdfDocument;
            }
            set {
                SetPropertyValue<byte[]>(nameof(PdfDocument), ref fPdfDocument, value);
            }
        }
        /// <summary>
        /// A non-nullable DateTime, so an unset registration reads as DateTime.MinValue rather than
        /// null. Callers testing for "not registered" must compare against that value.
        /// </summary>
        public System.DateTime RegistrationTime {
            get {
                return fRegistrationTime;
            }
            set {
                SetPropertyValue<System.DateTime>(nameof(RegistrationTime), ref fRegistrationTime, value);
            }
        }
        /// <summary>
        /// A plain int that is not generated by XPO. Uniqueness or sequencing must come from
        /// whoever assigns it.
        /// </summary>
        public int RegistrationNumber {
            get {
                return fRegistrationNumber;
            }
            set {
                SetPropertyValue<int>(nameof(RegistrationNumber), ref fRegistrationNumber, value);
            }
        }
        /// <summary>
        /// Not filled in automatically. AfterConstruction leaves it at DateTime.MinValue until the
        /// caller sets it.
        /// </summary>
        public System.DateTime CreateTime {
            get {
                return fCreateTime;
            }
            set {
                SetPropertyValue<System.DateTime>(nameof(CreateTime), ref fCreateTime, value);
            }
        }
        [DevExpress.Xpo.Association("InvoicesReferencesCompanies")]
        public Companies Agent1 {
            get {
                return fAgent1;
            }
            set {
                SetPropertyValue<Companies>(nameof(Agent1), ref fAgent1, value);
            }
        }
        [DevExpress.Xpo.Association("InvoicesReferencesCompanies1")]
        public Companies Agent2 {
            get {
                return fAgent2;
            }
            set {
                SetPropertyValue<Companies>(nameof(Agent2), ref fAgent2, value);
            }
        }
        /// <summary>
        /// Links the invoice to at most one delivery document and, below, one receipt and one
        /// contact. Each may be null.
        /// </summary>
        [DevExpress.Xpo.Association("InvoicesReferencesDeliveryDocuments")]
        public DeliveryDocuments DeliveryDocumentId {
            get {
                return fDeliveryDocumentId;
            }
            set {
                SetPropertyValue<DeliveryDocuments>(nameof(DeliveryDocumentId), ref fDeliveryDocumentId, value);
            }
        }
        [DevExpress.Xpo.Association("InvoicesReferencesReceipts")]
        public Receipts ReceiptId {
            get {
                return fReceiptId;
            }
            set {
                SetPropertyValue<Receipts>(nameof(ReceiptId), ref fReceiptId, value);
            }
        }
        [DevExpress.Xpo.Association("InvoicesReferencesContacts")]
        public Contacts ContactId {
            get {
                return fContactId;
            }
            set {
                SetPropertyValue<Contacts>(nameof(ContactId), ref fContactId, value);
            }
        }
        /// <summary>
        /// Like RegistrationTime, an unset value is DateTime.MinValue because the type is not
        /// nullable.
        /// </summary>
        public System.DateTime TransferTime {
            get {
                return fTransferTime;
            }
            set {
                SetPropertyValue<System.DateTime>(nameof(TransferTime), ref fTransferTime, value);
            }
        }
        [DevExpress.Xpo.Association("InvoicesReferencesPosPaymentTypes")]
        public PosPaymentTypes PosPaymentTypeId {
            get {
                return fPosPaymentTypeId;
            }
            set {
                SetPropertyValue<PosPaymentTypes>(nameof(PosPaymentTypeId), ref fPosPaymentTypeId, value);
            }
        }
        /// <summary>
        /// Two-character column. Longer codes do not fit the mapped width.
        /// </summary>
        [DevExpress.Xpo.Size(2)]
        public string TaxFreeDocumentType {
            get {
                return fTaxFreeDocumentType;
            }
            set {
                SetPropertyValue<string>(nameof(TaxFreeDocumentType), ref fTaxFreeDocumentType, value);
            }
        }
        [DevExpress.Xpo.Size(50)]
        public string TaxFreeDocumentNumber {
            get {
                return fTaxFreeDocumentNumber;
            }
            set {
                SetPropertyValue<string>(nameof(TaxFreeDocumentNumber), ref fTaxFreeDocumentNumber, value);
            }
        }
        [DevExpress.Xpo.Size(2)]
        public string TaxFreeDocumentCountry {
            get {
                return fTaxFreeDocumentCountry;
            }
            set {
                SetPropertyValue<string>(nameof(TaxFreeDocumentCountry), ref fTaxFreeDocumentCountry, value);
            }
        }
        [DevExpress.Xpo.Size(50)]
        public string TaxFreeCode {
            get {
                return fTaxFreeCode;
            }
            set {
                SetPropertyValue<string>(nameof(TaxFreeCode), ref fTaxFreeCode, value);
            }
        }
        /// <summary>
        /// Non-nullable, so an invoice never exported still carries DateTime.MinValue here.
        /// </summary>
        public System.DateTime EIExportTime {
            get {
                return fEIExportTime;
            }
            set {
                SetPropertyValue<System.DateTime>(nameof(EIExportTime), ref fEIExportTime, value);
            }
        }
        /// <summary>
        /// From here on the setters call SetPropertyValue without an explicit type argument. The
        /// type is inferred from the ref field, and the behaviour is the same as in the setters
        /// above.
        /// </summary>
        public bool IsLegalPerson {
            get {
                return fIsLegalPerson;
            }
            set {
                SetPropertyValue(nameof(IsLegalPerson), ref fIsLegalPerson, value);
            }
        }
        /// <summary>
        /// The billed party's name, codes, address and contact details are copied onto the invoice
        /// as plain strings. They do not follow later changes to any company or contact record.
        /// </summary>
        [DevExpress.Xpo.Size(400)]
        public string FirstName {
            get {
                return fFirstName;
            }
            set {
                SetPropertyValue(nameof(FirstName), ref fFirstName, value);
            }
        }
        [DevExpress.Xpo.Size(400)]
        public string LastName {
            get {
                return fLastName;
            }
            set {
                SetPropertyValue(nameof(LastName), ref fLastName, value);
            }
        }
        [DevExpress.Xpo.Size(50)]
        public string FiscalCode {
            get {
                return fFiscalCode;
            }
            set {
                SetPropertyValue(nameof(FiscalCode), ref fFiscalCode, value);
            }
        }
        /// <summary>
        /// VatCode allows 500 characters while FiscalCode allows 50. Each limit applies only to its
        /// own column.
        /// </summary>
        [DevExpress.Xpo.Size(500)]
        public string VatCode {
            get {
                return fVatCode;
            }
            set {
                SetPropertyValue(nameof(VatCode), ref fVatCode, value);
            }
        }
        [DevExpress.Xpo.Size(256)]
        public string EIDestinationCode {
            get {
                return fEIDestinationCode;
            }
            set {
                SetPropertyValue(nameof(EIDestinationCode), ref fEIDestinationCode, value);
            }
        }
        [DevExpress.Xpo.Size(500)]
        public string StreetName {
            get {
                return fStreetName;
            }
            set {
                SetPropertyValue(nameof(StreetName), ref fStreetName, value);
            }
        }
        [DevExpress.Xpo.Size(50)]
        public string StreetNumber {
            get {
                return fStreetNumber;
            }
            set {
                SetPropertyValue(nameof(StreetNumber), ref fStreetNumber, value);
            }
        }
        [DevExpress.Xpo.Size(50)]
        public string ApartmentNumber {
            get {
                return fApartmentNumber;
            }
            set {
                SetPropertyValue(nameof(ApartmentNumber), ref fApartmentNumber, value);
            }
        }
        [DevExpress.Xpo.Size(500)]
        public string PostalCode {
            get {
                return fPostalCode;
            }
            set {
                SetPropertyValue(nameof(PostalCode), ref fPostalCode, value);
            }
        }
        [DevExpress.Xpo.Size(400)]
        public string City {
            get {
                return fCity;
            }
            set {
                SetPropertyValue(nameof(City), ref fCity, value);
            }
        }
        /// <summary>
        /// RegionCode holds at most 5 characters, while PostalCode and City allow far more.
        /// </summary>
        [DevExpress.Xpo.Size(5)]
        public string RegionCode {
            get {
                return fRegionCode;
            }
            set {
                SetPropertyValue(nameof(RegionCode), ref fRegionCode, value);
            }
        }
        /// <summary>
        /// Unlike the reference properties, this stores a bare integer. XPO neither loads a related
        /// object nor checks that the id exists.
        /// </summary>
        public int CountryId {
            get {
                return fCountryId;
            }
            set {
                SetPropertyValue(nameof(CountryId), ref fCountryId, value);
            }
        }
        [DevExpress.Xpo.Size(500)]
        public string Email {
            get {
                return fEmail;
            }
            set {
                SetPropertyValue(nameof(Email), ref fEmail, value);
            }
        }
        [DevExpress.Xpo.Size(500)]
        public string Mobile {
            get {
                return fMobile;
            }
            set {
                SetPropertyValue(nameof(Mobile), ref fMobile, value);
            }
        }
        [DevExpress.Xpo.Size(500)]
        public string Tel {
            get {
                return fTel;
            }
            set {
                SetPropertyValue(nameof(Tel), ref fTel, value);
            }
        }

        /// <summary>
        /// GetCollection returns the same collection on each access and loads the children on first
        /// use. Adding an InvoiceDetails to it sets that item's reference back to this invoice
        /// under the same association name.
        /// </summary>
        [DevExpress.Xpo.Association("InvoiceDetailsReferencesInvoices")]
        public XPCollection<InvoiceDetails> InvoiceDetailsCollection {
            get {
                return GetCollection<InvoiceDetails>(nameof(InvoiceDetailsCollection));
            }
        }

        /// <summary>
        /// Same pattern as the details collection, for EntranceGoods rows that reference this
        /// invoice.
        /// </summary>
        [DevExpress.Xpo.Association("EntranceGoodsReferencesInvoices")]
        public XPCollection<EntranceGoods> EntranceGoodsCollection {
            get {
                return GetCollection<EntranceGoods>(nameof(EntranceGoodsCollection));
            }
        }

        /// <summary>
        /// Payment schedules belonging to this invoice. The collection is not marked Aggregated, so
        /// deleting the invoice does not delete these rows through XPO.
        /// </summary>
        [DevExpress.Xpo.Association("PaymentSchedulesReferencesInvoices")]
        public XPCollection<PaymentSchedules> PaymentSchedulesCollection {
            get {
                return GetCollection<PaymentSchedules>(nameof(PaymentSchedulesCollection));
            }
        }
    }

}
