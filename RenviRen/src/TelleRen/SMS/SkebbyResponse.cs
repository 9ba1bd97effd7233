/*
 * Carries the reply to an SMS send: a result string, an order identifier and the count of messages
 * sent.
 */
namespace TelleRen.SMS {
    public class SkebbyResponse {
        public string result { get; set; }
        public string order_id { get; set; }
        public int total_sent { get; set; }
    }
}
