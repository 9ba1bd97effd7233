/*
 * Maps promotion-related database tables to DevExpress XPO persistent classes: promotion
 * definitions, per-store promotion schedules, promotion types, prospect contacts and purchase
 * order product lines. Each class keeps one private field per column and exposes it through a
 * property whose setter goes through SetPropertyValue, so the owning Session tracks the change
 * before commit. Relations are declared in pairs: a reference property on one class and a
 * collection property on the other carry the same Association name, and XPO keeps both ends in
 * step. Every object is bound to the Session passed to its constructor, and loading, saving and
 * association changes all run through that session.
 */
namespace RenviRen
{
    // RenviRen.Promotions
    public class Promotions : DevExpress.Xpo.XPLiteObject
    {
        /// <summary>
        /// Backing fields mirror the table columns one to one. Getters return them directly, and
        /// setters write them only through SetPropertyValue, so no property here computes,
        /// validates or normalizes a value.
        /// </summary>
        private int fPromotionId;
        private string fExternalPromotionCode;
        private string fName;
        /// <summary>
        /// Reference fields hold the related persistent object itself, not a number, even though
        /// the property names end in Id; XPO persists the related object's key in the column.
        /// </summary>
        private PromotionTypes fPromotionTypeId;
        private Countries fCountryId;
        /// <summary>
        /// Non-nullable DateTime fields start at DateTime.MinValue on a new object and keep that
        /// value until assigned, so an unset date is stored as that minimum rather than as null.
        /// </summary>
        private System.DateTime fStartDate;
        private System.DateTime fEndDate;
        private int fCardTypeId;
        /// <summary>
        /// Byte limits these two quantities to 0 through 255. The class itself does not relate the
        /// two counts to each other or check them.
        /// </summary>
        private byte fNxMTotalProductQty;
        private byte fNxMPromoProductQty;
        /// <summary>
        /// Nullable decimals let a column hold no value, which callers must treat apart from zero.
        /// Reading .Value on an unset one throws InvalidOperationException, so use HasValue or
        /// GetValueOrDefault.
        /// </summary>
        private System.Nullable<decimal> fComboPrice;
        private System.Nullable<decimal> fComboDiscountValue;
        private string fEffectCategory;
        /// <summary>
        /// The three trigger and effect pairs are independent nullable columns. Nothing in this
        /// class requires step 2 to be set only when step 1 is, or requires the values to rise from
        /// one step to the next.
        /// </summary>
        private System.Nullable<decimal> fTriggerValueStep1;
        private System.Nullable<decimal> fEffectValueStep1;
        private System.Nullable<decimal> fTriggerValueStep2;
        private System.Nullable<decimal> fEffectValueStep2;
        private System.Nullable<decimal> fTriggerValueStep3;
        private System.Nullable<decimal> fEffectValueStep3;
        private System.Nullable<int> fEffectVoucherGeneratorId;
        private System.Nullable<bool> fContainsAllProducts;
        private bool fIsExclusive;
        private System.Nullable<int> fPriorityIndex;
        private string fTriggerVoucherCode;
        private string fColorName;
        private System.Nullable<int> fTriggerQuantity;
        private System.Nullable<bool> fApplyEffectMultipleTimes;
        private System.Nullable<decimal> fNextReceiptMinValue;
        private string fPromoMessage;
        private string fInputType;
        private System.Nullable<int> fFrequency;
        private System.DateTime fLastUpdateTime;
        private VoucherGenerators fTriggerVoucherGeneratorId;
        private bool fIssueVoucherForTotalDiscountValue;
        private System.Nullable<int> fComboFidelityPoints;
        private string fPromotionLevel;
        private string fCode;
        private string fContactRequiredFields;
        private System.Nullable<int> fMaxEffectQuantity;
        private string fEffectApplicationOrder;
        private bool fUseRegularPrices;
        private Companies fCreateCompanyId;

        /// <summary>
        /// XPO uses this constructor both to create new rows and to materialize rows loaded from
        /// the database. The session given here owns the object for its lifetime, and the object
        /// must not be saved through a different session.
        /// </summary>
        public Promotions(DevExpress.Xpo.Session session) : base(session) { }

        /// <summary>
        /// XPO calls AfterConstruction only for objects created in code, not for ones loaded from
        /// the store, so defaults for new promotions belong here. It currently runs only the base
        /// logic.
        /// </summary>
        public override void AfterConstruction() { base.AfterConstruction(); }

