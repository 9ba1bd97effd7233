/*
 * Models a season record: a unique five-character Code, a type byte, a year, a Name, optional
 * start, end and sale-end dates, an enabled flag and a link to a Seasonalities record. The rest of
 * the class is a set of inverse collections, one per association name. These collections let code
 * walk from a season to the rows of other persisted classes that reference it, and GetCollection
 * builds each one lazily. ToString returns Name, so anything that displays the object as text
 * shows its name.
 */
using System;
using DevExpress.Xpo;
using DevExpress.Data.Filtering;
using System.Drawing;

namespace RenviRen
{
    /// <summary>
    /// The XPLiteObject base has no GCRecord soft-delete column and no OptimisticLockField column.
    /// As a result, XPO raises no lock conflict when two sessions save the same season; the later
    /// save overwrites the earlier one.
    /// </summary>
    public class Seasons : XPLiteObject
    {
        private int fSeasonId;
        private string fCode;
        private byte fSeasonType;
        private short fSeasonYear;
        private string fName;
        private DateTime? fStartDate;
        private DateTime? fEndDate;
        private bool fIsEnabled;
        private DateTime? fSaleEndDate;
        private Seasonalities fSeasonalityId;

        public Seasons(Session session)
            : base(session)
        {
        }

        public override void AfterConstruction()
        {
            base.AfterConstruction();
        }

        [Key(true)]
        public int SeasonId
        {
            get { return fSeasonId; }
            set { SetPropertyValue<int>(nameof(SeasonId), ref fSeasonId, value); }
        }

        /// <summary>
        /// XPO's schema update creates the unique index IdxSeasons_Code. A second season with the
        /// same Code is rejected when it is committed, not when Code is set. Size(5) sets the
        /// column length to five characters; the setter does not shorten a longer code.
        /// </summary>
        [Indexed(Name = @"IdxSeasons_Code", Unique = true)]
        [Size(5)]
        public string Code
        {
            get { return fCode; }
            set { SetPropertyValue<string>(nameof(Code), ref fCode, value); }
        }

        public byte SeasonType
        {
            get { return fSeasonType; }
            set { SetPropertyValue<byte>(nameof(SeasonType), ref fSeasonType, value); }
        }

        public short SeasonYear
        {
            get { return fSeasonYear; }
            set { SetPropertyValue<short>(nameof(SeasonYear), ref fSeasonYear, value); }
        }

        [Size(500)]
        public string Name
        {
            get { return fName; }
            set { SetPropertyValue<string>(nameof(Name), ref fName, value); }
        }

        /// <summary>
        /// StartDate, EndDate and SaleEndDate are nullable, so a season can be stored without them.
        /// Nothing in this class checks that StartDate comes before EndDate or SaleEndDate.
        /// </summary>
        public DateTime? StartDate
        {
            get { return fStartDate; }
            set { SetPropertyValue<DateTime?>(nameof(StartDate), ref fStartDate, value); }
        }

        public DateTime? EndDate
        {
            get { return fEndDate; }
            set { SetPropertyValue<DateTime?>(nameof(EndDate), ref fEndDate, value); }
        }

        public bool IsEnabled
        {
            get { return fIsEnabled; }
            set { SetPropertyValue<bool>(nameof(IsEnabled), ref fIsEnabled, value); }
        }

        public DateTime? SaleEndDate
        {
            get { return fSaleEndDate; }
            set { SetPropertyValue<DateTime?>(nameof(SaleEndDate), ref fSaleEndDate, value); }
        }

        /// <summary>
        /// This is the reference end of SeasonsReferencesSeasonalities. Assigning it adds this
        /// season to the new value's SeasonsCollection and removes it from the old value's
        /// collection, for whichever of those collections are loaded.
        /// </summary>
        [Association("SeasonsReferencesSeasonalities")]
        public Seasonalities SeasonalityId
        {
            get { return fSeasonalityId; }
            set { SetPropertyValue<Seasonalities>(nameof(SeasonalityId), ref fSeasonalityId, value); }
        }

