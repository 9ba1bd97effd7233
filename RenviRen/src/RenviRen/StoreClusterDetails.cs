/*
 * Links one store to one store cluster, with optional rate, priority and weight values for that
 * membership. These rows are the child side of the aggregated StoreClusterDetailsCollection on
 * StoreClusters, so they belong to their cluster and are deleted with it.
 */
using DevExpress.Xpo;
using DevExpress.Data.Filtering;
using System.Security.Permissions;

namespace RenviRen {
	public class StoreClusterDetails : XPLiteObject {
		private int fStoreClusterDetailId;
		private StoreClusters fStoreClusterId;
		private Stores fStoreId;
		private int? fRate;
		private int? fPriority;
		private int? fWeight;
		public StoreClusterDetails(Session session) : base(session) { }
		public override void AfterConstruction() {
			base.AfterConstruction();
		}
		[Key(true)]
		public int StoreClusterDetailId {
			get { return fStoreClusterDetailId; }
			set { SetPropertyValue("StoreClusterDetailId", ref fStoreClusterDetailId, value); }
		}
		/// <summary>
		/// The index spans StoreClusterId and StoreId and is unique, so the database rejects a
		/// second row for the same pair, for example store 7 added twice to cluster 3.
		/// </summary>
		[Association(@"StoreClusterDetailsReferencesStoreClusters"), Indexed(@"StoreId", Unique = true, Name = "Idx_StoredClusterDetails_StoreClusterIdStoreId")]
		public StoreClusters StoreClusterId {
			get { return fStoreClusterId; }
			set { SetPropertyValue("StoreClusterId", ref fStoreClusterId, value); }
		}
		[Association(@"StoreClusterDetailsReferencesStores")]
		public Stores StoreId {
			get { return fStoreId; }
			set { SetPropertyValue("StoreId", ref fStoreId, value); }
		}
		/// <summary>
		/// Rate, Priority and Weight are nullable here, so null means not set, unlike the
		/// non-nullable Rate and Weight on StoreClusters.
		/// </summary>
		public int? Rate {
			get { return fRate; }
			set { SetPropertyValue("Rate", ref fRate, value); }
		}
		public int? Priority {
			get { return fPriority; }
			set { SetPropertyValue("Priority", ref fPriority, value); }
		}
		public int? Weight {
			get { return fWeight; }
			set { SetPropertyValue("Weight", ref fWeight, value); }
		}
	}

}