        /// <summary>
        /// Plain KeyAttribute without autogeneration means XPO does not assign PromotionId. Code
        /// creating a promotion must set a unique value before commit; left at 0, a second new
        /// promotion collides with the first.
        /// </summary>
        [DevExpress.Xpo.KeyAttribute]
        public int PromotionId
        {
            get { return fPromotionId; }
            // SetPropertyValue compares the new value with the field, assigns it through the ref,
            // and reports the change under the given name. The string must match the property name
            // exactly, or change tracking and data bindings record a different member.
            set { SetPropertyValue<int>("PromotionId", ref fPromotionId, value); }
        }
        /// <summary>
        /// SizeAttribute sets the column length. The setter does not check it, so an over-long
        /// string only meets the limit when the database receives it at commit.
        /// </summary>
        [DevExpress.Xpo.SizeAttribute(50)]
        public string ExternalPromotionCode
        {
            get { return fExternalPromotionCode; }
            set { SetPropertyValue<string>("ExternalPromotionCode", ref fExternalPromotionCode, value); }
        }
        [DevExpress.Xpo.SizeAttribute(500)]
        public string Name
        {
            get { return fName; }
            set { SetPropertyValue<string>("Name", ref fName, value); }
        }
        /// <summary>
        /// This reference is one end of the association whose other end is
        /// PromotionTypes.PromotionsCollection. When it is reassigned, XPO removes the promotion
        /// from the old type's collection and adds it to the new one's.
        /// </summary>
        [DevExpress.Xpo.AssociationAttribute("PromotionsReferencesPromotionTypes")]
        public PromotionTypes PromotionTypeId
        {
            get { return fPromotionTypeId; }
            set { SetPropertyValue<PromotionTypes>("PromotionTypeId", ref fPromotionTypeId, value); }
        }
        [DevExpress.Xpo.AssociationAttribute("PromotionsReferencesCountries")]
        public Countries CountryId
        {
            get { return fCountryId; }
            set { SetPropertyValue<Countries>("CountryId", ref fCountryId, value); }
        }
        /// <summary>
        /// Neither setter compares StartDate with EndDate, so a period that ends before it starts
        /// is accepted and stored as given.
        /// </summary>
        public System.DateTime StartDate
        {
            get { return fStartDate; }
            set { SetPropertyValue<System.DateTime>("StartDate", ref fStartDate, value); }
        }
        public System.DateTime EndDate
        {
            get { return fEndDate; }
            set { SetPropertyValue<System.DateTime>("EndDate", ref fEndDate, value); }
        }
        /// <summary>
        /// CardTypeId is a plain int, not a reference, so XPO neither loads a related object for it
        /// nor links it to any collection.
        /// </summary>
        public int CardTypeId
        {
            get { return fCardTypeId; }
            set { SetPropertyValue<int>("CardTypeId", ref fCardTypeId, value); }
        }
        public byte NxMTotalProductQty
        {
            get { return fNxMTotalProductQty; }
            set { SetPropertyValue<byte>("NxMTotalProductQty", ref fNxMTotalProductQty, value); }
        }
        public byte NxMPromoProductQty
        {
            get { return fNxMPromoProductQty; }
            set { SetPropertyValue<byte>("NxMPromoProductQty", ref fNxMPromoProductQty, value); }
        }
        public System.Nullable<decimal> ComboPrice
        {
            get { return fComboPrice; }
            set { SetPropertyValue<System.Nullable<decimal>>("ComboPrice", ref fComboPrice, value); }
        }
        public System.Nullable<decimal> ComboDiscountValue
        {
            get { return fComboDiscountValue; }
            set { SetPropertyValue<System.Nullable<decimal>>("ComboDiscountValue", ref fComboDiscountValue, value); }
        }
        /// <summary>
        /// Both EffectCategory and InputType are limited to 10 characters by their column size.
        /// </summary>
        [DevExpress.Xpo.SizeAttribute(10)]
        public string EffectCategory
        {
            get { return fEffectCategory; }
            set { SetPropertyValue<string>("EffectCategory", ref fEffectCategory, value); }
        }
        public System.Nullable<decimal> TriggerValueStep1
        {
            get { return fTriggerValueStep1; }
            set { SetPropertyValue<System.Nullable<decimal>>("TriggerValueStep1", ref fTriggerValueStep1, value); }
        }
        public System.Nullable<decimal> EffectValueStep1
        {
            get { return fEffectValueStep1; }
            set { SetPropertyValue<System.Nullable<decimal>>("EffectValueStep1", ref fEffectValueStep1, value); }
        }
        public System.Nullable<decimal> TriggerValueStep2
        {
            get { return fTriggerValueStep2; }
            set { SetPropertyValue<System.Nullable<decimal>>("TriggerValueStep2", ref fTriggerValueStep2, value); }
        }
        public System.Nullable<decimal> EffectValueStep2
        {
            get { return fEffectValueStep2; }
            set { SetPropertyValue<System.Nullable<decimal>>("EffectValueStep2", ref fEffectValueStep2, value); }
        }
        public System.Nullable<decimal> TriggerValueStep3
        {
            get { return fTriggerValueStep3; }
            set { SetPropertyValue<System.Nullable<decimal>>("TriggerValueStep3", ref fTriggerValueStep3, value); }
        }
        public System.Nullable<decimal> EffectValueStep3
        {
            get { return fEffectValueStep3; }
            set { SetPropertyValue<System.Nullable<decimal>>("EffectValueStep3", ref fEffectValueStep3, value); }
        }
        /// <summary>
        /// Unlike TriggerVoucherGeneratorId below, this voucher generator link is stored as a bare
        /// nullable int, so XPO does not resolve it to a VoucherGenerators object or join it to
        /// that class's collections.
        /// </summary>
        public System.Nullable<int> EffectVoucherGeneratorId
        {
            get { return fEffectVoucherGeneratorId; }
            set { SetPropertyValue<System.Nullable<int>>("EffectVoucherGeneratorId", ref fEffectVoucherGeneratorId, value); }
        }
        /// <summary>
        /// Nullable bool gives three states: true, false and not set. Callers that test it with ==
        /// true treat null the same as false.
        /// </summary>
        public System.Nullable<bool> ContainsAllProducts
        {
            get { return fContainsAllProducts; }
            set { SetPropertyValue<System.Nullable<bool>>("ContainsAllProducts", ref fContainsAllProducts, value); }
        }
        /// <summary>
        /// IsExclusive is non-nullable, so a new promotion is non-exclusive until it is set.
        /// </summary>
        public bool IsExclusive
        {
            get { return fIsExclusive; }
            set { SetPropertyValue<bool>("IsExclusive", ref fIsExclusive, value); }
        }
        public System.Nullable<int> PriorityIndex
        {
            get { return fPriorityIndex; }
            set { SetPropertyValue<System.Nullable<int>>("PriorityIndex", ref fPriorityIndex, value); }
        }
        /// <summary>
        /// With no SizeAttribute, TriggerVoucherCode, ColorName and EffectApplicationOrder get
        /// XPO's default string column length.
        /// </summary>
        public string TriggerVoucherCode
        {
            get { return fTriggerVoucherCode; }
            set { SetPropertyValue<string>("TriggerVoucherCode", ref fTriggerVoucherCode, value); }
        }
        public string ColorName
        {
            get { return fColorName; }
            set { SetPropertyValue<string>("ColorName", ref fColorName, value); }
        }
        public System.Nullable<int> TriggerQuantity
        {
            get { return fTriggerQuantity; }
            set { SetPropertyValue<System.Nullable<int>>("TriggerQuantity", ref fTriggerQuantity, value); }
        }
        public System.Nullable<bool> ApplyEffectMultipleTimes
        {
            get { return fApplyEffectMultipleTimes; }
            set { SetPropertyValue<System.Nullable<bool>>("ApplyEffectMultipleTimes", ref fApplyEffectMultipleTimes, value); }
        }
        public System.Nullable<decimal> NextReceiptMinValue
        {
            get { return fNextReceiptMinValue; }
            set { SetPropertyValue<System.Nullable<decimal>>("NextReceiptMinValue", ref fNextReceiptMinValue, value); }
        }
        /// <summary>
        /// Size -1 asks XPO for an unlimited-length text column, so PromoMessage has no length cap
        /// from this mapping.
        /// </summary>
        [DevExpress.Xpo.SizeAttribute(-1)]
        public string PromoMessage
        {
            get { return fPromoMessage; }
            set { SetPropertyValue<string>("PromoMessage", ref fPromoMessage, value); }
        }
        [DevExpress.Xpo.SizeAttribute(10)]
        public string InputType
        {
            get { return fInputType; }
            set { SetPropertyValue<string>("InputType", ref fInputType, value); }
        }
        public System.Nullable<int> Frequency
        {
            get { return fFrequency; }
            set { SetPropertyValue<System.Nullable<int>>("Frequency", ref fFrequency, value); }
        }
        public System.DateTime LastUpdateTime
        {
            get { return fLastUpdateTime; }
            set { SetPropertyValue<System.DateTime>("LastUpdateTime", ref fLastUpdateTime, value); }
        }
        /// <summary>
        /// This reference pairs with the VoucherGenerators collection carrying the same association
        /// name. Reassigning it moves the promotion between the two generators' collections.
        /// </summary>
        [DevExpress.Xpo.AssociationAttribute("PromotionsReferencesVoucherGenerators")]
        public VoucherGenerators TriggerVoucherGeneratorId
        {
            get { return fTriggerVoucherGeneratorId; }
            set { SetPropertyValue<VoucherGenerators>("TriggerVoucherGeneratorId", ref fTriggerVoucherGeneratorId, value); }
        }
        public bool IssueVoucherForTotalDiscountValue
        {
            get { return fIssueVoucherForTotalDiscountValue; }
            set { SetPropertyValue<bool>("IssueVoucherForTotalDiscountValue", ref fIssueVoucherForTotalDiscountValue, value); }
        }
        public System.Nullable<int> ComboFidelityPoints
        {
            get { return fComboFidelityPoints; }
            set { SetPropertyValue<System.Nullable<int>>("ComboFidelityPoints", ref fComboFidelityPoints, value); }
        }
        [DevExpress.Xpo.SizeAttribute(3)]
        public string PromotionLevel
        {
            get { return fPromotionLevel; }
            set { SetPropertyValue<string>("PromotionLevel", ref fPromotionLevel, value); }
        }
        /// <summary>
        /// The unique index named iCode_Promotions makes the database reject a second promotion
        /// with the same Code when it is saved. Assigning the duplicate does not fail; only the
        /// commit does.
        /// </summary>
        [DevExpress.Xpo.IndexedAttribute(Name = "iCode_Promotions", Unique = true)]
        [DevExpress.Xpo.SizeAttribute(50)]
        public string Code
        {
            get { return fCode; }
            set { SetPropertyValue<string>("Code", ref fCode, value); }
        }
        [DevExpress.Xpo.SizeAttribute(1000)]
        public string ContactRequiredFields
        {
            get { return fContactRequiredFields; }
            set { SetPropertyValue<string>("ContactRequiredFields", ref fContactRequiredFields, value); }
        }
        public System.Nullable<int> MaxEffectQuantity
        {
            get { return fMaxEffectQuantity; }
            set { SetPropertyValue<System.Nullable<int>>("MaxEffectQuantity", ref fMaxEffectQuantity, value); }
        }
        public string EffectApplicationOrder
        {
            get { return fEffectApplicationOrder; }
            set { SetPropertyValue<string>("EffectApplicationOrder", ref fEffectApplicationOrder, value); }
        }
        public bool UseRegularPrices
        {
            get { return fUseRegularPrices; }
            set { SetPropertyValue<bool>("UseRegularPrices", ref fUseRegularPrices, value); }
        }
        /// <summary>
        /// This reference to the creating company pairs with a Companies collection under the same
        /// association name, so both ends stay in step in the session.
        /// </summary>
        [DevExpress.Xpo.AssociationAttribute("PromotionsReferencesCompanies")]
        public Companies CreateCompanyId
        {
            get { return fCreateCompanyId; }
            set { SetPropertyValue<Companies>("CreateCompanyId", ref fCreateCompanyId, value); }
        }
        /// <summary>
        /// GetCollection creates the collection on first access and loads its members from the
        /// session. The name passed must equal the property name, so XPO can match it to the
        /// Movements reference carrying the same association name.
        /// </summary>
        [DevExpress.Xpo.AssociationAttribute("MovementsReferencesPromotions")]
        public DevExpress.Xpo.XPCollection<Movements> MovementsCollection
        {
            get { return GetCollection<Movements>("MovementsCollection"); }
        }
        [DevExpress.Xpo.AssociationAttribute("PromotionDetailsReferencesPromotions")]
        public DevExpress.Xpo.XPCollection<PromotionDetails> PromotionDetailsCollection
        {
            get { return GetCollection<PromotionDetails>("PromotionDetailsCollection"); }
        }
        [DevExpress.Xpo.AssociationAttribute("VouchersReferencesPromotions")]
        public DevExpress.Xpo.XPCollection<Vouchers> VouchersCollection
        {
            get { return GetCollection<Vouchers>("VouchersCollection"); }
        }
        /// <summary>
        /// PromotionsCumulability refers to Promotions through two separate associations. Their
        /// distinct names keep the source side and the target side of each pairing in separate
        /// collections, so one promotion can appear on either side.
        /// </summary>
        [DevExpress.Xpo.AssociationAttribute("PromotionsCumulabilityReferencesPromotions")]
        public DevExpress.Xpo.XPCollection<PromotionsCumulability> SourcePromotionsCumulabilityCollection
        {
            get { return GetCollection<PromotionsCumulability>("SourcePromotionsCumulabilityCollection"); }
        }
        [DevExpress.Xpo.AssociationAttribute("PromotionsCumulabilityReferencesPromotions2")]
        public DevExpress.Xpo.XPCollection<PromotionsCumulability> TargetPromotionsCumulabilityCollection
        {
            get { return GetCollection<PromotionsCumulability>("TargetPromotionsCumulabilityCollection"); }
        }
    }

