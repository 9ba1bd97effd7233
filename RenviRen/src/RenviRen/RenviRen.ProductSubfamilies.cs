/*
 * Defines five DevExpress XPO persistent classes: product subfamilies, links between products and
 * suppliers, product types, counters keyed by store, register, table and year, and the rows of a
 * promotion. Each class keeps its data in private fields and writes them through
 * base.SetPropertyValue with the property name as a string literal, so the session records the
 * change and saves it on commit. Named associations tie the classes together: a promotion row can
 * point to a subfamily and a product type, and those two classes expose the reverse
 * PromotionDetailsCollection under the same association names. Every constructor needs a Session.
 */
namespace RenviRen {
    
    
    // Classe: ProductSubfamilies
    public class ProductSubfamilies : DevExpress.Xpo.XPLiteObject {
        
        /// <summary>
        /// Backing fields for ProductSubfamilies. The reference-typed ones hold associated objects
        /// that XPO loads through their foreign-key columns.
        /// </summary>
        private int fProductSubfamilyId;
        
        private string fCode;
        
        private bool fIsEnabled;
        
        private string fName;
        
        /// <summary>
        /// Holds the parent family object. A null value leaves the subfamily without a family, a
        /// case ToString handles.
        /// </summary>
        private ProductFamilies fProductFamilyId;
        
        private byte[] fPhoto;
        
        private string fEnglishName;
        
        private FiscalExpenseTypes fFiscalExpenseTypeId;
        
        private string fGoodsClassification;
        
        /// <summary>
        /// Nullable, so having no markup is distinct from a markup of zero.
        /// </summary>
        private System.Nullable<decimal> fMarkup;
        
        /// <summary>
        /// The session given here owns the object, loading it and saving its changes. No
        /// parameterless constructor exists.
        /// </summary>
        public ProductSubfamilies(DevExpress.Xpo.Session session) : 
                base(session) {
        }
        
        /// <summary>
        /// Runs only when a new subfamily is created, not when one is loaded, so defaults for new
        /// rows belong here.
        /// </summary>
        public override void AfterConstruction() {
            base.AfterConstruction();
        }
        
        /// <summary>
        /// Key(true) makes XPO generate the integer key on first save, so a new subfamily needs no
        /// id assigned.
        /// </summary>
        [DevExpress.Xpo.Key(true)]
        public int ProductSubfamilyId {
            get {
                return this.fProductSubfamilyId;
            }
            set {
                // The string passed must equal the property name, because XPO uses it for change
                // notification and to mark the member modified. A typo here is not caught by the
                // compiler.
                base.SetPropertyValue("ProductSubfamilyId", ref this.fProductSubfamilyId, value);
            }
        }
        
        /// <summary>
        /// Unique index: the database rejects a second subfamily with an existing code, and the
        /// commit fails with that error.
        /// </summary>
        [DevExpress.Xpo.Indexed(Name="IdxProductSubfamilies_Code", Unique=true)]
        [DevExpress.Xpo.Size(50)]
        public string Code {
            get {
                return this.fCode;
            }
            set {
                base.SetPropertyValue("Code", ref this.fCode, value);
            }
        }
        
        public bool IsEnabled {
            get {
                return this.fIsEnabled;
            }
            set {
                base.SetPropertyValue("IsEnabled", ref this.fIsEnabled, value);
            }
        }
        
        /// <summary>
        /// Size(500) widens the column beyond XPO's default string length of 100.
        /// </summary>
        [DevExpress.Xpo.Size(500)]
        public string Name {
            get {
                return this.fName;
            }
            set {
                base.SetPropertyValue("Name", ref this.fName, value);
            }
        }
        
        /// <summary>
        /// The association name must match the collection attribute on ProductFamilies so that XPO
        /// treats both ends as one relationship.
        /// </summary>
        [DevExpress.Xpo.Association("ProductSubfamiliesReferencesProductFamilies")]
        public ProductFamilies ProductFamilyId {
            get {
                return this.fProductFamilyId;
            }
            set {
                base.SetPropertyValue("ProductFamilyId", ref this.fProductFamilyId, value);
            }
        }
        
