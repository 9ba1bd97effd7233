/*
 * Keeps values for a seventh product attribute slot: a generated key, a Name, an IsEnabled flag
 * and a Code kept unique by an index. Products, BuyerPlanProducts and PromotionDetails rows
 * reference a value, and the three collections list those rows for that value.
 */
using System.Drawing.Design;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;

namespace RenviRen
{
	/// <summary>
	/// ProductAttributes6
	/// </summary>
	public class ProductAttributes6 : XPLiteObject
	{
		private int fProductAttribute6Id;
		public ProductAttributes6(Session session) : base(session) { }
		public override void AfterConstruction() { base.AfterConstruction(); }

		[Key(true)]
		public int ProductAttribute6Id
		{
			get => fProductAttribute6Id;
			set => SetPropertyValue(nameof(ProductAttribute6Id), ref fProductAttribute6Id, value);
		}

		/// <summary>
		/// Without a Size attribute this column gets the default string length, unlike Code.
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
		/// Committing a second value with the same Code fails on this unique index.
		/// </summary>
		[Indexed(Name = "IdxProductAttributes6_Code", Unique = true)]
		[Size(50)]
		public string Code
		{
			get => fCode;
			set => SetPropertyValue(nameof(Code), ref fCode, value);
		}

		[Association("ProductsReferencesProductAttributes6")]
		public XPCollection<Products> ProductsCollection => GetCollection<Products>(nameof(ProductsCollection));

		[Association("BuyerPlanProductsReferencesProductAttributes6")]
		public XPCollection<BuyerPlanProducts> BuyerPlanProductsCollection => GetCollection<BuyerPlanProducts>(nameof(BuyerPlanProductsCollection));

		[Association("PromotionDetailsReferencesProductAttributes6")]
		public XPCollection<PromotionDetails> PromotionDetailsCollection => GetCollection<PromotionDetails>(nameof(PromotionDetailsCollection));

		/// <summary>
		/// Shows the value by Name in lists; an unset Name returns null.
		/// </summary>
		public override string ToString()
		{
			return Name;
		}

	}

}
