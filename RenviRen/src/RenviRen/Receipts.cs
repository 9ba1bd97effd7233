/*
 * Defines the persistent receipt record for DevExpress XPO. Every value lives in a private field,
 * and each setter goes through SetPropertyValue, which tells the session the object changed so the
 * new value is written on commit. References to a store, a cashier user and two contacts are XPO
 * associations. The named collections near the end load the invoices, movements, discounts,
 * payments and health insurance rows whose association names match. The barcode is the one member
 * that is only read from the database and never written back. Instances come from a Session, since
 * the only constructor demands one.
 */
namespace RenviRen
{
    using System;
    using DevExpress.Xpo;

    /// <summary>
    /// XPLiteObject carries no optimistic-locking field and no deferred deletion, so concurrent
    /// edits are not detected through a version column on this record.
    /// </summary>
    public class Receipts : XPLiteObject
    {
        Guid fReceiptId;
        /// <summary>
        /// Key(true) lets XPO generate the Guid when a new receipt is first saved, so a new receipt
        /// needs no value assigned.
        /// </summary>
        [Key(true)]
        public Guid ReceiptId
        {
            get { return fReceiptId; }
            set { SetPropertyValue<Guid>(nameof(ReceiptId), ref fReceiptId, value); }
        }

        Stores fStoreId;
        /// <summary>
        /// Builds one non-unique index over StoreId, CashRegister, Day and ReceiptNumber for
        /// lookups by store, register, day and number. Because it is not unique, the database
        /// accepts two receipts with the same four values.
        /// </summary>
        [Indexed("CashRegister;Day;ReceiptNumber", Name = "IDX_Receipts_NaturalKey")]
        [Association(@"ReceiptsReferencesStores")]
        public Stores StoreId
        {
            get { return fStoreId; }
            set { SetPropertyValue<Stores>(nameof(StoreId), ref fStoreId, value); }
        }

        /// <summary>
        /// byte limits the register number to the range 0 to 255.
        /// </summary>
        byte fCashRegister;
        public byte CashRegister
        {
            get { return fCashRegister; }
            set { SetPropertyValue<byte>(nameof(CashRegister), ref fCashRegister, value); }
        }

        DateTime fDay;
        /// <summary>
        /// A separate single-column index, so queries filtering on Day alone do not depend on the
        /// composite index above.
        /// </summary>
        [Indexed(Name = "IDx_Receipts_Day")]
        public DateTime Day
        {
            get { return fDay; }
            set { SetPropertyValue<DateTime>(nameof(Day), ref fDay, value); }
        }

        int fReceiptNumber;
        public int ReceiptNumber
        {
            get { return fReceiptNumber; }
            set { SetPropertyValue<int>(nameof(ReceiptNumber), ref fReceiptNumber, value); }
        }

        int fReceiptFiscalNumber;
        public int ReceiptFiscalNumber
        {
            get { return fReceiptFiscalNumber; }
            set { SetPropertyValue<int>(nameof(ReceiptFiscalNumber), ref fReceiptFiscalNumber, value); }
        }

        decimal fTotalAmount;
        public decimal TotalAmount
        {
            get { return fTotalAmount; }
            set { SetPropertyValue<decimal>(nameof(TotalAmount), ref fTotalAmount, value); }
        }
        
        /// <summary>
        /// Nullable, like the point fields below: null means no value was stored, which is distinct
        /// from 0.
        /// </summary>
        decimal? fDiscountValue;
        public decimal? DiscountValue
        {
            get { return fDiscountValue; }
            set { SetPropertyValue<decimal?>(nameof(DiscountValue), ref fDiscountValue, value); }
        }

        int? fGainedPoints;
        public int? GainedPoints
        {
            get { return fGainedPoints; }
            set { SetPropertyValue<int?>(nameof(GainedPoints), ref fGainedPoints, value); }
        }

        int? fUsedPoints;
        public int? UsedPoints
        {
            get { return fUsedPoints; }
            set { SetPropertyValue<int?>(nameof(UsedPoints), ref fUsedPoints, value); }
        }

