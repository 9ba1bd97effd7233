/*
 * Stores one discount applied to an order detail line as an XPO row, with its type code, value,
 * optional promotion and cause, and its original value. Unlike OrderActions, it assigns its Guid
 * key as soon as a new object is constructed.
 */
using DevExpress.Xpo;
using System;

namespace RenviRen
{
    public class OrderDetailDiscounts : XPLiteObject
    {
        private Guid fOrderDiscountId;
        private OrderDetails fOrderDetailId;
        private string fDiscountType;
        private decimal fDiscountValue;
        private int? fPromotionId;
        private DiscountCauses fDiscountCauseId;
        private decimal? fOriginalDiscountValue;

        [Key(true)]
        public Guid OrderDiscountId
        {
            get { return fOrderDiscountId; }
            set { SetPropertyValue<Guid>("OrderDiscountId", ref fOrderDiscountId, value); }
        }

        [Association("OrderDetailDiscountsReferencesOrderDetails")]
        public OrderDetails OrderDetailId
        {
            get { return fOrderDetailId; }
            set { SetPropertyValue<OrderDetails>("OrderDetailId", ref fOrderDetailId, value); }
        }

        [Size(2)]
        public string DiscountType
        {
            get { return fDiscountType; }
            set { SetPropertyValue<string>("DiscountType", ref fDiscountType, value); }
        }

        /// <summary>
        /// Not nullable, so a new discount starts at 0, while OriginalDiscountValue stays null
        /// until it is set.
        /// </summary>
        public decimal DiscountValue
        {
            get { return fDiscountValue; }
            set { SetPropertyValue<decimal>("DiscountValue", ref fDiscountValue, value); }
        }

        public int? PromotionId
        {
            get { return fPromotionId; }
            set { SetPropertyValue<int?>("PromotionId", ref fPromotionId, value); }
        }

        [Association("OrderDetailDiscountsReferencesDiscountCauses")]
        public DiscountCauses DiscountCauseId
        {
            get { return fDiscountCauseId; }
            set { SetPropertyValue<DiscountCauses>("DiscountCauseId", ref fDiscountCauseId, value); }
        }

        public decimal? OriginalDiscountValue
        {
            get { return fOriginalDiscountValue; }
            set { SetPropertyValue<decimal?>("OriginalDiscountValue", ref fOriginalDiscountValue, value); }
        }

        public OrderDetailDiscounts(Session session) : base(session) { }

        public override void AfterConstruction()
        {
            base.AfterConstruction();
            // XPO calls AfterConstruction only for newly created objects, not for ones loaded from
            // the database, so the key is set before saving and related rows can reference it
            // right away.
            this.OrderDiscountId = XpoDefault.NewGuid();
        }
    }
}
