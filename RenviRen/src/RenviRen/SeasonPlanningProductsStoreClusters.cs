/*
 * Splits a season planning product line by store cluster: each row links one
 * SeasonPlanningProducts line to one StoreClusters entry and carries its own sell-in and sell-out
 * quantities and sell-out rate. Unlike on the parent, SellOutRate here is an ordinary writable
 * column, and nothing here derives it from the two quantities. Nothing prevents two rows for the
 * same product and cluster.
 */
namespace RenviRen {
    using DevExpress.Xpo;


    public  class SeasonPlanningProductsStoreClusters : XPLiteObject {
        System.Guid fSeasonPlanningProductsStoreClusterId;
        /// <summary>
        /// A Guid key that XPO generates on save when it is still empty.
        /// </summary>
        [Key(true)]
        public System.Guid SeasonPlanningProductsStoreClusterId {
            get {
                return fSeasonPlanningProductsStoreClusterId;
            }
            set {
                SetPropertyValue<System.Guid>("SeasonPlanningProductsStoreClusterId", ref fSeasonPlanningProductsStoreClusterId, value);
            }
        }
        SeasonPlanningProducts fSeasonPlanningProductId;
        /// <summary>
        /// Matches the parent's SeasonPlanningProductsStoreClustersCollection by association name,
        /// so XPO keeps both sides in step.
        /// </summary>
        [Association("SeasonPlanningProductsStoreClustersReferencesSeasonPlanningProducts")]
        public SeasonPlanningProducts SeasonPlanningProductId {
            get {
                return fSeasonPlanningProductId;
            }
            set {
                SetPropertyValue<SeasonPlanningProducts>("SeasonPlanningProductId", ref fSeasonPlanningProductId, value);
            }
        }
        StoreClusters fStoreClusterId;
        [Association("SeasonPlanningProductsStoreClustersReferencesStoreClusters")]
        public StoreClusters StoreClusterId {
            get {
                return fStoreClusterId;
            }
            set {
                SetPropertyValue<StoreClusters>("StoreClusterId", ref fStoreClusterId, value);
            }
        }
        /// <summary>
        /// Nothing checks that the cluster quantities add up to the parent line's quantities.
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
        /// Stored as given, with no range check and no link to the quantities above.
        /// </summary>
        decimal fSellOutRate;
        public decimal SellOutRate {
            get {
                return fSellOutRate;
            }
            set {
                SetPropertyValue<decimal>("SellOutRate", ref fSellOutRate, value);
            }
        }

        public SeasonPlanningProductsStoreClusters(Session session) : base(session) { }
        public override void AfterConstruction() {
            base.AfterConstruction();
        }
    }

}