        /// <summary>
        /// Size(-1) maps the byte array to an unlimited-length column, so photos are not cut to a
        /// fixed size. MemberDesignTimeVisibility(true) keeps the member visible in the designer.
        /// </summary>
        [DevExpress.Xpo.Size(-1)]
        [DevExpress.Xpo.MemberDesignTimeVisibility(true)]
        public byte[] Photo {
            get {
                return this.fPhoto;
            }
            set {
                base.SetPropertyValue("Photo", ref this.fPhoto, value);
            }
        }
        
        /// <summary>
        /// No Size attribute, so this column gets XPO's default string length of 100, as
        /// GoodsClassification does.
        /// </summary>
        public string EnglishName {
            get {
                return this.fEnglishName;
            }
            set {
                base.SetPropertyValue("EnglishName", ref this.fEnglishName, value);
            }
        }
        
        /// <summary>
        /// Another named association. FiscalExpenseTypes must declare a collection with the same
        /// name for the pairing to work.
        /// </summary>
        [DevExpress.Xpo.Association("ProductSubfamiliesReferencesFiscalExpenseTypes")]
        public FiscalExpenseTypes FiscalExpenseTypeId {
            get {
                return this.fFiscalExpenseTypeId;
            }
            set {
                base.SetPropertyValue("FiscalExpenseTypeId", ref this.fFiscalExpenseTypeId, value);
            }
        }
        
        public string GoodsClassification {
            get {
                return this.fGoodsClassification;
            }
            set {
                base.SetPropertyValue("GoodsClassification", ref this.fGoodsClassification, value);
            }
        }
        
        public System.Nullable<decimal> Markup {
            get {
                return this.fMarkup;
            }
            set {
                base.SetPropertyValue("Markup", ref this.fMarkup, value);
            }
        }
        
        /// <summary>
        /// Each collection is loaded by GetCollection on first access. It holds the objects whose
        /// reference under the same association name points at this subfamily, and the string
        /// passed must equal the property name.
        /// </summary>
        [DevExpress.Xpo.Association("ProductsReferencesProductSubfamilies")]
        public DevExpress.Xpo.XPCollection<Products> ProductsCollection {
            get {
                return base.GetCollection<Products>("ProductsCollection");
            }
        }
        
        [DevExpress.Xpo.Association("PromotionDetailsReferencesProductSubfamilies")]
        public DevExpress.Xpo.XPCollection<PromotionDetails> PromotionDetailsCollection {
            get {
                return base.GetCollection<PromotionDetails>("PromotionDetailsCollection");
            }
        }
        
        [DevExpress.Xpo.Association("StockAdjustmentsReferencesProductSubfamilies")]
        public DevExpress.Xpo.XPCollection<StockAdjustments> StockAdjustmentsCollection {
            get {
                return base.GetCollection<StockAdjustments>("StockAdjustmentsCollection");
            }
        }
        
        [DevExpress.Xpo.Association("FeaturesReferencesProductSubfamilies")]
        public DevExpress.Xpo.XPCollection<Features> FeaturesCollection {
            get {
                return base.GetCollection<Features>("FeaturesCollection");
            }
        }
        
        [DevExpress.Xpo.Association("CountryVatRulesReferencesProductSubfamilies")]
        public DevExpress.Xpo.XPCollection<CountryVatRules> CountryVatRulesCollection {
            get {
                return base.GetCollection<CountryVatRules>("CountryVatRulesCollection");
            }
        }
        
        [DevExpress.Xpo.Association("BuyerPlanProductsReferencesProductSubfamilies")]
        public DevExpress.Xpo.XPCollection<BuyerPlanProducts> BuyerPlanProductsCollection {
            get {
                return base.GetCollection<BuyerPlanProducts>("BuyerPlanProductsCollection");
            }
        }
        
        /// <summary>
        /// Unlike the others, this collection property has no Collection suffix, and the string
        /// given to GetCollection follows the property name rather than that pattern.
        /// </summary>
        [DevExpress.Xpo.Association("AppointmentsReferencesProductSubfamilies")]
        public DevExpress.Xpo.XPCollection<Appointments> Appointments {
            get {
                return base.GetCollection<Appointments>("Appointments");
            }
        }
        
