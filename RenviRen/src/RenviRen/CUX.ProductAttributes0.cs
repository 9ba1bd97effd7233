/*
 * Defines one value list for a product attribute slot: each row has an auto-numbered key, a Name,
 * an IsEnabled flag and a Code kept unique by a database index. Products, BuyerPlanProducts and
 * PromotionDetails rows refer to a row here, and the three collections expose those
 * back-references.
 */
using System.Drawing.Design;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;

namespace RenviRen
{
	/// <summary>
	/// ProductAttribute0
	/// </summary>
	public class ProductAttributes0 : XPLiteObject
	{
		private int fProductAttribute0Id;
		public ProductAttributes0(Session session) : base(session) { }
		public override void AfterConstruction() { base.AfterConstruction(); }

		/// <summary>
		/// Key(true) has the key generated on save, so a new object reads 0 until it is committed.
		/// </summary>
		[Key(true)]
		public int ProductAttribute0Id
		{
			get => fProductAttribute0Id;
			set => SetPropertyValue(nameof(ProductAttribute0Id), ref fProductAttribute0Id, value);
		}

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
		[Indexed(Name = "IdxProductAttributes0_Code", Unique = true)]
		[Size(50)]
		public string Code
		{
			get => fCode;
			set => SetPropertyValue(nameof(Code), ref fCode, value);
		}

		[Association("ProductsReferencesProductAttributes0")]
		public XPCollection<Products> ProductsCollection => GetCollection<Products>(nameof(ProductsCollection));

		[Association("BuyerPlanProductsReferencesProductAttributes0")]
		public XPCollection<BuyerPlanProducts> BuyerPlanProductsCollection => GetCollection<BuyerPlanProducts>(nameof(BuyerPlanProductsCollection));

		[Association("PromotionDetailsReferencesProductAttributes0")]
		public XPCollection<PromotionDetails> PromotionDetailsCollection => GetCollection<PromotionDetails>(nameof(PromotionDetailsCollection));

		/// <summary>
		/// Returns Name so lists show the attribute by its name; an unset Name gives null.
		/// </summary>
		public override string ToString()
		{
			return Name;
		}

	}

}