        /// <summary>
        /// Stored as a bare Guid rather than an association, so XPO loads no related object for it.
        /// </summary>
        Guid? fFidelityCardId;
        public Guid? FidelityCardId
        {
            get { return fFidelityCardId; }
            set { SetPropertyValue<Guid?>(nameof(FidelityCardId), ref fFidelityCardId, value); }
        }
        
        SecuritySystemUser fCashierUserId;
        /// <summary>
        /// The association name has to match the one declared on the SecuritySystemUser side for
        /// XPO to pair the two ends.
        /// </summary>
        [Association(@"ReceiptsReferencesSecuritySystemUser")]
        public SecuritySystemUser CashierUserId
        {
            get { return fCashierUserId; }
            set { SetPropertyValue<SecuritySystemUser>(nameof(CashierUserId), ref fCashierUserId, value); }
        }

        /// <summary>
        /// Non-nullable DateTime: an unset value holds DateTime.MinValue in memory. The index
        /// serves searches by transfer time.
        /// </summary>
        DateTime fTransferredTime;
        [Indexed(Name = "IDX_Receipts_TransferredTime")]
        public DateTime TransferredTime
        {
            get { return fTransferredTime; }
            set { SetPropertyValue<DateTime>(nameof(TransferredTime), ref fTransferredTime, value); }
        }
        
        bool? fIsEmailCopyRequested;
        public bool? IsEmailCopyRequested
        {
            get { return fIsEmailCopyRequested; }
            set { SetPropertyValue<bool?>(nameof(IsEmailCopyRequested), ref fIsEmailCopyRequested, value); }
        }
        
        /// <summary>
        /// Follows the same non-nullable pattern as TransferredTime, so an unset value reads as
        /// DateTime.MinValue rather than null.
        /// </summary>
        DateTime fEmailCopySentTime;
        public DateTime EmailCopySentTime
        {
            get { return fEmailCopySentTime; }
            set { SetPropertyValue<DateTime>(nameof(EmailCopySentTime), ref fEmailCopySentTime, value); }
        }
        
        DateTime fCreateTime;
        public DateTime CreateTime
        {
            get { return fCreateTime; }
            set { SetPropertyValue<DateTime>(nameof(CreateTime), ref fCreateTime, value); }
        }
        
        string fInvoiceNumber;
        /// <summary>
        /// Size sets the column length XPO uses when it builds the schema, here 50 characters.
        /// </summary>
        [Size(50)]
        public string InvoiceNumber
        {
            get { return fInvoiceNumber; }
            set { SetPropertyValue<string>(nameof(InvoiceNumber), ref fInvoiceNumber, value); }
        }
        
        DateTime fInvoiceDate;
        public DateTime InvoiceDate
        {
            get { return fInvoiceDate; }
            set { SetPropertyValue<DateTime>(nameof(InvoiceDate), ref fInvoiceDate, value); }
        }
        
        /// <summary>
        /// Two distinct association names let a receipt point at one contact through
        /// InvoiceContactId and another through ContactId. Each has its own back collection on
        /// Contacts.
        /// </summary>
        Contacts fInvoiceContactId;
        [Association(@"ReceiptsInvoiceContacts")]
        public Contacts InvoiceContactId
        {
            get { return fInvoiceContactId; }
            set { SetPropertyValue<Contacts>(nameof(InvoiceContactId), ref fInvoiceContactId, value); }
        }
        
        Contacts fContactId;
        [Association(@"ReceiptsContacts")]
        public Contacts ContactId
        {
            get { return fContactId; }
            set { SetPropertyValue<Contacts>(nameof(ContactId), ref fContactId, value); }
        }

        DateTime fReceivedTime;
        public DateTime ReceivedTime
        {
            get { return fReceivedTime; }
            set { SetPropertyValue<DateTime>(nameof(ReceivedTime), ref fReceivedTime, value); }
        }
        
        int? fTransactionSign;
        public int? TransactionSign
        {
            get { return fTransactionSign; }
            set { SetPropertyValue<int?>(nameof(TransactionSign), ref fTransactionSign, value); }
        }
        
