/*
 * Stores one discount applied to a receipt. It records the cause, a value, a percentage and the
 * loyalty points used, keyed by a generated Guid and attached to its Receipts row through a named
 * association.
 */
using System;
using DevExpress.Xpo;
using DevExpress.Data.Filtering;

namespace RenviRen {
    public class ReceiptDiscounts : XPLiteObject {
        private Guid fReceiptDiscountId;
        private Receipts fReceiptId;
        private DiscountCauses fDiscountCauseId;
        private decimal fDiscountValue;
        private decimal fDiscountPercentage;
        private int fPointsUsed;
        public ReceiptDiscounts(Session session) : base(session) { }
        public override void AfterConstruction() { base.AfterConstruction(); }
        /// <summary>
        /// The Guid key is generated by XPO because of Key(true).
        /// </summary>
        [Key(true)]
        public Guid ReceiptDiscountId {
            get { return fReceiptDiscountId; }
            set { SetPropertyValue<Guid>(nameof(ReceiptDiscountId), ref fReceiptDiscountId, value); }
        }
        [Association(@"ReceiptDiscountsReferencesReceipts")]
        public Receipts ReceiptId {
            get { return fReceiptId; }
            set { SetPropertyValue<Receipts>(nameof(ReceiptId), ref fReceiptId, value); }
        }
        [Association(@"ReceiptDiscountsReferencesDiscountCauses")]
        public DiscountCauses DiscountCauseId {
            get { return fDiscountCauseId; }
            set { SetPropertyValue<DiscountCauses>(nameof(DiscountCauseId), ref fDiscountCauseId, value); }
        }
        /// <summary>
        /// The value and the percentage are separate columns, and nothing here derives one from the
        /// other or keeps them consistent. Whichever one the caller fills is stored as given.
        /// </summary>
        public decimal DiscountValue {
            get { return fDiscountValue; }
            set { SetPropertyValue<decimal>(nameof(DiscountValue), ref fDiscountValue, value); }
        }
        public decimal DiscountPercentage {
            get { return fDiscountPercentage; }
            set { SetPropertyValue<decimal>(nameof(DiscountPercentage), ref fDiscountPercentage, value); }
        }
        /// <summary>
        /// An int count of points. A discount with no points used simply keeps 0.
        /// </summary>
        public int PointsUsed {
            get { return fPointsUsed; }
            set { SetPropertyValue<int>(nameof(PointsUsed), ref fPointsUsed, value); }
        }
    }
}