    // RenviRen.PromotionStores
    public class PromotionStores : DevExpress.Xpo.XPLiteObject
    {
        /// <summary>
        /// Schedule fields for one promotion at one store. The dates, enabled flag and weekday
        /// flags are stored independently, and this class does not combine them into an "active
        /// now" check.
        /// </summary>
        private bool fIsEnabled;
        private System.DateTime fLastUpdateTime;
        private System.DateTime fStartDate;
        private System.DateTime fEndDate;
        /// <summary>
        /// Seven independent weekday flags, all false on a new object. This class does not state
        /// which day each number stands for, so any code reading them must use the same numbering
        /// as the code that wrote them.
        /// </summary>
        private bool fWeekDay1Enabled;
        private bool fWeekDay2Enabled;
        private bool fWeekDay3Enabled;
        private bool fWeekDay4Enabled;
        private bool fWeekDay5Enabled;
        private bool fWeekDay6Enabled;
        private bool fWeekDay7Enabled;
        /// <summary>
        /// DownloadTime is nullable, so "never set" is stored as null rather than as
        /// DateTime.MinValue, unlike the other dates here.
        /// </summary>
        private System.Nullable<System.DateTime> fDownloadTime;

        /// <summary>
        /// The compound key is a public struct field rather than a property, so assigning it does
        /// not go through SetPropertyValue and raises no change notification. Each PromotionId and
        /// StoreId pair must be unique and should be set before the first save.
        /// </summary>
        [DevExpress.Xpo.KeyAttribute]
        [DevExpress.Xpo.PersistentAttribute]
        public CompoundKey1Struct CompoundKey1;