        [DevExpress.Xpo.Association("SeasonPlanningProductsReferencesProductSubfamilies")]
        public DevExpress.Xpo.XPCollection<SeasonPlanningProducts> SeasonPlanningProductsCollection {
            get {
                return base.GetCollection<SeasonPlanningProducts>("SeasonPlanningProductsCollection");
            }
        }

        /// <summary>
        /// Builds display text from the family name and the subfamily name. With a family named
        /// Shoes and Name Boots, the result is "Shoes - Boots". With no family, the null operand
        /// concatenates as empty text, giving " - Boots"; a null Name likewise yields "Shoes - ".
        /// </summary>
        public override string ToString()
        {
            return (ProductFamilyId != null ? ProductFamilyId.Name : null) + " - " + Name;
        }
    }
    
    
    // Classe: ProductSuppliers
    public class ProductSuppliers : DevExpress.Xpo.XPLiteObject {
        
        /// <summary>
        /// Link rows between a Products object and a Companies supplier, carrying a
        /// SupplierProductCode string.
        /// </summary>
        private int fProductSupplierId;
        
        private Products fProductId;
        
        private Companies fSupplierId;
        
        private string fSupplierProductCode;
        
        /// <summary>
        /// Follows the same session-owned lifecycle as the other classes here.
        /// </summary>
        public ProductSuppliers(DevExpress.Xpo.Session session) : 
                base(session) {
        }
        
        public override void AfterConstruction() {
            base.AfterConstruction();
        }
        
        /// <summary>
        /// Server-generated integer key, assigned on first save.
        /// </summary>
        [DevExpress.Xpo.Key(true)]
        public int ProductSupplierId {
            get {
                return this.fProductSupplierId;
            }
            set {
                base.SetPropertyValue("ProductSupplierId", ref this.fProductSupplierId, value);
            }
        }
        
        /// <summary>
        /// The association attribute here gives no name, unlike SupplierId below.
        /// </summary>
        [DevExpress.Xpo.Association()]
        public Products ProductId {
            get {
                return this.fProductId;
            }
            set {
                base.SetPropertyValue("ProductId", ref this.fProductId, value);
            }
        }
        
        /// <summary>
        /// Named association that pairs with a collection on Companies. The supplier is stored as a
        /// Companies reference.
        /// </summary>
        [DevExpress.Xpo.Association("ProductSuppliersReferencesCompanies")]
        public Companies SupplierId {
            get {
                return this.fSupplierId;
            }
            set {
                base.SetPropertyValue("SupplierId", ref this.fSupplierId, value);
            }
        }
        
        /// <summary>
        /// Default-length string column with no index, so the same supplier code may appear on many
        /// rows.
        /// </summary>
        public string SupplierProductCode {
            get {
                return this.fSupplierProductCode;
            }
            set {
                base.SetPropertyValue("SupplierProductCode", ref this.fSupplierProductCode, value);
            }
        }
    }
    
    
    // Classe: ProductTypes
    public class ProductTypes : DevExpress.Xpo.XPLiteObject {
        
        /// <summary>
        /// Product type records with a unique Code, a display Name and two optional values,
        /// IsLeader and Coefficient.
        /// </summary>
        private int fProductTypeId;
        
        private string fName;
        
        /// <summary>
        /// Nullable bool gives three states: true, false and not set.
        /// </summary>
        private System.Nullable<bool> fIsLeader;
        
        /// <summary>
        /// Nullable float, held in single precision unlike the decimal fields elsewhere, and null
        /// when no coefficient is set.
        /// </summary>
        private System.Nullable<float> fCoefficient;
        
        private string fCode;
        
        public ProductTypes(DevExpress.Xpo.Session session) : 
                base(session) {
        }
        
        public override void AfterConstruction() {
            base.AfterConstruction();
        }
        
        /// <summary>
        /// XPO generates this integer key when a new type is first saved.
        /// </summary>
        [DevExpress.Xpo.Key(true)]
        public int ProductTypeId {
            get {
                return this.fProductTypeId;
            }
            set {
                base.SetPropertyValue("ProductTypeId", ref this.fProductTypeId, value);
            }
        }
        
