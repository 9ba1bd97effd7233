/*
 * Maps contacts, contact types, links between contacts, and clusters of contacts with their member
 * rows onto database tables through DevExpress XPO. Each class derives from XPLiteObject, keeps
 * its values in private backing fields, and writes them through SetPropertyValue so that the
 * owning Session sees every change. A Session passed to each constructor binds the object to its
 * unit of work. Associations are matched by name: a reference property on one class pairs with the
 * XPCollection on the other class that carries the same name. Through these pairs,
 * ContactClusterDetails joins a Contacts row to a ContactClusters row, and ContactLinks joins two
 * Contacts rows. Contacts also offers computed values, such as full name, address, age and card
 * barcode, built from its fields and collections.
 */
namespace RenviRen {
    using DevExpress.Xpo;
    using DevExpress.Data.Filtering;
    using System;
    using DevExpress.Xpo.Metadata;

    /// <summary>
    /// A contact's membership in a cluster. Each row pairs one Contacts with one ContactClusters
    /// and carries its own enabled flag and times. The cluster owns these rows through its
    /// aggregated collection.
    /// </summary>
    public class ContactClusterDetails : XPLiteObject {
        int fContactClusterDetailId;
        /// <summary>
        /// Key(true) has the key generated on insert, so a newly created row holds 0 here until it
        /// is saved.
        /// </summary>
        [Key(true)]
        public int ContactClusterDetailId {
            get { return fContactClusterDetailId; }
            // The name string passed to SetPropertyValue must match the property name.
            // SetPropertyValue stores the value and raises change notification when the value
            // differs from the current one, which is how the session learns the object needs
            // saving.
            set { SetPropertyValue<int>("ContactClusterDetailId", ref fContactClusterDetailId, value); }
        }
        ContactClusters fContactClusterId;
        /// <summary>
        /// Uses the same association name as ContactClusters.ContactClusterDetailsCollection, so
        /// setting this reference places the row in that cluster's collection, and adding the row
        /// to the collection sets this reference.
        /// </summary>
        [Association(@"ContactClusterDetailsReferencesContactClusters")]
        public ContactClusters ContactClusterId {
            get { return fContactClusterId; }
            set { SetPropertyValue<ContactClusters>("ContactClusterId", ref fContactClusterId, value); }
        }
        Contacts fContactId;
        /// <summary>
        /// Pairs with Contacts.ContactClusterDetailsCollection, which lets a contact reach every
        /// cluster it belongs to through these rows.
        /// </summary>
        [Association(@"ContactClusterDetailsReferencesContacts")]
        public Contacts ContactId {
            get { return fContactId; }
            set { SetPropertyValue<Contacts>("ContactId", ref fContactId, value); }
        }
        string fContactExternalCode;
        /// <summary>
        /// Size sets the column length used when XPO creates the schema.
        /// </summary>
        [Size(500)]
        public string ContactExternalCode {
            get { return fContactExternalCode; }
            set { SetPropertyValue<string>("ContactExternalCode", ref fContactExternalCode, value); }
        }
        bool fIsEnabled;
        public bool IsEnabled {
            get { return fIsEnabled; }
            set { SetPropertyValue<bool>("IsEnabled", ref fIsEnabled, value); }
        }
        /// <summary>
        /// Nullable, so a database null is kept distinct from any real time.
        /// </summary>
        DateTime? fTransferTime;
        public DateTime? TransferTime {
            get { return fTransferTime; }
            set { SetPropertyValue<DateTime?>("TransferTime", ref fTransferTime, value); }
        }
        DateTime? fLastUpdateTime;
        public DateTime? LastUpdateTime {
            get { return fLastUpdateTime; }
            set { SetPropertyValue<DateTime?>("LastUpdateTime", ref fLastUpdateTime, value); }
        }
        /// <summary>
        /// XPO needs this Session constructor both to create new rows and to materialize loaded
        /// ones. The session then tracks the object's changes.
        /// </summary>
        public ContactClusterDetails(Session session) : base(session) {
        }
        /// <summary>
        /// AfterConstruction runs only for objects newly created in code, not for rows loaded from
        /// the database. Defaults placed here would therefore not alter stored data.
        /// </summary>
        public override void AfterConstruction() {
            base.AfterConstruction();
        }
    }
    /// <summary>
    /// A named group of contacts with a code, a category and an active flag. Its membership rows
    /// hang off ContactClusterDetailsCollection.
    /// </summary>
    public class ContactClusters : XPLiteObject {
        int fContactClusterId;
        [Key(true)]
        public int ContactClusterId {
            get { return fContactClusterId; }
            set { SetPropertyValue<int>("ContactClusterId", ref fContactClusterId, value); }
        }
        string fName;
        [Size(500)]
        public string Name {
            get { return fName; }
            set { SetPropertyValue<string>("Name", ref fName, value); }
        }
        string fNotes;
        [Size(500)]
        public string Notes {
            get { return fNotes; }
            set { SetPropertyValue<string>("Notes", ref fNotes, value); }
        }
        ClusterCategories fClusterCategoryId;
        /// <summary>
        /// Points to a ClusterCategories row through the named association; null means no category
        /// row is referenced.
        /// </summary>
        [Association(@"ContactClustersReferencesClusterCategories")]
        public ClusterCategories ClusterCategoryId {
            get { return fClusterCategoryId; }
            set { SetPropertyValue<ClusterCategories>("ClusterCategoryId", ref fClusterCategoryId, value); }
        }
        string fCode;
        [Size(50)]
        public string Code {
            get { return fCode; }
            set { SetPropertyValue<string>("Code", ref fCode, value); }
        }
        bool fIsActive;
        /// <summary>
        /// A plain flag; nothing in these classes filters clusters by it or details by IsEnabled.
        /// </summary>
        public bool IsActive {
            get { return fIsActive; }
            set { SetPropertyValue<bool>("IsActive", ref fIsActive, value); }
        }
        /// <summary>
        /// Aggregated makes the detail rows part of the cluster, so deleting the cluster deletes
        /// its detail rows with it.
        /// </summary>
        [Association(@"ContactClusterDetailsReferencesContactClusters"), Aggregated]
        public XPCollection<ContactClusterDetails> ContactClusterDetailsCollection { get { return GetCollection<ContactClusterDetails>("ContactClusterDetailsCollection"); } }
        public ContactClusters(Session session) : base(session) {
        }
        public override void AfterConstruction() {
            base.AfterConstruction();
        }
    }
    /// <summary>
    /// A directed link between two contacts: ParentContactId and ChildContactId each reference a
    /// Contacts row.
    /// </summary>
    public class ContactLinks : XPLiteObject {
        Guid fContactLinkId;
        /// <summary>
        /// A Guid key with Key(true): XPO generates a new Guid for a new object, so callers need
        /// not set it.
        /// </summary>
        [Key(true)]
        public Guid ContactLinkId {
            get { return fContactLinkId; }
            set { SetPropertyValue<Guid>("ContactLinkId", ref fContactLinkId, value); }
        }
        Contacts fParentContactId;
        /// <summary>
        /// The association name ending in 1 pairs this reference with
        /// Contacts.ContactLinksCollection1, so that collection holds the links where the contact
        /// is the parent.
        /// </summary>
        [Association(@"ContactLinksReferencesContacts1")]
        public Contacts ParentContactId {
            get { return fParentContactId; }
            set { SetPropertyValue<Contacts>("ParentContactId", ref fParentContactId, value); }
        }
        Contacts fChildContactId;
        /// <summary>
        /// Pairs with Contacts.ContactLinksCollection, which holds the links where the contact is
        /// the child. Swapping the two names would swap which collection each side lands in.
        /// </summary>
        [Association(@"ContactLinksReferencesContacts")]
        public Contacts ChildContactId {
            get { return fChildContactId; }
            set { SetPropertyValue<Contacts>("ChildContactId", ref fChildContactId, value); }
        }
        public ContactLinks(Session session) : base(session) {
        }
        public override void AfterConstruction() {
            base.AfterConstruction();
        }
    }
    /// <summary>
    /// The central contact record. It holds identity codes, names, address, phone and social ids,
    /// consent flags and dates. It also holds references to lookup rows and collections of each
    /// kind of record that points back at a contact.
    /// </summary>
    public class Contacts : XPLiteObject {
        Guid fContactId;
        [Key(true)]
        public Guid ContactId {
            get { return fContactId; }
            set { SetPropertyValue<Guid>("ContactId", ref fContactId, value); }
        }
        /// <summary>
        /// A plain int kept alongside the Guid key; nothing here generates it or checks it for
        /// uniqueness.
        /// </summary>
        int fNumericId;
        public int NumericId {
            get { return fNumericId; }
            set { SetPropertyValue<int>("NumericId", ref fNumericId, value); }
        }
        string fExternalCode;
        [Size(50)]
        public string ExternalCode {
            get { return fExternalCode; }
            set { SetPropertyValue<string>("ExternalCode", ref fExternalCode, value); }
        }
        string fFirstName;
        /// <summary>
        /// Creates a named index on the column. FirstName, LastName, FiscalCode, City and BirthDate
        /// each get one, which speeds queries that filter or sort by those fields.
        /// </summary>
        [Indexed(Name = @"IX_Contacts_FirstName")]
        [Size(400)]
        public string FirstName {
            get { return fFirstName; }
            set { SetPropertyValue<string>("FirstName", ref fFirstName, value); }
        }
        string fLastName;
        [Indexed(Name = @"IX_Contacts_LastName")]
        [Size(400)]
        public string LastName {
            get { return fLastName; }
            set { SetPropertyValue<string>("LastName", ref fLastName, value); }
        }
        [Size(500)]
        public string FullName {
            // String concatenation treats null as empty. A contact with only LastName "Smith"
            // yields " Smith" with a leading space, and one with neither name yields a single
            // space.
            get { return FirstName + " " + LastName; }
        }
        [Size(500)]
        public string FullAddress
        {
            // Builds the address from the backing fields, adding each part only when it is
            // non-empty, with each separator written before its part. Street "Main St", number
            // "5", city "Springfield" and region "XY" give "Main St ,No.5 ,Springfield (XY)". A
            // missing street with a number present starts with " ,No.5", and all parts empty give
            // "".
            get {
                var r = "";
                if (!String.IsNullOrEmpty(fStreetName)) r += fStreetName;
                if (!String.IsNullOrEmpty(fStreetNumber)) r += " ,No." + fStreetNumber;
                if (!String.IsNullOrEmpty(fCity)) r += " ," + fCity;
                if (!String.IsNullOrEmpty(fRegionCode)) r += " (" + fRegionCode + ")";
                return r; ;
            }
        }
        string fVatCode;
        [Size(500)]
        public string VatCode {
            get { return fVatCode; }
            set { SetPropertyValue<string>("VatCode", ref fVatCode, value); }
        }
        string fFiscalCode;
        [Indexed(Name = @"IX_Contacts_FiscalCode")]
        [Size(50)]
        public string FiscalCode {
            get { return fFiscalCode; }
            set { SetPropertyValue<string>("FiscalCode", ref fFiscalCode, value); }
        }
        string fStreetName;
        [Size(500)]
        public string StreetName {
            get { return fStreetName; }
            set { SetPropertyValue<string>("StreetName", ref fStreetName, value); }
        }
        string fStreetNumber;
        [Size(50)]
        public string StreetNumber {
            get { return fStreetNumber; }
            set { SetPropertyValue<string>("StreetNumber", ref fStreetNumber, value); }
        }
        [Size(500)]
        public string StreetNamePlusNumber
        {
            get {
                // Tests the property but builds the result from the fields, which hold the same
                // values. Street "Main St" with number "5" gives "Main St, 5". A null or empty
                // number returns the street alone, which may itself be null.
                if (StreetNumber != null && StreetNumber != string.Empty)
                    return fStreetName + ", " + fStreetNumber;
                else
                    return fStreetName;
            }

        }
        string fApartmentNumber;
        [Size(50)]
        public string ApartmentNumber {
            get { return fApartmentNumber; }
            set { SetPropertyValue<string>("ApartmentNumber", ref fApartmentNumber, value); }
        }
        string fPostalCode;
        [Size(500)]
        public string PostalCode {
            get { return fPostalCode; }
            set { SetPropertyValue<string>("PostalCode", ref fPostalCode, value); }
        }
        string fCity;
        [Indexed(Name = @"IX_Contacts_City")]
        [Size(400)]
        public string City {
            get { return fCity; }
            set { SetPropertyValue<string>("City", ref fCity, value); }
        }
        string fRegionCode;
        /// <summary>
        /// Size(5) caps the column at five characters; FullAddress wraps this code in parentheses.
        /// </summary>
        [Size(5)]
        public string RegionCode {
            get { return fRegionCode; }
            set { SetPropertyValue<string>("RegionCode", ref fRegionCode, value); }
        }
        Countries fCountryId;
        /// <summary>
        /// A reference into Countries through a named association; the matching collection lives on
        /// Countries.
        /// </summary>
        [Association(@"ContactsReferencesCountries")]
        public Countries CountryId {
            get { return fCountryId; }
            set { SetPropertyValue<Countries>("CountryId", ref fCountryId, value); }
        }
        /// <summary>
        /// A nullable flag keeps three states: null stays distinct from false in storage and in
        /// checks such as == true.
        /// </summary>
        bool? fRestrictedTrafficZone;
        public bool? RestrictedTrafficZone {
            get { return fRestrictedTrafficZone; }
            set { SetPropertyValue<bool?>("RestrictedTrafficZone", ref fRestrictedTrafficZone, value); }
        }
        bool? fLift;
        public bool? Lift {
            get { return fLift; }
            set { SetPropertyValue<bool?>("Lift", ref fLift, value); }
        }
        string fTel;
        [Size(500)]
        public string Tel {
            get { return fTel; }
            set { SetPropertyValue<string>("Tel", ref fTel, value); }
        }
        string fMobile;
        [Size(500)]
        public string Mobile {
            get { return fMobile; }
            set { SetPropertyValue<string>("Mobile", ref fMobile, value); }
        }
        string fFax;
        [Size(500)]
        public string Fax {
            get { return fFax; }
            set { SetPropertyValue<string>("Fax", ref fFax, value); }
        }
        string fEmail;
        [Size(500)]
        public string Email {
            get { return fEmail; }
            set { SetPropertyValue<string>("Email", ref fEmail, value); }
        }
        DateTime? fBirthDate;
        [Indexed(Name = @"IX_Contacts_BirthDate")]
        public DateTime? BirthDate {
            get { return fBirthDate; }
            set { SetPropertyValue<DateTime?>("BirthDate", ref fBirthDate, value); }
        }
        string fBirthCity;
        public string BirthCity {
            get { return fBirthCity; }
            set { SetPropertyValue<string>("BirthCity", ref fBirthCity, value); }
        }
        string fGender;
        /// <summary>
        /// A one-character column.
        /// </summary>
        [Size(1)]
        public string Gender {
            get { return fGender; }
            set { SetPropertyValue<string>("Gender", ref fGender, value); }
        }
        /// <summary>
        /// A non-nullable DateTime. A contact created without setting it holds default(DateTime),
        /// which is DateTime.MinValue, and that is the value written on save.
        /// </summary>
        DateTime fCreateTime;
        public DateTime CreateTime {
            get { return fCreateTime; }
            set { SetPropertyValue<DateTime>("CreateTime", ref fCreateTime, value); }
        }
        DateTime fLastUpdateTime;
        public DateTime LastUpdateTime {
            get { return fLastUpdateTime; }
            set { SetPropertyValue<DateTime>("LastUpdateTime", ref fLastUpdateTime, value); }
        }
        string fFacebookId;
        [Size(50)]
        public string FacebookId {
            get { return fFacebookId; }
            set { SetPropertyValue<string>("FacebookId", ref fFacebookId, value); }
        }
        string fTwitterId;
        [Size(50)]
        public string TwitterId {
            get { return fTwitterId; }
            set { SetPropertyValue<string>("TwitterId", ref fTwitterId, value); }
        }
        DateTime? fTransferTime;
        public DateTime? TransferTime {
            get { return fTransferTime; }
            set { SetPropertyValue<DateTime?>("TransferTime", ref fTransferTime, value); }
        }
        string fNotes;
        [Size(1000)]
        public string Notes {
            get { return fNotes; }
            set { SetPropertyValue<string>("Notes", ref fNotes, value); }
        }
        ContactTypes fContactTypeId;
        [Association(@"ContactsReferencesContactTypes")]
        public ContactTypes ContactTypeId {
            get { return fContactTypeId; }
            set { SetPropertyValue<ContactTypes>("ContactTypeId", ref fContactTypeId, value); }
        }
        Stores fCreateStoreId;
        [Association(@"ContactsReferencesStores")]
        public Stores CreateStoreId {
            get { return fCreateStoreId; }
            set { SetPropertyValue<Stores>("CreateStoreId", ref fCreateStoreId, value); }
        }
        /// <summary>
        /// Like CreateTime, this field cannot hold null, and neither can
        /// PublicAdministrationActivationDate, ReceiveTime, ExpiryDateFrom or ExpiryDateTo. For
        /// each of them, "no value" shows up as DateTime.MinValue rather than null.
        /// </summary>
        DateTime fLastPurchaseDate;
        public DateTime LastPurchaseDate {
            get { return fLastPurchaseDate; }
            set { SetPropertyValue<DateTime>("LastPurchaseDate", ref fLastPurchaseDate, value); }
        }
        /// <summary>
        /// A plain nullable int, not an association. XPO neither loads an address row through it
        /// nor updates it when addresses change.
        /// </summary>
        int? fDefaultDeliveryAlternativeAddressId;
        public int? DefaultDeliveryAlternativeAddressId {
            get { return fDefaultDeliveryAlternativeAddressId; }
            set { SetPropertyValue<int?>("DefaultDeliveryAlternativeAddressId", ref fDefaultDeliveryAlternativeAddressId, value); }
        }
        string fPublicAdministrationCode;
        [Size(50)]
        public string PublicAdministrationCode {
            get { return fPublicAdministrationCode; }
            set { SetPropertyValue<string>("PublicAdministrationCode", ref fPublicAdministrationCode, value); }
        }
        DateTime fPublicAdministrationActivationDate;
        public DateTime PublicAdministrationActivationDate {
            get { return fPublicAdministrationActivationDate; }
            set { SetPropertyValue<DateTime>("PublicAdministrationActivationDate", ref fPublicAdministrationActivationDate, value); }
        }
        CountryVats fCountryVatId;
        [Association(@"ContactsReferencesCountryVats")]
        public CountryVats CountryVatId {
            get { return fCountryVatId; }
            set { SetPropertyValue<CountryVats>("CountryVatId", ref fCountryVatId, value); }
        }
        bool fIsUE;
        public bool IsUE {
            get { return fIsUE; }
            set { SetPropertyValue<bool>("IsUE", ref fIsUE, value); }
        }
        bool fIsLegalPerson;
        public bool IsLegalPerson {
            get { return fIsLegalPerson; }
            set { SetPropertyValue<bool>("IsLegalPerson", ref fIsLegalPerson, value); }
        }
        DateTime fReceiveTime;
        public DateTime ReceiveTime {
            get { return fReceiveTime; }
            set { SetPropertyValue<DateTime>("ReceiveTime", ref fReceiveTime, value); }
        }
        /// <summary>
        /// The Auth flags are nullable like the other bool? fields, so each can hold true, false or
        /// no recorded answer.
        /// </summary>
        bool? fAuthMarketingNotifications;
        public bool? AuthMarketingNotifications {
            get { return fAuthMarketingNotifications; }
            set { SetPropertyValue<bool?>("AuthMarketingNotifications", ref fAuthMarketingNotifications, value); }
        }
        bool? fAuthThirdPartiesAnalysis;
        public bool? AuthThirdPartiesAnalysis {
            get { return fAuthThirdPartiesAnalysis; }
            set { SetPropertyValue<bool?>("AuthThirdPartiesAnalysis", ref fAuthThirdPartiesAnalysis, value); }
        }
        bool? fAuthMarketingAnalysis;
        public bool? AuthMarketingAnalysis {
            get { return fAuthMarketingAnalysis; }
            set { SetPropertyValue<bool?>("AuthMarketingAnalysis", ref fAuthMarketingAnalysis, value); }
        }
        bool? fAuthSensitiveData;
        public bool? AuthSensitiveData {
            get { return fAuthSensitiveData; }
            set { SetPropertyValue<bool?>("AuthSensitiveData", ref fAuthSensitiveData, value); }
        }
        string fOlapUserId;
        public string OlapUserId {
            get { return fOlapUserId; }
            set { SetPropertyValue<string>("OlapUserId", ref fOlapUserId, value); }
        }
        DateTime fExpiryDateFrom;
        public DateTime ExpiryDateFrom {
            get { return fExpiryDateFrom; }
            set { SetPropertyValue<DateTime>("ExpiryDateFrom", ref fExpiryDateFrom, value); }
        }
        DateTime fExpiryDateTo;
        public DateTime ExpiryDateTo {
            get { return fExpiryDateTo; }
            set { SetPropertyValue<DateTime>("ExpiryDateTo", ref fExpiryDateTo, value); }
        }
        /// <summary>
        /// Wherever the object is turned into a string, it shows FullName, including the stray
        /// space when a name part is missing.
        /// </summary>
        public override string ToString()
        {
            return FullName;
        }

