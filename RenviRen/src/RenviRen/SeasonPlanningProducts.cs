/*
 * Represents one product line inside a season planning. It links back to its SeasonPlanning header
 * and holds the previous and new-season product identifiers, classification references, a
 * supplier, a color count, and the sell-in and sell-out quantities with acquisition and sale
 * prices. SellInValue, SellOutValue, SellOutRate and Margin are fetch-only: XPO reads them from
 * the same-named columns but never writes them, so they show the database row as of the last load
 * and do not change when quantities or prices are edited in memory. Per-cluster quantities sit
 * below in SeasonPlanningProductsStoreClusters.
 */
namespace RenviRen {
    using DevExpress.Xpo;
    using System.Drawing;


    public  class SeasonPlanningProducts : XPLiteObject {
        System.Guid fSeasonPlanningProductId;
        /// <summary>
        /// A Guid key that XPO generates on first save when it is still empty.
        /// </summary>
        [Key(true)]
        public System.Guid SeasonPlanningProductId {
            get {
                return fSeasonPlanningProductId;
            }
            set {
                SetPropertyValue<System.Guid>("SeasonPlanningProductId", ref fSeasonPlanningProductId, value);
            }
        }
        SeasonPlanning fSeasonPlanningId;
        /// <summary>
        /// Matches SeasonPlanning.SeasonPlanningProductsCollection by association name, so XPO
        /// keeps this reference and that collection in step.
        /// </summary>
        [Association("SeasonPlanningProductsReferencesSeasonPlanning")]
        public SeasonPlanning SeasonPlanningId {
            get {
                return fSeasonPlanningId;
            }
            set {
                SetPropertyValue<SeasonPlanning>("SeasonPlanningId", ref fSeasonPlanningId, value);
            }
        }
        string fPreviousProductId;
        /// <summary>
        /// Both product ids are plain strings, not references, so nothing checks that they name
        /// existing products; with no Size, they use the default column length.
        /// </summary>
        public string PreviousProductId {
            get {
                return fPreviousProductId;
            }
            set {
                SetPropertyValue<string>("PreviousProductId", ref fPreviousProductId, value);
            }
        }
        string fNewSeasonProductId;
        public string NewSeasonProductId {
            get {
                return fNewSeasonProductId;
            }
            set {
                SetPropertyValue<string>("NewSeasonProductId", ref fNewSeasonProductId, value);
            }
        }
        string fNewSeasonProductCode;
        /// <summary>
        /// Limited to 50 characters in the generated schema.
        /// </summary>
        [Size(50)]
        public string NewSeasonProductCode {
            get {
                return fNewSeasonProductCode;
            }
            set {
                SetPropertyValue<string>("NewSeasonProductCode", ref fNewSeasonProductCode, value);
            }
        }
        string fNewSeasonProductName;
        [Size(500)]
        public string NewSeasonProductName {
            get {
                return fNewSeasonProductName;
            }
            set {
                SetPropertyValue<string>("NewSeasonProductName", ref fNewSeasonProductName, value);
            }
        }
        BuyerPlanProducts fBuyerPlanProductId;
        [Association("SeasonPlanningProductsReferencesBuyerPlanProducts")]
        public BuyerPlanProducts BuyerPlanProductId {
            get {
                return fBuyerPlanProductId;
            }
            set {
                SetPropertyValue<BuyerPlanProducts>("BuyerPlanProductId", ref fBuyerPlanProductId, value);
            }
        }
        ProductSubfamilies fProductSubfamilyId;
        [Association("SeasonPlanningProductsReferencesProductSubfamilies")]
        public ProductSubfamilies ProductSubfamilyId {
            get {
                return fProductSubfamilyId;
            }
            set {
                SetPropertyValue<ProductSubfamilies>("ProductSubfamilyId", ref fProductSubfamilyId, value);
            }
        }
        ProductGroups fProductGroupId;
        [Association("SeasonPlanningProductsReferencesProductGroups")]
        public ProductGroups ProductGroupId {
            get {
                return fProductGroupId;
            }
            set {
                SetPropertyValue<ProductGroups>("ProductGroupId", ref fProductGroupId, value);
            }
        }
        ProductTypes fProductTypeId;
        [Association("SeasonPlanningProductsReferencesProductTypes")]
        public ProductTypes ProductTypeId {
            get {
                return fProductTypeId;
            }
            set {
                SetPropertyValue<ProductTypes>("ProductTypeId", ref fProductTypeId, value);
            }
        }
        /// <summary>
        /// An int that defaults to 0; no range check.
        /// </summary>
        int fProductColorCount;
        public int ProductColorCount {
            get {
                return fProductColorCount;
            }
            set {
                SetPropertyValue<int>("ProductColorCount", ref fProductColorCount, value);
            }
        }
        Companies fSupplierId;
        [Association("SeasonPlanningProductsReferencesCompanies")]
        public Companies SupplierId {
            get {
                return fSupplierId;
            }
            set {
                SetPropertyValue<Companies>("SupplierId", ref fSupplierId, value);
            }
        }
        string fMetric;
        /// <summary>
        /// Metric and PlanningStatus are free strings with no Size and no value check.
        /// </summary>
        public string Metric {
            get {
                return fMetric;
            }
            set {
                SetPropertyValue<string>("Metric", ref fMetric, value);
            }
        }
        string fPlanningStatus;
        public string PlanningStatus {
            get {
                return fPlanningStatus;
            }
            set {
                SetPropertyValue<string>("PlanningStatus", ref fPlanningStatus, value);
            }
        }
        /// <summary>
        /// A decimal, so fractional quantities are kept.
        /// </summary>
        decimal fSellInQuantity;
        public decimal SellInQuantity {
            get {
                return fSellInQuantity;
            }
            set {
                SetPropertyValue<decimal>("SellInQuantity", ref fSellInQuantity, value);
            }
        }
        decimal fAcquisitionPrice;
        public decimal AcquisitionPrice {
            get {
                return fAcquisitionPrice;
            }
            set {
                SetPropertyValue<decimal>("AcquisitionPrice", ref fAcquisitionPrice, value);
            }
        }
        decimal fSalePrice;
        public decimal SalePrice {
            get {
                return fSalePrice;
            }
            set {
                SetPropertyValue<decimal>("SalePrice", ref fSalePrice, value);
            }
        }
                /// <summary>
                /// FetchOnly makes XPO read this field from the SellInValue column but leave it out
                /// of every insert and update.
                /// </summary>
                [FetchOnly, Persistent("SellInValue")]
        decimal fSellInValue;
        /// <summary>
        /// PersistentAlias points the property at the fetch-only field, so it can be used in
        /// criteria and sorting even though it has no setter; after SellInQuantity is edited and
        /// saved, this still returns the old loaded value until the row is read again.
        /// </summary>
        [PersistentAlias("fSellInValue")]
        public decimal SellInValue {
            get {
                return fSellInValue;
            }
        }
        decimal fSellOutQuantity;
        public decimal SellOutQuantity {
            get {
                return fSellOutQuantity;
            }
            set {
                SetPropertyValue<decimal>("SellOutQuantity", ref fSellOutQuantity, value);
            }
        }
                /// <summary>
                /// Same fetch-only mapping as SellInValue, read from the SellOutValue column.
                /// </summary>
                [FetchOnly, Persistent("SellOutValue")]
        decimal fSellOutValue;
        [PersistentAlias("fSellOutValue")]
        public decimal SellOutValue {
            get {
                return fSellOutValue;
            }
        }
                /// <summary>
                /// Fetch-only here, while the per-cluster SellOutRate is an ordinary writable
                /// column.
                /// </summary>
                [FetchOnly, Persistent("SellOutRate")]
        decimal fSellOutRate;
        [PersistentAlias("fSellOutRate")]
        public decimal SellOutRate {
            get {
                return fSellOutRate;
            }
        }
                /// <summary>
                /// Read from the Margin column only; nothing in this class recalculates it from the
                /// prices.
                /// </summary>
                [FetchOnly, Persistent("Margin")]
        decimal fMargin;
        [PersistentAlias("fMargin")]
        public decimal Margin {
            get {
                return fMargin;
            }
        }
        string fNotes;
        /// <summary>
        /// Up to 2000 characters, as on the planning header.
        /// </summary>
        [Size(2000)]
        public string Notes {
            get {
                return fNotes;
            }
            set {
                SetPropertyValue<string>("Notes", ref fNotes, value);
            }
        }
        /// <summary>
        /// Lists the per-cluster rows whose SeasonPlanningProductId points at this line.
        /// </summary>
        [Association("SeasonPlanningProductsStoreClustersReferencesSeasonPlanningProducts")]
        public XPCollection<SeasonPlanningProductsStoreClusters> SeasonPlanningProductsStoreClustersCollection {
            get {
                return GetCollection<SeasonPlanningProductsStoreClusters>("SeasonPlanningProductsStoreClustersCollection");
            }
        }


        /// <summary>
        /// XPO calls this constructor with the owning Session both when it loads rows and when code
        /// creates new lines.
        /// </summary>
        public SeasonPlanningProducts(Session session) : base(session) { }
        public override void AfterConstruction() {
            base.AfterConstruction();
        }
    }

}
