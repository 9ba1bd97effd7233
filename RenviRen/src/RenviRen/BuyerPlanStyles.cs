/*
 * Maps one style row of a buyer plan product, tying the product to a size, a color and a Styles
 * record, with a barcode and the per-store BuyerPlanDetails quantities. When orders are built, the
 * details of each row are summed per logistic store. The result is written to the purchase order
 * style that has the same StyleId.
 */
namespace RenviRen {
	using DevExpress.Xpo;
	using DevExpress.Data.Filtering;
	using DevExpress.Xpo.DB;

	public class BuyerPlanStyles : XPLiteObject {
		int fBuyerPlanStyleId;
		[Key(true)]
		public int BuyerPlanStyleId {
			get { return fBuyerPlanStyleId; }
			set { SetPropertyValue<int>("BuyerPlanStyleId", ref fBuyerPlanStyleId, value); }
		}
		BuyerPlanProducts fBuyerPlanProductId;
		[Association(@"BuyerPlanStylesReferencesBuyerPlanProducts")]
		public BuyerPlanProducts BuyerPlanProductId {
			get { return fBuyerPlanProductId; }
			set { SetPropertyValue<BuyerPlanProducts>("BuyerPlanProductId", ref fBuyerPlanProductId, value); }
		}
		BuyerPlanSizes fBuyerPlanSizeId;
		[Association(@"BuyerPlanStylesReferencesBuyerPlanSizes")]
		public BuyerPlanSizes BuyerPlanSizeId {
			get { return fBuyerPlanSizeId; }
			set { SetPropertyValue<BuyerPlanSizes>("BuyerPlanSizeId", ref fBuyerPlanSizeId, value); }
		}
		BuyerPlanColors fBuyerPlanColorId;
		[Association(@"BuyerPlanStylesReferencesBuyerPlanColors")]
		public BuyerPlanColors BuyerPlanColorId {
			get { return fBuyerPlanColorId; }
			set { SetPropertyValue<BuyerPlanColors>("BuyerPlanColorId", ref fBuyerPlanColorId, value); }
		}
		/// <summary>
		/// A plain integer column rather than an association, so XPO loads no related object for
		/// it.
		/// </summary>
		int fBuyerPlanAttributeId;
		public int BuyerPlanAttributeId {
			get { return fBuyerPlanAttributeId; }
			set { SetPropertyValue<int>("BuyerPlanAttributeId", ref fBuyerPlanAttributeId, value); }
		}
		/// <summary>
		/// Used as the match key when reorder points and purchase order styles are looked up.
		/// </summary>
		Styles fStyleId;
		[Association(@"BuyerPlanStylesReferencesStyles")]
		public Styles StyleId {
			get { return fStyleId; }
			set { SetPropertyValue<Styles>("StyleId", ref fStyleId, value); }
		}
		string fBarcode;
		public string Barcode {
			get { return fBarcode; }
			set { SetPropertyValue<string>("Barcode", ref fBarcode, value); }
		}
		[Association(@"BuyerPlanDetailsReferencesBuyerPlanStyles")]
		public XPCollection<BuyerPlanDetails> BuyerPlanDetailsCollection { get { return GetCollection<BuyerPlanDetails>("BuyerPlanDetailsCollection"); } }

        public BuyerPlanStyles(Session session) : base (session) { }
    }

}
