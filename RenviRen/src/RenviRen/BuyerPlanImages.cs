/*
 * Keeps a full product image and an icon as binary columns, linked to one buyer plan product
 * through an XPO association, with a flag that marks the default image.
 */
using DevExpress.Xpo;
namespace RenviRen
{
	public class BuyerPlanImages : XPLiteObject
	{
		int fBuyerPlanImageId;
		[Key(true)]
		public int BuyerPlanImageId {
			get { return fBuyerPlanImageId; }
			set { SetPropertyValue<int>(nameof(BuyerPlanImageId), ref fBuyerPlanImageId, value); }
		}
		BuyerPlanProducts fBuyerPlanProductId;
		[Association("BuyerPlanImagesReferencesBuyerPlanProducts")]
		public BuyerPlanProducts BuyerPlanProductId {
			get { return fBuyerPlanProductId; }
			set { SetPropertyValue<BuyerPlanProducts>(nameof(BuyerPlanProductId), ref fBuyerPlanProductId, value); }
		}
		byte[] fProductImage;
		/// <summary>
		/// Size(-1) removes the length limit, so the bytes go to an unlimited binary column rather
		/// than a fixed-size one.
		/// </summary>
		[Size(-1)]
		[MemberDesignTimeVisibility(true)]
		public byte[] ProductImage {
			get { return fProductImage; }
			set { SetPropertyValue<byte[]>(nameof(ProductImage), ref fProductImage, value); }
		}
		byte[] fProductImageIcon;
		/// <summary>
		/// This uses the same unlimited sizing, but the icon is its own array and nothing here
		/// derives it from the full image.
		/// </summary>
		[Size(-1)]
		[MemberDesignTimeVisibility(true)]
		public byte[] ProductImageIcon {
			get { return fProductImageIcon; }
			set { SetPropertyValue<byte[]>(nameof(ProductImageIcon), ref fProductImageIcon, value); }
		}
		bool fIsDefault;
		public bool IsDefault {
			get { return fIsDefault; }
			set { SetPropertyValue<bool>(nameof(IsDefault), ref fIsDefault, value); }
		}
		public BuyerPlanImages(Session session) : base(session) { }
	}
}
