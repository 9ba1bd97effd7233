/*
 * Header of a suspended receipt, holding the store, cash register, creation time, cashier and
 * contact. Its rows are held in SuspendedReceiptRowsCollection. That collection and
 * SuspendedReceiptRows.SuspendedReceiptId share an association name, so a row joins this receipt
 * by setting that reference, and the collection loads those rows lazily.
 */
namespace RenviRen
{
    using System;
    using System.Drawing.Drawing2D;
    using System.Windows.Forms;
    using DevExpress.Xpo;
    using DevExpress.Data.Filtering;
    using DevExpress.Xpo.DB;

    public class SuspendedReceipts : XPLiteObject
    {
        int fSuspendedReceiptId;
        [Key(true)]
        public int SuspendedReceiptId
        {
            get { return fSuspendedReceiptId; }
            set { SetPropertyValue<int>("SuspendedReceiptId", ref fSuspendedReceiptId, value); }
        }
        /// <summary>
        /// A plain integer rather than a Stores reference, so no foreign key or navigation to
        /// Stores is created for it.
        /// </summary>
        int fStoreId;
        public int StoreId
        {
            get { return fStoreId; }
            set { SetPropertyValue<int>("StoreId", ref fStoreId, value); }
        }
        /// <summary>
        /// Non-nullable byte, so every receipt carries a register number from 0 to 255, unlike the
        /// nullable CashRegister in StoreSetup.
        /// </summary>
        byte fCashRegister;
        public byte CashRegister
        {
            get { return fCashRegister; }
            set { SetPropertyValue<byte>("CashRegister", ref fCashRegister, value); }
        }
        DateTime fCreateTime;
        public DateTime CreateTime
        {
            get { return fCreateTime; }
            set { SetPropertyValue<DateTime>("CreateTime", ref fCreateTime, value); }
        }
        /// <summary>
        /// Both references are association-linked, so the receipt also appears in the matching
        /// collections on SecuritySystemUser and Contacts.
        /// </summary>
        SecuritySystemUser fCashierUserId;
        [Association(@"SuspendedReceiptsReferencesSecuritySystemUser")]
        public SecuritySystemUser CashierUserId
        {
            get { return fCashierUserId; }
            set { SetPropertyValue<SecuritySystemUser>("CashierUserId", ref fCashierUserId, value); }
        }
        Contacts fContactId;
        [Association(@"SuspendedReceiptsReferencesContacts")]
        public Contacts ContactId
        {
            get { return fContactId; }
            set { SetPropertyValue<Contacts>("ContactId", ref fContactId, value); }
        }
        [Association(@"SuspendedReceiptRowsReferencesSuspendedReceipts")]
        public XPCollection<SuspendedReceiptRows> SuspendedReceiptRowsCollection { get { return GetCollection<SuspendedReceiptRows>("SuspendedReceiptRowsCollection"); } }

        public SuspendedReceipts(Session session) : base(session) { }
        public override void AfterConstruction() { base.AfterConstruction(); }
    }

}
