/*
 * Holds one row of per-product stock figures for a year and a store: a quantity plus VAT-excluded
 * and VAT-included values for commercial, available and wrecked stock. The class is marked
 * non-persistent for XPO, so it gets no table mapping of its own. Products.AvailableQuantity looks
 * a row up by Year, StoreId and ProductId and reads only AvailableStockQuantity.
 */
namespace RenviRen {
	[DevExpress.Xpo.NonPersistent]
	public class ProductStockView : DevExpress.Xpo.XPLiteObject {
		/// <summary>
		/// Year is a short, while AvailableQuantity passes the int DateTime.Now.Year as the
		/// criteria value compared against it.
		/// </summary>
		short fYear;
		public short Year {
			get { return fYear; }
			set { SetPropertyValue<short>("Year", ref fYear, value); }
		}
		int fStoreId;
		public int StoreId {
			get { return fStoreId; }
			set { SetPropertyValue<int>("StoreId", ref fStoreId, value); }
		}
		string fProductId;
		/// <summary>
		/// Size(4) matches the four-character ProductId key of Products, which is the value the
		/// stock lookup filters on.
		/// </summary>
		[DevExpress.Xpo.Size(4)]
		public string ProductId {
			get { return fProductId; }
			set { SetPropertyValue<string>("ProductId", ref fProductId, value); }
		}
		int fCommercialStockQuantity;
		public int CommercialStockQuantity {
			get { return fCommercialStockQuantity; }
			set { SetPropertyValue<int>("CommercialStockQuantity", ref fCommercialStockQuantity, value); }
		}
		/// <summary>
		/// Stock values are whole ints here, so a fractional amount cannot be held in any of the
		/// value columns.
		/// </summary>
		int fCommercialStockValueVatExcluded;
		public int CommercialStockValueVatExcluded {
			get { return fCommercialStockValueVatExcluded; }
			set { SetPropertyValue<int>("CommercialStockValueVatExcluded", ref fCommercialStockValueVatExcluded, value); }
		}
		int fCommercialStockValueVatIncluded;
		public int CommercialStockValueVatIncluded {
			get { return fCommercialStockValueVatIncluded; }
			set { SetPropertyValue<int>("CommercialStockValueVatIncluded", ref fCommercialStockValueVatIncluded, value); }
		}
		int fAvailableStockQuantity;
		public int AvailableStockQuantity {
			get { return fAvailableStockQuantity; }
			set { SetPropertyValue<int>("AvailableStockQuantity", ref fAvailableStockQuantity, value); }
		}
		int fAvailableStockValueVatExcluded;
		public int AvailableStockValueVatExcluded {
			get { return fAvailableStockValueVatExcluded; }
			set { SetPropertyValue<int>("AvailableStockValueVatExcluded", ref fAvailableStockValueVatExcluded, value); }
		}
		int fAvailableStockValueVatIncluded;
		public int AvailableStockValueVatIncluded {
			get { return fAvailableStockValueVatIncluded; }
			set { SetPropertyValue<int>("AvailableStockValueVatIncluded", ref fAvailableStockValueVatIncluded, value); }
		}
		int fWreckedStockQuantity;
		public int WreckedStockQuantity {
			get { return fWreckedStockQuantity; }
			set { SetPropertyValue<int>("WreckedStockQuantity", ref fWreckedStockQuantity, value); }
		}
		int fWreckedStockValueVatExcluded;
		public int WreckedStockValueVatExcluded {
			get { return fWreckedStockValueVatExcluded; }
			set { SetPropertyValue<int>("WreckedStockValueVatExcluded", ref fWreckedStockValueVatExcluded, value); }
		}
		int fWreckedStockValueVatIncluded;
		public int WreckedStockValueVatIncluded {
			get { return fWreckedStockValueVatIncluded; }
			set { SetPropertyValue<int>("WreckedStockValueVatIncluded", ref fWreckedStockValueVatIncluded, value); }
		}
		/// <summary>
		/// XPO builds instances through this session constructor; AfterConstruction only runs the
		/// base logic and is where defaults for new objects would go.
		/// </summary>
		public ProductStockView(DevExpress.Xpo.Session session) : base(session) { }
		public override void AfterConstruction() { base.AfterConstruction(); }
	}
}