        /// <summary>
        /// Constructor XPO uses for both new and loaded rows; the session passed in owns the
        /// object.
        /// </summary>
        public PromotionStores(DevExpress.Xpo.Session session) : base(session) { }

        public override void AfterConstruction() { base.AfterConstruction(); }

        public bool IsEnabled
        {
            get { return fIsEnabled; }
            set { SetPropertyValue<bool>("IsEnabled", ref fIsEnabled, value); }
        }
        public System.DateTime LastUpdateTime
        {
            get { return fLastUpdateTime; }
            set { SetPropertyValue<System.DateTime>("LastUpdateTime", ref fLastUpdateTime, value); }
        }
        public System.DateTime StartDate
        {
            get { return fStartDate; }
            set { SetPropertyValue<System.DateTime>("StartDate", ref fStartDate, value); }
        }
        public System.DateTime EndDate
        {
            get { return fEndDate; }
            set { SetPropertyValue<System.DateTime>("EndDate", ref fEndDate, value); }
        }
        public bool WeekDay1Enabled
        {
            get { return fWeekDay1Enabled; }
            set { SetPropertyValue<bool>("WeekDay1Enabled", ref fWeekDay1Enabled, value); }
        }
        public bool WeekDay2Enabled
        {
            get { return fWeekDay2Enabled; }
            set { SetPropertyValue<bool>("WeekDay2Enabled", ref fWeekDay2Enabled, value); }
        }
        public bool WeekDay3Enabled
        {
            get { return fWeekDay3Enabled; }
            set { SetPropertyValue<bool>("WeekDay3Enabled", ref fWeekDay3Enabled, value); }
        }
        public bool WeekDay4Enabled
        {
            get { return fWeekDay4Enabled; }
            set { SetPropertyValue<bool>("WeekDay4Enabled", ref fWeekDay4Enabled, value); }
        }
        public bool WeekDay5Enabled
        {
            get { return fWeekDay5Enabled; }
            set { SetPropertyValue<bool>("WeekDay5Enabled", ref fWeekDay5Enabled, value); }
        }
        public bool WeekDay6Enabled
        {
            get { return fWeekDay6Enabled; }
            set { SetPropertyValue<bool>("WeekDay6Enabled", ref fWeekDay6Enabled, value); }
        }
        public bool WeekDay7Enabled
        {
            get { return fWeekDay7Enabled; }
            set { SetPropertyValue<bool>("WeekDay7Enabled", ref fWeekDay7Enabled, value); }
        }
        public System.Nullable<System.DateTime> DownloadTime
        {
            get { return fDownloadTime; }
            set { SetPropertyValue<System.Nullable<System.DateTime>>("DownloadTime", ref fDownloadTime, value); }
        }

