/*
 * Maps the JSON reply to a coupon request: the coupon's code, validity and value, issue and
 * redemption details, redemption cards and rules, and a response code with message. Dates and
 * times are kept as raw strings, and the integer and decimal fields are non-nullable, so a key
 * absent from the JSON leaves them at zero.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace PromoEngine
{
    public class WebNetCRMSendCouponResponse
    {
        [JsonProperty("clientId")]
        public string ClientId { get; set; }

        [JsonProperty("codEmi")]
        public int CodEmi { get; set; }

        [JsonProperty("varEmi")]
        public int VarEmi { get; set; }

        [JsonProperty("type")]
        public string Type { get; set; }

        [JsonProperty("typeDex")]
        public string TypeDex { get; set; }

        [JsonProperty("code")]
        public string Code { get; set; }

        [JsonProperty("transID")]
        public string TransID { get; set; }

        /// <summary>
        /// ValidFrom and ValidTo stay unparsed strings; any date comparison needs parsing by the
        /// caller.
        /// </summary>
        [JsonProperty("validFrom")]
        public string ValidFrom { get; set; }

        [JsonProperty("validTo")]
        public string ValidTo { get; set; }

        /// <summary>
        /// A missing value key leaves 0, which cannot be told apart from a coupon worth zero;
        /// ValueType sits beside it as a separate string.
        /// </summary>
        [JsonProperty("value")]
        public decimal Value { get; set; }

        [JsonProperty("valueType")]
        public string ValueType { get; set; }

        [JsonProperty("status")]
        public string Status { get; set; }

        [JsonProperty("promoEmisType")]
        public string PromoEmisType { get; set; }

        [JsonProperty("promoEmisNum")]
        public int PromoEmisNum { get; set; }

        [JsonProperty("promoRedType")]
        public string PromoRedType { get; set; }

        [JsonProperty("promoRedNum")]
        public int PromoRedNum { get; set; }

        [JsonProperty("usableBy")]
        public string UsableBy { get; set; }

        [JsonProperty("useType")]
        public string UseType { get; set; }

        /// <summary>
        /// Tender and SubTender are plain ints, so an absent key reads as 0.
        /// </summary>
        [JsonProperty("tender")]
        public int Tender { get; set; }

        [JsonProperty("subTender")]
        public int SubTender { get; set; }

        [JsonProperty("campaign")]
        public string Campaign { get; set; }

        [JsonProperty("redType")]
        public string RedType { get; set; }

        [JsonProperty("promoExt")]
        public string PromoExt { get; set; }

        [JsonProperty("deviceID")]
        public string DeviceID { get; set; }

        [JsonProperty("originalCode")]
        public string OriginalCode { get; set; }

        [JsonProperty("pvEmis")]
        public string PvEmis { get; set; }

        /// <summary>
        /// Issue date and time arrive as separate strings, as do DateRed and TimeRed for
        /// redemption.
        /// </summary>
        [JsonProperty("dateEmis")]
        public string DateEmis { get; set; }

        [JsonProperty("timeEmis")]
        public string TimeEmis { get; set; }

        [JsonProperty("tillEmis")]
        public int TillEmis { get; set; }

        [JsonProperty("cardEmis")]
        public string CardEmis { get; set; }

        [JsonProperty("mailEmis")]
        public string MailEmis { get; set; }

        [JsonProperty("pvRed")]
        public string PvRed { get; set; }

        [JsonProperty("dateRed")]
        public string DateRed { get; set; }

        [JsonProperty("timeRed")]
        public string TimeRed { get; set; }

        [JsonProperty("tillRed")]
        public int TillRed { get; set; }

        [JsonProperty("cardRed")]
        public string CardRed { get; set; }

        // redemption Tools
        [JsonProperty("redemptionRule")]
        public string RedemptionRule { get; set; }
        /// <summary>
        /// Null when the key is absent, so check before iterating.
        /// </summary>
        [JsonProperty("cardsRedemption")]
        public List<string> CardsRedemption { get; set; }

        /// <summary>
        /// Read together with ResponseMsg; this class does not interpret the code.
        /// </summary>
        [JsonProperty("response")]
        public int Response { get; set; }

        [JsonProperty("responseMsg")]
        public string ResponseMsg { get; set; }

        /// <summary>
        /// Reuses Rule, whose rows deserialize to empty objects, so only each rule's header carries
        /// data.
        /// </summary>
        [JsonProperty("rules")]
        public List<Rule> Rules { get; set; }
    }
}
