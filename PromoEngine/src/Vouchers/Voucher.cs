/*
 * Carries one voucher between the engines and their callers: code, amount, status, validity
 * window, lock and security data, and the result code and message of the last operation.
 */
using System;

namespace PromoEngine.Vouchers
{
    public class Voucher
    {
        public string VoucherCode { get; set; }

        public decimal Amount { get; set; }

        public VoucherStatus Status { get; set; }
        /// <summary>
        /// VoucherAction is a public field, not a property, so data binding or any serializer that
        /// reads only properties passes over it.
        /// </summary>
        public VoucherStates VoucherAction;
        public DateTime? ActivationTime { get; set; }
        public DateTime? ValidityStartDate { get; set; }
        public DateTime? ValidityEndDate { get; set; }
        /// <summary>
        /// CreateTime is not nullable, unlike ActivationTime and the validity dates, so it holds
        /// DateTime.MinValue when no one sets it.
        /// </summary>
        public DateTime CreateTime { get; set; }

        public string CurrencyId { get; set; }

        public string SecurityCode { get; set; }
        public bool IsLocked { get; set; }
        public string UnlockCode { get; set; }
        public string SalePaymentCategory { get; set; }
        public string TransactionNumber { get; set; }

        public string ResultCode { get; set; }

        public string ResultMessage { get; set; }
        public string PromotionCode { get; set; }
        public string PromotionDescription { get; set; }
    }
}
