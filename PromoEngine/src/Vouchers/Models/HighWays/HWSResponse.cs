/*
 * Holds a HighWays gift card's state: its code and state text, and its activation, last-use and
 * expiry times as unparsed strings. It also holds the fixed value, the rechargeable flag and the
 * credits.
 */
namespace PromoEngine.Vouchers.Models.HighWays
{
    public class HWSResponse
    {
        public string giftcard_code { get; set; }
        public string state { get; set; }
        public string activation { get; set; }
        public string last_use { get; set; }
        public string expire_date { get; set; }
        public decimal fix_value { get; set; }
        public bool rechargable { get; set; }
        public decimal credits { get; set; }
    }
}