        // RenviRen.PromotionStores+CompoundKey1Struct
        public struct CompoundKey1Struct
        {
            /// <summary>
            /// PersistentAttribute names the column each key member maps to. Both members are plain
            /// ints, so XPO does not link this row to a Promotions object or to any store object.
            /// </summary>
            [DevExpress.Xpo.PersistentAttribute("PromotionId")]
            public int PromotionId { get; set; }
            [DevExpress.Xpo.PersistentAttribute("StoreId")]
            public int StoreId { get; set; }
        }
    }

    // RenviRen.PromotionTypes
    public class PromotionTypes : DevExpress.Xpo.XPLiteObject
    {
        private int fPromotionTypeId;
        private string fName;
        private string fCode;

        public PromotionTypes(DevExpress.Xpo.Session session) : base(session) { }

        public override void AfterConstruction() { base.AfterConstruction(); }

        /// <summary>
        /// KeyAttribute(true) makes XPO generate PromotionTypeId when a new type is saved, so code
        /// creating a type should not assign it.
        /// </summary>
        [DevExpress.Xpo.KeyAttribute(true)]
        public int PromotionTypeId
        {
            get { return fPromotionTypeId; }
            set { SetPropertyValue<int>("PromotionTypeId", ref fPromotionTypeId, value); }
        }
        [DevExpress.Xpo.SizeAttribute(500)]
        public string Name
        {
            get { return fName; }
            set { SetPropertyValue<string>("Name", ref fName, value); }
        }
        /// <summary>
        /// Code is limited to 10 characters, but unlike Promotions.Code it has no unique index, so
        /// duplicate type codes are accepted.
        /// </summary>
        [DevExpress.Xpo.SizeAttribute(10)]
        public string Code
        {
            get { return fCode; }
            set { SetPropertyValue<string>("Code", ref fCode, value); }
        }
        /// <summary>
        /// This collection is the other end of Promotions.PromotionTypeId. Setting that reference
        /// on a promotion adds the promotion here, and the members are loaded from the session on
        /// first access.
        /// </summary>
        [DevExpress.Xpo.AssociationAttribute("PromotionsReferencesPromotionTypes")]
        public DevExpress.Xpo.XPCollection<Promotions> PromotionsCollection
        {
            get { return GetCollection<Promotions>("PromotionsCollection"); }
        }
        /// <summary>
        /// PromotionsCumulability also points to a promotion type; this collection gathers the rows
        /// whose reference carries this association name.
        /// </summary>
        [DevExpress.Xpo.AssociationAttribute("PromotionsCumulabilityReferencesPromotionTypes")]
        public DevExpress.Xpo.XPCollection<PromotionsCumulability> PromotionsCumulabilityCollection
        {
            get { return GetCollection<PromotionsCumulability>("PromotionsCumulabilityCollection"); }
        }
        /// <summary>
        /// ToString returns Name, which is what lists and combo boxes display for a type. It
        /// returns null when Name is unset.
        /// </summary>
        public override string ToString() { return Name; }
    }