        [DevExpress.Xpo.Size(500)]
        public string Name {
            get {
                return this.fName;
            }
            set {
                base.SetPropertyValue("Name", ref this.fName, value);
            }
        }
        
        public System.Nullable<bool> IsLeader {
            get {
                return this.fIsLeader;
            }
            set {
                base.SetPropertyValue("IsLeader", ref this.fIsLeader, value);
            }
        }
        
        public System.Nullable<float> Coefficient {
            get {
                return this.fCoefficient;
            }
            set {
                base.SetPropertyValue("Coefficient", ref this.fCoefficient, value);
            }
        }
        
        /// <summary>
        /// Unique index IX_ProductTypes on Code: saving two types with the same code fails at the
        /// database on commit.
        /// </summary>
        [DevExpress.Xpo.Indexed(Name="IX_ProductTypes", Unique=true)]
        [DevExpress.Xpo.Size(50)]
        public string Code {
            get {
                return this.fCode;
            }
            set {
                base.SetPropertyValue("Code", ref this.fCode, value);
            }
        }
        
        /// <summary>
        /// Reverse sides of the associations from Products, PromotionDetails and BuyerPlanProducts,
        /// each loaded on first access.
        /// </summary>
        [DevExpress.Xpo.Association("ProductsReferencesProductTypes")]
        public DevExpress.Xpo.XPCollection<Products> ProductsCollection {
            get {
                return base.GetCollection<Products>("ProductsCollection");
            }
        }
        
        [DevExpress.Xpo.Association("PromotionDetailsReferencesProductTypes")]
        public DevExpress.Xpo.XPCollection<PromotionDetails> PromotionDetailsCollection {
            get {
                return base.GetCollection<PromotionDetails>("PromotionDetailsCollection");
            }
        }
        
        [DevExpress.Xpo.Association("BuyerPlanProductsReferencesProductTypes")]
        public DevExpress.Xpo.XPCollection<BuyerPlanProducts> BuyerPlanProductsCollection {
            get {
                return base.GetCollection<BuyerPlanProducts>("BuyerPlanProductsCollection");
            }
        }

        /// <summary>
        /// Shows the type by its Name alone, which may be null.
        /// </summary>
        public override string ToString()
        {
            return Name;
        }
    }
    
    
    // Classe: Progressives
    public class Progressives : DevExpress.Xpo.XPLiteObject {
        
        /// <summary>
        /// Counter rows identified by store, cash register, key table and year, each holding a
        /// Counter and a MaxCount value.
        /// </summary>
        private int fStoreId;
        
        /// <summary>
        /// Nullable byte, so a counter can be kept with no register as well as for registers 0 to
        /// 255.
        /// </summary>
        private System.Nullable<byte> fCashRegister;
        
        private string fKeyTable;
        
        /// <summary>
        /// A short holds the year, enough for any four-digit year.
        /// </summary>
        private short fKeyYear;
        
        private int fCounter;

        private int fMaxCount;

        private int fProgressiveId;

        public Progressives(DevExpress.Xpo.Session session) : 
                base(session) {
        }
        
        public override void AfterConstruction() {
            base.AfterConstruction();
        }

        /// <summary>
        /// Unique composite index over StoreId, CashRegister, KeyTable and KeyYear, so the database
        /// refuses a duplicate combination of these four columns when the commit runs.
        /// </summary>
        [DevExpress.Xpo.Indexed("CashRegister;KeyTable;KeyYear", Name="IDX_Progressives_Unique", Unique=true)]
        public int StoreId {
            get {
                return this.fStoreId;
            }
            set {
                base.SetPropertyValue("StoreId", ref this.fStoreId, value);
            }
        }
        
        public System.Nullable<byte> CashRegister {
            get {
                return this.fCashRegister;
            }
            set {
                base.SetPropertyValue("CashRegister", ref this.fCashRegister, value);
            }
        }
        
        [DevExpress.Xpo.Size(50)]
        public string KeyTable {
            get {
                return this.fKeyTable;
            }
            set {
                base.SetPropertyValue("KeyTable", ref this.fKeyTable, value);
            }
        }
        
