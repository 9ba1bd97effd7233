/*
 * Join row between a ProductBoxes row and a Styles row that also carries a Quantity. Each
 * reference is one end of an association, so assigning it adds this row to that box's
 * ProductBoxStylesCollection or the matching collection on the style.
 */
using System.Drawing.Design;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;

namespace RenviRen
{
	/// <summary>
	/// ProductBoxStyles
	/// </summary>
	public class ProductBoxStyles : XPLiteObject
	{
		private int fProductBoxStyleId;
		public ProductBoxStyles(Session session) : base(session) { }
		public override void AfterConstruction() { base.AfterConstruction(); }

		[Key(true)]
		public int ProductBoxStyleId
		{
			get => fProductBoxStyleId;
			set => SetPropertyValue(nameof(ProductBoxStyleId), ref fProductBoxStyleId, value);
		}

		private ProductBoxes fProductBoxId;
		[Association("ProductBoxStylesReferencesProductBoxes")]
		public ProductBoxes ProductBoxId
		{
			get => fProductBoxId;
			set => SetPropertyValue(nameof(ProductBoxId), ref fProductBoxId, value);
		}

		private Styles fStyleId;
		[Association("ProductBoxStylesReferencesStyles")]
		public Styles StyleId
		{
			get => fStyleId;
			set => SetPropertyValue(nameof(StyleId), ref fStyleId, value);
		}

		/// <summary>
		/// Plain int with no range check, so zero or negative counts are stored as given.
		/// </summary>
		private int fQuantity;
		public int Quantity
		{
			get => fQuantity;
			set => SetPropertyValue(nameof(Quantity), ref fQuantity, value);
		}

	}

}
