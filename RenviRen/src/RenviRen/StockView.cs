/*
 * Describes a flat row of stock figures per year, store and product, combining store, product,
 * size, colour, family and season text with commercial and available quantities and values. The
 * class is marked NonPersistent, so XPO does not map it to a table of its own. Unlike the other
 * entities, store, style and season appear as plain ids next to text columns rather than as object
 * references, and no member carries a Key attribute.
 */
using System;
using DevExpress.Xpo;
using DevExpress.Data.Filtering;
using System.Security.Permissions;

namespace RenviRen {
	/// <summary>
	/// NonPersistent keeps XPO from creating or updating a table for this class, while the
	/// properties still raise change notifications through SetPropertyValue.
	/// </summary>
	[NonPersistent]
	public class StockView : XPLiteObject {
		private short fYear;
		private int fStoreId;
		private string fStore;
		private string fProductId;
		private string fProductType;
		private string fName;
		private string fProductCode;
		private int fStyleId;
		/// <summary>
		/// Commercial and available stock each come as a quantity and two values, one without and
		/// one with VAT; all six are whole numbers, so any fractional amount must be rounded before
		/// it is assigned.
		/// </summary>
		private int fCommercialStockQuantity;
		private int fCommercialStockValueVatExcluded;
		private int fCommercialStockValueVatIncluded;
		private int fAvailableStockQuantity;
		private int fAvailableStockValueVatExcluded;
		private int fAvailableStockValueVatIncluded;
		private string fAttribute;
		private string fSubfamily;
		private string fFamily;
		private string fLine;
		private string fProducer;
		private string fSize;
		private char fSizeIndex;
		private string fColor;
		private int fSeasonId;
		private string fSeasonCode;
		private string fSeasonName;
		/// <summary>
		/// The session passed in owns the instance and tracks its changes, as for any other
		/// XPLiteObject.
		/// </summary>
		public StockView(Session session) : base(session) { }
		public override void AfterConstruction() {
			base.AfterConstruction();
		}
		/// <summary>
		/// Year, StoreId, StyleId and SeasonId are plain numbers, not references, so reading them
		/// never loads a related object.
		/// </summary>
		public short Year {
			get { return fYear; }
			set { SetPropertyValue("Year", ref fYear, value); }
		}
		public int StoreId {
			get { return fStoreId; }
			set { SetPropertyValue("StoreId", ref fStoreId, value); }
		}
		/// <summary>
		/// Size sets the text length XPO assumes for a member: 500 for the descriptive names here,
		/// down to 4 for ProductId and 5 for Size and SeasonCode.
		/// </summary>
		[Size(500)]
		public string Store {
			get { return fStore; }
			set { SetPropertyValue("Store", ref fStore, value); }
		}
		[Size(4)]
		public string ProductId {
			get { return fProductId; }
			set { SetPropertyValue("ProductId", ref fProductId, value); }
		}
		[Size(500)]
		public string ProductType {
			get { return fProductType; }
			set { SetPropertyValue("ProductType", ref fProductType, value); }
		}
		[Size(500)]
		public string Name {
			get { return fName; }
			set { SetPropertyValue("Name", ref fName, value); }
		}
		[Size(50)]
		public string ProductCode {
			get { return fProductCode; }
			set { SetPropertyValue("ProductCode", ref fProductCode, value); }
		}
		public int StyleId {
			get { return fStyleId; }
			set { SetPropertyValue("StyleId", ref fStyleId, value); }
		}
		public int CommercialStockQuantity {
			get { return fCommercialStockQuantity; }
			set { SetPropertyValue("CommercialStockQuantity", ref fCommercialStockQuantity, value); }
		}
		public int CommercialStockValueVatExcluded {
			get { return fCommercialStockValueVatExcluded; }
			set { SetPropertyValue("CommercialStockValueVatExcluded", ref fCommercialStockValueVatExcluded, value); }
		}
		public int CommercialStockValueVatIncluded {
			get { return fCommercialStockValueVatIncluded; }
			set { SetPropertyValue("CommercialStockValueVatIncluded", ref fCommercialStockValueVatIncluded, value); }
		}
		public int AvailableStockQuantity {
			get { return fAvailableStockQuantity; }
			set { SetPropertyValue("AvailableStockQuantity", ref fAvailableStockQuantity, value); }
		}
		public int AvailableStockValueVatExcluded {
			get { return fAvailableStockValueVatExcluded; }
			set { SetPropertyValue("AvailableStockValueVatExcluded", ref fAvailableStockValueVatExcluded, value); }
		}
		public int AvailableStockValueVatIncluded {
			get { return fAvailableStockValueVatIncluded; }
			set { SetPropertyValue("AvailableStockValueVatIncluded", ref fAvailableStockValueVatIncluded, value); }
		}
		[Size(500)]
		public string Attribute {
			get { return fAttribute; }
			set { SetPropertyValue("Attribute", ref fAttribute, value); }
		}
		[Size(500)]
		public string Subfamily {
			get { return fSubfamily; }
			set { SetPropertyValue("Subfamily", ref fSubfamily, value); }
		}
		[Size(500)]
		public string Family {
			get { return fFamily; }
			set { SetPropertyValue("Family", ref fFamily, value); }
		}
		[Size(500)]
		public string Line {
			get { return fLine; }
			set { SetPropertyValue("Line", ref fLine, value); }
		}
		[Size(500)]
		public string Producer {
			get { return fProducer; }
			set { SetPropertyValue("Producer", ref fProducer, value); }
		}
		[Size(5)]
		public string Size {
			get { return fSize; }
			set { SetPropertyValue("Size", ref fSize, value); }
		}
		/// <summary>
		/// SizeIndex is a single char, separate from the Size text; left unassigned it reads '\0',
		/// the default for char.
		/// </summary>
		public char SizeIndex {
			get { return fSizeIndex; }
			set { SetPropertyValue("SizeIndex", ref fSizeIndex, value); }
		}
		[Size(500)]
		public string Color {
			get { return fColor; }
			set { SetPropertyValue("Color", ref fColor, value); }
		}
		public int SeasonId {
			get { return fSeasonId; }
			set { SetPropertyValue("SeasonId", ref fSeasonId, value); }
		}
		[Size(5)]
		public string SeasonCode {
			get { return fSeasonCode; }
			set { SetPropertyValue("SeasonCode", ref fSeasonCode, value); }
		}
		[Size(500)]
		public string SeasonName {
			get { return fSeasonName; }
			set { SetPropertyValue("SeasonName", ref fSeasonName, value); }
		}
	}

}