    // RenviRen.Prospects
    public class Prospects : DevExpress.Xpo.XPLiteObject
    {
        private System.Guid fProspectsId;
        private string fFirstName;
        private string fLastName;
        private string fTel;
        private string fEmail;
        private string fNotes;
        private System.Nullable<bool> fAuthSensitiveData;

        public Prospects(DevExpress.Xpo.Session session) : base(session) { }

        public override void AfterConstruction() { base.AfterConstruction(); }

        /// <summary>
        /// KeyAttribute(true) on a Guid key makes XPO generate the identifier, so code creating a
        /// prospect does not need to assign ProspectsId.
        /// </summary>
        [DevExpress.Xpo.KeyAttribute(true)]
        public System.Guid ProspectsId
        {
            get { return fProspectsId; }
            set { SetPropertyValue<System.Guid>("ProspectsId", ref fProspectsId, value); }
        }
        [DevExpress.Xpo.SizeAttribute(400)]
        public string FirstName
        {
            get { return fFirstName; }
            set { SetPropertyValue<string>("FirstName", ref fFirstName, value); }
        }
        [DevExpress.Xpo.SizeAttribute(400)]
        public string LastName
        {
            get { return fLastName; }
            set { SetPropertyValue<string>("LastName", ref fLastName, value); }
        }
        [DevExpress.Xpo.SizeAttribute(500)]
        public string Tel
        {
            get { return fTel; }
            set { SetPropertyValue<string>("Tel", ref fTel, value); }
        }
        [DevExpress.Xpo.SizeAttribute(500)]
        public string Email
        {
            get { return fEmail; }
            set { SetPropertyValue<string>("Email", ref fEmail, value); }
        }
        /// <summary>
        /// Notes has no SizeAttribute, so it gets XPO's default string column length, unlike the
        /// wider name, phone and email columns above.
        /// </summary>
        public string Notes
        {
            get { return fNotes; }
            set { SetPropertyValue<string>("Notes", ref fNotes, value); }
        }
        /// <summary>
        /// AuthSensitiveData is nullable, so "not answered" (null) is stored apart from an explicit
        /// false.
        /// </summary>
        [DevExpress.Xpo.SizeAttribute(1)]
        public System.Nullable<bool> AuthSensitiveData
        {
            get { return fAuthSensitiveData; }
            set { SetPropertyValue<System.Nullable<bool>>("AuthSensitiveData", ref fAuthSensitiveData, value); }
        }
    }

