/*
 * Maps a lens product's diameter, material and index, all held as strings, to one row per product
 * code. The class adds nothing beyond XPO property tracking.
 */
using DevExpress.Xpo;
using DevExpress.Xpo.DB;
using DevExpress.Data;
using DevExpress.Data.Filtering;

namespace RenviRen
{
	public class LensProductFeaturesView : XPLiteObject
	{
		/// <summary>
		/// The product code is the key, and the Size attribute caps it at four characters.
		/// </summary>
		string fProductId;
		[Key(true)]
		[Size(4)]
		public string ProductId
		{
			get { return fProductId; }
			set { SetPropertyValue<string>(nameof(ProductId), ref fProductId, value); }
		}
		string fDiameterValue;
		public string DiameterValue
		{
			get { return fDiameterValue; }
			set { SetPropertyValue<string>(nameof(DiameterValue), ref fDiameterValue, value); }
		}
		string fMaterialValue;
		public string MaterialValue
		{
			get { return fMaterialValue; }
			set { SetPropertyValue<string>(nameof(MaterialValue), ref fMaterialValue, value); }
		}
		string fIndexValue;
		public string IndexValue
		{
			get { return fIndexValue; }
			set { SetPropertyValue<string>(nameof(IndexValue), ref fIndexValue, value); }
		}
		public LensProductFeaturesView(Session session) : base(session) { }
		/// <summary>
		/// This runs only for objects created in code, not for loaded ones, and adds nothing to the
		/// base.
		/// </summary>
		public override void AfterConstruction() {
			base.AfterConstruction();
		}
	}
}
