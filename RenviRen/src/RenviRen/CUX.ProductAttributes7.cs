/*
 * Defines values for an eighth product attribute slot: each row has a generated key, a Name, an
 * IsEnabled flag and a unique Code. The collections are the other ends of references held by
 * Products, BuyerPlanProducts and PromotionDetails, paired by association name.
 */
using System.Drawing.Design;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;

namespace RenviRen
{
	/// <summary>
	/// ProductAttributes7
	/// </summary>
	public class ProductAttributes7 : XPLiteObject
	{
		private int fProductAttribute7Id;
		public ProductAttributes7(Session session) : base(session) { }
		public override void AfterConstruction() { base.AfterConstruction(); }

		/// <summary>
		/// Key(true) has the key generated when the object is saved; until then it reads 0.
		/// </summary>
		[Key(true)]
		public int ProductAttribute7Id
		{
			get => fProductAttribute7Id;
			set => SetPropertyValue(nameof(ProductAttribute7Id), ref fProductAttribute7Id, value);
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
		/// <summary>
		/// A duplicate Code is refused by this unique index at commit.
		/// </summary>
		[Indexed(Name = "IdxProductAttributes7_Code", Unique = true)]
		[Size(50)]
		public string Code
		{
			get => fCode;
			set => SetPropertyValue(nameof(Code), ref fCode, value);
		}

		[Association("ProductsReferencesProductAttributes7")]
		public XPCollection<Products> ProductsCollection => GetCollection<Products>(nameof(ProductsCollection));

		[Association("BuyerPlanProductsReferencesProductAttributes7")]
		public XPCollection<BuyerPlanProducts> BuyerPlanProductsCollection => GetCollection<BuyerPlanProducts>(nameof(BuyerPlanProductsCollection));

		[Association("PromotionDetailsReferencesProductAttributes7")]
		public XPCollection<PromotionDetails> PromotionDetailsCollection => GetCollection<PromotionDetails>(nameof(PromotionDetailsCollection));

		/// <summary>
		/// Returns Name so the value appears by name; null if Name is unset.
		/// </summary>
		public override string ToString()
		{
			return Name;
		}

	}

}
