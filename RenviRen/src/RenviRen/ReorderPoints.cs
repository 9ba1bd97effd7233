/*
 * Holds the minimum and maximum stock quantities for one style in one store, with both linked
 * through XPO associations, plus a modification timestamp.
 */
using System;
using DevExpress.Xpo;
namespace RenviRen
{
	public class ReorderPoints : XPLiteObject
	{
		int fReorderPointId;
		[Key(true)]
		public int ReorderPointId {
			get { return fReorderPointId; }
			set { SetPropertyValue<int>(nameof(ReorderPointId), ref fReorderPointId, value); }
		}
		Styles fStyleId;
		[Association("ReorderPointsReferencesStyles")]
		public Styles StyleId {
			get { return fStyleId; }
			set { SetPropertyValue<Styles>(nameof(StyleId), ref fStyleId, value); }
		}
		int fMinQuantity;
		public int MinQuantity {
			get { return fMinQuantity; }
			set { SetPropertyValue<int>(nameof(MinQuantity), ref fMinQuantity, value); }
		}
		int fMaxQuantity;
		public int MaxQuantity {
			get { return fMaxQuantity; }
			set { SetPropertyValue<int>(nameof(MaxQuantity), ref fMaxQuantity, value); }
		}
		Stores fStoreId;
		[Association("ReorderPointsReferencesStores")]
		public Stores StoreId {
			get { return fStoreId; }
			set { SetPropertyValue<Stores>(nameof(StoreId), ref fStoreId, value); }
		}
		/// <summary>
		/// DateTime is a value type, so a new object holds DateTime.MinValue until a caller assigns
		/// a time. AfterConstruction below does not set it.
		/// </summary>
		DateTime fModifyTime;
		public DateTime ModifyTime {
			get { return fModifyTime; }
			set { SetPropertyValue<DateTime>(nameof(ModifyTime), ref fModifyTime, value); }
		}
		public ReorderPoints(Session session) : base(session) { }
		/// <summary>
		/// This runs only for objects created in code and adds nothing, so every field starts at
		/// its type default.
		/// </summary>
		public override void AfterConstruction() {
			base.AfterConstruction();
		}
	}
}
