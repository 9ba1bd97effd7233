/*
 * Holds one voucher issued at a store cash register: generator id, number and code, currency,
 * optional DiscountValue and DiscountPercentage, creation time and user, and optional expiry,
 * activation, promotion, disable and validity start.
 */
using System;

namespace Dtos
{
    public class LocalVoucherDto
    {
        public int VoucherGeneratorId { get; set; }

        public int StoreId { get; set; }

        public byte CashRegister { get; set; }

        public int VoucherNumber { get; set; }

        public string VoucherCode { get; set; } = null;

        public string CurrencyId { get; set; } = null;

        public decimal? DiscountValue { get; set; }

        public decimal? DiscountPercentage { get; set; }

        public DateTime CreateTime { get; set; }

        public Guid CreateUserId { get; set; }

        /// <summary>
        /// Expiry and validity start are DateOnly?, while activation and disable keep a full time
        /// of day.
        /// </summary>
        public DateOnly? ExpireDate { get; set; }

        public DateTime? ActivationTime { get; set; }

        public int? PromotionId { get; set; }

        public DateTime? DisableTime { get; set; }

        public DateOnly? ValidityStartDate { get; set; }
    }
}
