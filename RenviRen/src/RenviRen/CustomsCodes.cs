/*
 * Maps a customs code for XPO with a name and a short code, and lists the products and buyer plan
 * products that refer to it through the named associations.
 */
using DevExpress.Xpo;

namespace RenviRen
{
	public class CustomsCodes : XPLiteObject
	{
		string fCustomsCodeId;
		/// <summary>
		/// The string key is not generated: CustomsCodeId must be assigned before saving and is
		/// separate from the Code column, which has no index here.
		/// </summary>
		[Key(false), Size(50)]
		public string CustomsCodeId
		{
			get { return fCustomsCodeId; }
			set { SetPropertyValue<string>(nameof(CustomsCodeId), ref fCustomsCodeId, value); }
		}
		string fName;
		[Size(500)]
		public string Name
		{
			get { return fName; }
			set { SetPropertyValue<string>(nameof(Name), ref fName, value); }
		}
		string fCode;
		[Size(50)]
		public string Code
		{
			get { return fCode; }
			set { SetPropertyValue<string>(nameof(Code), ref fCode, value); }
		}
		[Association("ProductsReferencesCustomsCodes")]
		public XPCollection<Products> ProductsCollection { get { return GetCollection<Products>(nameof(ProductsCollection)); } }
		[Association("BuyerPlanProductsReferencesCustomsCodes")]
		public XPCollection<BuyerPlanProducts> BuyerPlanProductsCollection { get { return GetCollection<BuyerPlanProducts>(nameof(BuyerPlanProductsCollection)); } }
		public CustomsCodes(Session session) 
			: base(session)	{ }
		public override void AfterConstruction() { 
      base.AfterConstruction(); 
    }
	}
}
