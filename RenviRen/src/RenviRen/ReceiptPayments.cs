/*
 * Stores one payment line of a receipt, keyed by a generated Guid and tied to the receipt and to a
 * point-of-sale payment type. Beside the amount, it has fields for several kinds of payment, such
 * as card data, voucher data, loan and check numbers and the payer's details. It leaves unused
 * fields null for each kind, since no field here is required. The class holds data only; nothing
 * in it checks which fields must be filled for a given payment type.
 */
using System;
using DevExpress.Xpo;
using DevExpress.Data.Filtering;

namespace RenviRen {
    public class ReceiptPayments : XPLiteObject {
        private Guid fReceiptPaymentId;
        private Receipts fReceiptId;
        private PosPaymentTypes fPosPaymentTypeId;
        private decimal fAmount;
        private string fCardType;
        private string fTerminalId;
        private string fSTAN;
        private string fPAN;
        private string fTicket;
        private string fVoucherCode;
        private string fFirstName;
        private string fLastName;
        private string fIdentityCard;
        private string fTransactionCode;
        private string fLoanNo;
        private string fAcceptanceNo;
        private string fEmissionMunicipality;
        private string fAddress;
        private string fCity;
        private string fCheckNo;
        private int? fVoucherGeneratorId;
        private decimal? fRestValue;
        public ReceiptPayments(Session session) : base(session) { }
        public override void AfterConstruction() { base.AfterConstruction(); }
        [Key(true)]
        public Guid ReceiptPaymentId {
            get { return fReceiptPaymentId; }
            set { SetPropertyValue<Guid>(nameof(ReceiptPaymentId), ref fReceiptPaymentId, value); }
        }
        /// <summary>
        /// Pairs with the payments collection on Receipts through the shared association name, so
        /// one receipt can hold several payment lines whose amounts make up the total.
        /// </summary>
        [Association(@"ReceiptPaymentsReferencesReceipts")]
        public Receipts ReceiptId {
            get { return fReceiptId; }
            set { SetPropertyValue<Receipts>(nameof(ReceiptId), ref fReceiptId, value); }
        }
        [Association(@"ReceiptPaymentsReferencesPosPaymentTypes")]
        public PosPaymentTypes PosPaymentTypeId {
            get { return fPosPaymentTypeId; }
            set { SetPropertyValue<PosPaymentTypes>(nameof(PosPaymentTypeId), ref fPosPaymentTypeId, value); }
        }
        public decimal Amount {
            get { return fAmount; }
            set { SetPropertyValue<decimal>(nameof(Amount), ref fAmount, value); }
        }
        /// <summary>
        /// Card-related strings are limited to 50 characters each, set by Size on the column.
        /// </summary>
        [Size(50)]
        public string CardType {
            get { return fCardType; }
            set { SetPropertyValue<string>(nameof(CardType), ref fCardType, value); }
        }
        [Size(50)]
        public string TerminalId {
            get { return fTerminalId; }
            set { SetPropertyValue<string>(nameof(TerminalId), ref fTerminalId, value); }
        }
        [Size(50)]
        public string STAN {
            get { return fSTAN; }
            set { SetPropertyValue<string>(nameof(STAN), ref fSTAN, value); }
        }
        [Size(50)]
        public string PAN {
            get { return fPAN; }
            set { SetPropertyValue<string>(nameof(PAN), ref fPAN, value); }
        }
        /// <summary>
        /// Unlimited size lets the full ticket text be kept, where the other strings are limited.
        /// </summary>
        [Size(SizeAttribute.Unlimited)]
        public string Ticket {
            get { return fTicket; }
            set { SetPropertyValue<string>(nameof(Ticket), ref fTicket, value); }
        }
        [Size(500)]
        public string VoucherCode {
            get { return fVoucherCode; }
            set { SetPropertyValue<string>(nameof(VoucherCode), ref fVoucherCode, value); }
        }
        /// <summary>
        /// These name, identity, loan and address fields have no Size attribute, so each gets XPO's
        /// default length of 100.
        /// </summary>
        public string FirstName {
            get { return fFirstName; }
            set { SetPropertyValue<string>(nameof(FirstName), ref fFirstName, value); }
        }
        public string LastName {
            get { return fLastName; }
            set { SetPropertyValue<string>(nameof(LastName), ref fLastName, value); }
        }
        public string IdentityCard {
            get { return fIdentityCard; }
            set { SetPropertyValue<string>(nameof(IdentityCard), ref fIdentityCard, value); }
        }
        public string TransactionCode {
            get { return fTransactionCode; }
            set { SetPropertyValue<string>(nameof(TransactionCode), ref fTransactionCode, value); }
        }
        public string LoanNo {
            get { return fLoanNo; }
            set { SetPropertyValue<string>(nameof(LoanNo), ref fLoanNo, value); }
        }
        public string AcceptanceNo {
            get { return fAcceptanceNo; }
            set { SetPropertyValue<string>(nameof(AcceptanceNo), ref fAcceptanceNo, value); }
        }
        public string EmissionMunicipality {
            get { return fEmissionMunicipality; }
            set { SetPropertyValue<string>(nameof(EmissionMunicipality), ref fEmissionMunicipality, value); }
        }
        public string Address {
            get { return fAddress; }
            set { SetPropertyValue<string>(nameof(Address), ref fAddress, value); }
        }
        public string City {
            get { return fCity; }
            set { SetPropertyValue<string>(nameof(City), ref fCity, value); }
        }
        public string CheckNo {
            get { return fCheckNo; }
            set { SetPropertyValue<string>(nameof(CheckNo), ref fCheckNo, value); }
        }
        /// <summary>
        /// Nullable, so payments with no voucher generator store null rather than 0.
        /// </summary>
        public int? VoucherGeneratorId {
            get { return fVoucherGeneratorId; }
            set { SetPropertyValue<int?>(nameof(VoucherGeneratorId), ref fVoucherGeneratorId, value); }
        }
        /// <summary>
        /// Nullable decimal. Null means no rest value was recorded, which is different from a
        /// recorded 0.
        /// </summary>
        public decimal? RestValue {
            get { return fRestValue; }
            set { SetPropertyValue<decimal?>(nameof(RestValue), ref fRestValue, value); }
        }
    }
}
