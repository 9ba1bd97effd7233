/*
 * Maps one size line of a buyer plan product to a database row through XPO. It records the Sizes
 * record chosen, its weight ratio, and the BuyerPlanStyles that point back at it through the
 * matching association name. Each persistent setter goes through SetPropertyValue so XPO tracks
 * the change.
 */
namespace RenviRen {
	using DevExpress.Xpo;
	using DevExpress.Data.Filtering;
	using DevExpress.Xpo.DB;

	public class BuyerPlanSizes : XPLiteObject, IWeight{
		int fBuyerPlanSizeId;
		[Key(true)]
		public int BuyerPlanSizeId {
			get { return fBuyerPlanSizeId; }
			set { SetPropertyValue<int>("BuyerPlanSizeId", ref fBuyerPlanSizeId, value); }
		}
		BuyerPlanProducts fBuyerPlanProductId;
		[Association(@"BuyerPlanSizesReferencesBuyerPlanProducts")]
		public BuyerPlanProducts BuyerPlanProductId {
			get { return fBuyerPlanProductId; }
			set { SetPropertyValue<BuyerPlanProducts>("BuyerPlanProductId", ref fBuyerPlanProductId, value); }
		}
		Sizes fSizeId;
		[Association(@"BuyerPlanSizesReferencesSizes")]
		public Sizes SizeId {
			get { return fSizeId; }
			set { SetPropertyValue<Sizes>("SizeId", ref fSizeId, value); }
		}
		short fWeightRatio;
		public short WeightRatio {
			get { return fWeightRatio; }
			set { SetPropertyValue<short>("WeightRatio", ref fWeightRatio, value); }
		}
		[Association(@"BuyerPlanStylesReferencesBuyerPlanSizes")]
		public XPCollection<BuyerPlanStyles> BuyerPlanStylesCollection { get { return GetCollection<BuyerPlanStyles>("BuyerPlanStylesCollection"); } }

		public BuyerPlanSizes(Session session) : base(session) { }

		/// <summary>
		/// Not stored in the database, so it is zero after every load and holds only what code sets
		/// in memory.
		/// </summary>
		[NonPersistent]
		public decimal WeightPercentage { get; set; }
	}

}
