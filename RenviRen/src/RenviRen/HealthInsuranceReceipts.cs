/*
 * Records, through DevExpress XPO, one export of a receipt: the link to its Receipts row, protocol
 * and fiscal numbers, the contact's fiscal code, two separate amounts, and the outcome as a status
 * byte and a free-text message. Every property is a plain stored value set through
 * SetPropertyValue, so XPO tracks each change and writes it on the next commit. Nothing in the
 * class validates or computes any of the values.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.Data.Filtering;

namespace RenviRen
{
    public class HealthInsuranceReceipts : XPLiteObject
    {
        int fHealthInsuranceReceiptId;
        [Key(true)]
        public int HealthInsuranceReceiptId
        {
            get { return fHealthInsuranceReceiptId; }
            set { SetPropertyValue<int>("HealthInsuranceReceiptId", ref fHealthInsuranceReceiptId, value); }
        }

        Receipts fReceiptId;
        [Association(@"HealthInsuranceReceiptsReferencesReceipts")]
        public Receipts ReceiptId
        {
            get { return fReceiptId; }
            set { SetPropertyValue<Receipts>("ReceiptId", ref fReceiptId, value); }
        }

        /// <summary>
        /// ExportTime and IssueDate are non-nullable, so an unset one holds DateTime.MinValue
        /// rather than null.
        /// </summary>
        DateTime fExportTime;
        public DateTime ExportTime
        {
            get { return fExportTime; }
            set { SetPropertyValue<DateTime>("ExportTime", ref fExportTime, value); }
        }

        string fProtocolNumber;
        [Size(50)]
        public string ProtocolNumber
        {
            get { return fProtocolNumber; }
            set { SetPropertyValue<string>("ProtocolNumber", ref fProtocolNumber, value); }
        }

        DateTime fIssueDate;
        public DateTime IssueDate
        {
            get { return fIssueDate; }
            set { SetPropertyValue<DateTime>("IssueDate", ref fIssueDate, value); }
        }

        /// <summary>
        /// Stored as a byte, so only values 0 to 255 fit; assigning a larger int needs an explicit
        /// cast, which wraps it in an unchecked context (256 becomes 0).
        /// </summary>
        byte fCashRegister;
        public byte CashRegister
        {
            get { return fCashRegister; }
            set { SetPropertyValue<byte>("CashRegister", ref fCashRegister, value); }
        }

        string fDocumentFiscalNumber;
        [Size(50)]
        public string DocumentFiscalNumber
        {
            get { return fDocumentFiscalNumber; }
            set { SetPropertyValue<string>("DocumentFiscalNumber", ref fDocumentFiscalNumber, value); }
        }

        string fContactFiscalCode;
        [Size(50)]
        public string ContactFiscalCode
        {
            get { return fContactFiscalCode; }
            set { SetPropertyValue<string>("ContactFiscalCode", ref fContactFiscalCode, value); }
        }

        /// <summary>
        /// The two amounts are separate decimal columns and no total is kept here, so a caller
        /// needing the sum adds AmountMedicalDevice and AmountOther, for example 12.50 + 3.00 =
        /// 15.50.
        /// </summary>
        decimal fAmountMedicalDevice;
        public decimal AmountMedicalDevice
        {
            get { return fAmountMedicalDevice; }
            set { SetPropertyValue<decimal>("AmountMedicalDevice", ref fAmountMedicalDevice, value); }
        }

        decimal fAmountOther;
        public decimal AmountOther
        {
            get { return fAmountOther; }
            set { SetPropertyValue<decimal>("AmountOther", ref fAmountOther, value); }
        }

        string fResultMessage;
        /// <summary>
        /// SizeAttribute.Unlimited maps the message to an unbounded text column, so long texts are
        /// not cut to a fixed length.
        /// </summary>
        [Size(SizeAttribute.Unlimited)]
        public string ResultMessage
        {
            get { return fResultMessage; }
            set { SetPropertyValue<string>("ResultMessage", ref fResultMessage, value); }
        }

        /// <summary>
        /// SendStatus is a raw byte; its values carry no meaning inside this class and are set by
        /// the code that uses it.
        /// </summary>
        byte fSendStatus;
        public byte SendStatus
        {
            get { return fSendStatus; }
            set { SetPropertyValue<byte>("SendStatus", ref fSendStatus, value); }
        }

        public HealthInsuranceReceipts(Session session) : base(session) { }
        public override void AfterConstruction() { base.AfterConstruction(); }
    }

}
