/*
 * Maps one action recorded against an order to a persistent XPO row, with its type code,
 * timestamps, voucher and payment values, and links to the order, the creating user and its detail
 * rows. Every stored property writes through SetPropertyValue, so the owning session tracks the
 * change and its unit of work saves it. The one computed property, ReceiptNumberAndDate, builds a
 * display text: either the action's own Description or a receipt looked up by ReceiptId through
 * the same session.
 */
using DevExpress.Xpo;
using System;

namespace RenviRen
{
    public class OrderActions : XPLiteObject
    {
        public OrderActions(Session session) : base(session) { }

        /// <summary>
        /// No key is assigned here, unlike OrderDetailDiscounts, so OrderActionId stays empty on a
        /// new object until Key(true) key generation fills it.
        /// </summary>
        public override void AfterConstruction()
        {
            base.AfterConstruction();
        }

        Guid fOrderActionId;
        [Key(true)]
        public Guid OrderActionId
        {
            get { return fOrderActionId; }
            set { SetPropertyValue("OrderActionId", ref fOrderActionId, value); }
        }
        Orders fOrderId;
        /// <summary>
        /// XPO pairs the two ends of this many-to-one link by association name, so the matching
        /// collection in Orders must use the same name.
        /// </summary>
        [Association(@"OrderActionsReferencesOrders")]
        public Orders OrderId
        {
            get { return fOrderId; }
            set { SetPropertyValue("OrderId", ref fOrderId, value); }
        }
        /// <summary>
        /// ActionIndex, ActionIndexRowNumber and ActionState are not nullable, so a new action
        /// starts them at 0, while the nullable fields start as null.
        /// </summary>
        short fActionIndex;
        public short ActionIndex
        {
            get { return fActionIndex; }
            set { SetPropertyValue("ActionIndex", ref fActionIndex, value); }
        }
        short fActionIndexRowNumber;
        public short ActionIndexRowNumber
        {
            get { return fActionIndexRowNumber; }
            set { SetPropertyValue("ActionIndexRowNumber", ref fActionIndexRowNumber, value); }
        }
        string fActionType;
        /// <summary>
        /// The column holds at most ten characters; every code compared in ReceiptNumberAndDate has
        /// three.
        /// </summary>
        [Size(10)]
        public string ActionType
        {
            get { return fActionType; }
            set { SetPropertyValue("ActionType", ref fActionType, value); }
        }
        DateTime? fCreateTime;
        public DateTime? CreateTime
        {
            get { return fCreateTime; }
            set { SetPropertyValue("CreateTime", ref fCreateTime, value); }
        }
        DateTime? fExpireTime;
        public DateTime? ExpireTime
        {
            get { return fExpireTime; }
            set { SetPropertyValue("ExpireTime", ref fExpireTime, value); }
        }
        int? fVoucherGeneratorId;
        public int? VoucherGeneratorId
        {
            get { return fVoucherGeneratorId; }
            set { SetPropertyValue("VoucherGeneratorId", ref fVoucherGeneratorId, value); }
        }
        decimal? fVoucherValue;
        public decimal? VoucherValue
        {
            get { return fVoucherValue; }
            set { SetPropertyValue("VoucherValue", ref fVoucherValue, value); }
        }
        byte fActionState;
        public byte ActionState
        {
            get { return fActionState; }
            set { SetPropertyValue("ActionState", ref fActionState, value); }
        }
        Guid? fReceiptId;
        public Guid? ReceiptId
        {
            get { return fReceiptId; }
            set { SetPropertyValue("ReceiptId", ref fReceiptId, value); }
        }
        string fDescription;
        public string Description
        {
            get { return fDescription; }
            set { SetPropertyValue("Description", ref fDescription, value); }
        }
        DateTime? fTransferTime;
        public DateTime? TransferTime
        {
            get { return fTransferTime; }
            set { SetPropertyValue("TransferTime", ref fTransferTime, value); }
        }
        DateTime? fModifyTime;
        public DateTime? ModifyTime
        {
            get { return fModifyTime; }
            set { SetPropertyValue("ModifyTime", ref fModifyTime, value); }
        }
        decimal? fAmount;
        public decimal? Amount
        {
            get { return fAmount; }
            set { SetPropertyValue("Amount", ref fAmount, value); }
        }
        string fPaymentTypeCode;
        public string PaymentTypeCode
        {
            get { return fPaymentTypeCode; }
            set { SetPropertyValue("PaymentTypeCode", ref fPaymentTypeCode, value); }
        }
        Guid? fDeliveryDocumentId;
        public Guid? DeliveryDocumentId
        {
            get { return fDeliveryDocumentId; }
            set { SetPropertyValue("DeliveryDocumentId", ref fDeliveryDocumentId, value); }
        }
        /// <summary>
        /// Not mapped to a column, so it is recomputed on each read, and the receipt branch queries
        /// the session every time.
        /// </summary>
        [NonPersistent]
        public string ReceiptNumberAndDate
        {
            get
            {
                // The comparisons are exact and case-sensitive; for these seven codes Description
                // is returned even when it is null or empty.
                if (!string.IsNullOrEmpty(this.ActionType) && (this.ActionType == "SPO" || this.ActionType == "SEG" || this.ActionType == "SRO" || this.ActionType == "RFA" || this.ActionType == "RCN" || this.ActionType == "STL" || this.ActionType == "LEG") ) 
                    return this.Description;
                else if(!string.IsNullOrEmpty(this.ActionType) && (this.ActionType == "RVS" && !string.IsNullOrEmpty(this.Description)))
                    return this.Description;
                else
                {
                    // Reached for any other code, a null or empty ActionType, or RVS with an empty
                    // Description, which then falls back to the receipt.
                    Receipts rec;
                    if (this.ReceiptId == null || this.ReceiptId == Guid.Empty)
                        return "";
                    // A key that matches no stored receipt makes this return null.
                    rec = this.Session.GetObjectByKey<Receipts>(this.ReceiptId);
                    if (rec == null)
                        return  "Eseguito in cassa";
                    // The result is the receipt number, a dash, then day, month, two-digit year
                    // and 24-hour time; the '/' in the pattern becomes the current culture's date
                    // separator.
                    return string.Format("{0} - {1:dd/MM/yy HH:mm}", rec.ReceiptNumber, rec.CreateTime);
                }
            }
        }
        SecuritySystemUser fCreateUserId;
        [Association(@"OrderActionsReferencesSecuritySystemUser")]
        public SecuritySystemUser CreateUserId
        {
            get { return fCreateUserId; }
            set { SetPropertyValue("CreateUserId", ref fCreateUserId, value); }
        }
        /// <summary>
        /// Detail rows whose association reference points back to this action, loaded on first
        /// access through GetCollection.
        /// </summary>
        [Association(@"OrderActionDetailsReferencesOrderActions")]
        public XPCollection<OrderActionDetails> OrderActionDetailsCollection { get { return GetCollection<OrderActionDetails>("OrderActionDetailsCollection"); } }
    }
}
