using DevExpress.Xpo;
using DevExpress.Data.Filtering;
using System.Security.Permissions;

namespace RenviRen {
	public class StoreIncrementDetails : XPLiteObject {
		private int fStoreIncrementDetailId;
		private StoreIncrements fStoreIncrementId;
		private Stores fStore;
		private decimal fIncrementRate;
		public StoreIncrementDetails(Session session) : base(session) { }
		public override void AfterConstruction() {
			base.AfterConstruction();
		}
		[Key(true)]
		public int StoreIncrementDetailId {
			get { return fStoreIncrementDetailId; }
			set { SetPropertyValue("StoreIncrementDetailId", ref fStoreIncrementDetailId, value); }
		}
		/// <summary>
		/// The association has no name, so XPO pairs it by type with the unnamed
		/// StoreIncrementDetailsCollection on StoreIncrements; a second unnamed association between
		/// these two classes would make that pairing ambiguous.
		/// </summary>
		[Association]
		public StoreIncrements StoreIncrementId {
			get { return fStoreIncrementId; }
			set { SetPropertyValue("StoreIncrementId", ref fStoreIncrementId, value); }
		}
		[Association(@"StoreIncrementDetails-Store")]
		public Stores StoreId {
			get { return fStore; }
			set { SetPropertyValue("StoreId", ref fStore, value); }
		}
		public decimal IncrementRate {
			get { return fIncrementRate; }
			set { SetPropertyValue("IncrementRate", ref fIncrementRate, value); }
		}
	}

}
