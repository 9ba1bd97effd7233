/*
 * Holds a HighWaysDiscount coupon's details: code, status, dates and discount type, and the
 * freezed and burned markers as strings.
 */
namespace PromoEngine.Vouchers.Models.HighWaysDiscount
{
    public class CouponDetailsResponse
    {
        public string code { get; set; }

        public string status { get; set; }

        public string creationDate { get; set; }

        public string expireDate { get; set; }

        public string discountType { get; set; }

        /// <summary>
        /// The discount value and percentage are both nullable, so either one can be absent from
        /// the reply without failing.
        /// </summary>
        public double? discountValue { get; set; }

        public double? discountPercentage { get; set; }
        public string freezed { get; set; }
        public string burned { get; set; }
    }
}