        public short KeyYear {
            get {
                return this.fKeyYear;
            }
            set {
                base.SetPropertyValue("KeyYear", ref this.fKeyYear, value);
            }
        }
        
        /// <summary>
        /// Counter and MaxCount are plain stored ints. This class neither increments Counter nor
        /// compares it with MaxCount.
        /// </summary>
        public int Counter {
            get {
                return this.fCounter;
            }
            set {
                base.SetPropertyValue("Counter", ref this.fCounter, value);
            }
        }
        
        public int MaxCount {
            get {
                return this.fMaxCount;
            }
            set {
                base.SetPropertyValue("MaxCount", ref this.fMaxCount, value);
            }
        }
        
        /// <summary>
        /// The key is declared after the indexed columns. XPO generates it on first save regardless
        /// of member order.
        /// </summary>
        [DevExpress.Xpo.Key(true)]
        public int ProgressiveId {
            get {
                return this.fProgressiveId;
            }
            set {
                base.SetPropertyValue("ProgressiveId", ref this.fProgressiveId, value);
            }
        }
    }
    
    
    // Classe: PromotionDetails
    public class PromotionDetails : DevExpress.Xpo.XPLiteObject {
        
        /// <summary>
        /// Backing fields of a promotion row: prices, points and discount amounts, flags, and
        /// optional references to products, families, subfamilies, styles, groups, types, producer
        /// lines, seasons, themes, events, seasonalities and ten attribute tables.
        /// </summary>
        private int fPromotionDetailId;
        
        private Promotions fPromotionId;
        
        private int fRowNumber;
        
        private Products fProductId;
        
        private decimal fMinimumPrice;
        
        private decimal fMaximumPrice;
        
        private decimal fPrice;
        
        private short fPoints;
        
        private bool fIsDisabled;
        
        /// <summary>
        /// Non-nullable DateTime, so an unset time holds DateTime.MinValue in memory.
        /// </summary>
        private System.DateTime fDisabledTime;
        
        private decimal fDiscount;
        
        private bool fIsLabelGenerated;
        
        private decimal fDiscountValue;
        
        private ProductFamilies fProductFamilyId;
        
        private ProductSubfamilies fProductSubfamilyId;
        
        private Styles fStyleId;
        
        private int fComboGroupNumber;
        
        private int fProductCount;
        
        private bool fIsTrigger;
        
        private bool fIsEffect;
        
        private ProductGroups fProductGroupId;
        
        private ProductTypes fProductTypeId;
        
        private ProducerLines fProducerLineId;
        
        private byte fSizeRangePrice;
        
        private Seasons fSeasonId;
        
        private Themes fThemeId;
        
        private Events fEventId;
        
        private Seasonalities fSeasonalityId;
        
        private ProductAttributes0 fProductAttribute0Id;
        
        private ProductAttributes1 fProductAttribute1Id;
        
        private ProductAttributes2 fProductAttribute2Id;
        
        private ProductAttributes3 fProductAttribute3Id;
        
        private ProductAttributes4 fProductAttribute4Id;
        
        private ProductAttributes5 fProductAttribute5Id;
        
        private ProductAttributes6 fProductAttribute6Id;
        
        private ProductAttributes7 fProductAttribute7Id;
        
        private ProductAttributes8 fProductAttribute8Id;
        
        private ProductAttributes9 fProductAttribute9Id;
        
        private string fSingleCondition;
        
        /// <summary>
        /// Uses the same session-bound constructor as the other persistent classes here.
        /// </summary>
        public PromotionDetails(DevExpress.Xpo.Session session) : 
                base(session) {
        }
        
        public override void AfterConstruction() {
            base.AfterConstruction();
        }
        
        /// <summary>
        /// XPO generates this integer key on first save.
        /// </summary>
        [DevExpress.Xpo.Key(true)]
        public int PromotionDetailId {
            get {
                return this.fPromotionDetailId;
            }
            set {
                base.SetPropertyValue("PromotionDetailId", ref this.fPromotionDetailId, value);
            }
        }
        
