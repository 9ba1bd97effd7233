/*
 * Holds one season planning header: the target season, the reference seasons and date range used
 * for sales, four decimal adjustments, an end-of-season stock percentage, cost and sale price
 * increments, the previous season, a store cluster category, create and modify times, and notes.
 * Its product lines are SeasonPlanningProducts rows reached through
 * SeasonPlanningProductsCollection, and each of those has per-cluster rows below it. SeasonName is
 * a read-only shortcut to the linked season's name. The two Seasons references use different
 * association names so XPO keeps them apart.
 */
namespace RenviRen {
    using DevExpress.Xpo;
    using System.Drawing;


    public  class SeasonPlanning : XPLiteObject {
        int fSeasonPlanningId;
        [Key(true)]
        public int SeasonPlanningId {
            get {
                return fSeasonPlanningId;
            }
            set {
                SetPropertyValue<int>("SeasonPlanningId", ref fSeasonPlanningId, value);
            }
        }
        Seasons fSeasonId;
        [Association("SeasonPlanningReferencesSeasons")]
        public Seasons SeasonId {
            get {
                return fSeasonId;
            }
            set {
                SetPropertyValue<Seasons>("SeasonId", ref fSeasonId, value);
            }
        }
        string fReferenceSalesSeasonIdsList;
        /// <summary>
        /// The list is kept as one string of up to 2000 characters; this class neither parses nor
        /// checks its contents.
        /// </summary>
        [Size(2000)]
        public string ReferenceSalesSeasonIdsList {
            get {
                return fReferenceSalesSeasonIdsList;
            }
            set {
                SetPropertyValue<string>("ReferenceSalesSeasonIdsList", ref fReferenceSalesSeasonIdsList, value);
            }
        }
        System.DateTime fReferencePeriodStartDate;
        /// <summary>
        /// Start and end dates are not checked against each other, so a start after the end is
        /// stored as given.
        /// </summary>
        public System.DateTime ReferencePeriodStartDate {
            get {
                return fReferencePeriodStartDate;
            }
            set {
                SetPropertyValue<System.DateTime>("ReferencePeriodStartDate", ref fReferencePeriodStartDate, value);
            }
        }
        System.DateTime fReferencePeriodEndDate;
        public System.DateTime ReferencePeriodEndDate {
            get {
                return fReferencePeriodEndDate;
            }
            set {
                SetPropertyValue<System.DateTime>("ReferencePeriodEndDate", ref fReferencePeriodEndDate, value);
            }
        }
        /// <summary>
        /// All decimals default to 0 on new objects, because AfterConstruction sets nothing.
        /// </summary>
        decimal fAdjustment1;
        public decimal Adjustment1 {
            get {
                return fAdjustment1;
            }
            set {
                SetPropertyValue<decimal>("Adjustment1", ref fAdjustment1, value);
            }
        }
        decimal fAdjustment2;
        public decimal Adjustment2 {
            get {
                return fAdjustment2;
            }
            set {
                SetPropertyValue<decimal>("Adjustment2", ref fAdjustment2, value);
            }
        }
        decimal fAdjustment3;
        public decimal Adjustment3 {
            get {
                return fAdjustment3;
            }
            set {
                SetPropertyValue<decimal>("Adjustment3", ref fAdjustment3, value);
            }
        }
        decimal fAdjustment4;
        public decimal Adjustment4 {
            get {
                return fAdjustment4;
            }
            set {
                SetPropertyValue<decimal>("Adjustment4", ref fAdjustment4, value);
            }
        }
        /// <summary>
        /// No range check; any decimal, negative or above 100, is stored as given.
        /// </summary>
        decimal fEndOfSeasonStockPercentage;
        public decimal EndOfSeasonStockPercentage {
            get {
                return fEndOfSeasonStockPercentage;
            }
            set {
                SetPropertyValue<decimal>("EndOfSeasonStockPercentage", ref fEndOfSeasonStockPercentage, value);
            }
        }
        decimal fCostPriceIncrement;
        public decimal CostPriceIncrement {
            get {
                return fCostPriceIncrement;
            }
            set {
                SetPropertyValue<decimal>("CostPriceIncrement", ref fCostPriceIncrement, value);
            }
        }
        decimal fSalePriceIncrement;
        public decimal SalePriceIncrement {
            get {
                return fSalePriceIncrement;
            }
            set {
                SetPropertyValue<decimal>("SalePriceIncrement", ref fSalePriceIncrement, value);
            }
        }
        Seasons fPreviousSeasonId;
        /// <summary>
        /// Both this and SeasonId point at Seasons, so each needs its own association name and its
        /// own collection on the Seasons side.
        /// </summary>
        [Association("SeasonPlanningReferencesPreviousSeason")]
        public Seasons PreviousSeasonId {
            get {
                return fPreviousSeasonId;
            }
            set {
                SetPropertyValue<Seasons>("PreviousSeasonId", ref fPreviousSeasonId, value);
            }
        }
        ClusterCategories fStoreClusterCategoryId;
        [Association("SeasonPlanningReferencesStoreClusterCategories")]
        public ClusterCategories StoreClusterCategoryId {
            get {
                return fStoreClusterCategoryId;
            }
            set {
                SetPropertyValue<ClusterCategories>("StoreClusterCategoryId", ref fStoreClusterCategoryId, value);
            }
        }
        System.DateTime fCreateTime;
        /// <summary>
        /// Neither CreateTime nor ModifyTime is filled automatically here; a new object holds
        /// DateTime.MinValue until they are assigned, and saving does not update ModifyTime.
        /// </summary>
        public System.DateTime CreateTime {
            get {
                return fCreateTime;
            }
            set {
                SetPropertyValue<System.DateTime>("CreateTime", ref fCreateTime, value);
            }
        }
        System.DateTime fModifyTime;
        public System.DateTime ModifyTime {
            get {
                return fModifyTime;
            }
            set {
                SetPropertyValue<System.DateTime>("ModifyTime", ref fModifyTime, value);
            }
        }
        string fNotes;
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
        /// Has no setter, so XPO does not map it to a column; returns null when no season is
        /// linked, and reading Name may load the Seasons object.
        /// </summary>
        public string SeasonName {
            get {
                return SeasonId != null ? SeasonId.Name : null;
            }
        }
        /// <summary>
        /// Lists the product lines whose SeasonPlanningId points at this header; XPO loads them on
        /// first access.
        /// </summary>
        [Association("SeasonPlanningProductsReferencesSeasonPlanning")]
        public XPCollection<SeasonPlanningProducts> SeasonPlanningProductsCollection {
            get {
                return GetCollection<SeasonPlanningProducts>("SeasonPlanningProductsCollection");
            }
        }


        public SeasonPlanning(Session session) : base(session) { }
        /// <summary>
        /// Runs only for new objects, not loaded ones; no defaults are set, so dates and decimals
        /// start at their type defaults.
        /// </summary>
        public override void AfterConstruction() {
            base.AfterConstruction();
        }
    }

}
