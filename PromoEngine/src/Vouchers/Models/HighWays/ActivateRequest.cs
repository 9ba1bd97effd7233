/*
 * Carries the body of a HighWays gift card activation: store, counter, transaction number and
 * amount. The property names stay snake_case, so a serializer that uses member names writes them
 * unchanged.
 */
namespace PromoEngine.Vouchers.Models.HighWays
{
    public class ActivateRequest
    {
        public string store_code { get; set; }
        public string counter_code { get; set; }
        public string transaction_number { get; set; }
        public decimal transaction_amount { get; set; }

        /// <summary>
        /// Sets only the amount; store_code, counter_code and transaction_number stay null until
        /// they are assigned.
        /// </summary>
        public ActivateRequest(decimal transactionAmount)
        {
            this.transaction_amount = transactionAmount;
        }
        public ActivateRequest(string transactionNumber, decimal transactionAmount, string storeCode, string counterCode)
        {
            this.transaction_number = transactionNumber;
            this.transaction_amount = transactionAmount;
            this.store_code = storeCode;
            this.counter_code = counterCode;
        }
    }
}
