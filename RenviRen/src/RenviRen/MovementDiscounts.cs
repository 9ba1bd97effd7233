/*
 * Persists one discount applied to a movement through DevExpress XPO. It links the movement and
 * the discount cause, and stores the amount, percentage, points used, promotion number, voucher
 * code and a distribution flag. Many rows can reference the same movement through the
 * MovementDiscountsReferencesMovements association, so a single movement can carry several
 * discounts. Every setter passes through SetPropertyValue, so changes are tracked by the owning
 * Session and written on commit.
 */
namespace RenviRen
{
    using DevExpress.Xpo;
    using DevExpress.Data.Filtering;
    using System;


    /// <summary>
    /// As an XPLiteObject it has no optimistic-locking or deferred-deletion columns.
    /// </summary>
    public class MovementDiscounts : XPLiteObject
    {
        public MovementDiscounts(Session session) : base(session) { }
        public override void AfterConstruction() { base.AfterConstruction(); }
        private System.Guid fMovementDiscountId;
        /// <summary>
        /// With Key(true) on a Guid, XPO generates the key value itself rather than relying on a
        /// database identity column.
        /// </summary>
        [Key(true)]
        public System.Guid MovementDiscountId
        {
            get
            {
                return fMovementDiscountId;
            }
            set
            {
                SetPropertyValue<System.Guid>("MovementDiscountId", ref fMovementDiscountId, value);
            }
        }
        private Movements fMovementId;
        /// <summary>
        /// The association name must match the discount collection on Movements so that XPO pairs
        /// both sides.
        /// </summary>
        [Association(@"MovementDiscountsReferencesMovements")]
        public Movements MovementId
        {
            get
            {
                return fMovementId;
            }
            set
            {
                SetPropertyValue<Movements>("MovementId", ref fMovementId, value);
            }
        }
        private DiscountCauses fDiscountCauseId;
        [Association(@"MovementDiscountsReferencesDiscountCauses")]
        public DiscountCauses DiscountCauseId
        {
            get
            {
                return fDiscountCauseId;
            }
            set
            {
                SetPropertyValue<DiscountCauses>("DiscountCauseId", ref fDiscountCauseId, value);
            }
        }
        /// <summary>
        /// The discount value and percentage are stored side by side; this class does not compute
        /// one from the other.
        /// </summary>
        private decimal fDiscountValue;
        public decimal DiscountValue
        {
            get
            {
                return fDiscountValue;
            }
            set
            {
                SetPropertyValue<decimal>("DiscountValue", ref fDiscountValue, value);
            }
        }
        private decimal fDiscountPercentage;
        public decimal DiscountPercentage
        {
            get
            {
                return fDiscountPercentage;
            }
            set
            {
                SetPropertyValue<decimal>("DiscountPercentage", ref fDiscountPercentage, value);
            }
        }
        private int fPointsUsed;
        public int PointsUsed
        {
            get
            {
                return fPointsUsed;
            }
            set
            {
                SetPropertyValue<int>("PointsUsed", ref fPointsUsed, value);
            }
        }
        /// <summary>
        /// The promotion is a plain int rather than an association, so XPO enforces no reference to
        /// another table, and an unset value reads 0.
        /// </summary>
        private int fPromotionId;
        public int PromotionId
        {
            get
            {
                return fPromotionId;
            }
            set
            {
                SetPropertyValue<int>("PromotionId", ref fPromotionId, value);
            }
        }
        private bool fIsDistributedDiscount;
        /// <summary>
        /// The flag defaults to false for a new object unless it is set explicitly.
        /// </summary>
        public bool IsDistributedDiscount
        {
            get
            {
                return fIsDistributedDiscount;
            }
            set
            {
                SetPropertyValue<bool>("IsDistributedDiscount", ref fIsDistributedDiscount, value);
            }
        }
        private string fVoucherCode;
        /// <summary>
        /// Size(500) sets the voucher code column width to 500 characters.
        /// </summary>
        [Size(500)]
        public string VoucherCode
        {
            get
            {
                return fVoucherCode;
            }
            set
            {
                SetPropertyValue<string>("VoucherCode", ref fVoucherCode, value);
            }
        }
    }

}
