/*
 * Point-of-sale payment method with display settings, flags and codes, arranged as a tree through
 * ParentPosPaymentTypeId. It holds collections of the balances, deposits, invoices, money
 * movements, receipt payments, expenses and voucher generators tied to it. The constructor starts
 * all nine collections empty, including the children list, so items can be added to a new instance
 * without null checks.
 */
using System.Collections.Generic;

namespace Entities.Entities
{
    public class PosPaymentType
    {
        public PosPaymentType()
        {
            AccountBalances = new List<AccountBalance>();
            BankDeposits = new List<BankDeposit>();
            InverseParentPosPaymentType = new List<PosPaymentType>();
            Invoices = new List<Invoice>();
            MoneyMovementTypes = new List<MoneyMovementType>();
            MoneyMovements = new List<MoneyMovement>();
            ReceiptPayments = new List<ReceiptPayment>();
            StoreExpenses = new List<StoreExpense>();
            VoucherGenerators = new List<VoucherGenerator>();
        }

        public int PosPaymentTypeId { get; set; }
        public string Name { get; set; }
        /// <summary>
        /// The enabling flags are bool?, so each has three states, and null is not the same as
        /// false.
        /// </summary>
        public bool? IsMoneyMovementEnabled { get; set; }
        public string Code { get; set; }
        public string CategoryCode { get; set; }
        /// <summary>
        /// Icon image kept as raw bytes; it may be null.
        /// </summary>
        public byte[] ImageIcon { get; set; }
        public bool? IsEnabled { get; set; }
        public int? PaymentIndex { get; set; }
        public string BackColor1 { get; set; }
        public string BackColor2 { get; set; }
        public string ExternalCode { get; set; }
        public bool? IsRefundEnabled { get; set; }
        /// <summary>
        /// Null for a top-level payment type; otherwise it names the parent, whose
        /// InverseParentPosPaymentType collection holds this type as a child.
        /// </summary>
        public int? ParentPosPaymentTypeId { get; set; }
        public int? PosterminalIndex { get; set; }
        public string Eicode { get; set; }
        public string RoundingMode { get; set; }
        public bool? IsVoucherSaleEnabled { get; set; }

        public virtual PosPaymentType ParentPosPaymentType { get; set; }
        public virtual ICollection<AccountBalance> AccountBalances { get; set; }
        public virtual ICollection<BankDeposit> BankDeposits { get; set; }
        public virtual ICollection<PosPaymentType> InverseParentPosPaymentType { get; set; }
        public virtual ICollection<Invoice> Invoices { get; set; }
        public virtual ICollection<MoneyMovementType> MoneyMovementTypes { get; set; }
        public virtual ICollection<MoneyMovement> MoneyMovements { get; set; }
        public virtual ICollection<ReceiptPayment> ReceiptPayments { get; set; }
        public virtual ICollection<StoreExpense> StoreExpenses { get; set; }
        public virtual ICollection<VoucherGenerator> VoucherGenerators { get; set; }
    }
}
