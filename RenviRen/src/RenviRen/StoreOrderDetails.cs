/*
 * Represents one line of a store order: the style and season ordered, the ordered, approved and
 * working approved quantities, pricing values, row number, and close and approve times. The Guid
 * key is generated by XPO, and the line links up to StoreOrders and Styles through named
 * associations. Delivery document details, movements and product container details can each
 * reference a line and are reached through the three collections at the end.
 */
using System;
using DevExpress.Xpo;
using DevExpress.Data.Filtering;
using System.Security.Permissions;

namespace RenviRen {
	public class StoreOrderDetails : XPLiteObject {
		private Guid fStoreOrderDetailId;
		private StoreOrders fStoreOrderId;
		private Styles fStyleId;
		/// <summary>
		/// Quantities are decimal rather than int, so fractional amounts such as 2.5 are kept
		/// exactly.
		/// </summary>
		private decimal fOrderedQuantity;
		private decimal fApprovedQuantity;
		/// <summary>
		/// CloseTime and ApproveTime are non-nullable and read DateTime.MinValue until a time is
		/// assigned.
		/// </summary>
		private DateTime fCloseTime;
		private decimal fWorkApprovedQuantity;
		private DateTime fApproveTime;
		private decimal fGrossUnitValueVatExcluded;
		private decimal fDiscountValue;
		/// <summary>
		/// NetRowValueVatExcluded is stored as assigned; nothing here recomputes it when
		/// GrossUnitValueVatExcluded, DiscountValue or the quantities change, so callers must keep
		/// these consistent.
		/// </summary>
		private decimal fNetRowValueVatExcluded;
		/// <summary>
		/// RowNumber carries no index or uniqueness rule in this class.
		/// </summary>
		private int fRowNumber;
		private Seasons fSeasonId;
		public StoreOrderDetails(Session session) : base(session) { }
		public override void AfterConstruction() {
			base.AfterConstruction();
		}
		[Key(true)]
		public Guid StoreOrderDetailId {
			get { return fStoreOrderDetailId; }
			set { SetPropertyValue("StoreOrderDetailId", ref fStoreOrderDetailId, value); }
		}
		[Association(@"StoreOrderDetailsReferencesStoreOrders")]
		public StoreOrders StoreOrderId {
			get { return fStoreOrderId; }
			set { SetPropertyValue("StoreOrderId", ref fStoreOrderId, value); }
		}
		[Association(@"StoreOrderDetailsReferencesStyles")]
		public Styles StyleId {
			get { return fStyleId; }
			set { SetPropertyValue("StyleId", ref fStyleId, value); }
		}
		public decimal OrderedQuantity {
			get { return fOrderedQuantity; }
			set { SetPropertyValue("OrderedQuantity", ref fOrderedQuantity, value); }
		}
		public decimal ApprovedQuantity {
			get { return fApprovedQuantity; }
			set { SetPropertyValue("ApprovedQuantity", ref fApprovedQuantity, value); }
		}
		public DateTime CloseTime {
			get { return fCloseTime; }
			set { SetPropertyValue("CloseTime", ref fCloseTime, value); }
		}
		public decimal WorkApprovedQuantity {
			get { return fWorkApprovedQuantity; }
			set { SetPropertyValue("WorkApprovedQuantity", ref fWorkApprovedQuantity, value); }
		}
		public DateTime ApproveTime {
			get { return fApproveTime; }
			set { SetPropertyValue("ApproveTime", ref fApproveTime, value); }
		}
		public decimal GrossUnitValueVatExcluded {
			get { return fGrossUnitValueVatExcluded; }
			set { SetPropertyValue("GrossUnitValueVatExcluded", ref fGrossUnitValueVatExcluded, value); }
		}
		public decimal DiscountValue {
			get { return fDiscountValue; }
			set { SetPropertyValue("DiscountValue", ref fDiscountValue, value); }
		}
		public decimal NetRowValueVatExcluded {
			get { return fNetRowValueVatExcluded; }
			set { SetPropertyValue("NetRowValueVatExcluded", ref fNetRowValueVatExcluded, value); }
		}
		public int RowNumber {
			get { return fRowNumber; }
			set { SetPropertyValue("RowNumber", ref fRowNumber, value); }
		}
		[Association(@"StoreOrderDetailsReferencesSeasons")]
		public Seasons SeasonId {
			get { return fSeasonId; }
			set { SetPropertyValue("SeasonId", ref fSeasonId, value); }
		}
		/// <summary>
		/// These collections are not aggregated, so their rows are not deleted together with the
		/// order line.
		/// </summary>
		[Association(@"DeliveryDocumentDetailsReferencesStoreOrderDetails")]
		public XPCollection<DeliveryDocumentDetails> DeliveryDocumentDetailsCollection { get { return GetCollection<DeliveryDocumentDetails>("DeliveryDocumentDetailsCollection"); } }
		[Association(@"MovementsReferencesStoreOrderDetails")]
		public XPCollection<Movements> MovementsCollection { get { return GetCollection<Movements>("MovementsCollection"); } }
		[Association(@"ProductContainerDetailsReferencesStoreOrderDetails")]
		public XPCollection<ProductContainerDetails> ProductContainerDetailsCollection { get { return GetCollection<ProductContainerDetails>("ProductContainerDetailsCollection"); } }
	}

}
