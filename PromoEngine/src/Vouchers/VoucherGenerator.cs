/*
 * Holds the settings that describe how a family of vouchers is issued and redeemed, as a plain
 * settable property bag. IposVoucherEngine.Create reads VoucherGeneratorId, ValidityDays and
 * CodeAssignmentMode from it. The constructor sets three flags, and all other members keep their
 * type defaults: false, 0 or null.
 */
namespace PromoEngine.Vouchers
{
    public class VoucherGenerator
    {
        public int VoucherGeneratorId { get; set; }

        public string VoucherGeneratorCode { get; set; }

        public string VoucherGeneratorName { get; set; }

        public VoucherCategory Category { get; set; }

        public VoucherType VoucherType { get; set; }

        public string RedemptionType { get; set; }

        public string RepositoryType { get; set; }

        public string RepositoryWSAddress { get; set; }

        public int? StyleId { get; set; }

        public string Message { get; set; }

        public bool IsScalable { get; set; }

        public bool Cumulative { get; set; }

        public short CumulativeCount { get; set; }

        public bool IsRefundable { get; set; }

        public bool IsRedeemedByPromotion { get; set; }

        public decimal? MinValue { get; set; }

        public decimal? MaxValue { get; set; }

        public int? PosPaymentTypeId { get; set; }

        public string PosPaymentTypeCode { get; set; }

        public int? DiscountCauseId { get; set; }

        public string DiscountCauseCode { get; set; }

        public string DiscountCauseName { get; set; }

        /// <summary>
        /// Number of days added to the creation time to compute the expiry date; with 0 the voucher
        /// expires at the moment it is created.
        /// </summary>
        public int ValidityDays { get; set; }

        public bool PrintBarcode { get; set; }

        public string CodeAssignmentMode { get; set; }

        public string IsolationLevel { get; set; }

        public bool ApplyOnDiscountedItems { get; set; }       

        public bool CanIssueOnLocal { get; set; }     

        /// <summary>
        /// Defaults: scalable and refundable, and not redeemed by promotion; every other flag
        /// starts false.
        /// </summary>
        public VoucherGenerator()
        {
            IsScalable = true;
            IsRedeemedByPromotion = false;
            IsRefundable = true;
        }        
    }
}
