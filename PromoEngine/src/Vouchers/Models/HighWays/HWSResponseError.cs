/*
 * Holds a HighWays error reply: a numeric internal code and a message.
 */
namespace PromoEngine.Vouchers.Models.HighWays
{
    public class HWSResponseError
    {
        public int internalCode { get; set; }
        public string message { get; set; }
    }
}
