/*
 * JSON request bodies for three coupon calls, serialized with Newtonsoft.Json: spend,
 * confirm-or-cancel (the spend body plus transaction fields), and get.
 */
using Newtonsoft.Json;

namespace PromoEngine.ApiClient.RequestModels
{
    /// <summary>
    /// Body of WebNet store/spendCoupon
    /// </summary>
    public class WebNetSpendCouponRequest
    {
        /// <summary>
        /// JsonProperty fixes the camelCase wire names, so renaming a C# property does not change
        /// the JSON it produces.
        /// </summary>
        [JsonProperty("clientId")]
        public string ClientId { get; set; }

        [JsonProperty("codEmi")]
        public int CodEmi { get; set; }

        [JsonProperty("varEmi")]
        public int VarEmi { get; set; }

        /// <summary>
        /// StoreCode is sent as "store", not "storeCode".
        /// </summary>
        [JsonProperty("store")]
        public string StoreCode { get; set; }

        [JsonProperty("till")]
        public int Till { get; set; }

        [JsonProperty("cashier")]
        public int Cashier { get; set; }

        [JsonProperty("receipt")]
        public int Receipt { get; set; }

        [JsonProperty("card")]
        public string Card { get; set; }

        [JsonProperty("type")]
        public string Type { get; set; }

        [JsonProperty("code")]
        public string Code { get; set; }
    }

    /// <summary>
    /// Body of WebNet store/confirmCoupon: confirms (TransIDResult true) or cancels a spendCoupon
    /// </summary>
    public class WebNetConfirmCouponRequest : WebNetSpendCouponRequest
    {
        /// <summary>
        /// Inherits every spend field, so a confirm repeats the spend data and adds transID and
        /// transIDResult after it.
        /// </summary>
        [JsonProperty("transID")]
        public string TransID { get; set; }

        [JsonProperty("transIDResult")]
        public bool TransIDResult { get; set; }
    }

    /// <summary>
    /// Body of WebNet store/getCoupon
    /// </summary>
    public class WebNetGetCouponRequest
    {
        /// <summary>
        /// This class has no JsonProperty attributes, so the lowercase property names are the JSON
        /// names. Also, codEmi and varEmi are strings here but ints in the spend body.
        /// </summary>
        public string clientId { get; set; }
        public string codEmi { get; set; }
        public string varEmi { get; set; }
        public string code { get; set; }
    }
}