        [Association("MovementAggregatesReferencesSeasons")]
        public XPCollection<MovementAggregates> MovementAggregatesCollection
        {
            get { return GetCollection<MovementAggregates>(nameof(MovementAggregatesCollection)); }
        }

        [Association("ProductsReferencesSeasons")]
        public XPCollection<Products> ProductsCollection
        {
            get { return GetCollection<Products>(nameof(ProductsCollection)); }
        }

        [Association("PurchaseOrdersReferencesSeasons")]
        public XPCollection<PurchaseOrders> PurchaseOrdersCollection
        {
            get { return GetCollection<PurchaseOrders>(nameof(PurchaseOrdersCollection)); }
        }

        [Association("LinkagesReferencesSeasons")]
        public XPCollection<Linkages> LinkagesCollection
        {
            get { return GetCollection<Linkages>(nameof(LinkagesCollection)); }
        }

        [Association("ProductContainerDetailsReferencesSeasons")]
        public XPCollection<ProductContainerDetails> ProductContainerDetailsCollection
        {
            get { return GetCollection<ProductContainerDetails>(nameof(ProductContainerDetailsCollection)); }
        }

        [Association("StoreOrderDetailsReferencesSeasons")]
        public XPCollection<StoreOrderDetails> StoreOrderDetailsCollection
        {
            get { return GetCollection<StoreOrderDetails>(nameof(StoreOrderDetailsCollection)); }
        }

        [Association("SeasonWeekTargetsReferencesSeasons")]
        public XPCollection<SeasonWeekTargets> SeasonWeekTargetsCollection
        {
            get { return GetCollection<SeasonWeekTargets>(nameof(SeasonWeekTargetsCollection)); }
        }

        [Association("MovementsReferencesSeasons")]
        public XPCollection<Movements> MovementsCollection
        {
            get { return GetCollection<Movements>(nameof(MovementsCollection)); }
        }

        /// <summary>
        /// Returns null when Name has not been set, so code that formats the season as text gets an
        /// empty result rather than the Code.
        /// </summary>
        public override string ToString()
        {
            return Name;
        }

        [Association("BuyerPlansReferencesSeasons")]
        public XPCollection<BuyerPlans> BuyerPlansCollection
        {
            get { return GetCollection<BuyerPlans>(nameof(BuyerPlansCollection)); }
        }

        [Association("StoreClusterBudgetsReferencesSeasons")]
        public XPCollection<StoreClusterBudgets> StoreClusterBudgetsCollection
        {
            get { return GetCollection<StoreClusterBudgets>(nameof(StoreClusterBudgetsCollection)); }
        }

        [Association("PromotionDetailsReferencesSeasons")]
        public XPCollection<PromotionDetails> PromotionDetailsCollection
        {
            get { return GetCollection<PromotionDetails>(nameof(PromotionDetailsCollection)); }
        }

        /// <summary>
        /// Two collections hold SeasonPlanning rows. This one follows
        /// SeasonPlanningReferencesSeasons and the next follows
        /// SeasonPlanningReferencesPreviousSeason. A single SeasonPlanning row can therefore appear
        /// in one season's first list and another season's second list, depending on which of its
        /// two references points where.
        /// </summary>
        [Association("SeasonPlanningReferencesSeasons")]
        public XPCollection<SeasonPlanning> SeasonPlanningCollection
        {
            get { return GetCollection<SeasonPlanning>(nameof(SeasonPlanningCollection)); }
        }

        [Association("SeasonPlanningReferencesPreviousSeason")]
        public XPCollection<SeasonPlanning> SeasonPlanningPreviousSeasonCollection
        {
            get { return GetCollection<SeasonPlanning>(nameof(SeasonPlanningPreviousSeasonCollection)); }
        }
    }

}