        /// <summary>
        /// NonPersistent keeps Age out of the table; the value is recomputed on every read from
        /// BirthDate and the local clock.
        /// </summary>
        [NonPersistent]
        public int? Age
        {
            get
            {
                // A null birth date, or any birth year of 1900 or earlier, returns null rather
                // than an age.
                if (BirthDate == null) return null;
                // Takes the difference of years and subtracts one when this year's birthday is
                // still ahead, either by month or by day within the same month. For someone born
                // on 15 June, 14 June of the year 24 after the birth year gives 23, and 15 June
                // gives 24. A 29 February birthday counts as reached only on 1 March in non-leap
                // years.
                if (BirthDate.Value.Year > 1900) return (DateTime.Now.Year - BirthDate.Value.Year) - ((DateTime.Now.Month < BirthDate.Value.Month || (DateTime.Now.Month == BirthDate.Value.Month && DateTime.Now.Day < BirthDate.Value.Day)) ? 1 : 0);
                return null;
            }
        }

        /// <summary>
        /// NonPersistent; computed from the fidelity cards on every read.
        /// </summary>
        [NonPersistent]
        public string CardBarcode
        {
            get
            {
                // Reading the collection loads it from the session. No cards gives "" rather than
                // null. Otherwise the first card is used, and since no sorting is set here, this
                // code does not fix which card comes first.
                if (FidelityCardsCollection.Count == 0) return "";
                return FidelityCardsCollection[0].CardBarcode;
            }
        }

