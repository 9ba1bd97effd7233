/*
 * Names a set of per-store increment rates and holds its StoreIncrementDetails rows in a
 * collection whose other end is the StoreIncrementId reference on each detail.
 */
using System.ComponentModel;
using DevExpress.Xpo;
using DevExpress.Data.Filtering;
using System.Security.Permissions;

namespace RenviRen {
	public class StoreIncrements : XPLiteObject {
		private int fStoreIncrementId;
		private string fName;
		private string fDescription;
		public StoreIncrements(Session session) : base(session) { }
		public override void AfterConstruction() {
			base.AfterConstruction();
		}
		[Key(true)]
		public int StoreIncrementId {
			get { return fStoreIncrementId; }
			set { SetPropertyValue("StoreIncrementId", ref fStoreIncrementId, value); }
		}
		[Size(500)]
		public string Name {
			get { return fName; }
			set { SetPropertyValue("Name", ref fName, value); }
		}
		[Size(1000)]
		public string Description {
			get { return fDescription; }
			set { SetPropertyValue("Description", ref fDescription, value); }
		}
		/// <summary>
		/// The collection is not marked Aggregated, so detail rows are not deleted together with
		/// their set.
		/// </summary>
		[Association()]
		public XPCollection<StoreIncrementDetails> StoreIncrementDetailsCollection { get { return GetCollection<StoreIncrementDetails>("StoreIncrementDetailsCollection"); } }
	}

}
