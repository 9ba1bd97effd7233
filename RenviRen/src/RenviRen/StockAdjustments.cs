using System;
using DevExpress.Xpo;
using DevExpress.Data.Filtering;
using System.Security.Permissions;

namespace RenviRen {
	public class StockAdjustments : XPLiteObject {
		private int fStockAdjustmentId;
		private DateTime fWeekStartDay;
		private Stores fStoreId;
		private ProductSubfamilies fProductSubfamilyId;
		private int fQuantity;
		public StockAdjustments(Session session) : base(session) { }
		public override void AfterConstruction() {
			base.AfterConstruction();
		}
		/// <summary>
		/// Key(true) makes XPO assign the identity when the object is first saved, so a new
		/// adjustment reads 0 until it is committed.
		/// </summary>
		[Key(true)]
		public int StockAdjustmentId {
			get { return fStockAdjustmentId; }
			set { SetPropertyValue("StockAdjustmentId", ref fStockAdjustmentId, value); }
		}
		public DateTime WeekStartDay {
			get { return fWeekStartDay; }
			set { SetPropertyValue("WeekStartDay", ref fWeekStartDay, value); }
		}
		[Association(@"StockAdjustmentsReferencesStores")]
		public Stores StoreId {
			get { return fStoreId; }
			set { SetPropertyValue("StoreId", ref fStoreId, value); }
		}
		[Association(@"StockAdjustmentsReferencesProductSubfamilies")]
		public ProductSubfamilies ProductSubfamilyId {
			get { return fProductSubfamilyId; }
			set { SetPropertyValue("ProductSubfamilyId", ref fProductSubfamilyId, value); }
		}
		public int Quantity {
			get { return fQuantity; }
			set { SetPropertyValue("Quantity", ref fQuantity, value); }
		}
	}

}
