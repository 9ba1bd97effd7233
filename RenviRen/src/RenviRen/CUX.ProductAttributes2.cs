/*
 * Holds the allowed values for a third product attribute slot: a generated key, a Name, an
 * IsEnabled flag and a Code the database keeps unique. Rows of Products, BuyerPlanProducts and
 * PromotionDetails that reference a value appear in its three read-only collections.
 */
using System.Drawing.Design;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;

namespace RenviRen
{
	/// <summary>
	/// ProductAttributes2
	/// </summary>
	public class ProductAttributes2 : XPLiteObject
	{
		private int fProductAttribute2Id;
		public ProductAttributes2(Session session) : base(session) { }
		public override void AfterConstruction() { base.AfterConstruction(); }

		[Key(true)]
		public int ProductAttribute2Id
		{
			get => fProductAttribute2Id;
			set => SetPropertyValue(nameof(ProductAttribute2Id), ref fProductAttribute2Id, value);
		}

		/// <summary>
		/// Name carries no Size attribute, unlike Code, so its column takes the default string
		/// length.
		/// </summary>
		private string fName;
		public string Name
		{
			get => fName;
			set => SetPropertyValue(nameof(Name), ref fName, value);
		}

		private bool fIsEnabled;
		public bool IsEnabled
		{
			get => fIsEnabled;
			set => SetPropertyValue(nameof(IsEnabled), ref fIsEnabled, value);
		}

		private string fCode;
		/// <summary>
		/// A duplicate Code is rejected by this unique index when the session commits.
		/// </summary>
		[Indexed(Name = "IdxProductAttributes2_Code", Unique = true)]
		[Size(50)]
		public string Code
		{
			get => fCode;
			set => SetPropertyValue(nameof(Code), ref fCode, value);
		}

		[Association("ProductsReferencesProductAttributes2")]
		public XPCollection<Products> ProductsCollection => GetCollection<Products>(nameof(ProductsCollection));

		[Association("BuyerPlanProductsReferencesProductAttributes2")]
		public XPCollection<BuyerPlanProducts> BuyerPlanProductsCollection => GetCollection<BuyerPlanProducts>(nameof(BuyerPlanProductsCollection));

		[Association("PromotionDetailsReferencesProductAttributes2")]
		public XPCollection<PromotionDetails> PromotionDetailsCollection => GetCollection<PromotionDetails>(nameof(PromotionDetailsCollection));

		/// <summary>
		/// Returning Name lets editors display the value by name; an unset Name yields null.
		/// </summary>
		public override string ToString()
		{
			return Name;
		}

	}

}
