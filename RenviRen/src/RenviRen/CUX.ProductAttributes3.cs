/*
 * Keeps the value list for a fourth product attribute slot, each row with a generated key, a Name,
 * an IsEnabled flag and a unique Code. Products, BuyerPlanProducts and PromotionDetails rows point
 * here, and each collection lists the rows of one of those types that hold this value.
 */
using System.Drawing.Design;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;

namespace RenviRen
{
	/// <summary>
	/// ProductAttributes3
	/// </summary>
	public class ProductAttributes3 : XPLiteObject
	{
		private int fProductAttribute3Id;
		public ProductAttributes3(Session session) : base(session) { }
		public override void AfterConstruction() { base.AfterConstruction(); }

		[Key(true)]
		public int ProductAttribute3Id
		{
			get => fProductAttribute3Id;
			set => SetPropertyValue(nameof(ProductAttribute3Id), ref fProductAttribute3Id, value);
		}

		private string fName;
		public string Name
		{
			get => fName;
			set => SetPropertyValue(nameof(Name), ref fName, value);
		}

		/// <summary>
		/// Persisted flag only; this class applies it nowhere, so disabled values still show their
		/// referencing rows.
		/// </summary>
		private bool fIsEnabled;
		public bool IsEnabled
		{
			get => fIsEnabled;
			set => SetPropertyValue(nameof(IsEnabled), ref fIsEnabled, value);
		}

		private string fCode;
		/// <summary>
		/// Unique index on Code: saving two values with the same Code fails at commit.
		/// </summary>
		[Indexed(Name = "IdxProductAttributes3_Code", Unique = true)]
		[Size(50)]
		public string Code
		{
			get => fCode;
			set => SetPropertyValue(nameof(Code), ref fCode, value);
		}

		[Association("ProductsReferencesProductAttributes3")]
		public XPCollection<Products> ProductsCollection => GetCollection<Products>(nameof(ProductsCollection));

		[Association("BuyerPlanProductsReferencesProductAttributes3")]
		public XPCollection<BuyerPlanProducts> BuyerPlanProductsCollection => GetCollection<BuyerPlanProducts>(nameof(BuyerPlanProductsCollection));

		[Association("PromotionDetailsReferencesProductAttributes3")]
		public XPCollection<PromotionDetails> PromotionDetailsCollection => GetCollection<PromotionDetails>(nameof(PromotionDetailsCollection));

		/// <summary>
		/// Display text is Name, which is null until set.
		/// </summary>
		public override string ToString()
		{
			return Name;
		}

	}

}
