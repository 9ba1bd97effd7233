/*
 * Maps one store line of a buyer plan: the plan, the store, its cluster, a separate logistic store
 * and the per-style BuyerPlanDetails quantities. BuyerPlans reads WeightRatio to pick stores for
 * reorder points. It also groups these rows by LogisticStoreId, so each distinct logistic store
 * gets one purchase order.
 */
namespace RenviRen {
	using DevExpress.Xpo;
	using DevExpress.Data.Filtering;
	using DevExpress.Xpo.DB;

	public class BuyerPlanStores : XPLiteObject, IWeight{
		int fBuyerPlansStoreId;
		[Key(true)]
		public int BuyerPlansStoreId {
			get { return fBuyerPlansStoreId; }
			set { SetPropertyValue<int>("BuyerPlansStoreId", ref fBuyerPlansStoreId, value); }
		}
		BuyerPlans fBuyerPlanId;
		[Association(@"BuyerPlanStoresReferencesBuyerPlans")]
		public BuyerPlans BuyerPlanId {
			get { return fBuyerPlanId; }
			set { SetPropertyValue<BuyerPlans>("BuyerPlanId", ref fBuyerPlanId, value); }
		}
		Stores fStoreId;
		[Association(@"BuyerPlanStoresReferencesStores")]
		public Stores StoreId {
			get { return fStoreId; }
			set { SetPropertyValue<Stores>("StoreId", ref fStoreId, value); }
		}
		short fWeightRatio;
		public short WeightRatio {
			get { return fWeightRatio; }
			set { SetPropertyValue<short>("WeightRatio", ref fWeightRatio, value); }
		}
		StoreClusters fStoreClusterId;
		[Association(@"BuyerPlanStoresReferencesStoreClusters")]
		public StoreClusters StoreClusterId {
			get { return fStoreClusterId; }
			set { SetPropertyValue<StoreClusters>("StoreClusterId", ref fStoreClusterId, value); }
		}
		/// <summary>
		/// A second reference to Stores, so it needs its own association name. When several plan
		/// stores share one logistic store, their detail quantities are summed into that store's
		/// order.
		/// </summary>
		Stores fLogisticStoreId;
		[Association(@"BuyerPlanStoresReferencesStores1")]
		public Stores LogisticStoreId {
			get { return fLogisticStoreId; }
			set { SetPropertyValue<Stores>("LogisticStoreId", ref fLogisticStoreId, value); }
		}
		[Association(@"BuyerPlanDetailsReferencesBuyerPlanStores")]
		public XPCollection<BuyerPlanDetails> BuyerPlanDetailsCollection { get { return GetCollection<BuyerPlanDetails>("BuyerPlanDetailsCollection"); } }

        public BuyerPlanStores(Session session) : base (session) { }

        /// <summary>
        /// Kept in memory only; it is not saved and starts at zero on load.
        /// </summary>
        [NonPersistent]
		public decimal WeightPercentage { get; set; }
	}

}
