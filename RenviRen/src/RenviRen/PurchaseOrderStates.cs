/*
 * Stores one purchase-order state as an XPO lookup row: a numeric identity key, a short code, a
 * name and an open flag. Purchase orders and buyer plans each point at a state, and the two
 * collections expose those rows through named associations.
 */
using DevExpress.Xpo;
using DevExpress.Data.Filtering;

namespace RenviRen {
    public class PurchaseOrderStates : XPLiteObject {
        private int fPurchaseOrderStateId;
        private string fCode;
        private string fName;
        /// <summary>
        /// Stored as a plain bit. Nothing in this class uses it, so any rule that depends on a
        /// state being open lives in the callers.
        /// </summary>
        private bool fIsOpen;
        public PurchaseOrderStates(Session session) : base(session) { }
        public override void AfterConstruction() { base.AfterConstruction(); }
        [Key(true)]
        public int PurchaseOrderStateId {
            get { return fPurchaseOrderStateId; }
            set { SetPropertyValue<int>(nameof(PurchaseOrderStateId), ref fPurchaseOrderStateId, value); }
        }
        [Size(5)]
        public string Code {
            get { return fCode; }
            set { SetPropertyValue<string>(nameof(Code), ref fCode, value); }
        }
        [Size(500)]
        public string Name {
            get { return fName; }
            set { SetPropertyValue<string>(nameof(Name), ref fName, value); }
        }
        public bool IsOpen {
            get { return fIsOpen; }
            set { SetPropertyValue<bool>(nameof(IsOpen), ref fIsOpen, value); }
        }
        /// <summary>
        /// XPO pairs both ends of an association by this exact string, so it must match the
        /// attribute on PurchaseOrders.PurchaseOrderStateId. Renaming one side alone breaks the
        /// link.
        /// </summary>
        [Association(@"PurchaseOrdersReferencesPurchaseOrderStates")]
        public XPCollection<PurchaseOrders> PurchaseOrdersCollection { get { return GetCollection<PurchaseOrders>(nameof(PurchaseOrdersCollection)); } }
        [Association(@"BuyerPlansReferencesPurchaseOrderStates")]
        public XPCollection<BuyerPlans> BuyerPlansCollection { get { return GetCollection<BuyerPlans>(nameof(BuyerPlansCollection)); } }
    }
}
