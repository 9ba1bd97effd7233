/*
 * Stores one style line of a purchase order product: a style, a decimal quantity and a link to an
 * order detail, keyed by a Guid. Each line hangs under a PurchaseOrderProducts row through a named
 * association. Entrance-goods details and movements reference the line in turn, so this type sits
 * between the purchase order tree and the goods that later arrive or move against it.
 */
using System;
using DevExpress.Xpo;
using DevExpress.Data.Filtering;

namespace RenviRen {
    public class PurchaseOrderStyles : XPLiteObject {
        private Styles fStyleId;
        private decimal fQuantity;
        private OrderDetails fOrderDetailId;
        private Guid fPurchaseOrderStyleGuid;
        private PurchaseOrderProducts fPurchaseOrderProductGuid;
        public PurchaseOrderStyles(Session session) : base(session) { }
        public override void AfterConstruction() { base.AfterConstruction(); }
        [Association(@"PurchaseOrderStylesReferencesStyles")]
        public Styles StyleId {
            get { return fStyleId; }
            set { SetPropertyValue<Styles>(nameof(StyleId), ref fStyleId, value); }
        }
        /// <summary>
        /// Decimal rather than int, so fractional quantities are accepted. Nothing here rejects
        /// zero or negative values.
        /// </summary>
        public decimal Quantity {
            get { return fQuantity; }
            set { SetPropertyValue<decimal>(nameof(Quantity), ref fQuantity, value); }
        }
        [Association(@"PurchaseOrderStylesReferencesOrderDetails")]
        public OrderDetails OrderDetailId {
            get { return fOrderDetailId; }
            set { SetPropertyValue<OrderDetails>(nameof(OrderDetailId), ref fOrderDetailId, value); }
        }
        /// <summary>
        /// Because of Key(true), XPO generates this Guid key instead of the caller supplying one.
        /// Child rows in the two collections below hold references that resolve to this value.
        /// </summary>
        [Key(true)]
        public Guid PurchaseOrderStyleGuid {
            get { return fPurchaseOrderStyleGuid; }
            set { SetPropertyValue<Guid>(nameof(PurchaseOrderStyleGuid), ref fPurchaseOrderStyleGuid, value); }
        }
        /// <summary>
        /// Despite the Guid suffix, this holds the parent PurchaseOrderProducts object. XPO writes
        /// that object's key into the column and loads the object back on read.
        /// </summary>
        [Association(@"PurchaseOrderStylesReferencesPurchaseOrderProducts")]
        public PurchaseOrderProducts PurchaseOrderProductGuid {
            get { return fPurchaseOrderProductGuid; }
            set { SetPropertyValue<PurchaseOrderProducts>(nameof(PurchaseOrderProductGuid), ref fPurchaseOrderProductGuid, value); }
        }
        /// <summary>
        /// The collection is filled lazily by GetCollection on first access and lists the
        /// entrance-goods details whose reference points at this style line.
        /// </summary>
        [Association(@"EntranceGoodsOrderDetailsReferencesPurchaseOrderStyles")]
        public XPCollection<EntranceGoodsOrderDetails> EntranceGoodsOrderDetailsCollection { get { return GetCollection<EntranceGoodsOrderDetails>(nameof(EntranceGoodsOrderDetailsCollection)); } }
        [Association(@"MovementsReferencesPurchaseOrderStyles")]
        public XPCollection<Movements> MovementsCollection { get { return GetCollection<Movements>(nameof(MovementsCollection)); } }
    }
}
