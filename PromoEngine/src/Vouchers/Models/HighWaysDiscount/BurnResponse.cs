/*
 * Holds a HighWaysDiscount coupon after a burn: code, status, creation and expiry dates, and the
 * freezed and burned markers, all kept as strings.
 */
namespace PromoEngine.Vouchers.Models.HighWaysDiscount
{
    public class BurnResponse
    {
        public string code { get; set; }
        public string status { get; set; }
        public string creationDate { get; set; }
        public string expireDate { get; set; }
        public string freezed { get; set; }
        public string burned { get; set; }
    }
}
