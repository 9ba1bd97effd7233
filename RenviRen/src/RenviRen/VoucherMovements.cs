/*
 * Records one voucher movement per row: the voucher code, the time, the store and cash register, a
 * value, and the receipt or order it belongs to. The voucher is named by its code string rather
 * than by a reference to Vouchers. No association links the two, and nothing here checks that the
 * code exists. The only object reference is to Stores. The key is a GUID that the caller supplies.
 */
namespace RenviRen {
    using System;
    using DevExpress.Xpo;
    
    /// <summary>
    /// It has no Persistent attribute, so the table is named after the class.
    /// </summary>
    public class VoucherMovements : XPLiteObject {
        private Guid fMovementGuid;
        private int fMovementNumber;
        private Stores fStoreId;
        private byte fCashRegister;
        private System.DateTime fMovementTime;
        private string fVoucherCode;
        private decimal fValue;
        private int fReceiptNumber;
        private System.DateTime fReceiptDay;
        private Guid fReceiptId;
        private string fOrderNumber;
        private decimal fOrderValue;
        private Nullable<bool> fIsOnline;
        public VoucherMovements(Session session) : 
                base(session) {
        }
        public override void AfterConstruction() {
            base.AfterConstruction();
        }
        /// <summary>
        /// Key(false) means XPO does not generate this value. It stays Guid.Empty until set, so
        /// each new movement needs its own GUID before saving, or two unsaved movements would
        /// collide on the same key.
        /// </summary>
        [Key(false)]
        public Guid MovementGuid {
            get => fMovementGuid;
            // nameof produces the same "MovementGuid" string that the other setters spell out as
            // literals. It follows a rename of the property, while the literal strings would have
            // to be changed by hand.
            set => SetPropertyValue(nameof(MovementGuid), ref fMovementGuid, value);
        }
        public int MovementNumber {
            get {
                return this.fMovementNumber;
            }
            set {
                SetPropertyValue<int>("MovementNumber", ref this.fMovementNumber, value);
            }
        }
        [Association(@"VoucherMovementsReferencesStores")]
        public Stores StoreId {
            get {
                return this.fStoreId;
            }
            set {
                SetPropertyValue<Stores>("StoreId", ref this.fStoreId, value);
            }
        }
        /// <summary>
        /// A byte, so register numbers are limited to 0–255.
        /// </summary>
        public byte CashRegister {
            get {
                return this.fCashRegister;
            }
            set {
                SetPropertyValue<byte>("CashRegister", ref this.fCashRegister, value);
            }
        }
        public System.DateTime MovementTime {
            get {
                return this.fMovementTime;
            }
            set {
                SetPropertyValue<System.DateTime>("MovementTime", ref this.fMovementTime, value);
            }
        }
        /// <summary>
        /// VoucherCode has the same 500-character width as the Vouchers key, so any stored voucher
        /// code fits here.
        /// </summary>
        [Size(500)]
        public string VoucherCode {
            get {
                return this.fVoucherCode;
            }
            set {
                SetPropertyValue<string>("VoucherCode", ref this.fVoucherCode, value);
            }
        }
        public decimal Value {
            get {
                return this.fValue;
            }
            set {
                SetPropertyValue<decimal>("Value", ref this.fValue, value);
            }
        }
        public int ReceiptNumber {
            get {
                return this.fReceiptNumber;
            }
            set {
                SetPropertyValue<int>("ReceiptNumber", ref this.fReceiptNumber, value);
            }
        }
        public System.DateTime ReceiptDay {
            get {
                return this.fReceiptDay;
            }
            set {
                SetPropertyValue<System.DateTime>("ReceiptDay", ref this.fReceiptDay, value);
            }
        }
        /// <summary>
        /// ReceiptId is not nullable, so a movement with no receipt still stores a GUID, which is
        /// Guid.Empty unless it is set.
        /// </summary>
        public Guid ReceiptId {
            get {
                return this.fReceiptId;
            }
            set {
                SetPropertyValue<Guid>("ReceiptId", ref this.fReceiptId, value);
            }
        }
        /// <summary>
        /// With no Size attribute, this column gets XPO's default string length, unlike the sized
        /// columns in this class.
        /// </summary>
        public string OrderNumber {
            get {
                return this.fOrderNumber;
            }
            set {
                SetPropertyValue<string>("OrderNumber", ref this.fOrderNumber, value);
            }
        }
        public decimal OrderValue {
            get {
                return this.fOrderValue;
            }
            set {
                SetPropertyValue<decimal>("OrderValue", ref this.fOrderValue, value);
            }
        }
        /// <summary>
        /// Nullable, so null is kept apart from false. A movement created without setting this
        /// field stores null.
        /// </summary>
        public Nullable<bool> IsOnline { get => fIsOnline; set => SetPropertyValue(nameof(IsOnline), ref fIsOnline, value); }
    }
}
