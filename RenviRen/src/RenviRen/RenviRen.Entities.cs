/*
 * Maps goods-entrance documents, their order lines and serial numbers to database tables, along
 * with events, family attribute groups and attributes, features, feature values and fidelity
 * cards, using XPO. Every class derives from XPLiteObject, so its table has no optimistic-lock or
 * deferred-deletion columns, and every setter goes through SetPropertyValue so the owning Session
 * tracks the change. Records link through Association attributes: a reference property on the
 * child pairs with an XPCollection on the parent that carries the same association name. This is
 * how an EntranceGoods header reaches its detail lines and each line reaches its serial numbers.
 * Objects are created with a Session and reach the database only when that session or unit of work
 * commits.
 */
namespace RenviRen {
    using System;
    using DevExpress.Xpo;
    using DevExpress.Data.Filtering;
    using System.Drawing;

    /// <summary>
    /// Header of one goods entrance. Its lines are EntranceGoodsOrderDetails rows whose
    /// EntranceGoodsId points back here, and the header itself only stores references and times.
    /// </summary>
    public class EntranceGoods : XPLiteObject {
        /// <summary>
        /// XPO needs this Session constructor both to create new objects and to load rows. Any
        /// object assigned to a reference property must belong to this same session, or XPO rejects
        /// the assignment.
        /// </summary>
        public EntranceGoods(Session session) : base(session) { }
        /// <summary>
        /// XPO calls AfterConstruction only for objects created in code, not for rows loaded from
        /// the database. This override only calls base, so every field of a new record starts at
        /// its type default: null, 0, false, Guid.Empty or DateTime.MinValue.
        /// </summary>
        public override void AfterConstruction() { base.AfterConstruction(); }
        Guid fEntranceGoodsId;
        /// <summary>
        /// Key(true) makes XPO generate the Guid, so callers leave EntranceGoodsId unset on new
        /// records.
        /// </summary>
        [Key(true)]
        public Guid EntranceGoodsId {
            get { return fEntranceGoodsId; }
            // SetPropertyValue writes the field and marks the property as modified only when the
            // new value differs from the old one. Setting the same value again therefore leaves
            // nothing to save.
            set { SetPropertyValue<Guid>(nameof(EntranceGoodsId), ref fEntranceGoodsId, value); }
        }
        Stores fStoreId;
        /// <summary>
        /// The association name must match the one on the collection in Stores that lists these
        /// headers. Renaming it on one side only breaks the pairing.
        /// </summary>
        [Association("EntranceGoodsReferencesStores")]
        public Stores StoreId {
            get { return fStoreId; }
            set { SetPropertyValue<Stores>(nameof(StoreId), ref fStoreId, value); }
        }
        string fDocumentNumber;
        [Size(50)]
        public string DocumentNumber {
            get { return fDocumentNumber; }
            set { SetPropertyValue<string>(nameof(DocumentNumber), ref fDocumentNumber, value); }
        }
        /// <summary>
        /// DocumentDate is a non-nullable DateTime, so a header whose date was never set holds
        /// DateTime.MinValue. The same holds for every DateTime below.
        /// </summary>
        DateTime fDocumentDate;
        public DateTime DocumentDate {
            get { return fDocumentDate; }
            set { SetPropertyValue<DateTime>(nameof(DocumentDate), ref fDocumentDate, value); }
        }
        /// <summary>
        /// The supplier and the source store are separate references, and either may stay null.
        /// Nothing in this class requires exactly one of them to be set.
        /// </summary>
        Companies fSourceSupplierId;
        [Association("EntranceGoodsReferencesCompanies")]
        public Companies SourceSupplierId {
            get { return fSourceSupplierId; }
            set { SetPropertyValue<Companies>(nameof(SourceSupplierId), ref fSourceSupplierId, value); }
        }
        Stores fSourceStoreId;
        /// <summary>
        /// This second reference to Stores needs its own association name, distinct from StoreId's.
        /// Without it XPO could not tell which collection on Stores each reference fills.
        /// </summary>
        [Association("EntranceGoodsReferencesStores1")]
        public Stores SourceStoreId {
            get { return fSourceStoreId; }
            set { SetPropertyValue<Stores>(nameof(SourceStoreId), ref fSourceStoreId, value); }
        }
        DeliveryDocuments fDeliveryDocumentId;
        [Association("EntranceGoodsReferencesDeliveryDocuments")]
        public DeliveryDocuments DeliveryDocumentId {
            get { return fDeliveryDocumentId; }
            set { SetPropertyValue<DeliveryDocuments>(nameof(DeliveryDocumentId), ref fDeliveryDocumentId, value); }
        }
        string fNotes;
        [Size(500)]
        public string Notes {
            get { return fNotes; }
            set { SetPropertyValue<string>(nameof(Notes), ref fNotes, value); }
        }
        /// <summary>
        /// CreateTime is not filled in by AfterConstruction or anywhere in this class, so the code
        /// creating the header must set it.
        /// </summary>
        DateTime fCreateTime;
        public DateTime CreateTime {
            get { return fCreateTime; }
            set { SetPropertyValue<DateTime>(nameof(CreateTime), ref fCreateTime, value); }
        }
        string fEntranceNumber;
        [Size(50)]
        public string EntranceNumber {
            get { return fEntranceNumber; }
            set { SetPropertyValue<string>(nameof(EntranceNumber), ref fEntranceNumber, value); }
        }
        /// <summary>
        /// CertifyTime and CertifyUserId are independent properties. Setting one does not set the
        /// other, so callers keep them consistent.
        /// </summary>
        DateTime fCertifyTime;
        public DateTime CertifyTime {
            get { return fCertifyTime; }
            set { SetPropertyValue<DateTime>(nameof(CertifyTime), ref fCertifyTime, value); }
        }
        SecuritySystemUser fCertifyUserId;
        [Association("EntranceGoodsReferencesSecuritySystemUser")]
        public SecuritySystemUser CertifyUserId {
            get { return fCertifyUserId; }
            set { SetPropertyValue<SecuritySystemUser>(nameof(CertifyUserId), ref fCertifyUserId, value); }
        }
        DateTime fTransferTime;
        public DateTime TransferTime {
            get { return fTransferTime; }
            set { SetPropertyValue<DateTime>(nameof(TransferTime), ref fTransferTime, value); }
        }
        DateTime fReceiveTime;
        public DateTime ReceiveTime {
            get { return fReceiveTime; }
            set { SetPropertyValue<DateTime>(nameof(ReceiveTime), ref fReceiveTime, value); }
        }
        /// <summary>
        /// EntranceGoodsType is free text of up to 50 characters, and this class checks it against
        /// no fixed set of values.
        /// </summary>
        string fEntranceGoodsType;
        [Size(50)]
        public string EntranceGoodsType {
            get { return fEntranceGoodsType; }
            set { SetPropertyValue<string>(nameof(EntranceGoodsType), ref fEntranceGoodsType, value); }
        }
        Invoices fInvoiceId;
        [Association("EntranceGoodsReferencesInvoices")]
        public Invoices InvoiceId {
            get { return fInvoiceId; }
            set { SetPropertyValue<Invoices>(nameof(InvoiceId), ref fInvoiceId, value); }
        }
        /// <summary>
        /// GetCollection returns the detail lines whose EntranceGoodsId references this header.
        /// Adding a line to the collection sets that reference, and removing it clears the
        /// reference. Without an Aggregated attribute, deleting the header does not delete these
        /// lines.
        /// </summary>
        [Association("EntranceGoodsOrderDetailsReferencesEntranceGoods")]
        public XPCollection<EntranceGoodsOrderDetails> EntranceGoodsOrderDetailsCollection { get { return GetCollection<EntranceGoodsOrderDetails>(nameof(EntranceGoodsOrderDetailsCollection)); } }
        /// <summary>
        /// Same association pattern as the detail collection: each entry's reference to
        /// EntranceGoods decides whether it appears here.
        /// </summary>
        [Association("ProductContainersReferencesEntranceGoods")]
        public XPCollection<ProductContainers> ProductContainersCollection { get { return GetCollection<ProductContainers>(nameof(ProductContainersCollection)); } }
        [Association("JobsReferencesEntranceGoods")]
        public XPCollection<Jobs> JobsCollection { get { return GetCollection<Jobs>(nameof(JobsCollection)); } }
    }
    /// <summary>
    /// One line of a goods entrance: a style with its costs, quantities and prices. Lines are owned
    /// through the EntranceGoodsId reference, and their serial numbers and movements hang off them
    /// in turn.
    /// </summary>
    public class EntranceGoodsOrderDetails : XPLiteObject {
        public EntranceGoodsOrderDetails(Session session) : base(session) { }
        public override void AfterConstruction() { base.AfterConstruction(); }
        /// <summary>
        /// XPO generates this Guid key on new lines, as it does for the header.
        /// </summary>
        Guid fEntranceGoodsOrderDetailId;
        [Key(true)]
        public Guid EntranceGoodsOrderDetailId {
            get { return fEntranceGoodsOrderDetailId; }
            set { SetPropertyValue<Guid>(nameof(EntranceGoodsOrderDetailId), ref fEntranceGoodsOrderDetailId, value); }
        }
        /// <summary>
        /// Assigning this reference moves the line into the target header's
        /// EntranceGoodsOrderDetailsCollection and out of the previous header's collection.
        /// </summary>
        EntranceGoods fEntranceGoodsId;
        [Association("EntranceGoodsOrderDetailsReferencesEntranceGoods")]
        public EntranceGoods EntranceGoodsId {
            get { return fEntranceGoodsId; }
            set { SetPropertyValue<EntranceGoods>(nameof(EntranceGoodsId), ref fEntranceGoodsId, value); }
        }
        Styles fStyleId;
        [Association("EntranceGoodsOrderDetailsReferencesStyles")]
        public Styles StyleId {
            get { return fStyleId; }
            set { SetPropertyValue<Styles>(nameof(StyleId), ref fStyleId, value); }
        }
        Currencies fOrderCurrencyId;
        [Size(3)][Association("EntranceGoodsOrderDetailsReferencesCurrencies")]
        public Currencies OrderCurrencyId {
            get { return fOrderCurrencyId; }
            set { SetPropertyValue<Currencies>(nameof(OrderCurrencyId), ref fOrderCurrencyId, value); }
        }
        /// <summary>
        /// The order-currency cost, the exchange rate and the store-currency cost are stored
        /// separately. Nothing here derives one from the others, so a caller that changes one must
        /// update the rest itself.
        /// </summary>
        decimal fOrderCurrencyCost;
        public decimal OrderCurrencyCost {
            get { return fOrderCurrencyCost; }
            set { SetPropertyValue<decimal>(nameof(OrderCurrencyCost), ref fOrderCurrencyCost, value); }
        }
        decimal fExchangeRate;
        public decimal ExchangeRate {
            get { return fExchangeRate; }
            set { SetPropertyValue<decimal>(nameof(ExchangeRate), ref fExchangeRate, value); }
        }
        decimal fStoreCurrencyCost;
        public decimal StoreCurrencyCost {
            get { return fStoreCurrencyCost; }
            set { SetPropertyValue<decimal>(nameof(StoreCurrencyCost), ref fStoreCurrencyCost, value); }
        }
        /// <summary>
        /// The document quantity and the revealed quantity, and their Work counterparts below, are
        /// four independent decimals. This class does not reconcile them with each other or with
        /// the count of serial numbers.
        /// </summary>
        decimal fDocumentQuantity;
        public decimal DocumentQuantity {
            get { return fDocumentQuantity; }
            set { SetPropertyValue<decimal>(nameof(DocumentQuantity), ref fDocumentQuantity, value); }
        }
        decimal fRevealedQuantity;
        public decimal RevealedQuantity {
            get { return fRevealedQuantity; }
            set { SetPropertyValue<decimal>(nameof(RevealedQuantity), ref fRevealedQuantity, value); }
        }
        decimal fWorkDocumentQuantity;
        public decimal WorkDocumentQuantity {
            get { return fWorkDocumentQuantity; }
            set { SetPropertyValue<decimal>(nameof(WorkDocumentQuantity), ref fWorkDocumentQuantity, value); }
        }
        decimal fWorkRevealedQuantity;
        public decimal WorkRevealedQuantity {
            get { return fWorkRevealedQuantity; }
            set { SetPropertyValue<decimal>(nameof(WorkRevealedQuantity), ref fWorkRevealedQuantity, value); }
        }
        /// <summary>
        /// Despite the name, PurchaseOrderStyleGuid is an object reference, not a Guid. Assigning
        /// it needs a PurchaseOrderStyles instance from the same session.
        /// </summary>
        PurchaseOrderStyles fPurchaseOrderStyleGuid;
        [Association("EntranceGoodsOrderDetailsReferencesPurchaseOrderStyles")]
        public PurchaseOrderStyles PurchaseOrderStyleGuid {
            get { return fPurchaseOrderStyleGuid; }
            set { SetPropertyValue<PurchaseOrderStyles>(nameof(PurchaseOrderStyleGuid), ref fPurchaseOrderStyleGuid, value); }
        }
        /// <summary>
        /// SeasonId is a plain int rather than an association, so no link to another table is
        /// declared here. It reads 0 when unset.
        /// </summary>
        int fSeasonId;
        public int SeasonId {
            get { return fSeasonId; }
            set { SetPropertyValue<int>(nameof(SeasonId), ref fSeasonId, value); }
        }
        decimal fRecommendedPrice;
        public decimal RecommendedPrice {
            get { return fRecommendedPrice; }
            set { SetPropertyValue<decimal>(nameof(RecommendedPrice), ref fRecommendedPrice, value); }
        }
        /// <summary>
        /// The acquisition, sale, discount and VAT-excluded prices are stored as given. None is
        /// computed from another in this class.
        /// </summary>
        decimal fAcquisitionPrice;
        public decimal AcquisitionPrice {
            get { return fAcquisitionPrice; }
            set { SetPropertyValue<decimal>(nameof(AcquisitionPrice), ref fAcquisitionPrice, value); }
        }
        decimal fSalePrice;
        public decimal SalePrice {
            get { return fSalePrice; }
            set { SetPropertyValue<decimal>(nameof(SalePrice), ref fSalePrice, value); }
        }
        decimal fSalePriceDiscount;
        public decimal SalePriceDiscount {
            get { return fSalePriceDiscount; }
            set { SetPropertyValue<decimal>(nameof(SalePriceDiscount), ref fSalePriceDiscount, value); }
        }
        decimal fAcquisitionPriceVatExcluded;
        public decimal AcquisitionPriceVatExcluded {
            get { return fAcquisitionPriceVatExcluded; }
            set { SetPropertyValue<decimal>(nameof(AcquisitionPriceVatExcluded), ref fAcquisitionPriceVatExcluded, value); }
        }
        /// <summary>
        /// RowNumber is not assigned automatically. Lines created in code all start at 0 unless the
        /// caller numbers them.
        /// </summary>
        int fRowNumber;
        public int RowNumber {
            get { return fRowNumber; }
            set { SetPropertyValue<int>(nameof(RowNumber), ref fRowNumber, value); }
        }
        /// <summary>
        /// Lists the serial-number rows whose EntranceGoodsOrderDetailId points at this line. As
        /// with the other collections, adding or removing a row updates that reference.
        /// </summary>
        [Association("EntranceGoodsOrderSNReferencesEntranceGoodsOrderDetails")]
        public XPCollection<EntranceGoodsOrderSN> EntranceGoodsOrderSNs { get { return GetCollection<EntranceGoodsOrderSN>(nameof(EntranceGoodsOrderSNs)); } }
        [Association("MovementsReferencesEntranceGoodsOrderDetails")]
        public XPCollection<Movements> MovementsCollection { get { return GetCollection<Movements>(nameof(MovementsCollection)); } }
    }
    /// <summary>
    /// One serial number attached to a goods-entrance line, with a flag recording whether it has
    /// been revealed.
    /// </summary>
    public class EntranceGoodsOrderSN : XPLiteObject {
        public EntranceGoodsOrderSN(Session session) : base(session) { }
        public override void AfterConstruction() { base.AfterConstruction(); }
        int fEntranceGoodsOrderSNId;
        /// <summary>
        /// Key(true) on an int key lets the database assign the identity value, so a new row's id
        /// stays 0 until it is saved.
        /// </summary>
        [Key(true)]
        public int EntranceGoodsOrderSNId {
            get { return fEntranceGoodsOrderSNId; }
            set { SetPropertyValue<int>(nameof(EntranceGoodsOrderSNId), ref fEntranceGoodsOrderSNId, value); }
        }
        EntranceGoodsOrderDetails fEntranceGoodsOrderDetailId;
        [Association("EntranceGoodsOrderSNReferencesEntranceGoodsOrderDetails")]
        public EntranceGoodsOrderDetails EntranceGoodsOrderDetailId {
            get { return fEntranceGoodsOrderDetailId; }
            set { SetPropertyValue<EntranceGoodsOrderDetails>(nameof(EntranceGoodsOrderDetailId), ref fEntranceGoodsOrderDetailId, value); }
        }
        /// <summary>
        /// SN has no Size attribute, so its column takes XPO's default string length. Nothing here
        /// stops two rows from holding the same serial.
        /// </summary>
        string fSN;
        public string SN {
            get { return fSN; }
            set { SetPropertyValue<string>(nameof(SN), ref fSN, value); }
        }
        /// <summary>
        /// IsRevealed starts false for new rows. It is not tied to RevealedQuantity on the parent
        /// line.
        /// </summary>
        bool fIsRevealed;
        public bool IsRevealed {
            get { return fIsRevealed; }
            set { SetPropertyValue<bool>(nameof(IsRevealed), ref fIsRevealed, value); }
        }
    }
    /// <summary>
    /// Coded event records that products, buyer-plan products and promotion details refer to
    /// through their own associations.
    /// </summary>
    public class Events : XPLiteObject {
        public Events(Session session) : base(session) { }
        public override void AfterConstruction() { base.AfterConstruction(); }
        int fEventId;
        [Key(true)]
        public int EventId {
            get { return fEventId; }
            set { SetPropertyValue<int>(nameof(EventId), ref fEventId, value); }
        }
        string fCode;
        [Size(50)]
        public string Code {
            get { return fCode; }
            set { SetPropertyValue<string>(nameof(Code), ref fCode, value); }
        }
        string fName;
        [Size(500)]
        public string Name {
            get { return fName; }
            set { SetPropertyValue<string>(nameof(Name), ref fName, value); }
        }
        [Association("ProductsReferencesEvents")]
        public XPCollection<Products> ProductsCollection { get { return GetCollection<Products>(nameof(ProductsCollection)); } }
        [Association("BuyerPlanProductsReferencesEvents")]
        public XPCollection<BuyerPlanProducts> BuyerPlanProductsCollection { get { return GetCollection<BuyerPlanProducts>(nameof(BuyerPlanProductsCollection)); } }
        [Association("PromotionDetailsReferencesEvents")]
        public XPCollection<PromotionDetails> PromotionDetailsCollection { get { return GetCollection<PromotionDetails>(nameof(PromotionDetailsCollection)); } }
        /// <summary>
        /// Returns Name wherever XPO objects are shown as text, for example in lookups. The result
        /// is null if no name was set.
        /// </summary>
        public override string ToString() {
            return Name;
        }
    }
    /// <summary>
    /// A named group of attributes within a product family. Its attributes are the FamilyAttributes
    /// rows listed in FamilyAttributesCollection.
    /// </summary>
    public class FamilyAttributeGroups : XPLiteObject {
        public FamilyAttributeGroups(Session session) : base(session) { }
        public override void AfterConstruction() { base.AfterConstruction(); }
        int fFamilyAttributeGroupId;
        [Key(true)]
        public int FamilyAttributeGroupId {
            get { return fFamilyAttributeGroupId; }
            set { SetPropertyValue<int>(nameof(FamilyAttributeGroupId), ref fFamilyAttributeGroupId, value); }
        }
        ProductFamilies fProductFamilyId;
        [Association("FamilyAttributeGroupsReferencesProductFamilies")]
        public ProductFamilies ProductFamilyId {
            get { return fProductFamilyId; }
            set { SetPropertyValue<ProductFamilies>(nameof(ProductFamilyId), ref fProductFamilyId, value); }
        }
        string fName;
        /// <summary>
        /// This index is unique over Name together with ProductFamilyId. The same group name may
        /// appear in different families, but a duplicate within one family is rejected by the
        /// database when the session commits.
        /// </summary>
        [Indexed("ProductFamilyId", Name = "IX_FamilyAttributeGroups", Unique = true)]
        public string Name {
            get { return fName; }
            set { SetPropertyValue<string>(nameof(Name), ref fName, value); }
        }
        [Association("FamilyAttributesReferencesFamilyAttributeGroups")]
        public XPCollection<FamilyAttributes> FamilyAttributesCollection { get { return GetCollection<FamilyAttributes>(nameof(FamilyAttributesCollection)); } }
    }
    /// <summary>
    /// One attribute inside a FamilyAttributeGroups group, which products link to through
    /// ProductFamilyAttributes.
    /// </summary>
    public class FamilyAttributes : XPLiteObject {
        public FamilyAttributes(Session session) : base(session) { }
        public override void AfterConstruction() { base.AfterConstruction(); }
        int fFamilyAttributeId;
        [Key(true)]
        public int FamilyAttributeId {
            get { return fFamilyAttributeId; }
            set { SetPropertyValue<int>(nameof(FamilyAttributeId), ref fFamilyAttributeId, value); }
        }
        FamilyAttributeGroups fFamilyAttributeGroupId;
        /// <summary>
        /// The unique index covers FamilyAttributeGroupId together with Name. Two attributes of one
        /// group cannot share a name, but different groups may reuse it.
        /// </summary>
        [Indexed("Name", Name = "IX_FamilyAttributes", Unique = true)][Association("FamilyAttributesReferencesFamilyAttributeGroups")]
        public FamilyAttributeGroups FamilyAttributeGroupId {
            get { return fFamilyAttributeGroupId; }
            set { SetPropertyValue<FamilyAttributeGroups>(nameof(FamilyAttributeGroupId), ref fFamilyAttributeGroupId, value); }
        }
        string fName;
        public string Name {
            get { return fName; }
            set { SetPropertyValue<string>(nameof(Name), ref fName, value); }
        }
        [Association("ProductFamilyAttributesReferencesFamilyAttributes")]
        public XPCollection<ProductFamilyAttributes> ProductFamilyAttributesCollection { get { return GetCollection<ProductFamilyAttributes>(nameof(ProductFamilyAttributesCollection)); } }
    }
    /// <summary>
    /// A configurable feature of a product family or subfamily. It lists its allowed values in
    /// FeatureValuesCollection and its uses by products and order customizations in the other two
    /// collections.
    /// </summary>
    public class Features : XPLiteObject {
        public Features(Session session) : base(session) { }
        public override void AfterConstruction() { base.AfterConstruction(); }
        int fFeatureId;
        [Key(true)]
        public int FeatureId {
            get { return fFeatureId; }
            set { SetPropertyValue<int>(nameof(FeatureId), ref fFeatureId, value); }
        }
        ProductFamilies fProductFamilyId;
        /// <summary>
        /// Unlike the other references, this Association carries no name. XPO therefore has to pair
        /// it with the ProductFamilies side by type, so adding a second unnamed association between
        /// these two types would make the pairing ambiguous.
        /// </summary>
        [Association]
        public ProductFamilies ProductFamilyId {
            get { return fProductFamilyId; }
            set { SetPropertyValue<ProductFamilies>(nameof(ProductFamilyId), ref fProductFamilyId, value); }
        }
        ProductSubfamilies fProductSubfamilyId;
        [Association("FeaturesReferencesProductSubfamilies")]
        public ProductSubfamilies ProductSubfamilyId {
            get { return fProductSubfamilyId; }
            set { SetPropertyValue<ProductSubfamilies>(nameof(ProductSubfamilyId), ref fProductSubfamilyId, value); }
        }
        string fName;
        [Size(50)]
        public string Name {
            get { return fName; }
            set { SetPropertyValue<string>(nameof(Name), ref fName, value); }
        }
        /// <summary>
        /// EditorType is free text of up to 50 characters. This class does not check it against a
        /// list of editor kinds.
        /// </summary>
        string fEditorType;
        [Size(50)]
        public string EditorType {
            get { return fEditorType; }
            set { SetPropertyValue<string>(nameof(EditorType), ref fEditorType, value); }
        }
        bool fIsVisible;
        public bool IsVisible {
            get { return fIsVisible; }
            set { SetPropertyValue<bool>(nameof(IsVisible), ref fIsVisible, value); }
        }
        bool fIsRequired;
        public bool IsRequired {
            get { return fIsRequired; }
            set { SetPropertyValue<bool>(nameof(IsRequired), ref fIsRequired, value); }
        }
        /// <summary>
        /// DefaultValueId is a plain int, not a reference to FeatureValues. Nothing here checks
        /// that it matches one of this feature's own values, and it reads 0 when unset.
        /// </summary>
        int fDefaultValueId;
        public int DefaultValueId {
            get { return fDefaultValueId; }
            set { SetPropertyValue<int>(nameof(DefaultValueId), ref fDefaultValueId, value); }
        }
        /// <summary>
        /// SortIndex is only stored. FeatureValuesCollection and the other collections do not sort
        /// by it on their own.
        /// </summary>
        int fSortIndex;
        public int SortIndex {
            get { return fSortIndex; }
            set { SetPropertyValue<int>(nameof(SortIndex), ref fSortIndex, value); }
        }
        string fCode;
        [Size(50)]
        public string Code {
            get { return fCode; }
            set { SetPropertyValue<string>(nameof(Code), ref fCode, value); }
        }
        [Association("FeatureValuesReferencesFeatures")]
        public XPCollection<FeatureValues> FeatureValuesCollection { get { return GetCollection<FeatureValues>(nameof(FeatureValuesCollection)); } }
        [Association("ProductFeaturesReferencesFeatures")]
        public XPCollection<ProductFeatures> ProductFeaturesCollection { get { return GetCollection<ProductFeatures>(nameof(ProductFeaturesCollection)); } }
        [Association("OrderDetailCustomizationsReferencesFeatures")]
        public XPCollection<OrderDetailCustomizations> OrderDetailCustomizationsCollection { get { return GetCollection<OrderDetailCustomizations>(nameof(OrderDetailCustomizationsCollection)); } }
        public override string ToString() {
            return Name;
        }
    }
    /// <summary>
    /// One allowed value of a feature, linked to its feature through FeatureId and used by products
    /// through ProductFeaturesCollection.
    /// </summary>
    public class FeatureValues : XPLiteObject {
        public FeatureValues(Session session) : base(session) { }
        public override void AfterConstruction() { base.AfterConstruction(); }
        int fFeatureValueId;
        [Key(true)]
        public int FeatureValueId {
            get { return fFeatureValueId; }
            set { SetPropertyValue<int>(nameof(FeatureValueId), ref fFeatureValueId, value); }
        }
        Features fFeatureId;
        [Association("FeatureValuesReferencesFeatures")]
        public Features FeatureId {
            get { return fFeatureId; }
            set { SetPropertyValue<Features>(nameof(FeatureId), ref fFeatureId, value); }
        }
        /// <summary>
        /// Value and Code are both free strings of up to 50 characters. Uniqueness within a feature
        /// is not declared here.
        /// </summary>
        string fValue;
        [Size(50)]
        public string Value {
            get { return fValue; }
            set { SetPropertyValue<string>(nameof(Value), ref fValue, value); }
        }
        int fSortIndex;
        public int SortIndex {
            get { return fSortIndex; }
            set { SetPropertyValue<int>(nameof(SortIndex), ref fSortIndex, value); }
        }
        string fCode;
        [Size(50)]
        public string Code {
            get { return fCode; }
            set { SetPropertyValue<string>(nameof(Code), ref fCode, value); }
        }
        bool fIsVisible;
        public bool IsVisible {
            get { return fIsVisible; }
            set { SetPropertyValue<bool>(nameof(IsVisible), ref fIsVisible, value); }
        }
        [Association("ProductFeaturesReferencesFeatureValues")]
        public XPCollection<ProductFeatures> ProductFeaturesCollection { get { return GetCollection<ProductFeatures>(nameof(ProductFeaturesCollection)); } }
    }
    /// <summary>
    /// A fidelity card whose primary key is the owning contact itself, which allows at most one
    /// card per contact.
    /// </summary>
    public class FidelityCards : XPLiteObject {
        public FidelityCards(Session session) : base(session) { }
        public override void AfterConstruction() { base.AfterConstruction(); }
        Contacts fContactId;
        /// <summary>
        /// Key without true means XPO does not generate this key. ContactId must be set to an
        /// existing Contacts object of the same session before the card is saved.
        /// </summary>
        [Key][Association("FidelityCardsReferencesContacts")]
        public Contacts ContactId {
            get { return fContactId; }
            set { SetPropertyValue<Contacts>(nameof(ContactId), ref fContactId, value); }
        }
        FidelityCardTypes fFidelityCardTypeId;
        [Association("FidelityCardsReferencesFidelityCardTypes")]
        public FidelityCardTypes FidelityCardTypeId {
            get { return fFidelityCardTypeId; }
            set { SetPropertyValue<FidelityCardTypes>(nameof(FidelityCardTypeId), ref fFidelityCardTypeId, value); }
        }
        string fCardBarcode;
        /// <summary>
        /// The unique index makes the database reject a second card with the same barcode when the
        /// session commits.
        /// </summary>
        [Indexed(Name = "IDX_FidelityCardsBarcodeUNQ", Unique = true)]
        [Size(50)]
        public string CardBarcode {
            get { return fCardBarcode; }
            set { SetPropertyValue<string>(nameof(CardBarcode), ref fCardBarcode, value); }
        }
        /// <summary>
        /// IsEnabled starts false for new cards, so a card created in code stays disabled until a
        /// caller sets it.
        /// </summary>
        bool fIsEnabled;
        public bool IsEnabled {
            get { return fIsEnabled; }
            set { SetPropertyValue<bool>(nameof(IsEnabled), ref fIsEnabled, value); }
        }
        Stores fActivationStoreId;
        [Association("FidelityCardsReferencesStores")]
        public Stores ActivationStoreId {
            get { return fActivationStoreId; }
            set { SetPropertyValue<Stores>(nameof(ActivationStoreId), ref fActivationStoreId, value); }
        }
        /// <summary>
        /// ActivationTime and PendingRequestTime are non-nullable. Until set they hold
        /// DateTime.MinValue, which is the only way this class can show that no activation or
        /// request happened.
        /// </summary>
        DateTime fActivationTime;
        public DateTime ActivationTime {
            get { return fActivationTime; }
            set { SetPropertyValue<DateTime>(nameof(ActivationTime), ref fActivationTime, value); }
        }
        DateTime fPendingRequestTime;
        public DateTime PendingRequestTime {
            get { return fPendingRequestTime; }
            set { SetPropertyValue<DateTime>(nameof(PendingRequestTime), ref fPendingRequestTime, value); }
        }
    }
}
