/*
 * Records the VAT totals of one store day close, broken down by VAT id, rate, document type and
 * sale type, with a Guid key that XPO generates on save. The parent day close is held only as a
 * Guid value in StoreDayCloseId, not as an association, so StoreDayCloses has no collection of
 * these rows and finding them takes a query on that value.
 */
using System;
using DevExpress.Xpo;
using DevExpress.Data.Filtering;
using System.Security.Permissions;

namespace RenviRen {
	public class StoreDayCloseVats : XPLiteObject {
		private Guid fStoreDayCloseVatId;
		private Guid fStoreDayCloseId;
		private int fVatId;
		private float fVatRate;
		private decimal fVatValue;
		private decimal fValueVatExcluded;
		private decimal fValueVatIncluded;
		/// <summary>
		/// DocumentType and SaleType are kept as a char and as free text; this class enforces no
		/// set of allowed values for either.
		/// </summary>
		private char fDocumentType;
		private decimal fPCValueVatIncluded;
		private decimal fFPValueVatIncluded;
		private string fSaleType;
		public StoreDayCloseVats(Session session) : base(session) { }
		public override void AfterConstruction() {
			base.AfterConstruction();
		}
		[Key(true)]
		public Guid StoreDayCloseVatId {
			get { return fStoreDayCloseVatId; }
			set { SetPropertyValue("StoreDayCloseVatId", ref fStoreDayCloseVatId, value); }
		}
		public Guid StoreDayCloseId {
			get { return fStoreDayCloseId; }
			set { SetPropertyValue("StoreDayCloseId", ref fStoreDayCloseId, value); }
		}
		public int VatId {
			get { return fVatId; }
			set { SetPropertyValue("VatId", ref fVatId, value); }
		}
		/// <summary>
		/// VatRate is a float while the amounts are decimal; C# has no implicit float-to-decimal
		/// conversion, so computing with both needs an explicit cast.
		/// </summary>
		public float VatRate {
			get { return fVatRate; }
			set { SetPropertyValue("VatRate", ref fVatRate, value); }
		}
		public decimal VatValue {
			get { return fVatValue; }
			set { SetPropertyValue("VatValue", ref fVatValue, value); }
		}
		public decimal ValueVatExcluded {
			get { return fValueVatExcluded; }
			set { SetPropertyValue("ValueVatExcluded", ref fValueVatExcluded, value); }
		}
		public decimal ValueVatIncluded {
			get { return fValueVatIncluded; }
			set { SetPropertyValue("ValueVatIncluded", ref fValueVatIncluded, value); }
		}
		public char DocumentType {
			get { return fDocumentType; }
			set { SetPropertyValue("DocumentType", ref fDocumentType, value); }
		}
		public decimal PCValueVatIncluded {
			get { return fPCValueVatIncluded; }
			set { SetPropertyValue("PCValueVatIncluded", ref fPCValueVatIncluded, value); }
		}
		public decimal FPValueVatIncluded {
			get { return fFPValueVatIncluded; }
			set { SetPropertyValue("FPValueVatIncluded", ref fFPValueVatIncluded, value); }
		}
		public string SaleType {
			get { return fSaleType; }
			set { SetPropertyValue("SaleType", ref fSaleType, value); }
		}
	}

}
