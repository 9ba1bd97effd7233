/*
 * Holds one day close per store and cash register as a wide XPO row. Each payment kind has App-
 * and Rev-prefixed decimal columns, with four numbered fiscal department slots and the
 * certification, transfer and registration times alongside. The close references its store and
 * user. VAT lines, currency divisions and accountant registrations hang off it through three
 * collections that XPO pairs by association name. Every amount is stored as assigned: nothing here
 * derives one column from another or checks that App and Rev figures agree.
 */
using System;
using DevExpress.Xpo;
using DevExpress.Data.Filtering;

namespace RenviRen
{
    public class FiscalDayCloses : XPLiteObject
    {
        public FiscalDayCloses(Session session) : base(session) { }
        public override void AfterConstruction() { base.AfterConstruction(); }
        Guid fFiscalDayCloseId;
        /// <summary>
        /// The Guid key is generated by XPO, and child rows in the three collections refer to the
        /// close through it.
        /// </summary>
        [Key(true)]
        public Guid FiscalDayCloseId
        {
            get
            {
                return fFiscalDayCloseId;
            }
            set
            {
                SetPropertyValue<Guid>("FiscalDayCloseId", ref fFiscalDayCloseId, value);
            }
        }
        Stores fStoreId;
        /// <summary>
        /// Store reference paired by name with a collection on Stores. The unique index on Day
        /// counts this column as one of its key parts.
        /// </summary>
        [Association("FiscalDayClosesReferencesStores")]
        public Stores StoreId
        {
            get { return fStoreId; }
            set { SetPropertyValue<Stores>("StoreId", ref fStoreId, value); }
        }
        byte fCashRegister;
        /// <summary>
        /// A byte, so register numbers range from 0 to 255. Together with StoreId and Day it forms
        /// the unique key.
        /// </summary>
        public byte CashRegister
        {
            get { return fCashRegister; }
            set { SetPropertyValue<byte>("CashRegister", ref fCashRegister, value); }
        }
        DateTime fDay;
        /// <summary>
        /// The unique index covers Day, StoreId and CashRegister. For store 3 and register 1, a
        /// second row with the same Day value is rejected on save, while the same Day on register 2
        /// is accepted. Day is a full DateTime, so two values on one date that differ in time do
        /// not collide.
        /// </summary>
        [Indexed("StoreId;CashRegister", Name = "IX_FiscalDayCloses", Unique = true)]
        public DateTime Day
        {
            get { return fDay; }
            set { SetPropertyValue<DateTime>("Day", ref fDay, value); }
        }
        SecuritySystemUser fUserId;
        /// <summary>
        /// The user reference is paired with SecuritySystemUser through this association name. Null
        /// is stored when no user is set.
        /// </summary>
        [Association("FiscalDayClosesReferencesSecuritySystemUser")]
        public SecuritySystemUser UserId
        {
            get { return fUserId; }
            set { SetPropertyValue<SecuritySystemUser>("UserId", ref fUserId, value); }
        }
        decimal fAppOpenDayCash;
        /// <summary>
        /// The cash columns hold opening, sales, expenses, deposits and closing figures side by
        /// side. AppCloseDayCash is not computed from the others, so any relation between them
        /// holds only if callers keep it.
        /// </summary>
        public decimal AppOpenDayCash
        {
            get { return fAppOpenDayCash; }
            set { SetPropertyValue<decimal>("AppOpenDayCash", ref fAppOpenDayCash, value); }
        }
        decimal fAppSalesCash;
        public decimal AppSalesCash
        {
            get { return fAppSalesCash; }
            set { SetPropertyValue<decimal>("AppSalesCash", ref fAppSalesCash, value); }
        }
        decimal fAppExpensesCash;
        public decimal AppExpensesCash
        {
            get { return fAppExpensesCash; }
            set { SetPropertyValue<decimal>("AppExpensesCash", ref fAppExpensesCash, value); }
        }
        decimal fAppDepositsCash;
        public decimal AppDepositsCash
        {
            get { return fAppDepositsCash; }
            set { SetPropertyValue<decimal>("AppDepositsCash", ref fAppDepositsCash, value); }
        }
        decimal fAppCloseDayCash;
        public decimal AppCloseDayCash
        {
            get { return fAppCloseDayCash; }
            set { SetPropertyValue<decimal>("AppCloseDayCash", ref fAppCloseDayCash, value); }
        }
        decimal fAppSalesCheck;
        /// <summary>
        /// Check and ticket amounts follow the same sales, deposits and close split as cash, minus
        /// the opening and expenses columns.
        /// </summary>
        public decimal AppSalesCheck
        {
            get { return fAppSalesCheck; }
            set { SetPropertyValue<decimal>("AppSalesCheck", ref fAppSalesCheck, value); }
        }
        decimal fAppDepositsCheck;
        public decimal AppDepositsCheck
        {
            get { return fAppDepositsCheck; }
            set { SetPropertyValue<decimal>("AppDepositsCheck", ref fAppDepositsCheck, value); }
        }
        decimal fAppCloseDayCheck;
        public decimal AppCloseDayCheck
        {
            get { return fAppCloseDayCheck; }
            set { SetPropertyValue<decimal>("AppCloseDayCheck", ref fAppCloseDayCheck, value); }
        }
        decimal fAppSalesTicket;
        public decimal AppSalesTicket
        {
            get { return fAppSalesTicket; }
            set { SetPropertyValue<decimal>("AppSalesTicket", ref fAppSalesTicket, value); }
        }
        decimal fAppDepositsTicket;
        public decimal AppDepositsTicket
        {
            get { return fAppDepositsTicket; }
            set { SetPropertyValue<decimal>("AppDepositsTicket", ref fAppDepositsTicket, value); }
        }
        decimal fAppCloseDayTicket;
        public decimal AppCloseDayTicket
        {
            get { return fAppCloseDayTicket; }
            set { SetPropertyValue<decimal>("AppCloseDayTicket", ref fAppCloseDayTicket, value); }
        }
        decimal fAppSalesDebitCardManual;
        /// <summary>
        /// The three debit-card and three credit-card columns differ only by suffix. Each payment
        /// channel is kept apart here and never summed by this class.
        /// </summary>
        public decimal AppSalesDebitCardManual
        {
            get { return fAppSalesDebitCardManual; }
            set { SetPropertyValue<decimal>("AppSalesDebitCardManual", ref fAppSalesDebitCardManual, value); }
        }
        decimal fAppSalesDebitCardSella;
        public decimal AppSalesDebitCardSella
        {
            get { return fAppSalesDebitCardSella; }
            set { SetPropertyValue<decimal>("AppSalesDebitCardSella", ref fAppSalesDebitCardSella, value); }
        }
        decimal fAppSalesDebitCardUnicredit;
        public decimal AppSalesDebitCardUnicredit
        {
            get { return fAppSalesDebitCardUnicredit; }
            set { SetPropertyValue<decimal>("AppSalesDebitCardUnicredit", ref fAppSalesDebitCardUnicredit, value); }
        }
        decimal fAppSalesCreditCardManual;
        public decimal AppSalesCreditCardManual
        {
            get { return fAppSalesCreditCardManual; }
            set { SetPropertyValue<decimal>("AppSalesCreditCardManual", ref fAppSalesCreditCardManual, value); }
        }
        decimal fAppSalesCreditCardSella;
        public decimal AppSalesCreditCardSella
        {
            get { return fAppSalesCreditCardSella; }
            set { SetPropertyValue<decimal>("AppSalesCreditCardSella", ref fAppSalesCreditCardSella, value); }
        }
        decimal fAppSalesCreditCardUnicredit;
        public decimal AppSalesCreditCardUnicredit
        {
            get { return fAppSalesCreditCardUnicredit; }
            set { SetPropertyValue<decimal>("AppSalesCreditCardUnicredit", ref fAppSalesCreditCardUnicredit, value); }
        }
        decimal fRevCloseDayCash;
        /// <summary>
        /// The Rev close figures match the App close columns by payment kind; the class stores both
        /// and does not compare them.
        /// </summary>
        public decimal RevCloseDayCash
        {
            get { return fRevCloseDayCash; }
            set { SetPropertyValue<decimal>("RevCloseDayCash", ref fRevCloseDayCash, value); }
        }
        decimal fRevCloseDayCheck;
        public decimal RevCloseDayCheck
        {
            get { return fRevCloseDayCheck; }
            set { SetPropertyValue<decimal>("RevCloseDayCheck", ref fRevCloseDayCheck, value); }
        }
        decimal fRevCloseDayTicket;
        public decimal RevCloseDayTicket
        {
            get { return fRevCloseDayTicket; }
            set { SetPropertyValue<decimal>("RevCloseDayTicket", ref fRevCloseDayTicket, value); }
        }
        string fReasonDifference;
        /// <summary>
        /// Free text limited to 500 characters by Size(500).
        /// </summary>
        [Size(500)]
        public string ReasonDifference
        {
            get { return fReasonDifference; }
            set { SetPropertyValue<string>("ReasonDifference", ref fReasonDifference, value); }
        }
        DateTime fCertifyTime;
        /// <summary>
        /// Not nullable, so an uncertified close reads DateTime.MinValue rather than null.
        /// </summary>
        public DateTime CertifyTime
        {
            get { return fCertifyTime; }
            set { SetPropertyValue<DateTime>("CertifyTime", ref fCertifyTime, value); }
        }
        decimal fAppFiscalDepartmentVatRate1;
        /// <summary>
        /// The numbered rate, value, Rev value and VatId slots, 1 to 4, give fixed room for four
        /// VAT buckets. Nothing in this class links a slot number across these fields.
        /// </summary>
        public decimal AppFiscalDepartmentVatRate1
        {
            get { return fAppFiscalDepartmentVatRate1; }
            set { SetPropertyValue<decimal>("AppFiscalDepartmentVatRate1", ref fAppFiscalDepartmentVatRate1, value); }
        }
        decimal fAppFiscalDepartmentVatRate2;
        public decimal AppFiscalDepartmentVatRate2
        {
            get { return fAppFiscalDepartmentVatRate2; }
            set { SetPropertyValue<decimal>("AppFiscalDepartmentVatRate2", ref fAppFiscalDepartmentVatRate2, value); }
        }
        decimal fAppFiscalDepartmentVatRate3;
        public decimal AppFiscalDepartmentVatRate3
        {
            get { return fAppFiscalDepartmentVatRate3; }
            set { SetPropertyValue<decimal>("AppFiscalDepartmentVatRate3", ref fAppFiscalDepartmentVatRate3, value); }
        }
        decimal fAppFiscalDepartmentVatRate4;
        public decimal AppFiscalDepartmentVatRate4
        {
            get { return fAppFiscalDepartmentVatRate4; }
            set { SetPropertyValue<decimal>("AppFiscalDepartmentVatRate4", ref fAppFiscalDepartmentVatRate4, value); }
        }
        decimal fAppFiscalDepartmentValue1;
        public decimal AppFiscalDepartmentValue1
        {
            get { return fAppFiscalDepartmentValue1; }
            set { SetPropertyValue<decimal>("AppFiscalDepartmentValue1", ref fAppFiscalDepartmentValue1, value); }
        }
        decimal fAppFiscalDepartmentValue2;
        public decimal AppFiscalDepartmentValue2
        {
            get { return fAppFiscalDepartmentValue2; }
            set { SetPropertyValue<decimal>("AppFiscalDepartmentValue2", ref fAppFiscalDepartmentValue2, value); }
        }
        decimal fAppFiscalDepartmentValue3;
        public decimal AppFiscalDepartmentValue3
        {
            get { return fAppFiscalDepartmentValue3; }
            set { SetPropertyValue<decimal>("AppFiscalDepartmentValue3", ref fAppFiscalDepartmentValue3, value); }
        }
        decimal fAppFiscalDepartmentValue4;
        public decimal AppFiscalDepartmentValue4
        {
            get { return fAppFiscalDepartmentValue4; }
            set { SetPropertyValue<decimal>("AppFiscalDepartmentValue4", ref fAppFiscalDepartmentValue4, value); }
        }
        decimal fRevFiscalDepartmentValue1;
        public decimal RevFiscalDepartmentValue1
        {
            get { return fRevFiscalDepartmentValue1; }
            set { SetPropertyValue<decimal>("RevFiscalDepartmentValue1", ref fRevFiscalDepartmentValue1, value); }
        }
        decimal fRevFiscalDepartmentValue2;
        public decimal RevFiscalDepartmentValue2
        {
            get { return fRevFiscalDepartmentValue2; }
            set { SetPropertyValue<decimal>("RevFiscalDepartmentValue2", ref fRevFiscalDepartmentValue2, value); }
        }
        decimal fRevFiscalDepartmentValue3;
        public decimal RevFiscalDepartmentValue3
        {
            get { return fRevFiscalDepartmentValue3; }
            set { SetPropertyValue<decimal>("RevFiscalDepartmentValue3", ref fRevFiscalDepartmentValue3, value); }
        }
        decimal fRevFiscalDepartmentValue4;
        public decimal RevFiscalDepartmentValue4
        {
            get { return fRevFiscalDepartmentValue4; }
            set { SetPropertyValue<decimal>("RevFiscalDepartmentValue4", ref fRevFiscalDepartmentValue4, value); }
        }
        decimal fRevSalesCash;
        /// <summary>
        /// Cash sales on the Rev side, kept beside AppSalesCash with no comparison made here.
        /// </summary>
        public decimal RevSalesCash
        {
            get { return fRevSalesCash; }
            set { SetPropertyValue<decimal>("RevSalesCash", ref fRevSalesCash, value); }
        }
        DateTime fTransferTime;
        public DateTime TransferTime
        {
            get { return fTransferTime; }
            set { SetPropertyValue<DateTime>("TransferTime", ref fTransferTime, value); }
        }
        int fRegistrationNumber;
        /// <summary>
        /// A plain int that reads 0 until assigned; no uniqueness is declared for it.
        /// </summary>
        public int RegistrationNumber
        {
            get { return fRegistrationNumber; }
            set { SetPropertyValue<int>("RegistrationNumber", ref fRegistrationNumber, value); }
        }
        DateTime fRegistrationTime;
        public DateTime RegistrationTime
        {
            get { return fRegistrationTime; }
            set { SetPropertyValue<DateTime>("RegistrationTime", ref fRegistrationTime, value); }
        }
        decimal fAppRefundsCash;
        /// <summary>
        /// Refunds are split into cash and ticket on the App side, while the Rev side holds a
        /// single total.
        /// </summary>
        public decimal AppRefundsCash
        {
            get { return fAppRefundsCash; }
            set { SetPropertyValue<decimal>("AppRefundsCash", ref fAppRefundsCash, value); }
        }
        decimal fAppRefundsTicket;
        public decimal AppRefundsTicket
        {
            get { return fAppRefundsTicket; }
            set { SetPropertyValue<decimal>("AppRefundsTicket", ref fAppRefundsTicket, value); }
        }
        decimal fRevRefundsTotal;
        public decimal RevRefundsTotal
        {
            get { return fRevRefundsTotal; }
            set { SetPropertyValue<decimal>("RevRefundsTotal", ref fRevRefundsTotal, value); }
        }
        int fAppFiscalDepartmentVatId1;
        /// <summary>
        /// Plain int ids with no association to Vats, so XPO neither loads a Vats object nor checks
        /// the id. An unset slot reads 0.
        /// </summary>
        public int AppFiscalDepartmentVatId1
        {
            get { return fAppFiscalDepartmentVatId1; }
            set { SetPropertyValue<int>("AppFiscalDepartmentVatId1", ref fAppFiscalDepartmentVatId1, value); }
        }
        int fAppFiscalDepartmentVatId2;
        public int AppFiscalDepartmentVatId2
        {
            get { return fAppFiscalDepartmentVatId2; }
            set { SetPropertyValue<int>("AppFiscalDepartmentVatId2", ref fAppFiscalDepartmentVatId2, value); }
        }
        int fAppFiscalDepartmentVatId3;
        public int AppFiscalDepartmentVatId3
        {
            get { return fAppFiscalDepartmentVatId3; }
            set { SetPropertyValue<int>("AppFiscalDepartmentVatId3", ref fAppFiscalDepartmentVatId3, value); }
        }
        int fAppFiscalDepartmentVatId4;
        public int AppFiscalDepartmentVatId4
        {
            get { return fAppFiscalDepartmentVatId4; }
            set { SetPropertyValue<int>("AppFiscalDepartmentVatId4", ref fAppFiscalDepartmentVatId4, value); }
        }
        [Association("AccountantRegistrationsReferencesFiscalDayCloses")]
        public XPCollection<AccountantRegistrations> AccountantRegistrationsCollection { get { return GetCollection<AccountantRegistrations>("AccountantRegistrationsCollection"); } }
        [Association("FiscalDayCloseVatsReferencesFiscalDayCloses")]
        public XPCollection<FiscalDayCloseVats> FiscalDayCloseVatsCollection { get { return GetCollection<FiscalDayCloseVats>("FiscalDayCloseVatsCollection"); } }
        [Association("FiscalDayCurrencyDivisionsReferencesFiscalDayCloses")]
        public XPCollection<FiscalDayCurrencyDivisions> FiscalDayCurrencyDivisionsCollection { get { return GetCollection<FiscalDayCurrencyDivisions>("FiscalDayCurrencyDivisionsCollection"); } }
    }

}
