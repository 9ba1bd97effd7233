/*
 * Carries the store and counter codes for a HighWaysDiscount burn call. The constructor sets both
 * of them.
 */
namespace PromoEngine.Vouchers.Models.HighWaysDiscount
{
    public class BurnRequest
    {
        public string store_code { get; set; }
        public string counter_code { get; set; }
        public BurnRequest(string storeCode, string counterCode)
        {
            this.store_code = storeCode;
            this.counter_code = counterCode;
        }
    }
}
