/*
 * Maps one store-layout record for DevExpress XPO, linking a country, store, company and layout to
 * a single row keyed by an integer id; each property setter goes through XPO's change tracking so
 * the owning Session can persist edits.
 */
using DevExpress.Xpo;
using DevExpress.Data.Filtering;
using System.Security.Permissions;

namespace RenviRen {
	public class StoreLayouts : XPLiteObject {
		private int fStoreLayoutId;
		private Countries fCountryId;
		private Stores fStoreId;
		private Companies fCompanyId;
		private Layouts fLayoutId;
		public StoreLayouts(Session session) : base(session) { }
		public override void AfterConstruction() {
			base.AfterConstruction();
		}
		/// <summary>
		/// Key(true) has XPO generate this id when the object is first saved.
		/// </summary>
		[Key(true)]
		public int StoreLayoutId {
			get { return fStoreLayoutId; }
			// SetPropertyValue assigns the field and raises change notification, which lets the
			// session detect and save the modification.
			set { SetPropertyValue("StoreLayoutId", ref fStoreLayoutId, value); }
		}
		[Association()]
		public Countries CountryId {
			get { return fCountryId; }
			set { SetPropertyValue("CountryId", ref fCountryId, value); }
		}
		[Association()]
		public Stores StoreId {
			get { return fStoreId; }
			set { SetPropertyValue("StoreId", ref fStoreId, value); }
		}
		[Association()]
		public Companies CompanyId {
			get { return fCompanyId; }
			set { SetPropertyValue("CompanyId", ref fCompanyId, value); }
		}
		[Association()]
		public Layouts LayoutId {
			get { return fLayoutId; }
			set { SetPropertyValue("LayoutId", ref fLayoutId, value); }
		}
	}

}
