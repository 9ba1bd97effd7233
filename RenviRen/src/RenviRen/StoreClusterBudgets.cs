using DevExpress.Xpo;
using DevExpress.Data.Filtering;
using System.Security.Permissions;

namespace RenviRen {
	public class StoreClusterBudgets : XPLiteObject {
		private int fStoreClusterBudgetId;
		private StoreClusters fStoreClusterId;
		private Seasons fSeasonId;
		private decimal fStoreBudget;
		public StoreClusterBudgets(Session session) : base(session) { }
		public override void AfterConstruction() {
			base.AfterConstruction();
		}
		[Key(true)]
		public int StoreClusterBudgetId {
			get { return fStoreClusterBudgetId; }
			set { SetPropertyValue("StoreClusterBudgetId", ref fStoreClusterBudgetId, value); }
		}
		[Association(@"StoreClusterBudgetsReferencesStoreClusters")]
		public StoreClusters StoreClusterId {
			get { return fStoreClusterId; }
			set { SetPropertyValue("StoreClusterId", ref fStoreClusterId, value); }
		}
		[Association(@"StoreClusterBudgetsReferencesSeasons")]
		public Seasons SeasonId {
			get { return fSeasonId; }
			set { SetPropertyValue("SeasonId", ref fSeasonId, value); }
		}
		/// <summary>
		/// StoreBudget is a decimal, so amounts keep exact cents without binary rounding.
		/// </summary>
		public decimal StoreBudget {
			get { return fStoreBudget; }
			set { SetPropertyValue("StoreBudget", ref fStoreBudget, value); }
		}
	}

}
