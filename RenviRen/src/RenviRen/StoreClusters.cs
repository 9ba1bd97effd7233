/*
 * Defines a named store cluster with code, notes, category, rate and weight, and exposes each XPO
 * collection that points back to it. Each collection pairs with a reference property on the child
 * class through a shared association name, so setting that reference on a child adds it to the
 * matching collection here. Only the detail collection is aggregated: its StoreClusterDetails rows
 * are owned by the cluster and deleted with it, while orders, subscriptions, buyer plans, budgets,
 * appointments and season planning rows are only linked.
 */
using DevExpress.Xpo;
using DevExpress.Data.Filtering;
using System.Security.Permissions;

namespace RenviRen {
	public class StoreClusters : XPLiteObject {
		private int fStoreClusterId;
		private string fName;
		private string fCode;
		private string fNotes;
		private ClusterCategories fClusterCategoryId;
		private int fRate;
		private int fWeight;
		public StoreClusters(Session session) : base(session) { }
		public override void AfterConstruction() {
			base.AfterConstruction();
		}
		[Key(true)]
		public int StoreClusterId {
			get { return fStoreClusterId; }
			set { SetPropertyValue("StoreClusterId", ref fStoreClusterId, value); }
		}
		[Size(500)]
		public string Name {
			get { return fName; }
			set { SetPropertyValue("Name", ref fName, value); }
		}
		[Size(20)]
		public string Code {
			get { return fCode; }
			set { SetPropertyValue("Code", ref fCode, value); }
		}
		[Size(1000)]
		public string Notes {
			get { return fNotes; }
			set { SetPropertyValue("Notes", ref fNotes, value); }
		}
		[Association(@"StoreClustersReferencesClusterCategories")]
		public ClusterCategories ClusterCategoryId {
			get { return fClusterCategoryId; }
			set { SetPropertyValue("ClusterCategoryId", ref fClusterCategoryId, value); }
		}
		/// <summary>
		/// Rate and Weight are non-nullable ints that read 0 on a new cluster, whereas the
		/// per-store values in StoreClusterDetails may be null.
		/// </summary>
		public int Rate {
			get { return fRate; }
			set { SetPropertyValue("Rate", ref fRate, value); }
		}
		public int Weight {
			get { return fWeight; }
			set { SetPropertyValue("Weight", ref fWeight, value); }
		}
		[Association(@"PurchaseOrderProductsReferencesStoreClusters")]
		public XPCollection<PurchaseOrderProducts> PurchaseOrderProductsCollection { get { return GetCollection<PurchaseOrderProducts>("PurchaseOrderProductsCollection"); } }
		[Association(@"ReportSubscriptionsReferencesStoreClusters")]
		public XPCollection<ReportSubscriptions> ReportSubscriptionsCollection { get { return GetCollection<ReportSubscriptions>("ReportSubscriptionsCollection"); } }
		[Association(@"StoreClusterDetailsReferencesStoreClusters"), Aggregated]
		public XPCollection<StoreClusterDetails> StoreClusterDetailsCollection { get { return GetCollection<StoreClusterDetails>("StoreClusterDetailsCollection"); } }
		[Association(@"BuyerPlanStoresReferencesStoreClusters")]
		public XPCollection<BuyerPlanStores> BuyerPlanStoresCollection { get { return GetCollection<BuyerPlanStores>("BuyerPlanStoresCollection"); } }
		[Association(@"StoreClusterBudgetsReferencesStoreClusters")]
		public XPCollection<StoreClusterBudgets> StoreClusterBudgetsCollection { get { return GetCollection<StoreClusterBudgets>("StoreClusterBudgetsCollection"); } }
		/// <summary>
		/// These two pass nameof to GetCollection, so renaming the property keeps the member name
		/// in step; the association name string must still match the one on the child side.
		/// </summary>
		[Association(@"AppointmentsReferencesStoreClusters")]
		public XPCollection<Appointments> Appointments { get => GetCollection<Appointments>(nameof(Appointments)); }
		[Association(@"SeasonPlanningProductsStoreClustersReferencesStoreClusters")]
		public XPCollection<SeasonPlanningProductsStoreClusters> SeasonPlanningProductsStoreClustersCollection { get => GetCollection<SeasonPlanningProductsStoreClusters>(nameof(SeasonPlanningProductsStoreClustersCollection)); }
	}

}
