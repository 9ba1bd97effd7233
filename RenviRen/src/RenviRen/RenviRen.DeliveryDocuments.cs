/*
 * Maps delivery documents, their detail rows and serial numbers, discount causes, distributions
 * with per-store detail rows, and per-company sender settings onto database tables through
 * DevExpress XPO. Each class is bound to a Session by its constructor, and every persisted
 * property writes through SetPropertyValue, so the session learns of each change and the unit of
 * work can save it. Parents and children are joined by matching Association names. A reference
 * property on one side and an XPCollection on the other that carry the same name form one
 * relationship, and XPO keeps both ends in step in memory when either end is changed.
 */
using System;
using DevExpress.Xpo;

namespace RenviRen
{
    /// <summary>
    /// One row of a delivery document. It points up to its DeliveryDocuments header, optionally to
    /// a style and a store order row, and it owns serial-number rows and two separate sets of
    /// movements.
    /// </summary>
    public class DeliveryDocumentDetails : XPLiteObject
    {
        /// <summary>
        /// The object belongs to the given session for its whole life. It is loaded, tracked and
        /// saved only through that session, so it must not be mixed with objects from another
        /// session in one relationship.
        /// </summary>
        public DeliveryDocumentDetails(Session session) : base(session) { }
        /// <summary>
        /// XPO calls AfterConstruction only for objects created in code, not for ones loaded from
        /// the database, so defaults for new rows would go here. Since it only calls the base, a
        /// new row starts with CLR defaults: Guid.Empty, zero decimals, null references and null
        /// strings.
        /// </summary>
        public override void AfterConstruction() { base.AfterConstruction(); }
        Guid fDeliveryDocumentDetailsId;
        /// <summary>
        /// Key(true) makes XPO generate the key. The Guid stays Guid.Empty on a new object until
        /// the session saves it, so code that needs the id before saving cannot rely on it.
        /// </summary>
        [Key(true)]
        public Guid DeliveryDocumentDetailsId
        {
            get { return fDeliveryDocumentDetailsId; }
            // SetPropertyValue compares the new value with the field and, only when they differ,
            // assigns it, raises the change notification and marks the object modified. Writing
            // the backing field directly would skip all three, and the change would not be flagged
            // for saving.
            set { SetPropertyValue<Guid>(nameof(DeliveryDocumentDetailsId), ref fDeliveryDocumentDetailsId, value); }
        }
        DeliveryDocuments fDeliveryDocumentId;
        /// <summary>
        /// Despite the Id suffix, this holds the parent object, while the table stores its key. The
        /// association name matches DeliveryDocumentDetailsCollection on DeliveryDocuments exactly.
        /// Setting this reference therefore also adds the row to that parent's collection once the
        /// collection is loaded, and moves it out of the old parent's collection.
        /// </summary>
        [Association(@"DeliveryDocumentDetailsReferencesDeliveryDocuments")]
        public DeliveryDocuments DeliveryDocumentId
        {
            get { return fDeliveryDocumentId; }
            set { SetPropertyValue<DeliveryDocuments>(nameof(DeliveryDocumentId), ref fDeliveryDocumentId, value); }
        }
        Styles fStyleId;
        [Association(@"DeliveryDocumentDetailsReferencesStyles")]
        public Styles StyleId
        {
            get { return fStyleId; }
            set { SetPropertyValue<Styles>(nameof(StyleId), ref fStyleId, value); }
        }
        string fUnmanagedArticle;
        /// <summary>
        /// Size(500) sets the column length for this string. Unlike the Size-less strings below, it
        /// is not held to XPO's default string length.
        /// </summary>
        [Size(500)]
        public string UnmanagedArticle
        {
            get { return fUnmanagedArticle; }
            set { SetPropertyValue<string>(nameof(UnmanagedArticle), ref fUnmanagedArticle, value); }
        }
        decimal fQuantity;
        public decimal Quantity
        {
            get { return fQuantity; }
            set { SetPropertyValue<decimal>(nameof(Quantity), ref fQuantity, value); }
        }
        decimal fPrice;
        public decimal Price
        {
            get { return fPrice; }
            set { SetPropertyValue<decimal>(nameof(Price), ref fPrice, value); }
        }
        decimal fRevealedQuantity;
        public decimal RevealedQuantity
        {
            get { return fRevealedQuantity; }
            set { SetPropertyValue<decimal>(nameof(RevealedQuantity), ref fRevealedQuantity, value); }
        }
        decimal fWorkRevealedQuantity;
        public decimal WorkRevealedQuantity
        {
            get { return fWorkRevealedQuantity; }
            set { SetPropertyValue<decimal>(nameof(WorkRevealedQuantity), ref fWorkRevealedQuantity, value); }
        }
        decimal fDiscount;
        public decimal Discount
        {
            get { return fDiscount; }
            set { SetPropertyValue<decimal>(nameof(Discount), ref fDiscount, value); }
        }
        decimal fGrossUnitValueVatExcluded;
        public decimal GrossUnitValueVatExcluded
        {
            get { return fGrossUnitValueVatExcluded; }
            set { SetPropertyValue<decimal>(nameof(GrossUnitValueVatExcluded), ref fGrossUnitValueVatExcluded, value); }
        }
        StoreOrderDetails fStoreOrderDetailId;
        /// <summary>
        /// Nothing here requires this reference. A row with no store order row is saved with a null
        /// foreign key.
        /// </summary>
        [Association(@"DeliveryDocumentDetailsReferencesStoreOrderDetails")]
        public StoreOrderDetails StoreOrderDetailId
        {
            get { return fStoreOrderDetailId; }
            set { SetPropertyValue<StoreOrderDetails>(nameof(StoreOrderDetailId), ref fStoreOrderDetailId, value); }
        }
        /// <summary>
        /// RowId is a plain int, not a key and not generated. It stays 0 until assigned, and
        /// nothing here keeps it unique or ordered within a document.
        /// </summary>
        int fRowId;
        public int RowId
        {
            get { return fRowId; }
            set { SetPropertyValue<int>(nameof(RowId), ref fRowId, value); }
        }
        /// <summary>
        /// GetCollection loads this row's serial numbers from the session the first time the
        /// property is read and returns the same collection afterwards. Adding an item sets that
        /// item's DeliveryDocumentDetailsId to this row.
        /// </summary>
        [Association(@"DeliveryDocumentSNReferencesDeliveryDocumentDetails")]
        public XPCollection<DeliveryDocumentSN> DeliveryDocumentSNs { get { return GetCollection<DeliveryDocumentSN>(nameof(DeliveryDocumentSNs)); } }
        [Association(@"MovementsReferencesDeliveryDocumentDetails")]
        public XPCollection<Movements> MovementsCollection { get { return GetCollection<Movements>(nameof(MovementsCollection)); } }
        /// <summary>
        /// A second, independent Movements collection. Its association name differs from the one
        /// above only by the trailing 1, so each collection pairs with a different reference on
        /// Movements. Which collection a movement shows up in depends on which of its references
        /// points at this row, and it can appear in both.
        /// </summary>
        [Association(@"MovementsReferencesDeliveryDocumentDetails1")]
        public XPCollection<Movements> MovementsCollection1 { get { return GetCollection<Movements>(nameof(MovementsCollection1)); } }
    }
    /// <summary>
    /// Header of a delivery document. It holds the source and destination store, company, supplier
    /// and contact, carrier and pricing data, and several timestamps. Its rows sit in
    /// DeliveryDocumentDetailsCollection, and entrance goods and invoices hang off it as well.
    /// </summary>
    public class DeliveryDocuments : XPLiteObject
    {
        public DeliveryDocuments(Session session) : base(session) { }
        public override void AfterConstruction() { base.AfterConstruction(); }
        /// <summary>
        /// Generated Guid key, as on the detail rows; it is Guid.Empty until the first save.
        /// </summary>
        Guid fDeliveryDocumentId;
        [Key(true)]
        public Guid DeliveryDocumentId
        {
            get { return fDeliveryDocumentId; }
            set { SetPropertyValue<Guid>(nameof(DeliveryDocumentId), ref fDeliveryDocumentId, value); }
        }
        Stores fStoreId;
        /// <summary>
        /// The index is declared on StoreId with three more columns listed, so it covers StoreId,
        /// DocumentNumber, DestinationStoreId and CertifyTime in that order. A query filtering
        /// StoreId and DocumentNumber can use its leading columns, while one filtering only
        /// CertifyTime cannot.
        /// </summary>
        [Indexed(@"DocumentNumber;DestinationStoreId;CertifyTime", Name = "IDX_DeliveryDocuments_Misc")]
        [Association(@"DeliveryDocumentsReferencesStores")]
        public Stores StoreId
        {
            get { return fStoreId; }
            set { SetPropertyValue<Stores>(nameof(StoreId), ref fStoreId, value); }
        }
        /// <summary>
        /// With no Size attribute, this string column gets XPO's default length.
        /// </summary>
        string fDocumentNumber;
        public string DocumentNumber
        {
            get { return fDocumentNumber; }
            set { SetPropertyValue<string>(nameof(DocumentNumber), ref fDocumentNumber, value); }
        }
        /// <summary>
        /// The type is a bare int with no association, so no foreign key or lookup object backs it,
        /// and any integer is accepted.
        /// </summary>
        int fDocumentTypeId;
        public int DocumentTypeId
        {
            get { return fDocumentTypeId; }
            set { SetPropertyValue<int>(nameof(DocumentTypeId), ref fDocumentTypeId, value); }
        }
        /// <summary>
        /// DateTime is not nullable, so a header that is not yet certified holds DateTime.MinValue
        /// here. By contrast, CertifyUserId below is Guid? and can be null.
        /// </summary>
        DateTime fCertifyTime;
        public DateTime CertifyTime
        {
            get { return fCertifyTime; }
            set { SetPropertyValue<DateTime>(nameof(CertifyTime), ref fCertifyTime, value); }
        }
        Guid? fCertifyUserId;
        public Guid? CertifyUserId
        {
            get { return fCertifyUserId; }
            set { SetPropertyValue<Guid?>(nameof(CertifyUserId), ref fCertifyUserId, value); }
        }
        Causes fCauseId;
        [Association(@"DeliveryDocumentsReferencesCauses")]
        public Causes CauseId
        {
            get { return fCauseId; }
            set { SetPropertyValue<Causes>(nameof(CauseId), ref fCauseId, value); }
        }
        /// <summary>
        /// A second reference to Stores. The suffix 1 in the association name keeps it apart from
        /// StoreId's association, so the two Stores links resolve to different collections on the
        /// Stores side.
        /// </summary>
        Stores fDestinationStoreId;
        [Association(@"DeliveryDocumentsReferencesStores1")]
        public Stores DestinationStoreId
        {
            get { return fDestinationStoreId; }
            set { SetPropertyValue<Stores>(nameof(DestinationStoreId), ref fDestinationStoreId, value); }
        }
        /// <summary>
        /// Companies is referenced four times: destination company, destination supplier, Agent1
        /// and Agent2. Each uses its own association name (no suffix, 3, 1 and 2) so XPO can tell
        /// the relationships apart.
        /// </summary>
        Companies fDestinationCompanyId;
        [Association(@"DeliveryDocumentsReferencesCompanies")]
        public Companies DestinationCompanyId
        {
            get { return fDestinationCompanyId; }
            set { SetPropertyValue<Companies>(nameof(DestinationCompanyId), ref fDestinationCompanyId, value); }
        }
        Companies fDestinationSupplierId;
        [Association(@"DeliveryDocumentsReferencesCompanies3")]
        public Companies DestinationSupplierId
        {
            get { return fDestinationSupplierId; }
            set { SetPropertyValue<Companies>(nameof(DestinationSupplierId), ref fDestinationSupplierId, value); }
        }
        /// <summary>
        /// SupplierSiteId, PaymentTypeId, BankId and CountryVatId are plain ints rather than
        /// references. They carry no association and default to 0 on a new header.
        /// </summary>
        int fSupplierSiteId;
        public int SupplierSiteId
        {
            get { return fSupplierSiteId; }
            set { SetPropertyValue<int>(nameof(SupplierSiteId), ref fSupplierSiteId, value); }
        }
        DateTime fDepartDate;
        public DateTime DepartDate
        {
            get { return fDepartDate; }
            set { SetPropertyValue<DateTime>(nameof(DepartDate), ref fDepartDate, value); }
        }
        int fPackageCount;
        public int PackageCount
        {
            get { return fPackageCount; }
            set { SetPropertyValue<int>(nameof(PackageCount), ref fPackageCount, value); }
        }
        int fPaymentTypeId;
        public int PaymentTypeId
        {
            get { return fPaymentTypeId; }
            set { SetPropertyValue<int>(nameof(PaymentTypeId), ref fPaymentTypeId, value); }
        }
        PriceLists fPriceListId;
        [Association(@"DeliveryDocumentsReferencesPriceLists")]
        public PriceLists PriceListId
        {
            get { return fPriceListId; }
            set { SetPropertyValue<PriceLists>(nameof(PriceListId), ref fPriceListId, value); }
        }
        decimal fDiscount;
        public decimal Discount
        {
            get { return fDiscount; }
            set { SetPropertyValue<decimal>(nameof(Discount), ref fDiscount, value); }
        }
        /// <summary>
        /// Stored as an int, so the ceiling is 2,147,483,647 grams, about 2,147 tonnes. Summing
        /// many large row weights in int arithmetic can overflow before the value is assigned.
        /// </summary>
        int fWeightInGrams;
        public int WeightInGrams
        {
            get { return fWeightInGrams; }
            set { SetPropertyValue<int>(nameof(WeightInGrams), ref fWeightInGrams, value); }
        }
        /// <summary>
        /// The int ceiling also bounds volume: 2,147,483,647 cm3 is about 2,147 cubic metres.
        /// </summary>
        int fVolumeInCm3;
        public int VolumeInCm3
        {
            get { return fVolumeInCm3; }
            set { SetPropertyValue<int>(nameof(VolumeInCm3), ref fVolumeInCm3, value); }
        }
        string fAppearance;
        [Size(500)]
        public string Appearance
        {
            get { return fAppearance; }
            set { SetPropertyValue<string>(nameof(Appearance), ref fAppearance, value); }
        }
        string fCarriage;
        [Size(500)]
        public string Carriage
        {
            get { return fCarriage; }
            set { SetPropertyValue<string>(nameof(Carriage), ref fCarriage, value); }
        }
        string fCarrierPayment;
        [Size(500)]
        public string CarrierPayment
        {
            get { return fCarrierPayment; }
            set { SetPropertyValue<string>(nameof(CarrierPayment), ref fCarrierPayment, value); }
        }
        Carriers fCarrierId;
        [Association(@"DeliveryDocumentsReferencesCarriers")]
        public Carriers CarrierId
        {
            get { return fCarrierId; }
            set { SetPropertyValue<Carriers>(nameof(CarrierId), ref fCarrierId, value); }
        }
        int fBankId;
        public int BankId
        {
            get { return fBankId; }
            set { SetPropertyValue<int>(nameof(BankId), ref fBankId, value); }
        }
        int fCountryVatId;
        public int CountryVatId
        {
            get { return fCountryVatId; }
            set { SetPropertyValue<int>(nameof(CountryVatId), ref fCountryVatId, value); }
        }
        string fNotes;
        [Size(500)]
        public string Notes
        {
            get { return fNotes; }
            set { SetPropertyValue<string>(nameof(Notes), ref fNotes, value); }
        }
        DateTime fCreateTime;
        public DateTime CreateTime
        {
            get { return fCreateTime; }
            set { SetPropertyValue<DateTime>(nameof(CreateTime), ref fCreateTime, value); }
        }
        DateTime fTransferTime;
        public DateTime TransferTime
        {
            get { return fTransferTime; }
            set { SetPropertyValue<DateTime>(nameof(TransferTime), ref fTransferTime, value); }
        }
        /// <summary>
        /// An optional delivery address reference. When it is null, the header carries no
        /// alternative address.
        /// </summary>
        AlternativeAddresses fAlternativeAddressId;
        [Association(@"DeliveryDocumentsReferencesAlternativeAddresses")]
        public AlternativeAddresses AlternativeAddressId
        {
            get { return fAlternativeAddressId; }
            set { SetPropertyValue<AlternativeAddresses>(nameof(AlternativeAddressId), ref fAlternativeAddressId, value); }
        }
        decimal fShipingInvoiceDiscount;
        public decimal ShipingInvoiceDiscount
        {
            get { return fShipingInvoiceDiscount; }
            set { SetPropertyValue<decimal>(nameof(ShipingInvoiceDiscount), ref fShipingInvoiceDiscount, value); }
        }
        Companies _fAgent1;
        [Association(@"DeliveryDocumentsReferencesCompanies1")]
        public Companies Agent1
        {
            get { return _fAgent1; }
            set { SetPropertyValue<Companies>(nameof(Agent1), ref _fAgent1, value); }
        }
        Companies _fAgent2;
        [Association(@"DeliveryDocumentsReferencesCompanies2")]
        public Companies Agent2
        {
            get { return _fAgent2; }
            set { SetPropertyValue<Companies>(nameof(Agent2), ref _fAgent2, value); }
        }
        /// <summary>
        /// Size(50) limits the column, so longer external codes cannot be stored at full length.
        /// </summary>
        string _fExternalCode;
        [Size(50)]
        public string ExternalCode
        {
            get { return _fExternalCode; }
            set { SetPropertyValue<string>(nameof(ExternalCode), ref _fExternalCode, value); }
        }
        string _fShipmentPaymentType;
        [Size(50)]
        public string ShipmentPaymentType
        {
            get { return _fShipmentPaymentType; }
            set { SetPropertyValue<string>(nameof(ShipmentPaymentType), ref _fShipmentPaymentType, value); }
        }
        DateTime _fReceiveTime;
        public DateTime ReceiveTime
        {
            get { return _fReceiveTime; }
            set { SetPropertyValue<DateTime>(nameof(ReceiveTime), ref _fReceiveTime, value); }
        }
        DateTime _fLastUpdateTime;
        public DateTime LastUpdateTime
        {
            get { return _fLastUpdateTime; }
            set { SetPropertyValue<DateTime>(nameof(LastUpdateTime), ref _fLastUpdateTime, value); }
        }
        Contacts _fDestinationContactId;
        [Association(@"DeliveryDocumentsReferencesContacts")]
        public Contacts DestinationContactId
        {
            get { return _fDestinationContactId; }
            set { SetPropertyValue<Contacts>(nameof(DestinationContactId), ref _fDestinationContactId, value); }
        }
        string _AuthorizationCode;
        [Size(100)]
        public string AuthorizationCode
        {
            get { return _AuthorizationCode; }
            set { SetPropertyValue<string>(nameof(AuthorizationCode), ref _AuthorizationCode, value); }
        }
        /// <summary>
        /// Not nullable, so a header with nothing scheduled holds DateTime.MinValue.
        /// </summary>
        DateTime _ScheduledCertifyTime;
        public DateTime ScheduledCertifyTime
        {
            get { return _ScheduledCertifyTime; }
            set { SetPropertyValue<DateTime>(nameof(ScheduledCertifyTime), ref _ScheduledCertifyTime, value); }
        }
        Guid _ScheduledCertifyUserId;
        [Size(100)]
        public Guid ScheduledCertifyUserId
        {
            get { return _ScheduledCertifyUserId; }
            set { SetPropertyValue<Guid>(nameof(ScheduledCertifyUserId), ref _ScheduledCertifyUserId, value); }
        }
        /// <summary>
        /// Size(10) limits the stored mode text to ten characters.
        /// </summary>
        string _ScheduledCertifyQuantityMode;
        [Size(10)]
        public string ScheduledCertifyQuantityMode
        {
            get { return _ScheduledCertifyQuantityMode; }
            set { SetPropertyValue<string>(nameof(ScheduledCertifyQuantityMode), ref _ScheduledCertifyQuantityMode, value); }
        }
        /// <summary>
        /// Pairs with the DeliveryDocumentId reference on DeliveryDocumentDetails through the same
        /// association name. Adding a detail to this collection sets that detail's parent reference
        /// to this header.
        /// </summary>
        [Association(@"DeliveryDocumentDetailsReferencesDeliveryDocuments")]
        public XPCollection<DeliveryDocumentDetails> DeliveryDocumentDetailsCollection { get { return GetCollection<DeliveryDocumentDetails>(nameof(DeliveryDocumentDetailsCollection)); } }
        /// <summary>
        /// Entrance goods and invoices are each loaded lazily on first read, like the detail rows.
        /// Each pairs with a reference to this header on its own class.
        /// </summary>
        [Association(@"EntranceGoodsReferencesDeliveryDocuments")]
        public XPCollection<EntranceGoods> EntranceGoodsCollection { get { return GetCollection<EntranceGoods>(nameof(EntranceGoodsCollection)); } }
        [Association(@"InvoicesReferencesDeliveryDocuments")]
        public XPCollection<Invoices> InvoicesCollection { get { return GetCollection<Invoices>(nameof(InvoicesCollection)); } }
    }
    /// <summary>
    /// A serial number attached to one delivery document row. It uses a generated int key instead
    /// of a Guid, so its id is assigned by the database on save.
    /// </summary>
    public class DeliveryDocumentSN : XPLiteObject
    {
        public DeliveryDocumentSN(Session session) : base(session) { }
        public override void AfterConstruction() { base.AfterConstruction(); }
        int fDeliveryDocumentSNId;
        [Key(true)]
        public int DeliveryDocumentSNId
        {
            get { return fDeliveryDocumentSNId; }
            set { SetPropertyValue<int>(nameof(DeliveryDocumentSNId), ref fDeliveryDocumentSNId, value); }
        }
        /// <summary>
        /// Pairs with DeliveryDocumentSNs on DeliveryDocumentDetails through the shared association
        /// name.
        /// </summary>
        DeliveryDocumentDetails fDeliveryDocumentDetailsId;
        [Association(@"DeliveryDocumentSNReferencesDeliveryDocumentDetails")]
        public DeliveryDocumentDetails DeliveryDocumentDetailsId
        {
            get { return fDeliveryDocumentDetailsId; }
            set { SetPropertyValue<DeliveryDocumentDetails>(nameof(DeliveryDocumentDetailsId), ref fDeliveryDocumentDetailsId, value); }
        }
        /// <summary>
        /// No Size attribute, so the column uses XPO's default string length. Nothing here keeps a
        /// serial number unique within a row or a document.
        /// </summary>
        string fSN;
        public string SN
        {
            get { return fSN; }
            set { SetPropertyValue<string>(nameof(SN), ref fSN, value); }
        }
        /// <summary>
        /// Both flags start false on a new serial-number row and change only when code sets them.
        /// </summary>
        bool fIsRevealed;
        public bool IsRevealed
        {
            get { return fIsRevealed; }
            set { SetPropertyValue<bool>(nameof(IsRevealed), ref fIsRevealed, value); }
        }
        bool fIsSent;
        public bool IsSent
        {
            get { return fIsSent; }
            set { SetPropertyValue<bool>(nameof(IsSent), ref fIsSent, value); }
        }
    }
    /// <summary>
    /// A named discount reason, optionally tied to a country, with percentage and value ceilings.
    /// It is referenced from client order rows, movement, receipt and order-detail discounts, and
    /// voucher generators.
    /// </summary>
    public class DiscountCauses : XPLiteObject
    {
        public DiscountCauses(Session session) : base(session) { }
        public override void AfterConstruction() { base.AfterConstruction(); }
        int fDiscountCauseId;
        [Key(true)]
        public int DiscountCauseId
        {
            get { return fDiscountCauseId; }
            set { SetPropertyValue<int>(nameof(DiscountCauseId), ref fDiscountCauseId, value); }
        }
        string fName;
        [Size(500)]
        public string Name
        {
            get { return fName; }
            set { SetPropertyValue<string>(nameof(Name), ref fName, value); }
        }
        bool fIsEnabled;
        public bool IsEnabled
        {
            get { return fIsEnabled; }
            set { SetPropertyValue<bool>(nameof(IsEnabled), ref fIsEnabled, value); }
        }
        Countries fCountryId;
        [Association(@"DiscountCausesReferencesCountries")]
        public Countries CountryId
        {
            get { return fCountryId; }
            set { SetPropertyValue<Countries>(nameof(CountryId), ref fCountryId, value); }
        }
        /// <summary>
        /// MaxDiscount is a non-nullable decimal, so 0 is its default. MaxValoricDiscount below is
        /// nullable, so a cause with no value ceiling (null) can be told apart from one whose
        /// ceiling is 0.
        /// </summary>
        decimal fMaxDiscount;
        public decimal MaxDiscount
        {
            get { return fMaxDiscount; }
            set { SetPropertyValue<decimal>(nameof(MaxDiscount), ref fMaxDiscount, value); }
        }
        bool fIsFixedDiscount;
        public bool IsFixedDiscount
        {
            get { return fIsFixedDiscount; }
            set { SetPropertyValue<bool>(nameof(IsFixedDiscount), ref fIsFixedDiscount, value); }
        }
        decimal? fMaxValoricDiscount;
        public decimal? MaxValoricDiscount
        {
            get { return fMaxValoricDiscount; }
            set { SetPropertyValue<decimal?>(nameof(MaxValoricDiscount), ref fMaxValoricDiscount, value); }
        }
        string fCode;
        /// <summary>
        /// The index is named but not unique, so two causes may share the same Code and a lookup by
        /// Code can return more than one row.
        /// </summary>
        [Indexed(Name = "ICode_DiscountCauses"), Size(50)]
        public string Code
        {
            get { return fCode; }
            set { SetPropertyValue<string>(nameof(Code), ref fCode, value); }
        }
        string fDiscountType;
        /// <summary>
        /// Size(1) makes this a one-character column.
        /// </summary>
        [Size(1)]
        public string DiscountType
        {
            get { return fDiscountType; }
            set { SetPropertyValue<string>(nameof(DiscountType), ref fDiscountType, value); }
        }
        bool fApplyOnlyOnRegularPrices;
        public bool ApplyOnlyOnRegularPrices
        {
            get { return fApplyOnlyOnRegularPrices; }
            set { SetPropertyValue<bool>(nameof(ApplyOnlyOnRegularPrices), ref fApplyOnlyOnRegularPrices, value); }
        }
        /// <summary>
        /// Each collection is loaded lazily from the session on first read. Each pairs with a
        /// DiscountCauses reference on the child class named by the same association.
        /// </summary>
        [Association(@"ClientOrderRowsReferencesDiscountCauses")]
        public XPCollection<ClientOrderRows> ClientOrderRowsCollection { get { return GetCollection<ClientOrderRows>(nameof(ClientOrderRowsCollection)); } }
        [Association(@"MovementDiscountsReferencesDiscountCauses")]
        public XPCollection<MovementDiscounts> MovementDiscountsCollection { get { return GetCollection<MovementDiscounts>(nameof(MovementDiscountsCollection)); } }
        [Association(@"ReceiptDiscountsReferencesDiscountCauses")]
        public XPCollection<ReceiptDiscounts> ReceiptDiscountsCollection { get { return GetCollection<ReceiptDiscounts>(nameof(ReceiptDiscountsCollection)); } }
        [Association(@"OrderDetailDiscountsReferencesDiscountCauses")]
        public XPCollection<OrderDetailDiscounts> OrderDetailDiscountsCollection { get { return GetCollection<OrderDetailDiscounts>(nameof(OrderDetailDiscountsCollection)); } }
        [Association(@"VoucherGeneratorsReferencesDiscountCauses")]
        public XPCollection<VoucherGenerators> VoucherGeneratorsCollection { get { return GetCollection<VoucherGenerators>(nameof(VoucherGeneratorsCollection)); } }
        /// <summary>
        /// Returns Name, so UI lists and string formatting show the cause's name. For a cause whose
        /// Name was never set, the result is null.
        /// </summary>
        public override string ToString()
        {
            return Name;
        }
    }