        /// <summary>
        /// Nullable char, so an unset type is null rather than the '\0' character.
        /// </summary>
        char? fReceiptType;
        public char? ReceiptType
        {
            get { return fReceiptType; }
            set { SetPropertyValue<char?>(nameof(ReceiptType), ref fReceiptType, value); }
        }

        Guid? fOrderId;
        public Guid? OrderId
        {
            get { return fOrderId; }
            set { SetPropertyValue<Guid?>(nameof(OrderId), ref fOrderId, value); }
        }

        string fNotes;
        [Size(500)]
        public string Notes
        {
            get { return fNotes; }
            set { SetPropertyValue<string>(nameof(Notes), ref fNotes, value); }
        }

        string fFiscalCode;
        [Size(20)]
        public string FiscalCode
        {
            get { return fFiscalCode; }
            set { SetPropertyValue<string>(nameof(FiscalCode), ref fFiscalCode, value); }
        }

        bool? fAllowSendToHealthInsuranceCard;
        public bool? AllowSendToHealthInsuranceCard
        {
            get { return fAllowSendToHealthInsuranceCard; }
            set { SetPropertyValue<bool?>(nameof(AllowSendToHealthInsuranceCard), ref fAllowSendToHealthInsuranceCard, value); }
        }

        DateTime fFidelityPointsExportTime;
        public DateTime FidelityPointsExportTime
        {
            get { return fFidelityPointsExportTime; }
            set { SetPropertyValue<DateTime>(nameof(FidelityPointsExportTime), ref fFidelityPointsExportTime, value); }
        }

        /// <summary>
        /// FetchOnly makes XPO read this column on load but leave it out of inserts and updates.
        /// Persistent maps the field to the ReceiptBarcode column.
        /// </summary>
        [FetchOnly, Persistent("ReceiptBarcode")]
        string fReceiptBarcode;
        /// <summary>
        /// PersistentAlias points the property at the field so it can appear in criteria. With no
        /// setter, the value comes only from the database.
        /// </summary>
        [Size(18)]
        [PersistentAlias("fReceiptBarcode")]
        public string ReceiptBarcode
        {
            get { return fReceiptBarcode; }
        }

        int? fZReportNumber;
        public int? ZReportNumber
        {
            get { return fZReportNumber; }
            set
            {
                SetPropertyValue<int?>(nameof(ZReportNumber), ref fZReportNumber, value);
            }
        }
        
        /// <summary>
        /// On first access, GetCollection loads the Invoices whose InvoicesReferencesReceipts
        /// association points at this receipt. nameof keeps the member-name string in step with the
        /// property.
        /// </summary>
        [Association(@"InvoicesReferencesReceipts")]
        public XPCollection<Invoices> InvoicesCollection { get { return GetCollection<Invoices>(nameof(InvoicesCollection)); } }

        [Association(@"MovementsReferencesReceipts")]
        public XPCollection<Movements> MovementsCollection { get { return GetCollection<Movements>(nameof(MovementsCollection)); } }

        [Association(@"ReceiptDiscountsReferencesReceipts")]
        public XPCollection<ReceiptDiscounts> ReceiptDiscountsCollection { get { return GetCollection<ReceiptDiscounts>(nameof(ReceiptDiscountsCollection)); } }

        [Association(@"ReceiptPaymentsReferencesReceipts")]
        public XPCollection<ReceiptPayments> ReceiptPaymentsCollection { get { return GetCollection<ReceiptPayments>(nameof(ReceiptPaymentsCollection)); } }

        [Association(@"HealthInsuranceReceiptsReferencesReceipts")]
        public XPCollection<HealthInsuranceReceipts> HealthInsuranceReceiptsCollection { get { return GetCollection<HealthInsuranceReceipts>(nameof(HealthInsuranceReceiptsCollection)); } }

