/*
 * Describes a point-of-sale payment method as an XPO row. It holds a unique code and a name, flags
 * for enabling, money movements, voucher sales and refunds, an icon, two colour strings, an
 * integer index, and codes for external systems and rounding. A type can sit under a parent of the
 * same type, which forms a tree through one self-referencing association. The bank deposits,
 * invoices, money movements, movement types, receipt payments and voucher generators that
 * reference it are exposed as lazily loaded collections. All values stay in fields until the
 * Session commits them.
 */
using System;
using DevExpress.Xpo;
using DevExpress.Data.Filtering;
using System.Drawing;

namespace RenviRen
{
    public class PosPaymentTypes : XPLiteObject
    {
        int fPosPaymentTypeId;
        public PosPaymentTypes(Session session) : base(session) { }
        public override void AfterConstruction() { base.AfterConstruction(); }
        [Key(true)]
        public int PosPaymentTypeId
        {
            get { return fPosPaymentTypeId; }
            set { SetPropertyValue<int>(nameof(PosPaymentTypeId), ref fPosPaymentTypeId, value); }
        }
        string fName;
        [Size(500)]
        public string Name
        {
            get { return fName; }
            set { SetPropertyValue<string>(nameof(Name), ref fName, value); }
        }
        bool fIsMoneyMovementEnabled;
        public bool IsMoneyMovementEnabled
        {
            get { return fIsMoneyMovementEnabled; }
            set { SetPropertyValue<bool>(nameof(IsMoneyMovementEnabled), ref fIsMoneyMovementEnabled, value); }
        }
        bool fIsVoucherSaleEnabled;
        public bool IsVoucherSaleEnabled
        {
            get { return fIsVoucherSaleEnabled; }
            set { SetPropertyValue<bool>(nameof(IsVoucherSaleEnabled), ref fIsVoucherSaleEnabled, value); }
        }
        string fCode;
        /// <summary>
        /// A duplicate Code is rejected by the database at commit because of this unique index; the
        /// setter itself accepts any value.
        /// </summary>
        [Indexed(Name = "IX_PosPaymentTypes_Code", Unique = true), Size(50)]
        public string Code
        {
            get { return fCode; }
            set { SetPropertyValue<string>(nameof(Code), ref fCode, value); }
        }
        string fCategoryCode;
        [Size(50)]
        public string CategoryCode
        {
            get { return fCategoryCode; }
            set { SetPropertyValue<string>(nameof(CategoryCode), ref fCategoryCode, value); }
        }
        byte[] fImageIcon;
        /// <summary>
        /// SizeAttribute.Unlimited maps the bytes to the provider's unbounded binary column, and
        /// MemberDesignTimeVisibility(true) keeps the property visible in designers.
        /// </summary>
        [Size(SizeAttribute.Unlimited), MemberDesignTimeVisibility(true)]
        public byte[] ImageIcon
        {
            get { return fImageIcon; }
            set { SetPropertyValue<byte[]>(nameof(ImageIcon), ref fImageIcon, value); }
        }
        bool fIsEnabled;
        public bool IsEnabled
        {
            get { return fIsEnabled; }
            set { SetPropertyValue<bool>(nameof(IsEnabled), ref fIsEnabled, value); }
        }
        int fPaymentIndex;
        public int PaymentIndex
        {
            get { return fPaymentIndex; }
            set { SetPropertyValue<int>(nameof(PaymentIndex), ref fPaymentIndex, value); }
        }
        /// <summary>
        /// There is no Size attribute, so XPO's default string length applies to this column. The
        /// colour is kept as text, not as a Color, so callers must convert it themselves.
        /// </summary>
        string fBackColor1;
        public string BackColor1
        {
            get { return fBackColor1; }
            set { SetPropertyValue<string>(nameof(BackColor1), ref fBackColor1, value); }
        }
        string fBackColor2;
        public string BackColor2
        {
            get { return fBackColor2; }
            set { SetPropertyValue<string>(nameof(BackColor2), ref fBackColor2, value); }
        }
        string fExternalCode;
        [Size(50)]
        public string ExternalCode
        {
            get { return fExternalCode; }
            set { SetPropertyValue<string>(nameof(ExternalCode), ref fExternalCode, value); }
        }
        /// <summary>
        /// Nullable, so the column can hold no value; a null here has to be handled separately from
        /// false wherever refunds are checked.
        /// </summary>
        System.Nullable<bool> fIsRefundEnabled;
        public System.Nullable<bool> IsRefundEnabled
        {
            get { return fIsRefundEnabled; }
            set { SetPropertyValue<System.Nullable<bool>>(nameof(IsRefundEnabled), ref fIsRefundEnabled, value); }
        }
        /// <summary>
        /// This reference and PosPaymentTypesCollection share one association name, so they are the
        /// two ends of a parent-child link. For example, setting B.ParentPosPaymentTypeId to A puts
        /// B into A.PosPaymentTypesCollection, and leaving it null keeps B at the top level.
        /// </summary>
        PosPaymentTypes fParentPosPaymentTypeId;
        [Association(@"PosPaymentTypesReferencesPosPaymentTypes")]
        public PosPaymentTypes ParentPosPaymentTypeId
        {
            get { return fParentPosPaymentTypeId; }
            set { SetPropertyValue<PosPaymentTypes>(nameof(ParentPosPaymentTypeId), ref fParentPosPaymentTypeId, value); }
        }
        /// <summary>
        /// The setter does not check length; the five-character limit is carried only by the column
        /// definition.
        /// </summary>
        string fEICode;
        [Size(5)]
        public string EICode
        {
            get { return fEICode; }
            set { SetPropertyValue<string>(nameof(EICode), ref fEICode, value); }
        }
        string fRoundingMode;
        [Size(5)]
        public string RoundingMode
        {
            get { return fRoundingMode; }
            set { SetPropertyValue<string>(nameof(RoundingMode), ref fRoundingMode, value); }
        }
        [Association(@"BankDepositsReferencesPosPaymentTypes")]
        public XPCollection<BankDeposits> BankDepositsCollection { get { return GetCollection<BankDeposits>(nameof(BankDepositsCollection)); } }
        [Association(@"InvoicesReferencesPosPaymentTypes")]
        public XPCollection<Invoices> InvoicesCollection { get { return GetCollection<Invoices>(nameof(InvoicesCollection)); } }
        [Association(@"MoneyMovementsReferencesPosPaymentTypes")]
        public XPCollection<MoneyMovements> MoneyMovementsCollection { get { return GetCollection<MoneyMovements>(nameof(MoneyMovementsCollection)); } }
        [Association(@"MoneyMovementTypesReferencesPosPaymentTypes")]
        public XPCollection<MoneyMovementTypes> MoneyMovementTypesCollection { get { return GetCollection<MoneyMovementTypes>(nameof(MoneyMovementTypesCollection)); } }
        [Association(@"ReceiptPaymentsReferencesPosPaymentTypes")]
        public XPCollection<ReceiptPayments> ReceiptPaymentsCollection { get { return GetCollection<ReceiptPayments>(nameof(ReceiptPaymentsCollection)); } }
        /// <summary>
        /// This is the child end of the self-referencing association: it lists every type whose
        /// ParentPosPaymentTypeId is this object.
        /// </summary>
        [Association(@"PosPaymentTypesReferencesPosPaymentTypes")]
        public XPCollection<PosPaymentTypes> PosPaymentTypesCollection { get { return GetCollection<PosPaymentTypes>(nameof(PosPaymentTypesCollection)); } }
        [Association(@"VoucherGeneratorsReferencesPosPaymentTypes")]
        public XPCollection<VoucherGenerators> VoucherGeneratorsCollection { get { return GetCollection<VoucherGenerators>(nameof(VoucherGeneratorsCollection)); } }

        /// <summary>
        /// Returns Name as stored, so callers get null when no name was set.
        /// </summary>
        public override string ToString()
        {
            return Name;
        }
    }

}
