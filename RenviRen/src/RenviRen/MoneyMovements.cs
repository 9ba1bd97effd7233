/*
 * Maps one movement of money for a store and cash register. Each row holds an amount with a
 * payment type and a movement type, plus cause, source and destination accountant keys with
 * free-text source and destination names. It also records the users who created, sent and received
 * the movement, and an optional link to a store day close. Create, transfer and receive times sit
 * alongside. Every property goes through SetPropertyValue, so the session tracks changes until
 * commit. Nothing here fills in defaults or checks that amounts, keys or times agree.
 */
using System;
using DevExpress.Xpo;

namespace RenviRen
{
    public class MoneyMovements : XPLiteObject
    {
        Guid fMoneyMovementId;
        Stores fStoreId;
        byte fCashRegister;
        DateTime fCreateTime;
        AccountantKeys fCauseAccountantKeyId;
        AccountantKeys fSourceAccountantKeyId;
        string fSourceName;
        AccountantKeys fDestinationAccountantKeyId;
        string fDestinationName;
        PosPaymentTypes fPosPaymentTypeId;
        decimal fAmount;
        SecuritySystemUser fUserId;
        string fNotes;
        SecuritySystemUser fSourceUserId;
        SecuritySystemUser fDestinationUserId;
        StoreDayCloses fStoreDayCloseId;
        DateTime? fTransferTime;
        DateTime fReceiveTime;
        MoneyMovementTypes fMoneyMovementTypeId;

        public MoneyMovements(Session session) : base(session) { }

        public override void AfterConstruction() { base.AfterConstruction(); }

        /// <summary>
        /// Key(true) on a Guid leaves generation of the key to XPO rather than to a database
        /// identity column.
        /// </summary>
        [Key(true)]
        public Guid MoneyMovementId
        {
            get { return fMoneyMovementId; }
            set { SetPropertyValue(nameof(MoneyMovementId), ref fMoneyMovementId, value); }
        }
        [Association("MoneyMovementsReferencesStores")]
        public Stores StoreId
        {
            get { return fStoreId; }
            set { SetPropertyValue(nameof(StoreId), ref fStoreId, value); }
        }
        /// <summary>
        /// CashRegister is a byte, so register numbers range from 0 to 255.
        /// </summary>
        public byte CashRegister
        {
            get { return fCashRegister; }
            set { SetPropertyValue(nameof(CashRegister), ref fCashRegister, value); }
        }
        public DateTime CreateTime
        {
            get { return fCreateTime; }
            set { SetPropertyValue(nameof(CreateTime), ref fCreateTime, value); }
        }
        /// <summary>
        /// Cause, source and destination all point at AccountantKeys, so each needs its own
        /// association name. AccountantKeys must declare collections with these exact names for XPO
        /// to pair each reference with its own collection.
        /// </summary>
        [Association("MoneyMovementsReferencesAccountantKeys_Cause")]
        public AccountantKeys CauseAccountantKeyId
        {
            get { return fCauseAccountantKeyId; }
            set { SetPropertyValue(nameof(CauseAccountantKeyId), ref fCauseAccountantKeyId, value); }
        }
        [Association("MoneyMovementsReferencesAccountantKeys_Source")]
        public AccountantKeys SourceAccountantKeyId
        {
            get { return fSourceAccountantKeyId; }
            set { SetPropertyValue(nameof(SourceAccountantKeyId), ref fSourceAccountantKeyId, value); }
        }
        /// <summary>
        /// Free text kept beside SourceAccountantKeyId, and nothing here keeps the two in step.
        /// </summary>
        [Size(500)]
        public string SourceName
        {
            get { return fSourceName; }
            set { SetPropertyValue(nameof(SourceName), ref fSourceName, value); }
        }
        [Association("MoneyMovementsReferencesAccountantKeys_Destination")]
        public AccountantKeys DestinationAccountantKeyId
        {
            get { return fDestinationAccountantKeyId; }
            set { SetPropertyValue(nameof(DestinationAccountantKeyId), ref fDestinationAccountantKeyId, value); }
        }
        [Size(500)]
        public string DestinationName
        {
            get { return fDestinationName; }
            set { SetPropertyValue(nameof(DestinationName), ref fDestinationName, value); }
        }
        [Association("MoneyMovementsReferencesPosPaymentTypes")]
        public PosPaymentTypes PosPaymentTypeId
        {
            get { return fPosPaymentTypeId; }
            set { SetPropertyValue(nameof(PosPaymentTypeId), ref fPosPaymentTypeId, value); }
        }
        /// <summary>
        /// A decimal keeps currency amounts exact, but nothing here restricts their sign or range.
        /// </summary>
        public decimal Amount
        {
            get { return fAmount; }
            set { SetPropertyValue(nameof(Amount), ref fAmount, value); }
        }
        [Association("MoneyMovementsReferencesSecuritySystemUser")]
        public SecuritySystemUser UserId
        {
            get { return fUserId; }
            set { SetPropertyValue(nameof(UserId), ref fUserId, value); }
        }
        [Size(500)]
        public string Notes
        {
            get { return fNotes; }
            set { SetPropertyValue(nameof(Notes), ref fNotes, value); }
        }
        /// <summary>
        /// The source user uses the association ending in 2 and the destination user the one ending
        /// in 1, so the matching collections on SecuritySystemUser must follow the same pairing.
        /// </summary>
        [Association("MoneyMovementsReferencesSecuritySystemUser2")]
        public SecuritySystemUser SourceUserId
        {
            get { return fSourceUserId; }
            set { SetPropertyValue(nameof(SourceUserId), ref fSourceUserId, value); }
        }
        [Association("MoneyMovementsReferencesSecuritySystemUser1")]
        public SecuritySystemUser DestinationUserId
        {
            get { return fDestinationUserId; }
            set { SetPropertyValue(nameof(DestinationUserId), ref fDestinationUserId, value); }
        }
        [Association("MoneyMovementsReferencesStoreDayCloses")]
        public StoreDayCloses StoreDayCloseId
        {
            get { return fStoreDayCloseId; }
            set { SetPropertyValue(nameof(StoreDayCloseId), ref fStoreDayCloseId, value); }
        }
        /// <summary>
        /// TransferTime is nullable, so a movement can have no transfer time. ReceiveTime is not
        /// nullable and holds DateTime.MinValue until it is set.
        /// </summary>
        public DateTime? TransferTime
        {
            get { return fTransferTime; }
            set { SetPropertyValue(nameof(TransferTime), ref fTransferTime, value); }
        }
        public DateTime ReceiveTime
        {
            get { return fReceiveTime; }
            set { SetPropertyValue(nameof(ReceiveTime), ref fReceiveTime, value); }
        }
        [Association("MoneyMovementsReferencesMoneyMovementTypes")]
        public MoneyMovementTypes MoneyMovementTypeId
        {
            get { return fMoneyMovementTypeId; }
            set { SetPropertyValue(nameof(MoneyMovementTypeId), ref fMoneyMovementTypeId, value); }
        }
    }
}
