/*
 * Maps a fidelity card type row to an XPO persistent object. Each property writes through
 * SetPropertyValue, so the session tracks changes and saves them on commit. Company, redemption
 * type, voucher generator and store brand are held as object references. The cards that point back
 * to this type come through a collection that loads on demand. The decimal, date and flag settings
 * are stored as plain values, and nothing in this class reads or applies them.
 */
using System;
using DevExpress.Xpo;
using DevExpress.Data.Filtering;

namespace RenviRen
{
    /// <summary>
    /// XPLiteObject has no optimistic-lock column and no deferred-deletion column. Concurrent saves
    /// of one row are therefore not detected by XPO, and Delete removes the row outright.
    /// </summary>
    public class FidelityCardTypes : XPLiteObject
    {
        /// <summary>
        /// XPO calls this constructor when it materialises loaded rows, so it must stay. A new
        /// object belongs to the session passed here and is saved by committing that session.
        /// </summary>
        public FidelityCardTypes(Session session) : base(session) { }
        /// <summary>
        /// Runs only for objects created in code, not for loaded ones, so defaults for new card
        /// types would go here; it currently adds nothing to the base behaviour.
        /// </summary>
        public override void AfterConstruction() { base.AfterConstruction(); }
        int fFidelityCardTypeId;
        /// <summary>
        /// Key(true) makes the int key an auto-increment column filled by the database on first
        /// save, so a new object reads 0 until it has been committed.
        /// </summary>
        [Key(true)]
        public int FidelityCardTypeId
        {
            get { return fFidelityCardTypeId; }
            // The string passed to SetPropertyValue must match the property name exactly.
            // Assigning a value equal to the current one records no change and raises no
            // notification.
            set { SetPropertyValue<int>("FidelityCardTypeId", ref fFidelityCardTypeId, value); }
        }
        string fName;
        [Size(500)]
        public string Name
        {
            get { return fName; }
            set { SetPropertyValue<string>("Name", ref fName, value); }
        }
        Companies fCompanyId;
        [Association("FidelityCardTypesReferencesCompanies")]
        public Companies CompanyId
        {
            get { return fCompanyId; }
            set { SetPropertyValue<Companies>("CompanyId", ref fCompanyId, value); }
        }
        decimal fSpendAmountForPoint;
        public decimal SpendAmountForPoint
        {
            get { return fSpendAmountForPoint; }
            set { SetPropertyValue<decimal>("SpendAmountForPoint", ref fSpendAmountForPoint, value); }
        }
        decimal fDiscount;
        public decimal Discount
        {
            get { return fDiscount; }
            set { SetPropertyValue<decimal>("Discount", ref fDiscount, value); }
        }
        bool fIsEnabled;
        public bool IsEnabled
        {
            get { return fIsEnabled; }
            set { SetPropertyValue<bool>("IsEnabled", ref fIsEnabled, value); }
        }
        FidelityRedemptionTypes fFidelityRedemptionTypeId;
        /// <summary>
        /// Shares its association name with FidelityRedemptionTypes.FidelityCardTypesCollection,
        /// which is how XPO pairs the two ends. Assigning a redemption type here makes this card
        /// type appear in that type's collection.
        /// </summary>
        [Association("FidelityCardTypesReferencesFidelityRedemptionTypes")]
        public FidelityRedemptionTypes FidelityRedemptionTypeId
        {
            get { return fFidelityRedemptionTypeId; }
            set { SetPropertyValue<FidelityRedemptionTypes>("FidelityRedemptionTypeId", ref fFidelityRedemptionTypeId, value); }
        }
        string fCode;
        [Size(50)]
        public string Code
        {
            get { return fCode; }
            set { SetPropertyValue<string>("Code", ref fCode, value); }
        }
        bool fIsDefault;
        public bool IsDefault
        {
            get { return fIsDefault; }
            set { SetPropertyValue<bool>("IsDefault", ref fIsDefault, value); }
        }
        VoucherGenerators fVoucherGeneratorId;
        [Association("FidelityCardTypesReferencesVoucherGenerators")]
        public VoucherGenerators VoucherGeneratorId
        {
            get { return fVoucherGeneratorId; }
            set { SetPropertyValue<VoucherGenerators>("VoucherGeneratorId", ref fVoucherGeneratorId, value); }
        }
        decimal fVoucherValue;
        public decimal VoucherValue
        {
            get { return fVoucherValue; }
            set { SetPropertyValue<decimal>("VoucherValue", ref fVoucherValue, value); }
        }
        string fRepositoryType;
        [Size(50)]
        public string RepositoryType
        {
            get { return fRepositoryType; }
            set { SetPropertyValue<string>("RepositoryType", ref fRepositoryType, value); }
        }
        string fPrefix;
        [Size(10)]
        public string Prefix
        {
            get { return fPrefix; }
            set { SetPropertyValue<string>("Prefix", ref fPrefix, value); }
        }
        /// <summary>
        /// A null here means no bound is stored, and nothing in this class checks that the start
        /// comes before PointsEndDate.
        /// </summary>
        DateTime? fPointsStartDate;
        public DateTime? PointsStartDate
        {
            get { return fPointsStartDate; }
            set { SetPropertyValue<DateTime?>("PointsStartDate", ref fPointsStartDate, value); }
        }
        DateTime? fPointsEndDate;
        public DateTime? PointsEndDate
        {
            get { return fPointsEndDate; }
            set { SetPropertyValue<DateTime?>("PointsEndDate", ref fPointsEndDate, value); }
        }
        decimal fDiscountedItemsPointsMultiplier;
        public decimal DiscountedItemsPointsMultiplier
        {
            get { return fDiscountedItemsPointsMultiplier; }
            set { SetPropertyValue<decimal>("DiscountedItemsPointsMultiplier", ref fDiscountedItemsPointsMultiplier, value); }
        }
        /// <summary>
        /// Nullable, so null and 0 are separate stored values; no range is enforced.
        /// </summary>
        int? fMaxAllowedPointsPerSeason;
        public int? MaxAllowedPointsPerSeason
        {
            get { return fMaxAllowedPointsPerSeason; }
            set { SetPropertyValue<int?>("MaxAllowedPointsPerSeason", ref fMaxAllowedPointsPerSeason, value); }
        }
        bool fUseRegularPriceForPoints;
        public bool UseRegularPriceForPoints
        {
            get { return fUseRegularPriceForPoints; }
            set { SetPropertyValue<bool>("UseRegularPriceForPoints", ref fUseRegularPriceForPoints, value); }
        }
        bool fGainPointsForPromoPriceLists;
        public bool GainPointsForPromoPriceLists
        {
            get { return fGainPointsForPromoPriceLists; }
            set { SetPropertyValue<bool>("GainPointsForPromoPriceLists", ref fGainPointsForPromoPriceLists, value); }
        }
        StoreBrands fStoreBrandId;
        [Association("StoreBrandsReferencesFidelityCardTypes")]
        public StoreBrands StoreBrandId
        {
            get { return fStoreBrandId; }
            set { SetPropertyValue<StoreBrands>("StoreBrandId", ref fStoreBrandId, value); }
        }
        bool? fIsVirtualCard;
        /// <summary>
        /// Three-state flag: null is stored as its own value, distinct from false.
        /// </summary>
        public bool? IsVirtualCard
        {
            get { return fIsVirtualCard; }
            set {SetPropertyValue<bool?>("IsVirtualCard", ref fIsVirtualCard, value); }
        }
        /// <summary>
        /// The many side of the card association; each FidelityCards row's reference to this type
        /// decides membership. XPO loads the collection on first access.
        /// </summary>
        [Association("FidelityCardsReferencesFidelityCardTypes")]
        public XPCollection<FidelityCards> FidelityCardsCollection { get { return GetCollection<FidelityCards>("FidelityCardsCollection"); } }

        /// <summary>
        /// Lookups and editors show Name as the display text; when Name is unset this returns null.
        /// </summary>
        public override string ToString()
        {
            return Name;
        }
    }

}