    // RenviRen.PurchaseOrderProducts
    public class PurchaseOrderProducts : DevExpress.Xpo.XPLiteObject
    {
        /// <summary>
        /// PurchaseOrderId is a plain int, while PurchaseOrderGuid below is a reference to
        /// PurchaseOrders. Both are persisted independently, and setting one does not change the
        /// other.
        /// </summary>
        private int fPurchaseOrderId;
        private Products fProductId;
        /// <summary>
        /// Gross value, the three discounts, the price list discount and the net value are all
        /// stored exactly as assigned. No property here derives the net value from the gross value
        /// and the discounts.
        /// </summary>
        private decimal fGrossUnitValueVatExcluded;
        private decimal fDiscount1;
        private decimal fDiscount2;
        private decimal fDiscount3;
        private ProductBoxes fProductBoxId;
        private StoreClusters fStoreClusterId;
        /// <summary>
        /// Quantity is a decimal, so fractional quantities are accepted as stored.
        /// </summary>
        private decimal fQuantity;
        private System.Nullable<System.DateTime> fDeliveryDate;
        /// <summary>
        /// Each reference field below pairs with a collection under its association name, and
        /// reassigning one moves the line between that collection on the old and the new related
        /// object.
        /// </summary>
        private Orders fOrderId;
        private decimal fNetUnitValueVatExcluded;
        private decimal fPriceListDiscount;
        private System.Guid fPurchaseOrderProductGuid;
        private PurchaseOrders fPurchaseOrderGuid;
        private decimal fB2BNetValueVatExcluded;

        public PurchaseOrderProducts(DevExpress.Xpo.Session session) : base(session) { }

        public override void AfterConstruction() { base.AfterConstruction(); }

