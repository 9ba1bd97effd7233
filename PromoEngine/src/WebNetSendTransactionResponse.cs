/*
 * Maps the JSON reply to a sent transaction: a response code and message, plus per-campaign
 * amounts and balances.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace PromoEngine
{
    public class WebNetSendTransactionResponse
    {
        [JsonProperty("response")]
        public int Response { get; set; }

        [JsonProperty("responseMsg")]
        public string ResponseMsg { get; set; }

        /// <summary>
        /// Null when the reply has no campaigns key, so check before iterating.
        /// </summary>
        [JsonProperty("campaigns")]
        public List<WebNetSendTransactionCampaign> Campaigns { get; set; }
    }

    public class WebNetSendTransactionCampaign
    {
        [JsonProperty("code")]
        public string Code { get; set; }

        [JsonProperty("description")]
        public string Description { get; set; }

        [JsonProperty("type")]
        public string Type { get; set; }

        /// <summary>
        /// IncomingAmountItem and IncomingAmountTotal are separate fields, both 0 when absent.
        /// </summary>
        [JsonProperty("incomingAmountItem")]
        public decimal IncomingAmountItem { get; set; }

        [JsonProperty("incomingAmountTotal")]
        public decimal IncomingAmountTotal { get; set; }

        /// <summary>
        /// PreviousBalance and CurrentBalance are non-nullable decimals, so a missing key reads as
        /// 0.
        /// </summary>
        [JsonProperty("currentBalance")]
        public decimal CurrentBalance { get; set; }

        [JsonProperty("previousBalance")]
        public decimal PreviousBalance { get; set; }
    }
}
