using System;
using System.Collections.Generic;
using System.Linq;

namespace PromoEngine
{
    /// <summary>
    /// The shopping cart the engines work on: its rows, the effects of the promotions
    /// and the vouchers and payments of the transaction.
    /// </summary>
    public class ShoppingCart
    {
        public List<CartItem> Items { get; set; } = new List<CartItem>();

        public List<Effect> Effects { get; set; } = new List<Effect>();

        public List<CartVoucher> CartVouchers { get; set; } = new List<CartVoucher>();

        public List<EffectVoucher> EffectVouchers { get; set; } = new List<EffectVoucher>();

        public List<Payment> Payments { get; set; } = new List<Payment>();

        public PaybackCard PaybackCard { get; set; }

        public int StoreId { get; set; }

        public string StoreCode { get; set; }

        public int CountryId { get; set; }

        public int CashRegister { get; set; }

        public Guid? CashierUserId { get; set; }

        public Guid? ContactId { get; set; }

        public Guid? OrderId { get; set; }

        public string ClientFiscalCode { get; set; }

        public DateTime TransactionDateTime { get; set; } = DateTime.Now;

        public int TransactionNumber { get; set; }

        /// <summary>
        /// 1 for a sale, -1 for a refund
        /// </summary>
        public int TransactionSign { get; set; } = 1;

        public int ReceiptFiscalNumber { get; set; }

        public string IssuedVoucherCode { get; set; }

        public string IssuedVoucherType { get; set; }

        /// <summary>
        /// The sale a refund refers to
        /// </summary>
        public RefundTransactionDetails refundTransactionDetails { get; set; }

        public decimal TotalNetValueVatIncluded
        {
            get { return Items.Sum(i => i.NetRowValueVatIncluded); }
        }

        public decimal TotalGrossValueVatIncluded
        {
            get { return Items.Sum(i => i.GrossRowValueVatIncluded); }
        }

        public decimal TotalVatValue
        {
            get { return Items.Sum(i => i.VatValue); }
        }

        public CartItem FindByRowNumber(int rowNumber)
        {
            return Items.FirstOrDefault(i => i.RowNumber == rowNumber);
        }
    }

    public class RefundTransactionDetails
    {
        public int StoreId { get; set; }

        public int CashRegister { get; set; }

        public int TransactionNumber { get; set; }

        public DateTime TransactionDateTime { get; set; }
    }

    /// <summary>
    /// A row of the shopping cart
    /// </summary>
    public class CartItem
    {
        public int RowNumber { get; set; }

        public string RowType { get; set; }

        public Guid ParentOrderDetailId { get; set; }

        public int StyleId { get; set; }

        public string Barcode { get; set; }

        public string ProductCode { get; set; }

        public string ProductName { get; set; }

        public string ProductFamilyCode { get; set; }

        public string ProductFamilyName { get; set; }

        public string ProductSubfamilyCode { get; set; }

        public string ProductSubfamilyName { get; set; }

        public int? FiscalExpenseTypeId { get; set; }

        /// <summary>
        /// Type of the price list the price comes from ("P" promotional)
        /// </summary>
        public string PriceListType { get; set; }

        public string ItemTemplateCode { get; set; }

        public decimal Quantity { get; set; }

        /// <summary>
        /// List price of one piece
        /// </summary>
        public decimal OriginalUnitValueVatIncluded { get; set; }

        /// <summary>
        /// Price of one piece before the row discounts
        /// </summary>
        public decimal GrossUnitValueVatIncluded { get; set; }

        public int VatId { get; set; }

        public decimal OriginalVatRate { get; set; }

        public decimal NewVatRate { get; set; }

        public bool CanApplyPromotions { get; set; } = true;

        public int? ExclusivePromotionId { get; set; }

        public string EffectCategory { get; set; }

        public List<Effect> Effects { get; set; } = new List<Effect>();

        /// <summary>
        /// Discount of the promotions on this row
        /// </summary>
        public decimal RowDiscountValue { get; set; }

        /// <summary>
        /// Share of the cart level discounts given to this row
        /// </summary>
        public decimal DistributedDiscount { get; set; }

        /// <summary>
        /// Working value of the engine while a promotion is computed
        /// </summary>
        public decimal WorkDiscountValue { get; set; }

        public decimal OriginalRowValueVatIncluded
        {
            get { return Engine.Round(OriginalUnitValueVatIncluded * Quantity); }
        }

        public decimal GrossRowValueVatIncluded
        {
            get { return Engine.Round(GrossUnitValueVatIncluded * Quantity); }
        }

        public decimal NetRowValueVatIncluded
        {
            get { return GrossRowValueVatIncluded - RowDiscountValue - DistributedDiscount; }
        }

        public decimal VatValue
        {
            get { return NetRowValueVatIncluded - Engine.Round(NetRowValueVatIncluded / (1 + NewVatRate)); }
        }
    }

    /// <summary>
    /// A voucher given in the shopping cart
    /// </summary>
    public class CartVoucher
    {
        public CartVoucher()
        {
        }

        public CartVoucher(string voucherCode)
        {
            VoucherCode = voucherCode;
        }

        public string VoucherCode { get; set; }

        public decimal Amount { get; set; }

        public string CategoryCode { get; set; }

        public string VoucherStatus { get; set; }
    }

    /// <summary>
    /// A voucher that a promotion asks to issue
    /// </summary>
    public class EffectVoucher
    {
        public decimal Value { get; set; }

        public int VoucherGeneratorId { get; set; }

        public string EffectVoucherGeneratorCode { get; set; }

        public bool IsRowDiscountEffect { get; set; }

        public int PromotionId { get; set; }

        public Guid? ContactId { get; set; }
    }

    public class PaybackCard
    {
        public PaybackCard(string cardNumber, string pin)
        {
            CardNumber = cardNumber;
            Pin = pin;
        }

        public string CardNumber { get; set; }

        public string Pin { get; set; }
    }

    public class Payment
    {
        public string PaymentTypeCode { get; set; }

        public string Name { get; set; }

        public decimal Amount { get; set; }

        public string FinancingContractNumber { get; set; }

        public string FinancingContractType { get; set; }

        public string FidelityCardBarcode { get; set; }

        public string VoucherCode { get; set; }

        public string VoucherCategoryCode { get; set; }

        public string VoucherType { get; set; }
    }

    public class PromoException : Exception
    {
        public PromoException()
        {
        }

        public PromoException(string message) : base(message)
        {
        }

        public PromoException(string message, string code) : base(message)
        {
            Code = code;
        }

        public PromoException(string message, string code, Exception innerException) : base(message, innerException)
        {
            Code = code;
        }

        public string Code { get; set; }
    }

    /// <summary>
    /// Identifiers of the DiscountCauses rows the engine gives its effects
    /// </summary>
    public static class DiscountCause
    {
        public const int ItemListPrice = 1;
        public const int Promotion = 2;
        public const int Voucher = 3;
        public const int ItemTemplate = 4;
    }
}