        /// <summary>
        /// Composite unique index on PromotionId and RowNumber: within one promotion each row
        /// number may appear once. Inserting a second row 3 under the same promotion fails at
        /// commit, while a row 3 under another promotion is allowed.
        /// </summary>
        [DevExpress.Xpo.Indexed("RowNumber", Name="IX_PromotionDetails", Unique=true)]
        [DevExpress.Xpo.Association("PromotionDetailsReferencesPromotions")]
        public Promotions PromotionId {
            get {
                return this.fPromotionId;
            }
            set {
                base.SetPropertyValue("PromotionId", ref this.fPromotionId, value);
            }
        }
        
        /// <summary>
        /// RowNumber has no generator. Its value is whatever the caller assigns, and uniqueness per
        /// promotion rests on the index above.
        /// </summary>
        public int RowNumber {
            get {
                return this.fRowNumber;
            }
            set {
                base.SetPropertyValue("RowNumber", ref this.fRowNumber, value);
            }
        }
        
        [DevExpress.Xpo.Size(4)]
        [DevExpress.Xpo.Association("PromotionDetailsReferencesProducts")]
        public Products ProductId {
            get {
                return this.fProductId;
            }
            set {
                base.SetPropertyValue("ProductId", ref this.fProductId, value);
            }
        }
        
        /// <summary>
        /// MinimumPrice, MaximumPrice, Price, Discount and DiscountValue are separate decimal
        /// columns. Nothing in this class checks that the minimum stays below the maximum or
        /// relates these values to one another.
        /// </summary>
        public decimal MinimumPrice {
            get {
                return this.fMinimumPrice;
            }
            set {
                base.SetPropertyValue("MinimumPrice", ref this.fMinimumPrice, value);
            }
        }
        
        public decimal MaximumPrice {
            get {
                return this.fMaximumPrice;
            }
            set {
                base.SetPropertyValue("MaximumPrice", ref this.fMaximumPrice, value);
            }
        }
        
        public decimal Price {
            get {
                return this.fPrice;
            }
            set {
                base.SetPropertyValue("Price", ref this.fPrice, value);
            }
        }
        
        /// <summary>
        /// A short limits points to the range -32768 to 32767.
        /// </summary>
        public short Points {
            get {
                return this.fPoints;
            }
            set {
                base.SetPropertyValue("Points", ref this.fPoints, value);
            }
        }
        
        /// <summary>
        /// IsDisabled and DisabledTime are stored independently; setting one does not change the
        /// other.
        /// </summary>
        public bool IsDisabled {
            get {
                return this.fIsDisabled;
            }
            set {
                base.SetPropertyValue("IsDisabled", ref this.fIsDisabled, value);
            }
        }
        
        public System.DateTime DisabledTime {
            get {
                return this.fDisabledTime;
            }
            set {
                base.SetPropertyValue("DisabledTime", ref this.fDisabledTime, value);
            }
        }
        
        public decimal Discount {
            get {
                return this.fDiscount;
            }
            set {
                base.SetPropertyValue("Discount", ref this.fDiscount, value);
            }
        }
        
        /// <summary>
        /// Stored flag only; this class never sets it itself.
        /// </summary>
        public bool IsLabelGenerated {
            get {
                return this.fIsLabelGenerated;
            }
            set {
                base.SetPropertyValue("IsLabelGenerated", ref this.fIsLabelGenerated, value);
            }
        }
        
        public decimal DiscountValue {
            get {
                return this.fDiscountValue;
            }
            set {
                base.SetPropertyValue("DiscountValue", ref this.fDiscountValue, value);
            }
        }
        
        /// <summary>
        /// Each of these references may be null and uses an association name that must match the
        /// collection on the referenced class, as ProductSubfamilies and ProductTypes do with their
        /// PromotionDetailsCollection.
        /// </summary>
        [DevExpress.Xpo.Association("PromotionDetailsReferencesProductFamilies")]
        public ProductFamilies ProductFamilyId {
            get {
                return this.fProductFamilyId;
            }
            set {
                base.SetPropertyValue("ProductFamilyId", ref this.fProductFamilyId, value);
            }
        }
        