        /// <summary>
        /// Plain nullable ints, not associations, so no country or document-type object is loaded
        /// with the receipt.
        /// </summary>
        int? fInvoiceContactCountryId;
        public int? InvoiceContactCountryId
        {
            get { return fInvoiceContactCountryId; }
            set { SetPropertyValue<int?>(nameof(InvoiceContactCountryId), ref fInvoiceContactCountryId, value); }
        }

        int? fInvoiceContactDocumentType;
        public int? InvoiceContactDocumentType
        {
            get { return fInvoiceContactDocumentType; }
            set { SetPropertyValue<int?>(nameof(InvoiceContactDocumentType), ref fInvoiceContactDocumentType, value); }
        }

        string fFiscalPrinterSN;
        [Size(100)]
        public string FiscalPrinterSN
        {
            get { return fFiscalPrinterSN; }
            set { SetPropertyValue<string>(nameof(FiscalPrinterSN), ref fFiscalPrinterSN, value); }
        }

        /// <summary>
        /// Nullable, unlike the DateTime fields above, so an unknown start or end time is null.
        /// </summary>
        DateTime? fTransactionStartTime;
        public DateTime? TransactionStartTime
        {
            get { return fTransactionStartTime; }
            set { SetPropertyValue<DateTime?>(nameof(TransactionStartTime), ref fTransactionStartTime, value); }
        }

        DateTime? fTransactionEndTime;
        public DateTime? TransactionEndTime
        {
            get { return fTransactionEndTime; }
            set { SetPropertyValue<DateTime?>(nameof(TransactionEndTime), ref fTransactionEndTime, value); }
        }
        
        string fProcessData;
        [Size(500)]
        public string ProcessData
        {
            get { return fProcessData; }
            set { SetPropertyValue<string>(nameof(ProcessData), ref fProcessData, value); }
        }
        
        /// <summary>
        /// No Size attribute, so XPO uses its default string length of 100 for this column.
        /// </summary>
        string fMetadata;
        public string Metadata
        {
            get { return fMetadata; }
            set { SetPropertyValue<string>(nameof(Metadata), ref fMetadata, value); }
        }

        int? fSignatureCounter;
        public int? SignatureCounter
        {
            get { return fSignatureCounter; }
            set { SetPropertyValue<int?>(nameof(SignatureCounter), ref fSignatureCounter, value); }
        }
        
        string fSignature;
        [Size(500)]
        public string Signature
        {
            get { return fSignature; }
            set { SetPropertyValue<string>(nameof(Signature), ref fSignature, value); }
        }

        string fInvoiceContactName;
        [Size(500)]
        public string InvoiceContactName
        {
            get { return fInvoiceContactName; }
            set { SetPropertyValue<string>(nameof(InvoiceContactName), ref fInvoiceContactName, value); }
        }

        string fBoardingPass;
        [Size(500)]
        public string BoardingPass
        {
            get { return fBoardingPass; }
            set { SetPropertyValue<string>(nameof(BoardingPass), ref fBoardingPass, value); }
        }

        /// <summary>
        /// Only the Guid of the day-close record is kept; no association loads that record.
        /// </summary>
        Guid? fStoreDayCloseId;
        public Guid? StoreDayCloseId
        {
            get { return fStoreDayCloseId; }
            set { SetPropertyValue<Guid?>(nameof(StoreDayCloseId), ref fStoreDayCloseId, value); }
        }        

        string fIssuedVoucherCode;
        public string IssuedVoucherCode
        {
            get { return fIssuedVoucherCode; }
            set { SetPropertyValue<string>(nameof(IssuedVoucherCode), ref fIssuedVoucherCode, value); }
        }

        /// <summary>
        /// The session owns the object: it tracks changes made through SetPropertyValue and saves
        /// them when committed.
        /// </summary>
        public Receipts(Session session)
            : base(session)
        {
        }

        /// <summary>
        /// XPO calls AfterConstruction only for newly created objects, not for ones loaded from the
        /// database, so defaults for new receipts belong here. Nothing beyond the base call is set.
        /// </summary>
        public override void AfterConstruction()
        {
            base.AfterConstruction();
        }
    }
}