        public int PurchaseOrderId
        {
            get { return fPurchaseOrderId; }
            set { SetPropertyValue<int>("PurchaseOrderId", ref fPurchaseOrderId, value); }
        }
        [DevExpress.Xpo.SizeAttribute(4)]
        [DevExpress.Xpo.AssociationAttribute("PurchaseOrderProductsReferencesProducts")]
        public Products ProductId
        {
            get { return fProductId; }
            set { SetPropertyValue<Products>("ProductId", ref fProductId, value); }
        }
        public decimal GrossUnitValueVatExcluded
        {
            get { return fGrossUnitValueVatExcluded; }
            set { SetPropertyValue<decimal>("GrossUnitValueVatExcluded", ref fGrossUnitValueVatExcluded, value); }
        }
        public decimal Discount1
        {
            get { return fDiscount1; }
            set { SetPropertyValue<decimal>("Discount1", ref fDiscount1, value); }
        }
        public decimal Discount2
        {
            get { return fDiscount2; }
            set { SetPropertyValue<decimal>("Discount2", ref fDiscount2, value); }
        }
        public decimal Discount3
        {
            get { return fDiscount3; }
            set { SetPropertyValue<decimal>("Discount3", ref fDiscount3, value); }
        }
        [DevExpress.Xpo.AssociationAttribute("PurchaseOrderProductsReferencesProductBoxes")]
        public ProductBoxes ProductBoxId
        {
            get { return fProductBoxId; }
            set { SetPropertyValue<ProductBoxes>("ProductBoxId", ref fProductBoxId, value); }
        }
        [DevExpress.Xpo.AssociationAttribute("PurchaseOrderProductsReferencesStoreClusters")]
        public StoreClusters StoreClusterId
        {
            get { return fStoreClusterId; }
            set { SetPropertyValue<StoreClusters>("StoreClusterId", ref fStoreClusterId, value); }
        }
        public decimal Quantity
        {
            get { return fQuantity; }
            set { SetPropertyValue<decimal>("Quantity", ref fQuantity, value); }
        }
        public System.Nullable<System.DateTime> DeliveryDate
        {
            get { return fDeliveryDate; }
            set { SetPropertyValue<System.Nullable<System.DateTime>>("DeliveryDate", ref fDeliveryDate, value); }
        }
        [DevExpress.Xpo.AssociationAttribute("PurchaseOrderProductsReferencesOrders")]
        public Orders OrderId
        {
            get { return fOrderId; }
            set { SetPropertyValue<Orders>("OrderId", ref fOrderId, value); }
        }
        public decimal NetUnitValueVatExcluded
        {
            get { return fNetUnitValueVatExcluded; }
            set { SetPropertyValue<decimal>("NetUnitValueVatExcluded", ref fNetUnitValueVatExcluded, value); }
        }
        public decimal PriceListDiscount
        {
            get { return fPriceListDiscount; }
            set { SetPropertyValue<decimal>("PriceListDiscount", ref fPriceListDiscount, value); }
        }
        /// <summary>
        /// KeyAttribute(true) makes XPO generate this Guid, which is the row's identity;
        /// PurchaseOrderId is not part of the key.
        /// </summary>
        [DevExpress.Xpo.KeyAttribute(true)]
        public System.Guid PurchaseOrderProductGuid
        {
            get { return fPurchaseOrderProductGuid; }
            set { SetPropertyValue<System.Guid>("PurchaseOrderProductGuid", ref fPurchaseOrderProductGuid, value); }
        }
        /// <summary>
        /// This reference pairs with the PurchaseOrders collection under the same association name.
        /// It is how XPO links this line to its order, independent of the integer PurchaseOrderId.
        /// </summary>
        [DevExpress.Xpo.AssociationAttribute("PurchaseOrderProductsReferencesPurchaseOrders")]
        public PurchaseOrders PurchaseOrderGuid
        {
            get { return fPurchaseOrderGuid; }
            set { SetPropertyValue<PurchaseOrders>("PurchaseOrderGuid", ref fPurchaseOrderGuid, value); }
        }
        public decimal B2BNetValueVatExcluded
        {
            get { return fB2BNetValueVatExcluded; }
            set { SetPropertyValue<decimal>("B2BNetValueVatExcluded", ref fB2BNetValueVatExcluded, value); }
        }
        /// <summary>
        /// Style rows for this product line are loaded from the session on first access. They are
        /// matched through their reference that carries this association name.
        /// </summary>
        [DevExpress.Xpo.AssociationAttribute("PurchaseOrderStylesReferencesPurchaseOrderProducts")]
        public DevExpress.Xpo.XPCollection<PurchaseOrderStyles> PurchaseOrderStylesCollection
        {
            get { return GetCollection<PurchaseOrderStyles>("PurchaseOrderStylesCollection"); }
        }
    }
}
