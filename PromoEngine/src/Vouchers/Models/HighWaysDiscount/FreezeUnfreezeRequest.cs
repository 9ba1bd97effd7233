/*
 * Carries the store and counter codes for a HighWaysDiscount freeze or unfreeze call. It has the
 * same shape as BurnRequest.
 */
using Newtonsoft.Json;

namespace PromoEngine.Vouchers.Models.HighWaysDiscount
{
    public class FreezeUnfreezeRequest
    {
        public string store_code { get; set; }
        public string counter_code { get; set; }
        public FreezeUnfreezeRequest(string storeCode, string counterCode)
        {
            this.store_code = storeCode;
            this.counter_code = counterCode;
        }
    }
}
