/*
 * Defines a persistent XPO record for a client order. It holds creation, expiry and delivery
 * times, store and register numbers, the cashier and contact, a prepaid voucher, notes and a
 * clinical status number. Its rows are ClientOrderRows records, reached through
 * ClientOrderRowsCollection, which is the many side of the link each row sets with ClientOrderId.
 * StoreId and ClinicalStatusId are plain integers, not references, so nothing here ties them to
 * another record.
 */
using DevExpress.Xpo;
using System;

namespace RenviRen
{
    public class ClientOrders : XPLiteObject
    {
        int fClientOrderId;
        [Key(true)]
        public int ClientOrderId
        {
            get { return fClientOrderId; }
            set { SetPropertyValue<int>(nameof(ClientOrderId), ref fClientOrderId, value); }
        }
        int fStoreId;
        public int StoreId
        {
            get { return fStoreId; }
            set { SetPropertyValue<int>(nameof(StoreId), ref fStoreId, value); }
        }
        byte fCashRegister;
        /// <summary>
        /// Stored as a byte, so register numbers range from 0 to 255.
        /// </summary>
        public byte CashRegister
        {
            get { return fCashRegister; }
            set { SetPropertyValue<byte>(nameof(CashRegister), ref fCashRegister, value); }
        }
        /// <summary>
        /// DateTime is a value type, so an unset time reads DateTime.MinValue rather than null; the
        /// same holds for ExpiryTime and DeliveryTime.
        /// </summary>
        DateTime fCreateTime;
        public DateTime CreateTime
        {
            get { return fCreateTime; }
            set { SetPropertyValue<DateTime>(nameof(CreateTime), ref fCreateTime, value); }
        }
        SecuritySystemUser fCashierUserId;
        /// <summary>
        /// Reference to the cashier's SecuritySystemUser record, paired by this association name
        /// with a collection on that class.
        /// </summary>
        [Association(@"ClientOrdersReferencesSecuritySystemUser")]
        public SecuritySystemUser CashierUserId
        {
            get { return fCashierUserId; }
            set { SetPropertyValue<SecuritySystemUser>(nameof(CashierUserId), ref fCashierUserId, value); }
        }
        Contacts fContactId;
        [Association(@"ClientOrdersReferencesContacts")]
        public Contacts ContactId
        {
            get { return fContactId; }
            set { SetPropertyValue<Contacts>(nameof(ContactId), ref fContactId, value); }
        }
        /// <summary>
        /// Reference to a Vouchers record; null leaves the order with no voucher linked.
        /// </summary>
        Vouchers fPrepayedVoucherCode;
        [Size(500)]
        [Association(@"ClientOrdersReferencesVouchers")]
        public Vouchers PrepayedVoucherCode
        {
            get { return fPrepayedVoucherCode; }
            set { SetPropertyValue<Vouchers>(nameof(PrepayedVoucherCode), ref fPrepayedVoucherCode, value); }
        }
        DateTime fExpiryTime;
        public DateTime ExpiryTime
        {
            get { return fExpiryTime; }
            set { SetPropertyValue<DateTime>(nameof(ExpiryTime), ref fExpiryTime, value); }
        }
        DateTime fDeliveryTime;
        public DateTime DeliveryTime
        {
            get { return fDeliveryTime; }
            set { SetPropertyValue<DateTime>(nameof(DeliveryTime), ref fDeliveryTime, value); }
        }
        string fNotes;
        [Size(500)]
        public string Notes
        {
            get { return fNotes; }
            set { SetPropertyValue<string>(nameof(Notes), ref fNotes, value); }
        }
        int fClinicalStatusId;
        public int ClinicalStatusId
        {
            get { return fClinicalStatusId; }
            set { SetPropertyValue<int>(nameof(ClinicalStatusId), ref fClinicalStatusId, value); }
        }
        /// <summary>
        /// XPO fills this collection on first access from rows whose ClientOrderId points at this
        /// order, and adding a row here sets that reference.
        /// </summary>
        [Association(@"ClientOrderRowsReferencesClientOrders")]
        public XPCollection<ClientOrderRows> ClientOrderRowsCollection { get { return GetCollection<ClientOrderRows>(nameof(ClientOrderRowsCollection)); } }
        public ClientOrders(Session session)
            : base(session)
        {
        }
        /// <summary>
        /// XPO runs this only for new orders, not ones loaded from the database; it adds nothing
        /// beyond the base call.
        /// </summary>
        public override void AfterConstruction()
        {
            base.AfterConstruction();
        }
    }
}
