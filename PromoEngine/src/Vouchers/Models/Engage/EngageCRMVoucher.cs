/*
 * Describes one voucher from the Engage CRM: its card, issue date, value as points, amount or
 * discount percentage, validity window, promotion data, and the products and thresholds it applies
 * to.
 */
using System;

namespace PromoEngine.Vouchers.Models.Engage
{
    /// <summary>
    /// Each value-type property is nullable, so a field the reply leaves out stays null rather than
    /// becoming 0 or false.
    /// </summary>
    public class EngageCRMVoucher
    {
        public string VoucherId { get; set; }
        public string LoyaltyCardNumber { get; set; }
        public DateTime? IssueDate { get; set; }
        public int? Point { get; set; }
        public string Tier { get; set; }
        public string Currency { get; set; }
        public int? Amount { get; set; }
        public string PromotionCode { get; set; }
        public bool? FlagOverride { get; set; }
        /// <summary>
        /// DateFrom and DateTo are checked by nothing here; either may be null, and nothing
        /// requires that DateFrom comes before DateTo.
        /// </summary>
        public DateTime? DateFrom { get; set; }
        public DateTime? DateTo { get; set; }
        public string VoucherType { get; set; }
        public string ProductCode { get; set; }
        public string PromoDescription { get; set; }
        public string PromoType { get; set; }
        public int? DiscPerc { get; set; }
        public int? ExpenseThreshold { get; set; }
        public string VoucherUsageType { get; set; }
        public string UsageConfigurationId { get; set; }
        public string FullDescription { get; set; }
        public string[] ProductList { get; set; }
        public string ProductListMode { get; set; }
        public string ProductPriceType { get; set; }
        public int? MinQty { get; set; }
        public string BonusManagement { get; set; }
        public string BonusManagementCode { get; set; }
    }
}
