/*
 * Holds the persistent settings for a voucher generator. These cover voucher and category type
 * codes, value range, validity, use and cumulation limits, code assignment, repository and
 * redemption modes. A generator also links to a style, a POS payment type and a discount cause.
 * Vouchers point back to their generator through VouchersReferencesVoucherGenerators, and that
 * association fills VouchersCollection here. Promotions and fidelity card types are reached the
 * same way. Apart from ToString and the computed VoucherCategoryAndType, the class only stores
 * values and enforces none of the settings itself.
 */
namespace RenviRen {
    using System;
    using DevExpress.Xpo;
    
    /// <summary>
    /// It has no Persistent attribute, so XPO maps the class to a table with the class's own name.
    /// </summary>
    public class VoucherGenerators : XPLiteObject {
        private int fVoucherGeneratorId;
        private string fCode;
        private string fName;
        private Styles fStyleId;
        private string fVoucherType;
        private bool fIsGiftCard;
        private string fIsolationLevel;
        private Nullable<int> fValidityDays;
        private Nullable<System.DateTime> fValidityStartDate;
        private bool fIsPlasticGift;
        private string fMessage;
        private decimal fMinValue;
        private decimal fMaxValue;
        private bool fIsRefundable;
        private bool fAssignExistingCode;
        private int fMaxUseCount;
        private bool fCumulative;
        private bool fApplyOnDiscountedItems;
        private bool fIsScalable;
        private bool fIsPOSVisible;
        private bool fPrintBarCode;
        private string fRepositoryType;
        private string fRepositoryWSAddress;
        private bool fAllowReuse;
        private string fCategoryCode;
        private Nullable<bool> fIsRedeemedByPromotion;
        private short fCumulativeCount;
        private string fCodeAssignmentMode;
        private PosPaymentTypes fPosPaymentTypeId;
        private DiscountCauses fDiscountCauseId;
        private string fPrefix;
        private bool fIsEnabled;
        private string fRedemptionType;
        private bool fCanIssueOnLocal;
        private int fGracePeriod;
        public VoucherGenerators(Session session) : 
                base(session) {
        }
        /// <summary>
        /// Only the base call runs here. A new generator therefore starts with every bool false,
        /// with MinValue, MaxValue, MaxUseCount, CumulativeCount and GracePeriod at 0, and with the
        /// nullable fields null. Any other defaults would have to be set in this method.
        /// </summary>
        public override void AfterConstruction() {
            base.AfterConstruction();
        }
        /// <summary>
        /// The database assigns this key on the first commit, and before that a new generator reads
        /// 0.
        /// </summary>
        [Key(true)]
        public int VoucherGeneratorId {
            get {
                return this.fVoucherGeneratorId;
            }
            set {
                SetPropertyValue<int>("VoucherGeneratorId", ref this.fVoucherGeneratorId, value);
            }
        }
        /// <summary>
        /// Code is limited to 50 characters, and this class does not require it to be unique.
        /// </summary>
        [Size(50)]
        public string Code {
            get {
                return this.fCode;
            }
            set {
                SetPropertyValue<string>("Code", ref this.fCode, value);
            }
        }
        /// <summary>
        /// Name can hold up to 1000 characters. ToString returns it, so lookups and lists display
        /// this value.
        /// </summary>
        [Size(1000)]
        public string Name {
            get {
                return this.fName;
            }
            set {
                SetPropertyValue<string>("Name", ref this.fName, value);
            }
        }
        /// <summary>
        /// The reference can be null. The same association name must appear on the collection in
        /// Styles that lists generators.
        /// </summary>
        [Association(@"VoucherGeneratorsReferencesStyles")]
        public Styles StyleId {
            get {
                return this.fStyleId;
            }
            set {
                SetPropertyValue<Styles>("StyleId", ref this.fStyleId, value);
            }
        }
        /// <summary>
        /// VoucherType is a three-character code and forms the tail of VoucherCategoryAndType.
        /// </summary>
        [Size(3)]
        public string VoucherType {
            get {
                return this.fVoucherType;
            }
            set {
                SetPropertyValue<string>("VoucherType", ref this.fVoucherType, value);
            }
        }
        public bool IsGiftCard {
            get {
                return this.fIsGiftCard;
            }
            set {
                SetPropertyValue<bool>("IsGiftCard", ref this.fIsGiftCard, value);
            }
        }
        /// <summary>
        /// The column is free text of up to seven characters, and nothing here limits it to
        /// particular values.
        /// </summary>
        [Size(7)]
        public string IsolationLevel {
            get {
                return this.fIsolationLevel;
            }
            set {
                SetPropertyValue<string>("IsolationLevel", ref this.fIsolationLevel, value);
            }
        }
        /// <summary>
        /// Because the field is nullable, an unset day count (null) is stored differently from an
        /// explicit 0.
        /// </summary>
        public Nullable<int> ValidityDays {
            get {
                return this.fValidityDays;
            }
            set {
                SetPropertyValue<Nullable<int>>("ValidityDays", ref this.fValidityDays, value);
            }
        }
        /// <summary>
        /// This field is nullable here. In Vouchers the same-named field is not, so each voucher
        /// holds a date even when its generator has none.
        /// </summary>
        public Nullable<System.DateTime> ValidityStartDate {
            get {
                return this.fValidityStartDate;
            }
            set {
                SetPropertyValue<Nullable<System.DateTime>>("ValidityStartDate", ref this.fValidityStartDate, value);
            }
        }
        public bool IsPlasticGift {
            get {
                return this.fIsPlasticGift;
            }
            set {
                SetPropertyValue<bool>("IsPlasticGift", ref this.fIsPlasticGift, value);
            }
        }
        /// <summary>
        /// Size(-1) maps to an unlimited-length text column, unlike the capped string columns
        /// around it.
        /// </summary>
        [Size(-1)]
        public string Message {
            get {
                return this.fMessage;
            }
            set {
                SetPropertyValue<string>("Message", ref this.fMessage, value);
            }
        }
        /// <summary>
        /// MinValue and MaxValue are independent decimals, and nothing in this class keeps MinValue
        /// at or below MaxValue.
        /// </summary>
        public decimal MinValue {
            get {
                return this.fMinValue;
            }
            set {
                SetPropertyValue<decimal>("MinValue", ref this.fMinValue, value);
            }
        }
        public decimal MaxValue {
            get {
                return this.fMaxValue;
            }
            set {
                SetPropertyValue<decimal>("MaxValue", ref this.fMaxValue, value);
            }
        }
        public bool IsRefundable {
            get {
                return this.fIsRefundable;
            }
            set {
                SetPropertyValue<bool>("IsRefundable", ref this.fIsRefundable, value);
            }
        }
        public bool AssignExistingCode {
            get {
                return this.fAssignExistingCode;
            }
            set {
                SetPropertyValue<bool>("AssignExistingCode", ref this.fAssignExistingCode, value);
            }
        }
        /// <summary>
        /// MaxUseCount is a plain int that starts at 0 on a new generator, and this class gives 0
        /// no special meaning.
        /// </summary>
        public int MaxUseCount {
            get {
                return this.fMaxUseCount;
            }
            set {
                SetPropertyValue<int>("MaxUseCount", ref this.fMaxUseCount, value);
            }
        }
        public bool Cumulative {
            get {
                return this.fCumulative;
            }
            set {
                SetPropertyValue<bool>("Cumulative", ref this.fCumulative, value);
            }
        }
        public bool ApplyOnDiscountedItems {
            get {
                return this.fApplyOnDiscountedItems;
            }
            set {
                SetPropertyValue<bool>("ApplyOnDiscountedItems", ref this.fApplyOnDiscountedItems, value);
            }
        }
        public bool IsScalable {
            get {
                return this.fIsScalable;
            }
            set {
                SetPropertyValue<bool>("IsScalable", ref this.fIsScalable, value);
            }
        }
        public bool IsPOSVisible {
            get {
                return this.fIsPOSVisible;
            }
            set {
                SetPropertyValue<bool>("IsPOSVisible", ref this.fIsPOSVisible, value);
            }
        }
        public bool PrintBarCode {
            get {
                return this.fPrintBarCode;
            }
            set {
                SetPropertyValue<bool>("PrintBarCode", ref this.fPrintBarCode, value);
            }
        }
        [Size(5)]
        public string RepositoryType {
            get {
                return this.fRepositoryType;
            }
            set {
                SetPropertyValue<string>("RepositoryType", ref this.fRepositoryType, value);
            }
        }
        /// <summary>
        /// The address is stored as free text of up to 500 characters and is not parsed or checked
        /// here.
        /// </summary>
        [Size(500)]
        public string RepositoryWSAddress {
            get {
                return this.fRepositoryWSAddress;
            }
            set {
                SetPropertyValue<string>("RepositoryWSAddress", ref this.fRepositoryWSAddress, value);
            }
        }
        public bool AllowReuse {
            get {
                return this.fAllowReuse;
            }
            set {
                SetPropertyValue<bool>("AllowReuse", ref this.fAllowReuse, value);
            }
        }
        [Size(5)]
        public string CategoryCode {
            get {
                return this.fCategoryCode;
            }
            set {
                SetPropertyValue<string>("CategoryCode", ref this.fCategoryCode, value);
            }
        }
        /// <summary>
        /// Nullable bool, so a value of null, false or true can be stored.
        /// </summary>
        public Nullable<bool> IsRedeemedByPromotion {
            get {
                return this.fIsRedeemedByPromotion;
            }
            set {
                SetPropertyValue<Nullable<bool>>("IsRedeemedByPromotion", ref this.fIsRedeemedByPromotion, value);
            }
        }
        /// <summary>
        /// CumulativeCount is a short, so it holds -32768 to 32767, and it is stored separately
        /// from the Cumulative flag.
        /// </summary>
        public short CumulativeCount {
            get {
                return this.fCumulativeCount;
            }
            set {
                SetPropertyValue<short>("CumulativeCount", ref this.fCumulativeCount, value);
            }
        }
        [Size(3)]
        public string CodeAssignmentMode {
            get {
                return this.fCodeAssignmentMode;
            }
            set {
                SetPropertyValue<string>("CodeAssignmentMode", ref this.fCodeAssignmentMode, value);
            }
        }
        /// <summary>
        /// The payment type and discount cause references below may each be null. Each association
        /// name must match the collection on the referenced class.
        /// </summary>
        [Association(@"VoucherGeneratorsReferencesPosPaymentTypes")]
        public PosPaymentTypes PosPaymentTypeId {
            get {
                return this.fPosPaymentTypeId;
            }
            set {
                SetPropertyValue<PosPaymentTypes>("PosPaymentTypeId", ref this.fPosPaymentTypeId, value);
            }
        }
        [Association(@"VoucherGeneratorsReferencesDiscountCauses")]
        public DiscountCauses DiscountCauseId {
            get {
                return this.fDiscountCauseId;
            }
            set {
                SetPropertyValue<DiscountCauses>("DiscountCauseId", ref this.fDiscountCauseId, value);
            }
        }
        /// <summary>
        /// Prefix can hold up to 500 characters, far more than Code's 50.
        /// </summary>
        [Size(500)]
        public string Prefix {
            get {
                return this.fPrefix;
            }
            set {
                SetPropertyValue<string>("Prefix", ref this.fPrefix, value);
            }
        }
        public bool IsEnabled {
            get {
                return this.fIsEnabled;
            }
            set {
                SetPropertyValue<bool>("IsEnabled", ref this.fIsEnabled, value);
            }
        }
        [Size(5)]
        public string RedemptionType {
            get {
                return this.fRedemptionType;
            }
            set {
                SetPropertyValue<string>("RedemptionType", ref this.fRedemptionType, value);
            }
        }
        public bool CanIssueOnLocal {
            get {
                return this.fCanIssueOnLocal;
            }
            set {
                SetPropertyValue<bool>("CanIssueOnLocal", ref this.fCanIssueOnLocal, value);
            }
        }
        /// <summary>
        /// GracePeriod is a plain int that starts at 0. This class neither interprets it nor stores
        /// a unit for it.
        /// </summary>
        public int GracePeriod {
            get {
                return this.fGracePeriod;
            }
            set {
                SetPropertyValue<int>("GracePeriod", ref this.fGracePeriod, value);
            }
        }
        /// <summary>
        /// XPO loads this collection lazily on first access. It holds the Promotions whose
        /// reference in this association points to this generator, and adding an item sets that
        /// reference.
        /// </summary>
        [Association(@"PromotionsReferencesVoucherGenerators")]
        public XPCollection<Promotions> PromotionsCollection {
            get {
                return GetCollection<Promotions>("PromotionsCollection");
            }
        }
        /// <summary>
        /// This collection lists the Vouchers whose VoucherGeneratorId is this generator.
        /// </summary>
        [Association(@"VouchersReferencesVoucherGenerators")]
        public XPCollection<Vouchers> VouchersCollection {
            get {
                return GetCollection<Vouchers>("VouchersCollection");
            }
        }
        [Association(@"FidelityCardTypesReferencesVoucherGenerators")]
        public XPCollection<FidelityCardTypes> FidelityCardTypesCollection {
            get {
                return GetCollection<FidelityCardTypes>("FidelityCardTypesCollection");
            }
        }
        
        /// <summary>
        /// Returns Name unchanged, so a generator with no name shows as null in any display that
        /// calls ToString.
        /// </summary>
        public override string ToString() {
                return Name;
            }
        
        /// <summary>
        /// Computed on each read and never stored, so it has no column. C# concatenation treats
        /// null as empty. For example, CategoryCode "AB" and VoucherType "XYZ" give "ABXYZ",
        /// CategoryCode null with "XYZ" gives "XYZ", and both null give an empty string. The result
        /// is at most 8 characters, from the 5 and 3 size limits.
        /// </summary>
        [NonPersistent]
        public string VoucherCategoryAndType
        {
            get
            {
                return CategoryCode + VoucherType;
            }
        }

    }
}
