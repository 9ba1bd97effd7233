/*
 * Represents one issued voucher, keyed by its code string. Each record holds the generator that
 * produced it, the store and cash register, a running number, a discount value and percentage, and
 * the currency. It also holds creation details, validity and expiry dates, activation and disable
 * times, an optional promotion and an optional contact GUID. VoucherGeneratorId pairs with
 * VoucherGenerators.VouchersCollection, and ClientOrdersCollection lists the orders that refer to
 * this voucher. Movements for a voucher live in VoucherMovements under the same code string, with
 * no association between the two.
 */
namespace RenviRen {
    using System;
    using DevExpress.Xpo;
    
    /// <summary>
    /// It has no Persistent attribute, so it maps to a table named Vouchers.
    /// </summary>
    public class Vouchers : XPLiteObject {
        private string fVoucherCode;
        private VoucherGenerators fVoucherGeneratorId;
        private Stores fStoreId;
        private byte fCashRegister;
        private int fVoucherNumber;
        private decimal fDiscountValue;
        private decimal fDiscountPercentage;
        private Currencies fCurrencyId;
        private System.DateTime fCreateTime;
        private SecuritySystemUser fCreateUserId;
        private System.DateTime fExpireDate;
        private System.DateTime fActivationTime;
        private Promotions fPromotionId;
        private System.DateTime fDisableTime;
        private System.DateTime fValidityStartDate;
        private Nullable<Guid> fContactId;
        public Vouchers(Session session) : 
                base(session) {
        }
        public override void AfterConstruction() {
            base.AfterConstruction();
        }
        /// <summary>
        /// The key is not generated. The caller must set a code of up to 500 characters that is
        /// unique among vouchers before saving. VoucherMovements matches movements to a voucher by
        /// this value.
        /// </summary>
        [Key()]
        [Size(500)]
        public string VoucherCode {
            get {
                return this.fVoucherCode;
            }
            set {
                SetPropertyValue<string>("VoucherCode", ref this.fVoucherCode, value);
            }
        }
        /// <summary>
        /// XPO keeps the generator's VouchersCollection in step when this reference changes. A null
        /// value leaves the voucher without a generator.
        /// </summary>
        [Association(@"VouchersReferencesVoucherGenerators")]
        public VoucherGenerators VoucherGeneratorId {
            get {
                return this.fVoucherGeneratorId;
            }
            set {
                SetPropertyValue<VoucherGenerators>("VoucherGeneratorId", ref this.fVoucherGeneratorId, value);
            }
        }
        [Association(@"VouchersReferencesStores")]
        public Stores StoreId {
            get {
                return this.fStoreId;
            }
            set {
                SetPropertyValue<Stores>("StoreId", ref this.fStoreId, value);
            }
        }
        /// <summary>
        /// A byte, so the register number is limited to 0–255, the same range as in
        /// VoucherMovements.
        /// </summary>
        public byte CashRegister {
            get {
                return this.fCashRegister;
            }
            set {
                SetPropertyValue<byte>("CashRegister", ref this.fCashRegister, value);
            }
        }
        public int VoucherNumber {
            get {
                return this.fVoucherNumber;
            }
            set {
                SetPropertyValue<int>("VoucherNumber", ref this.fVoucherNumber, value);
            }
        }
        /// <summary>
        /// DiscountValue and DiscountPercentage are stored side by side, and nothing here makes
        /// them exclusive or checks their ranges.
        /// </summary>
        public decimal DiscountValue {
            get {
                return this.fDiscountValue;
            }
            set {
                SetPropertyValue<decimal>("DiscountValue", ref this.fDiscountValue, value);
            }
        }
        public decimal DiscountPercentage {
            get {
                return this.fDiscountPercentage;
            }
            set {
                SetPropertyValue<decimal>("DiscountPercentage", ref this.fDiscountPercentage, value);
            }
        }
        [Size(3)]
        [Association(@"VouchersReferencesCurrencies")]
        public Currencies CurrencyId {
            get {
                return this.fCurrencyId;
            }
            set {
                SetPropertyValue<Currencies>("CurrencyId", ref this.fCurrencyId, value);
            }
        }
        public System.DateTime CreateTime {
            get {
                return this.fCreateTime;
            }
            set {
                SetPropertyValue<System.DateTime>("CreateTime", ref this.fCreateTime, value);
            }
        }
        /// <summary>
        /// This reference links to the SecuritySystemUser that created the voucher, and it may be
        /// null.
        /// </summary>
        [Association(@"VouchersReferencesSecuritySystemUser")]
        public SecuritySystemUser CreateUserId {
            get {
                return this.fCreateUserId;
            }
            set {
                SetPropertyValue<SecuritySystemUser>("CreateUserId", ref this.fCreateUserId, value);
            }
        }
        /// <summary>
        /// ExpireDate, ActivationTime, DisableTime and ValidityStartDate are not nullable. They
        /// hold default(DateTime) until assigned, so an unset date cannot be told apart from that
        /// value.
        /// </summary>
        public System.DateTime ExpireDate {
            get {
                return this.fExpireDate;
            }
            set {
                SetPropertyValue<System.DateTime>("ExpireDate", ref this.fExpireDate, value);
            }
        }
        public System.DateTime ActivationTime {
            get {
                return this.fActivationTime;
            }
            set {
                SetPropertyValue<System.DateTime>("ActivationTime", ref this.fActivationTime, value);
            }
        }
        /// <summary>
        /// This reference may be null for vouchers that are not tied to a promotion.
        /// </summary>
        [Association(@"VouchersReferencesPromotions")]
        public Promotions PromotionId {
            get {
                return this.fPromotionId;
            }
            set {
                SetPropertyValue<Promotions>("PromotionId", ref this.fPromotionId, value);
            }
        }
        public System.DateTime DisableTime {
            get {
                return this.fDisableTime;
            }
            set {
                SetPropertyValue<System.DateTime>("DisableTime", ref this.fDisableTime, value);
            }
        }
        public System.DateTime ValidityStartDate {
            get {
                return this.fValidityStartDate;
            }
            set {
                SetPropertyValue<System.DateTime>("ValidityStartDate", ref this.fValidityStartDate, value);
            }
        }
        /// <summary>
        /// ContactId is a nullable GUID rather than an object reference, so no association or
        /// lookup is made from it.
        /// </summary>
        public Nullable<Guid> ContactId {
            get {
                return this.fContactId;
            }
            set {
                SetPropertyValue<Nullable<Guid>>("ContactId", ref this.fContactId, value);
            }
        }
        /// <summary>
        /// XPO loads this collection lazily. It holds the ClientOrders whose reference in this
        /// association points to this voucher.
        /// </summary>
        [Association(@"ClientOrdersReferencesVouchers")]
        public XPCollection<ClientOrders> ClientOrdersCollection {
            get {
                return GetCollection<ClientOrders>("ClientOrdersCollection");
            }
        }
    }
}
