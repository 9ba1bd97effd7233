/*
 * Holds values for a ninth product attribute slot, each with a generated key, a Name, an IsEnabled
 * flag and a Code kept unique by an index. Products, BuyerPlanProducts and PromotionDetails rows
 * that reference a value are listed in its three read-only collections.
 */
using System.Drawing.Design;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;

namespace RenviRen
{
	/// <summary>
	/// ProductAttributes8
	/// </summary>
	public class ProductAttributes8 : XPLiteObject
	{
		private int fProductAttribute8Id;
		public ProductAttributes8(Session session) : base(session) { }
		public override void AfterConstruction() { base.AfterConstruction(); }

		[Key(true)]
		public int ProductAttribute8Id
		{
			get => fProductAttribute8Id;
			set => SetPropertyValue(nameof(ProductAttribute8Id), ref fProductAttribute8Id, value);
		}

		private string fName;
		public string Name
		{
			get => fName;
			set => SetPropertyValue(nameof(Name), ref fName, value);
		}

		/// <summary>
		/// Only persisted; this class never consults it, so callers must skip disabled values
		/// themselves.
		/// </summary>
		private bool fIsEnabled;
		public bool IsEnabled
		{
			get => fIsEnabled;
			set => SetPropertyValue(nameof(IsEnabled), ref fIsEnabled, value);
		}

		private string fCode;
		/// <summary>
		/// Unique index: a second value with the same Code makes the commit fail.
		/// </summary>
		[Indexed(Name = "IdxProductAttributes8_Code", Unique = true)]
		[Size(50)]
		public string Code
		{
			get => fCode;
			set => SetPropertyValue(nameof(Code), ref fCode, value);
		}

		[Association("ProductsReferencesProductAttributes8")]
		public XPCollection<Products> ProductsCollection => GetCollection<Products>(nameof(ProductsCollection));

		[Association("BuyerPlanProductsReferencesProductAttributes8")]
		public XPCollection<BuyerPlanProducts> BuyerPlanProductsCollection => GetCollection<BuyerPlanProducts>(nameof(BuyerPlanProductsCollection));

		[Association("PromotionDetailsReferencesProductAttributes8")]
		public XPCollection<PromotionDetails> PromotionDetailsCollection => GetCollection<PromotionDetails>(nameof(PromotionDetailsCollection));

		/// <summary>
		/// Display text is Name, which is null until assigned.
		/// </summary>
		public override string ToString()
		{
			return Name;
		}

	}

}