    /// <summary>
    /// One store or product-family line of a distribution, carrying an integer Weight. It also has
    /// a Rate field that exists only in memory.
    /// </summary>
    public class DistributionDetails : XPLiteObject
    {
        public DistributionDetails(Session session) : base(session) { }
        public override void AfterConstruction() { base.AfterConstruction(); }
        int fDistributionDetailId;
        [Key(true)]
        public int DistributionDetailId
        {
            get { return fDistributionDetailId; }
            set { SetPropertyValue<int>(nameof(DistributionDetailId), ref fDistributionDetailId, value); }
        }
        Distributions fDistributionId;
        [Association(@"DistributionDetailsReferencesDistributions")]
        public Distributions DistributionId
        {
            get { return fDistributionId; }
            set { SetPropertyValue<Distributions>(nameof(DistributionId), ref fDistributionId, value); }
        }
        /// <summary>
        /// StoreId and ProductFamilyId are separate optional references, so a line can name a
        /// store, a family, both or neither.
        /// </summary>
        Stores fStoreId;
        [Association(@"DistributionDetailsReferencesStores")]
        public Stores StoreId
        {
            get { return fStoreId; }
            set { SetPropertyValue<Stores>(nameof(StoreId), ref fStoreId, value); }
        }
        ProductFamilies fProductFamilyId;
        [Association(@"DistributionDetailsReferencesProductFamilies")]
        public ProductFamilies ProductFamilyId
        {
            get { return fProductFamilyId; }
            set { SetPropertyValue<ProductFamilies>(nameof(ProductFamilyId), ref fProductFamilyId, value); }
        }
        /// <summary>
        /// Weight is a whole-number int. It defaults to 0 on a new line.
        /// </summary>
        int fWeight;
        public int Weight
        {
            get { return fWeight; }
            set { SetPropertyValue<int>(nameof(Weight), ref fWeight, value); }
        }
        /// <summary>
        /// NonPersistent keeps Rate out of the table. It is a plain field and not routed through
        /// SetPropertyValue, so assigning it does not mark the object modified, and it reads 0
        /// again each time the line is loaded.
        /// </summary>
        [NonPersistent]
        public decimal Rate;
    }
    /// <summary>
    /// A named, coded distribution that owns its DistributionDetails lines through
    /// DistributionDetailsCollection.
    /// </summary>
    public class Distributions : XPLiteObject
    {
        public Distributions(Session session) : base(session) { }
        public override void AfterConstruction() { base.AfterConstruction(); }
        int fDistributionId;
        [Key(true)]
        public int DistributionId
        {
            get { return fDistributionId; }
            set { SetPropertyValue<int>(nameof(DistributionId), ref fDistributionId, value); }
        }
        string fCode;
        [Size(20)]
        public string Code
        {
            get { return fCode; }
            set { SetPropertyValue<string>(nameof(Code), ref fCode, value); }
        }
        /// <summary>
        /// Name has no Size attribute, so it is stored at XPO's default string length, while Code
        /// is limited to 20 characters and TypeCode to 10.
        /// </summary>
        string fName;
        public string Name
        {
            get { return fName; }
            set { SetPropertyValue<string>(nameof(Name), ref fName, value); }
        }
        DateTime fCreateTime;
        public DateTime CreateTime
        {
            get { return fCreateTime; }
            set { SetPropertyValue<DateTime>(nameof(CreateTime), ref fCreateTime, value); }
        }
        string fTypeCode;
        [Size(10)]
        public string TypeCode
        {
            get { return fTypeCode; }
            set { SetPropertyValue<string>(nameof(TypeCode), ref fTypeCode, value); }
        }
        /// <summary>
        /// Pairs with DistributionId on DistributionDetails. Adding a line here sets that line's
        /// DistributionId to this distribution.
        /// </summary>
        [Association(@"DistributionDetailsReferencesDistributions")]
        public XPCollection<DistributionDetails> DistributionDetailsCollection { get { return GetCollection<DistributionDetails>(nameof(DistributionDetailsCollection)); } }
    }
    /// <summary>
    /// Per-company sending settings. It holds references to a company, a store and a sender
    /// company, a Progressive number with a Prefix, and PEC mail-server and SDI address settings.
    /// </summary>
    public class EICompaniesSenders : XPLiteObject
    {
        public EICompaniesSenders(Session session) : base(session) { }
        public override void AfterConstruction() { base.AfterConstruction(); }
        int fEICompaniesSendersId;
        [Key(true)]
        public int EICompaniesSendersId
        {
            get { return fEICompaniesSendersId; }
            set { SetPropertyValue<int>(nameof(EICompaniesSendersId), ref fEICompaniesSendersId, value); }
        }
        Companies fCompanyId;
        /// <summary>
        /// CompanyId and SenderCompanyId both point at Companies. Their association names differ by
        /// the _CompanyId and _SenderCompanyId suffix so each resolves to its own collection on
        /// Companies.
        /// </summary>
        [Association(@"CompaniesReferencesEICompaniesSenders_CompanyId")]
        public Companies CompanyId
        {
            get { return fCompanyId; }
            set { SetPropertyValue<Companies>(nameof(CompanyId), ref fCompanyId, value); }
        }
        Stores fStoreId;
        /// <summary>
        /// Unlike every other reference in this file, this Association carries no explicit name, so
        /// it must match the other end by the name XPO derives when none is given.
        /// </summary>
        [Association]
        public Stores StoreId
        {
            get { return fStoreId; }
            set { SetPropertyValue<Stores>(nameof(StoreId), ref fStoreId, value); }
        }
        Companies fSenderCompanyId;
        [Association(@"CompaniesReferencesEICompaniesSenders_SenderCompanyId")]
        public Companies SenderCompanyId
        {
            get { return fSenderCompanyId; }
            set { SetPropertyValue<Companies>(nameof(SenderCompanyId), ref fSenderCompanyId, value); }
        }
        /// <summary>
        /// A plain int with no generation. It changes only when code assigns it and starts at 0 for
        /// a new row.
        /// </summary>
        int fProgressive;
        public int Progressive
        {
            get { return fProgressive; }
            set { SetPropertyValue<int>(nameof(Progressive), ref fProgressive, value); }
        }
        string fPrefix;
        public string Prefix
        {
            get { return fPrefix; }
            set { SetPropertyValue<string>(nameof(Prefix), ref fPrefix, value); }
        }
        string fPECServerSmtp;
        public string PECServerSmtp
        {
            get { return fPECServerSmtp; }
            set { SetPropertyValue<string>(nameof(PECServerSmtp), ref fPECServerSmtp, value); }
        }
        /// <summary>
        /// The server port, SSL flag and auto-send flag are nullable. Null means not set and is
        /// distinct from port 0 or false.
        /// </summary>
        int? fPECServerPort;
        public int? PECServerPort
        {
            get { return fPECServerPort; }
            set { SetPropertyValue<int?>(nameof(PECServerPort), ref fPECServerPort, value); }
        }
        string fPECServerUsername;
        public string PECServerUsername
        {
            get { return fPECServerUsername; }
            set { SetPropertyValue<string>(nameof(PECServerUsername), ref fPECServerUsername, value); }
        }
        string fPECServerPassword;
        public string PECServerPassword
        {
            get { return fPECServerPassword; }
            set { SetPropertyValue<string>(nameof(PECServerPassword), ref fPECServerPassword, value); }
        }
        bool? fPECServerEnableSSL;
        public bool? PECServerEnableSSL
        {
            get { return fPECServerEnableSSL; }
            set { SetPropertyValue<bool?>(nameof(PECServerEnableSSL), ref fPECServerEnableSSL, value); }
        }
        string fPECSDIAddress;
        public string PECSDIAddress
        {
            get { return fPECSDIAddress; }
            set { SetPropertyValue<string>(nameof(PECSDIAddress), ref fPECSDIAddress, value); }
        }
        bool? fPECAutoSendEnabled;
        public bool? PECAutoSendEnabled
        {
            get { return fPECAutoSendEnabled; }
            set { SetPropertyValue<bool?>(nameof(PECAutoSendEnabled), ref fPECAutoSendEnabled, value); }
        }
    }

}
