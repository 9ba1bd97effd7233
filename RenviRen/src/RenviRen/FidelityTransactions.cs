/*
 * Records one fidelity transaction as a flat XPO row. Store, card type and card number are plain
 * int and string values rather than references. No association therefore ties a transaction to a
 * store or a card, and XPO loads no related objects with it. Details has no length limit, while
 * StatusCode, with no Size attribute, gets XPO's default string length of 100.
 */
using System;
using DevExpress.Xpo;
using DevExpress.Data.Filtering;

namespace RenviRen
{
    public class FidelityTransactions : XPLiteObject
    {
        public FidelityTransactions(Session session) : base(session) { }
        public override void AfterConstruction() { base.AfterConstruction(); }
        Guid fTransactionId;
        /// <summary>
        /// With Key(true) on a Guid, XPO generates the key value itself instead of relying on a
        /// database identity column.
        /// </summary>
        [Key(true)]
        public Guid TransactionId
        {
            get
            {
                return fTransactionId;
            }
            set
            {
                SetPropertyValue<Guid>("TransactionId", ref fTransactionId, value);
            }
        }
        int fStoreId;
        public int StoreId
        {
            get { return fStoreId; }
            set { SetPropertyValue<int>("StoreId", ref fStoreId, value); }
        }
        /// <summary>
        /// Stored as a byte, so register numbers range from 0 to 255.
        /// </summary>
        byte fCashRegister;
        public byte CashRegister
        {
            get { return fCashRegister; }
            set { SetPropertyValue<byte>("CashRegister", ref fCashRegister, value); }
        }
        string fCardType;
        [Size(50)]
        public string CardType
        {
            get { return fCardType; }
            set { SetPropertyValue<string>("CardType", ref fCardType, value); }
        }
        string fTransactionType;
        [Size(50)]
        public string TransactionType
        {
            get { return fTransactionType; }
            set { SetPropertyValue<string>("TransactionType", ref fTransactionType, value); }
        }
        DateTime fCreateTime;
        public DateTime CreateTime
        {
            get { return fCreateTime; }
            set { SetPropertyValue<DateTime>("CreateTime", ref fCreateTime, value); }
        }
        string fCardNumber;
        [Size(50)]
        public string CardNumber
        {
            get { return fCardNumber; }
            set { SetPropertyValue<string>("CardNumber", ref fCardNumber, value); }
        }
        /// <summary>
        /// A plain int whose sign this class does not restrict.
        /// </summary>
        int fPointsAmount;
        public int PointsAmount
        {
            get { return fPointsAmount; }
            set { SetPropertyValue<int>("PointsAmount", ref fPointsAmount, value); }
        }
        string fStatusCode;
        public string StatusCode
        {
            get { return fStatusCode; }
            set { SetPropertyValue<string>("StatusCode", ref fStatusCode, value); }
        }
        string fDetails;
        /// <summary>
        /// SizeAttribute.Unlimited maps to the provider's unbounded text type, for example
        /// nvarchar(max) on SQL Server.
        /// </summary>
        [Size(SizeAttribute.Unlimited)]
        public string Details
        {
            get { return fDetails; }
            set { SetPropertyValue<string>("Details", ref fDetails, value); }
        }
    }

}
