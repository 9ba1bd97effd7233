/*
 * Stores a purchase-order type as an XPO lookup row with an identity key, a code of up to 5
 * characters and a description of up to 500. Purchase orders, store orders and buyer plans each
 * reference a type, and one collection per referencing class gives the reverse navigation.
 */
using DevExpress.Xpo;
using DevExpress.Data.Filtering;

namespace RenviRen {
    public class PurchaseOrderTypes : XPLiteObject {
        private int fPurchaseOrderTypeId;
        private string fCode;
        private string fDescription;
        public PurchaseOrderTypes(Session session) : base(session) { }
        public override void AfterConstruction() { base.AfterConstruction(); }
        [Key(true)]
        public int PurchaseOrderTypeId {
            get { return fPurchaseOrderTypeId; }
            set { SetPropertyValue<int>(nameof(PurchaseOrderTypeId), ref fPurchaseOrderTypeId, value); }
        }
        /// <summary>
        /// Size(5) sets the column length. Whether a longer value is refused or cut off is decided
        /// by the database when the row is written, not by this setter.
        /// </summary>
        [Size(5)]
        public string Code {
            get { return fCode; }
            set { SetPropertyValue<string>(nameof(Code), ref fCode, value); }
        }
        [Size(500)]
        public string Description {
            get { return fDescription; }
            set { SetPropertyValue<string>(nameof(Description), ref fDescription, value); }
        }
        /// <summary>
        /// Each of the three collections needs a matching Association name on the reference
        /// property of the other class; XPO joins the two sides only by this string.
        /// </summary>
        [Association(@"PurchaseOrdersReferencesPurchaseOrderTypes")]
        public XPCollection<PurchaseOrders> PurchaseOrdersCollection { get { return GetCollection<PurchaseOrders>(nameof(PurchaseOrdersCollection)); } }
        [Association(@"StoreOrdersReferencesPurchaseOrderTypes")]
        public XPCollection<StoreOrders> StoreOrdersCollection { get { return GetCollection<StoreOrders>(nameof(StoreOrdersCollection)); } }
        [Association(@"BuyerPlansReferencesPurchaseOrderTypes")]
        public XPCollection<BuyerPlans> BuyerPlansCollection { get { return GetCollection<BuyerPlans>(nameof(BuyerPlansCollection)); } }
    }
}
