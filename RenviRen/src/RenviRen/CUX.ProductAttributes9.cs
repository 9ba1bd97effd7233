/*
 * Stores values for a tenth product attribute slot: a generated key, a Name, an IsEnabled flag and
 * a unique Code. Products, BuyerPlanProducts and PromotionDetails rows reference a value, and each
 * collection lists one of those row types for it.
 */
using System.Drawing.Design;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;

namespace RenviRen
{
	/// <summary>
	/// ProductAttributes9
	/// </summary>
	public class ProductAttributes9 : XPLiteObject
	{
		private int fProductAttribute9Id;
		public ProductAttributes9(Session session) : base(session) { }
		public override void AfterConstruction() { base.AfterConstruction(); }

		[Key(true)]
		public int ProductAttribute9Id
		{
			get => fProductAttribute9Id;
			set => SetPropertyValue(nameof(ProductAttribute9Id), ref fProductAttribute9Id, value);
		}

		/// <summary>
		/// Name has no Size attribute, so it takes the default string length, while Code is sized
		/// for 50.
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
		/// Two values with an equal Code make the commit fail on this unique index.
		/// </summary>
		[Indexed(Name = "IdxProductAttributes9_Code", Unique = true)]
		[Size(50)]
		public string Code
		{
			get => fCode;
			set => SetPropertyValue(nameof(Code), ref fCode, value);
		}

		[Association("ProductsReferencesProductAttributes9")]
		public XPCollection<Products> ProductsCollection => GetCollection<Products>(nameof(ProductsCollection));

		[Association("BuyerPlanProductsReferencesProductAttributes9")]
		public XPCollection<BuyerPlanProducts> BuyerPlanProductsCollection => GetCollection<BuyerPlanProducts>(nameof(BuyerPlanProductsCollection));

		[Association("PromotionDetailsReferencesProductAttributes9")]
		public XPCollection<PromotionDetails> PromotionDetailsCollection => GetCollection<PromotionDetails>(nameof(PromotionDetailsCollection));

		/// <summary>
		/// Lists show the value by Name; null when it is unset.
		/// </summary>
		public override string ToString()
		{
			return Name;
		}
	}

}