        /// <summary>
        /// Pairs with the PromotionDetailsCollection declared on ProductSubfamilies earlier in this
        /// file.
        /// </summary>
        [DevExpress.Xpo.Association("PromotionDetailsReferencesProductSubfamilies")]
        public ProductSubfamilies ProductSubfamilyId {
            get {
                return this.fProductSubfamilyId;
            }
            set {
                base.SetPropertyValue("ProductSubfamilyId", ref this.fProductSubfamilyId, value);
            }
        }
        
        [DevExpress.Xpo.Association("PromotionDetailsReferencesStyles")]
        public Styles StyleId {
            get {
                return this.fStyleId;
            }
            set {
                base.SetPropertyValue("StyleId", ref this.fStyleId, value);
            }
        }
        
        /// <summary>
        /// ComboGroupNumber and ProductCount are plain ints with no bounds enforced here.
        /// </summary>
        public int ComboGroupNumber {
            get {
                return this.fComboGroupNumber;
            }
            set {
                base.SetPropertyValue("ComboGroupNumber", ref this.fComboGroupNumber, value);
            }
        }
        
        public int ProductCount {
            get {
                return this.fProductCount;
            }
            set {
                base.SetPropertyValue("ProductCount", ref this.fProductCount, value);
            }
        }
        
        /// <summary>
        /// IsTrigger and IsEffect are two independent flags. A row may have both, either or
        /// neither, since nothing here ties them together.
        /// </summary>
        public bool IsTrigger {
            get {
                return this.fIsTrigger;
            }
            set {
                base.SetPropertyValue("IsTrigger", ref this.fIsTrigger, value);
            }
        }
        
        public bool IsEffect {
            get {
                return this.fIsEffect;
            }
            set {
                base.SetPropertyValue("IsEffect", ref this.fIsEffect, value);
            }
        }
        
        [DevExpress.Xpo.Association("PromotionDetailsReferencesProductGroups")]
        public ProductGroups ProductGroupId {
            get {
                return this.fProductGroupId;
            }
            set {
                base.SetPropertyValue("ProductGroupId", ref this.fProductGroupId, value);
            }
        }
        
        /// <summary>
        /// Pairs with the PromotionDetailsCollection declared on ProductTypes earlier in this file.
        /// </summary>
        [DevExpress.Xpo.Association("PromotionDetailsReferencesProductTypes")]
        public ProductTypes ProductTypeId {
            get {
                return this.fProductTypeId;
            }
            set {
                base.SetPropertyValue("ProductTypeId", ref this.fProductTypeId, value);
            }
        }
        
        [DevExpress.Xpo.Association("PromotionDetailsReferencesProducerLines")]
        public ProducerLines ProducerLineId {
            get {
                return this.fProducerLineId;
            }
            set {
                base.SetPropertyValue("ProducerLineId", ref this.fProducerLineId, value);
            }
        }
        
        /// <summary>
        /// A byte column, so values run from 0 to 255.
        /// </summary>
        public byte SizeRangePrice {
            get {
                return this.fSizeRangePrice;
            }
            set {
                base.SetPropertyValue("SizeRangePrice", ref this.fSizeRangePrice, value);
            }
        }
        
        /// <summary>
        /// Season, theme, event and seasonality links are nullable references like the others; a
        /// null value stores no foreign key.
        /// </summary>
        [DevExpress.Xpo.Association("PromotionDetailsReferencesSeasons")]
        public Seasons SeasonId {
            get {
                return this.fSeasonId;
            }
            set {
                base.SetPropertyValue("SeasonId", ref this.fSeasonId, value);
            }
        }
        
        [DevExpress.Xpo.Association("PromotionDetailsReferencesThemes")]
        public Themes ThemeId {
            get {
                return this.fThemeId;
            }
            set {
                base.SetPropertyValue("ThemeId", ref this.fThemeId, value);
            }
        }
        
        [DevExpress.Xpo.Association("PromotionDetailsReferencesEvents")]
        public Events EventId {
            get {
                return this.fEventId;
            }
            set {
                base.SetPropertyValue("EventId", ref this.fEventId, value);
            }
        }
        
