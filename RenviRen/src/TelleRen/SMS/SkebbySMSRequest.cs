/*
 * Describes one SMS send request: message text and type, recipient numbers, sender, optional
 * scheduled time and order id, encoding and a credits flag.
 */
namespace TelleRen.SMS {
    public class SkebbySMSRequest {
        public string message_type { get; set; }
        public string message { get; set; }
        public string[] recipient { get; set; }
        public string sender { get; set; }
        public string scheduled_delivery_time { get; set; }
        public string order_id { get; set; }
        public bool returnCredits { get; set; }
        public string encoding { get; set; }
    }
}
