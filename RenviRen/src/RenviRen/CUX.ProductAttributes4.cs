/*
 * Stores values for a fifth product attribute slot: a generated key, a Name, an IsEnabled flag and
 * a Code made unique by an index. The collections give the Products, BuyerPlanProducts and
 * PromotionDetails rows that reference a value, kept in step with those references by XPO.
 */
using System.Drawing.Design;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;

namespace RenviRen
{
	/// <summary>
	/// ProductAttributes4
	/// </summary>
	public class ProductAttributes4 : XPLiteObject
	{
		private int fProductAttribute4Id;
		public ProductAttributes4(Session session) : base(session) { }
		public override void AfterConstruction() { base.AfterConstruction(); }

		/// <summary>
		/// The key is generated on save; before that a new object reads 0.
		/// </summary>
		[Key(true)]
		public int ProductAttribute4Id
		{
			get => fProductAttribute4Id;
			set => SetPropertyValue(nameof(ProductAttribute4Id), ref fProductAttribute4Id, value);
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
		/// The database rejects a second row with an equal Code through this unique index.
		/// </summary>
		[Indexed(Name = "IdxProductAttributes4_Code", Unique = true)]
		[Size(50)]
		public string Code
		{
			get => fCode;
			set => SetPropertyValue(nameof(Code), ref fCode, value);
		}

		[Association("ProductsReferencesProductAttributes4")]
		public XPCollection<Products> ProductsCollection => GetCollection<Products>(nameof(ProductsCollection));

		[Association("BuyerPlanProductsReferencesProductAttributes4")]
		public XPCollection<BuyerPlanProducts> BuyerPlanProductsCollection => GetCollection<BuyerPlanProducts>(nameof(BuyerPlanProductsCollection));

		[Association("PromotionDetailsReferencesProductAttributes4")]
		public XPCollection<PromotionDetails> PromotionDetailsCollection => GetCollection<PromotionDetails>(nameof(PromotionDetailsCollection));

		/// <summary>
		/// Lists show the value by Name; null when Name is unset.
		/// </summary>
		public override string ToString()
		{
			return Name;
		}

	}

}