        Banks fBankId;
        /// <summary>
        /// Unlike the named associations, this one and those on PaymentTypeId and VatId give no
        /// name, so XPO derives the pairing from the types involved.
        /// </summary>
        [Association]
        public Banks BankId { get { return fBankId; } set { SetPropertyValue<Banks>("BankId", ref fBankId, value); } }
        PaymentTypes fPaymentTypeId;
        [Association]
        public PaymentTypes PaymentTypeId { get { return fPaymentTypeId; } set { SetPropertyValue<PaymentTypes>("PaymentTypeId", ref fPaymentTypeId, value); } }
        Vats fVatId;
        [Association]
        public Vats VatId { get { return fVatId; } set { SetPropertyValue<Vats>("VatId", ref fVatId, value); } }
        string fEIDestinationCode;
        public string EIDestinationCode { get { return fEIDestinationCode; } set { SetPropertyValue<string>("EIDestinationCode", ref fEIDestinationCode, value); } }
        DateTime? fPrivacySignTime;
        public DateTime? PrivacySignTime { get { return fPrivacySignTime; } set { SetPropertyValue<DateTime?>("PrivacySignTime", ref fPrivacySignTime, value); } }
        string fFidelityCustomerId;
        public string FidelityCustomerId { get { return fFidelityCustomerId; } set { SetPropertyValue<string>("FidelityCustomerId", ref fFidelityCustomerId, value); } }
        DateTime? fDisableTime;
        public DateTime? DisableTime { get { return fDisableTime; } set { SetPropertyValue<DateTime?>("DisableTime", ref fDisableTime, value); } }
        /// <summary>
        /// Each collection below is the many side of a named association, and each loads on first
        /// access. The reference property on the other class that carries the same name points back
        /// to this contact.
        /// </summary>
        [Association(@"AlternativeAddressesReferencesContacts")]
        public XPCollection<AlternativeAddresses> AlternativeAddressesCollection { get { return GetCollection<AlternativeAddresses>("AlternativeAddressesCollection"); } }
        [Association(@"ClientOrdersReferencesContacts")]
        public XPCollection<ClientOrders> ClientOrdersCollection { get { return GetCollection<ClientOrders>("ClientOrdersCollection"); } }
        [Association(@"ClinicalStatusReferencesContacts")]
        public XPCollection<ClinicalStatus> ClinicalStatusCollection { get { return GetCollection<ClinicalStatus>("ClinicalStatusCollection"); } }
        [Association(@"ContactLinksReferencesContacts")]
        public XPCollection<ContactLinks> ContactLinksCollection { get { return GetCollection<ContactLinks>("ContactLinksCollection"); } }
        [Association(@"ContactLinksReferencesContacts1")]
        public XPCollection<ContactLinks> ContactLinksCollection1 { get { return GetCollection<ContactLinks>("ContactLinksCollection1"); } }
        [Association(@"InvoicesReferencesContacts")]
        public XPCollection<Invoices> InvoicesCollection { get { return GetCollection<Invoices>("InvoicesCollection"); } }
        [Association(@"OrdersReferencesContacts")]
        public XPCollection<Orders> OrdersCollection { get { return GetCollection<Orders>("OrdersCollection"); } }
        [Association(@"DeliveryDocumentsReferencesContacts")]
        public XPCollection<DeliveryDocuments> DeliveryDocumentsCollection { get { return GetCollection<DeliveryDocuments>("DeliveryDocumentsCollection"); } }
        /// <summary>
        /// Receipts reach a contact through two different references. ReceiptsCollection follows
        /// "ReceiptsInvoiceContacts" and ReceiptsContactsCollection follows "ReceiptsContacts", so
        /// one receipt can appear in one, both or neither.
        /// </summary>
        [Association(@"ReceiptsInvoiceContacts")]
        public XPCollection<Receipts> ReceiptsCollection { get { return GetCollection<Receipts>("ReceiptsCollection"); } }
        [Association(@"ReceiptsContacts")]
        public XPCollection<Receipts> ReceiptsContactsCollection { get { return GetCollection<Receipts>("ReceiptsContactsCollection"); } }
        DateTime? fBirthDateChild1;
        public DateTime? BirthDateChild1 { get { return fBirthDateChild1; } set { SetPropertyValue<DateTime?>("BirthDateChild1", ref fBirthDateChild1, value); } }
        DateTime? fBirthDateChild2;
        public DateTime? BirthDateChild2 { get { return fBirthDateChild2; } set { SetPropertyValue<DateTime?>("BirthDateChild2", ref fBirthDateChild2, value); } }
        DateTime? fBirthDateChild3;
        public DateTime? BirthDateChild3 { get { return fBirthDateChild3; } set { SetPropertyValue<DateTime?>("BirthDateChild3", ref fBirthDateChild3, value); } }
        [Association(@"SuspendedReceiptsReferencesContacts")]
        public XPCollection<SuspendedReceipts> SuspendedReceiptsCollection { get { return GetCollection<SuspendedReceipts>("SuspendedReceiptsCollection"); } }
        [Association(@"AppointmentsReferencesContacts")]
        public XPCollection<Appointments> AppointmentsCollection { get { return GetCollection<Appointments>("AppointmentsCollection"); } }
        [Association(@"OptometryReferencesContacts")]
        public XPCollection<Optometry> Optometries { get { return GetCollection<Optometry>("Optometries"); } }
        [Association(@"KeratometryReferencesContacts")]
        public XPCollection<Keratometry> KeratometryCollection { get { return GetCollection<Keratometry>("KeratometryCollection"); } }
        [Association(@"TrialLensesReferencesContacts")]
        public XPCollection<TrialLenses> TrialLensesCollection { get { return GetCollection<TrialLenses>("TrialLensesCollection"); } }
        /// <summary>
        /// The source of CardBarcode: cards reference the contact through this association.
        /// </summary>
        [Association(@"FidelityCardsReferencesContacts")]
        public XPCollection<FidelityCards> FidelityCardsCollection { get { return GetCollection<FidelityCards>("FidelityCardsCollection"); } }
        /// <summary>
        /// The typeof argument names the element class. The name "DestinationContactId" must match
        /// the association name on the B2BPriceLists reference that points here.
        /// </summary>
        [Association(@"DestinationContactId", typeof(B2BPriceLists))]
        public XPCollection<B2BPriceLists> B2BPriceListsDestinationCollection { get { return GetCollection<B2BPriceLists>("B2BPriceListsDestinationCollection"); } }
        SecuritySystemUser fDisableUserId;
        /// <summary>
        /// A SecuritySystemUser reference that is set independently of DisableTime; nothing here
        /// requires both to be set together.
        /// </summary>
        [Association(@"ContactsReferencesSecuritySystemUser")]
        public SecuritySystemUser DisableUserId {
            get { return fDisableUserId; }
            set { SetPropertyValue<SecuritySystemUser>("DisableUserId", ref fDisableUserId, value); }
        }

