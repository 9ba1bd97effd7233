/*
 * Provides the value list for a sixth product attribute slot, each row holding a generated key, a
 * Name, an IsEnabled flag and a unique Code. Three read-only collections give the Products,
 * BuyerPlanProducts and PromotionDetails rows whose matching reference points at the row.
 */
using System.Drawing.Design;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;

namespace RenviRen
{
	/// <summary>
	/// ProductAttributes5
	/// </summary>
	public class ProductAttributes5 : XPLiteObject
	{
		private int fProductAttribute5Id;
		public ProductAttributes5(Session session) : base(session) { }
		public override void AfterConstruction() { base.AfterConstruction(); }

		[Key(true)]
		public int ProductAttribute5Id
		{
			get => fProductAttribute5Id;
			set => SetPropertyValue(nameof(ProductAttribute5Id), ref fProductAttribute5Id, value);
		}

		private string fName;
		public string Name
		{
			get => fName;
			set => SetPropertyValue(nameof(Name), ref fName, value);
		}

		/// <summary>
		/// Stored as is; nothing here filters on it, so any check for disabled values lies with the
		/// caller.
		/// </summary>
		private bool fIsEnabled;
		public bool IsEnabled
		{
			get => fIsEnabled;
			set => SetPropertyValue(nameof(IsEnabled), ref fIsEnabled, value);
		}

		private string fCode;
		/// <summary>
		/// Unique index: two rows sharing a Code make the commit fail.
		/// </summary>
		[Indexed(Name = "IdxProductAttributes5_Code", Unique = true)]
		[Size(50)]
		public string Code
		{
			get => fCode;
			set => SetPropertyValue(nameof(Code), ref fCode, value);
		}

		[Association("ProductsReferencesProductAttributes5")]
		public XPCollection<Products> ProductsCollection => GetCollection<Products>(nameof(ProductsCollection));

		[Association("BuyerPlanProductsReferencesProductAttributes5")]
		public XPCollection<BuyerPlanProducts> BuyerPlanProductsCollection => GetCollection<BuyerPlanProducts>(nameof(BuyerPlanProductsCollection));

		[Association("PromotionDetailsReferencesProductAttributes5")]
		public XPCollection<PromotionDetails> PromotionDetailsCollection => GetCollection<PromotionDetails>(nameof(PromotionDetailsCollection));

		/// <summary>
		/// Returns Name for display, or null when it was never set.
		/// </summary>
		public override string ToString()
		{
			return Name;
		}

	}

}
