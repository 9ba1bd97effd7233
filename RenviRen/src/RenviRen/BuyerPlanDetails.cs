/*
 * Stores one planned quantity in a buyer plan. It links a style row and a store row through XPO
 * associations, and each setter goes through SetPropertyValue so the session tracks changes until
 * commit.
 */
using DevExpress.Xpo;
namespace RenviRen
{
	public class BuyerPlanDetails : XPLiteObject
	{
		int fBuyerPlanDetailId;
		/// <summary>
		/// The key is generated on save, not assigned in code.
		/// </summary>
		[Key(true)]
		public int BuyerPlanDetailId {
			get { return fBuyerPlanDetailId; }
			set { SetPropertyValue<int>(nameof(BuyerPlanDetailId), ref fBuyerPlanDetailId, value); }
		}
		BuyerPlanStyles fBuyerPlanStyleId;
		/// <summary>
		/// XPO pairs this reference with the collection on the style side that carries the same
		/// association name.
		/// </summary>
		[Association("BuyerPlanDetailsReferencesBuyerPlanStyles")]
		public BuyerPlanStyles BuyerPlanStyleId {
			get { return fBuyerPlanStyleId; }
			set { SetPropertyValue<BuyerPlanStyles>(nameof(BuyerPlanStyleId), ref fBuyerPlanStyleId, value); }
		}
		int fQuantity;
		public int Quantity {
			get { return fQuantity; }
			set { SetPropertyValue<int>(nameof(Quantity), ref fQuantity, value); }
		}
		BuyerPlanStores fBuyerPlansStoreId;
		[Association("BuyerPlanDetailsReferencesBuyerPlanStores")]
		public BuyerPlanStores BuyerPlansStoreId {
			get { return fBuyerPlansStoreId; }
			set { SetPropertyValue<BuyerPlanStores>(nameof(BuyerPlansStoreId), ref fBuyerPlansStoreId, value); }
		}
		public BuyerPlanDetails(Session session) : base(session) { }
	}
}