        /// <summary>
        /// This contact's cluster memberships. Unlike the cluster side, this side is not
        /// aggregated, so deleting the contact does not delete these rows as part of it.
        /// </summary>
        [Association(@"ContactClusterDetailsReferencesContacts")]
        public XPCollection<ContactClusterDetails> ContactClusterDetailsCollection { get { return GetCollection<ContactClusterDetails>("ContactClusterDetailsCollection"); } }
        public Contacts(Session session) : base(session) {
        }
        public override void AfterConstruction() {
            base.AfterConstruction();
        }
    }
    /// <summary>
    /// A lookup of contact kinds by short code and name; Contacts.ContactTypeId points here.
    /// </summary>
    public class ContactTypes : XPLiteObject {
        int fContactTypeId;
        [Key(true)]
        public int ContactTypeId {
            get { return fContactTypeId; }
            set { SetPropertyValue<int>("ContactTypeId", ref fContactTypeId, value); }
        }
        string fCode;
        /// <summary>
        /// A five-character code.
        /// </summary>
        [Size(5)]
        public string Code {
            get { return fCode; }
            set { SetPropertyValue<string>("Code", ref fCode, value); }
        }
        string fName;
        /// <summary>
        /// Has no Size attribute, so XPO's default string length applies to this column. The same
        /// holds for BirthCity, EIDestinationCode, FidelityCustomerId and OlapUserId.
        /// </summary>
        public string Name {
            get { return fName; }
            set { SetPropertyValue<string>("Name", ref fName, value); }
        }
        /// <summary>
        /// All contacts referencing this type. The association is not aggregated, so deleting a
        /// type does not delete its contacts.
        /// </summary>
        [Association(@"ContactsReferencesContactTypes")]
        public XPCollection<Contacts> ContactsCollection { get { return GetCollection<Contacts>("ContactsCollection"); } }
        public ContactTypes(Session session) : base(session) {
        }
        public override void AfterConstruction() {
            base.AfterConstruction();
        }
    }

}
