/*
 * Stores one line of a purchase plan. It names a store, a product, a colour and a box, together
 * with how many boxes to buy. The line belongs to a PurchasePlans row through a named association,
 * and its product, colour, box and store each resolve to their own persisted objects.
 */
using DevExpress.Xpo;
using DevExpress.Data.Filtering;

namespace RenviRen {
    public class PurchasePlanDetails : XPLiteObject {
        private int fPurchasePlanDetailId;
        private PurchasePlans fPurchasePlanId;
        private Stores fStoreId;
        private Products fProductId;
        private Colors fColorId;
        private Boxes fBoxId;
        private int fBoxQuantity;
        public PurchasePlanDetails(Session session) : base(session) { }
        public override void AfterConstruction() { base.AfterConstruction(); }
        /// <summary>
        /// The identity key is assigned by the database, so the key is 0 until the line is saved.
        /// </summary>
        [Key(true)]
        public int PurchasePlanDetailId {
            get { return fPurchasePlanDetailId; }
            set { SetPropertyValue<int>(nameof(PurchasePlanDetailId), ref fPurchasePlanDetailId, value); }
        }
        [Association(@"PurchasePlanDetailsReferencesPurchasePlans")]
        public PurchasePlans PurchasePlanId {
            get { return fPurchasePlanId; }
            set { SetPropertyValue<PurchasePlans>(nameof(PurchasePlanId), ref fPurchasePlanId, value); }
        }
        [Association(@"PurchasePlanDetailsReferencesStores")]
        public Stores StoreId {
            get { return fStoreId; }
            set { SetPropertyValue<Stores>(nameof(StoreId), ref fStoreId, value); }
        }
        /// <summary>
        /// Size(4) limits the column holding the product reference, so the key of Products must fit
        /// in four characters.
        /// </summary>
        [Size(4)]
        [Association(@"PurchasePlanDetailsReferencesProducts")]
        public Products ProductId {
            get { return fProductId; }
            set { SetPropertyValue<Products>(nameof(ProductId), ref fProductId, value); }
        }
        [Association(@"PurchasePlanDetailsReferencesColors")]
        public Colors ColorId {
            get { return fColorId; }
            set { SetPropertyValue<Colors>(nameof(ColorId), ref fColorId, value); }
        }
        /// <summary>
        /// Pairs with a collection on Boxes that uses the same association name. BoxQuantity counts
        /// boxes of this kind, not single pieces.
        /// </summary>
        [Association(@"PurchasePlanDetailsReferencesBoxes")]
        public Boxes BoxId {
            get { return fBoxId; }
            set { SetPropertyValue<Boxes>(nameof(BoxId), ref fBoxId, value); }
        }
        /// <summary>
        /// A plain int with no range check, so zero or negative box counts are stored as given.
        /// </summary>
        public int BoxQuantity {
            get { return fBoxQuantity; }
            set { SetPropertyValue<int>(nameof(BoxQuantity), ref fBoxQuantity, value); }
        }
    }
}