        [DevExpress.Xpo.Association("PromotionDetailsReferencesSeasonalities")]
        public Seasonalities SeasonalityId {
            get {
                return this.fSeasonalityId;
            }
            set {
                base.SetPropertyValue("SeasonalityId", ref this.fSeasonalityId, value);
            }
        }
        
        /// <summary>
        /// The ten attribute links follow one pattern, each pointing to its own class from
        /// ProductAttributes0 through ProductAttributes9 under a matching association name.
        /// </summary>
        [DevExpress.Xpo.Association("PromotionDetailsReferencesProductAttributes0")]
        public ProductAttributes0 ProductAttribute0Id {
            get {
                return this.fProductAttribute0Id;
            }
            set {
                base.SetPropertyValue("ProductAttribute0Id", ref this.fProductAttribute0Id, value);
            }
        }
        
        [DevExpress.Xpo.Association("PromotionDetailsReferencesProductAttributes1")]
        public ProductAttributes1 ProductAttribute1Id {
            get {
                return this.fProductAttribute1Id;
            }
            set {
                base.SetPropertyValue("ProductAttribute1Id", ref this.fProductAttribute1Id, value);
            }
        }
        
        [DevExpress.Xpo.Association("PromotionDetailsReferencesProductAttributes2")]
        public ProductAttributes2 ProductAttribute2Id {
            get {
                return this.fProductAttribute2Id;
            }
            set {
                base.SetPropertyValue("ProductAttribute2Id", ref this.fProductAttribute2Id, value);
            }
        }
        
        [DevExpress.Xpo.Association("PromotionDetailsReferencesProductAttributes3")]
        public ProductAttributes3 ProductAttribute3Id {
            get {
                return this.fProductAttribute3Id;
            }
            set {
                base.SetPropertyValue("ProductAttribute3Id", ref this.fProductAttribute3Id, value);
            }
        }
        
        [DevExpress.Xpo.Association("PromotionDetailsReferencesProductAttributes4")]
        public ProductAttributes4 ProductAttribute4Id {
            get {
                return this.fProductAttribute4Id;
            }
            set {
                base.SetPropertyValue("ProductAttribute4Id", ref this.fProductAttribute4Id, value);
            }
        }
        
        [DevExpress.Xpo.Association("PromotionDetailsReferencesProductAttributes5")]
        public ProductAttributes5 ProductAttribute5Id {
            get {
                return this.fProductAttribute5Id;
            }
            set {
                base.SetPropertyValue("ProductAttribute5Id", ref this.fProductAttribute5Id, value);
            }
        }
        
        [DevExpress.Xpo.Association("PromotionDetailsReferencesProductAttributes6")]
        public ProductAttributes6 ProductAttribute6Id {
            get {
                return this.fProductAttribute6Id;
            }
            set {
                base.SetPropertyValue("ProductAttribute6Id", ref this.fProductAttribute6Id, value);
            }
        }
        
        [DevExpress.Xpo.Association("PromotionDetailsReferencesProductAttributes7")]
        public ProductAttributes7 ProductAttribute7Id {
            get {
                return this.fProductAttribute7Id;
            }
            set {
                base.SetPropertyValue("ProductAttribute7Id", ref this.fProductAttribute7Id, value);
            }
        }
        
        [DevExpress.Xpo.Association("PromotionDetailsReferencesProductAttributes8")]
        public ProductAttributes8 ProductAttribute8Id {
            get {
                return this.fProductAttribute8Id;
            }
            set {
                base.SetPropertyValue("ProductAttribute8Id", ref this.fProductAttribute8Id, value);
            }
        }
        
        [DevExpress.Xpo.Association("PromotionDetailsReferencesProductAttributes9")]
        public ProductAttributes9 ProductAttribute9Id {
            get {
                return this.fProductAttribute9Id;
            }
            set {
                base.SetPropertyValue("ProductAttribute9Id", ref this.fProductAttribute9Id, value);
            }
        }
        
        /// <summary>
        /// Free-text string with no Size attribute, so XPO's default length of 100 characters
        /// applies.
        /// </summary>
        public string SingleCondition {
            get {
                return this.fSingleCondition;
            }
            set {
                base.SetPropertyValue("SingleCondition", ref this.fSingleCondition, value);
            }
        }
    }
}
