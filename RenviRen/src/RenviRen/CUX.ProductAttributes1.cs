/*
 * Holds the allowed values for a second product attribute slot, each with a generated key, a Name,
 * an IsEnabled flag and a unique Code. The three collections are the reverse side of references
 * held by Products, BuyerPlanProducts and PromotionDetails rows, paired by association name.
 */
using System.Drawing.Design;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;

namespace RenviRen
{
	/// <summary>
	/// ProductAttributes1
	/// </summary>
	public class ProductAttributes1 : XPLiteObject
	{
		private int fProductAttribute1Id;
		public ProductAttributes1(Session session) : base(session) { }
		public override void AfterConstruction() { base.AfterConstruction(); }

		[Key(true)]
		public int ProductAttribute1Id
		{
			get => fProductAttribute1Id;
			set => SetPropertyValue(nameof(ProductAttribute1Id), ref fProductAttribute1Id, value);
		}

		private string fName;
		public string Name
		{
			get => fName;
			set => SetPropertyValue(nameof(Name), ref fName, value);
		}

		/// <summary>
		/// Only stored here; nothing in this class reads the flag, so callers that list values must
		/// check it themselves.
		/// </summary>
		private bool fIsEnabled;
		public bool IsEnabled
		{
			get => fIsEnabled;
			set => SetPropertyValue(nameof(IsEnabled), ref fIsEnabled, value);
		}

		private string fCode;
		/// <summary>
		/// Unique index: committing a second row with the same Code fails at the database.
		/// </summary>
		[Indexed(Name = "IdxProductAttributes1_Code", Unique = true)]
		[Size(50)]
		public string Code
		{
			get => fCode;
			set => SetPropertyValue(nameof(Code), ref fCode, value);
		}

		[Association("ProductsReferencesProductAttributes1")]
		public XPCollection<Products> ProductsCollection => GetCollection<Products>(nameof(ProductsCollection));

		[Association("BuyerPlanProductsReferencesProductAttributes1")]
		public XPCollection<BuyerPlanProducts> BuyerPlanProductsCollection => GetCollection<BuyerPlanProducts>(nameof(BuyerPlanProductsCollection));

		[Association("PromotionDetailsReferencesProductAttributes1")]
		public XPCollection<PromotionDetails> PromotionDetailsCollection => GetCollection<PromotionDetails>(nameof(PromotionDetailsCollection));

		/// <summary>
		/// Shows the attribute by Name in lists; null when Name is unset.
		/// </summary>
		public override string ToString()
		{
			return Name;
		}

	}

}
