/*
 * Stores a box record: an auto-numbered key, the Products row it belongs to, a short Code and a
 * Name. Two collections list the ProductBoxStyles rows assigned to the box and the
 * PurchaseOrderProducts rows that reference it.
 */
using System.Drawing.Design;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;

namespace RenviRen
{
	/// <summary>
	/// ProductBoxes
	/// </summary>
	public class ProductBoxes : XPLiteObject
	{
		private int fProductBoxId;
		public ProductBoxes(Session session) : base(session) { }
		public override void AfterConstruction() { base.AfterConstruction(); }

		[Key(true)]
		public int ProductBoxId
		{
			get => fProductBoxId;
			set => SetPropertyValue(nameof(ProductBoxId), ref fProductBoxId, value);
		}

		private Products fProductId;
		[Size(4)]
		[Association("ProductBoxesReferencesProducts")]
		public Products ProductId
		{
			get => fProductId;
			set => SetPropertyValue(nameof(ProductId), ref fProductId, value);
		}

		/// <summary>
		/// Unlike the Code of Producers and of the attribute tables, this one has no unique index,
		/// so several boxes may share a Code; the column is sized for 10 characters.
		/// </summary>
		private string fCode;
		[Size(10)]
		public string Code
		{
			get => fCode;
			set => SetPropertyValue(nameof(Code), ref fCode, value);
		}

		private string fName;
		[Size(500)]
		public string Name
		{
			get => fName;
			set => SetPropertyValue(nameof(Name), ref fName, value);
		}

		[Association("ProductBoxStylesReferencesProductBoxes")]
		public XPCollection<ProductBoxStyles> ProductBoxStylesCollection => GetCollection<ProductBoxStyles>(nameof(ProductBoxStylesCollection));

		[Association("PurchaseOrderProductsReferencesProductBoxes")]
		public XPCollection<PurchaseOrderProducts> PurchaseOrderProductsCollection => GetCollection<PurchaseOrderProducts>(nameof(PurchaseOrderProductsCollection));

	}

}
