/*
 * Shape of the get-coupon reply that WebNetCRMApiClient.GetCoupon deserializes with
 * Newtonsoft.Json. Property names follow the wire's camelCase, so no attributes are needed. Rule
 * and Header model the nested rules entries.
 */
namespace PromoEngine.ApiClient.ResponseModels
{
    public class WebNetGetCouponResponse
    {
        public string clientId { get; set; }
        public int codEmi { get; set; }
        public int varEmi { get; set; }
        public string type { get; set; }
        public string typeDex { get; set; }
        public string code { get; set; }
        /// <summary>
        /// Dates and times are kept as raw strings here; nothing in these models parses them.
        /// </summary>
        public string validFrom { get; set; }
        public string validTo { get; set; }
        /// <summary>
        /// Like the int fields, a JSON null here makes Newtonsoft throw, since non-nullable value
        /// types cannot take null.
        /// </summary>
        public decimal value { get; set; }
        public string valueType { get; set; }
        public string status { get; set; }
        public string promoEmisType { get; set; }
        public int promoEmisNum { get; set; }
        public string promoRedType { get; set; }
        public int promoRedNum { get; set; }
        public string usableBy { get; set; }
        public string useType { get; set; }
        public int tender { get; set; }
        public int subTender { get; set; }
        public string campaign { get; set; }
        public string redType { get; set; }
        public string promoExt { get; set; }
        public string deviceID { get; set; }
        public string originalCode { get; set; }
        public string pvEmis { get; set; }
        public string dateEmis { get; set; }
        public string timeEmis { get; set; }
        public int tillEmis { get; set; }
        public string cardEmis { get; set; }
        public string mailEmis { get; set; }
        public string pvRed { get; set; }
        public string dateRed { get; set; }
        public string timeRed { get; set; }
        public int tillRed { get; set; }
        public string cardRed { get; set; }
        public string redemptionRule { get; set; }
        /// <summary>
        /// Elements are typed object, so Newtonsoft fills them with JSON token objects that callers
        /// must inspect themselves.
        /// </summary>
        public object[] cardsRedemption { get; set; }
        public int response { get; set; }
        public string responseMsg { get; set; }
        public Rule[] rules { get; set; }
    }

    public class Rule
    {
        public Header header { get; set; }
        public object[] rows { get; set; }
    }

    public class Header
    {
        public string ruleType { get; set; }
        public string ruleElement { get; set; }
        public string type { get; set; }
        /// <summary>
        /// A float, unlike the decimal value on the coupon itself.
        /// </summary>
        public float value { get; set; }
    }
}
