/*
 * Carries a HighWays freeze or unfreeze request: store, counter, secure code, transaction number
 * and amount.
 */
namespace PromoEngine.Vouchers.Models.HighWays
{
    public class FreezeUnfreezeRequest
    {
        public string store_code { get; set; }
        public string counter_code { get; set; }
        public string secure_code { get; set; }
        public string transaction_number { get; set; }
        /// <summary>
        /// transaction_amount is a non-nullable decimal, so it always has a value and is 0 unless
        /// the constructor is given another amount.
        /// </summary>
        public decimal transaction_amount { get; set; }
        public FreezeUnfreezeRequest(string giftCardCode, decimal transactionAmount, string storeCode, string counterCode, string secureCode, string transactionNumber)
        {
            this.transaction_amount = transactionAmount;
            this.store_code = storeCode;
            this.counter_code = counterCode;
            this.secure_code = secureCode;
            this.transaction_number = transactionNumber;
        }
    }
}
