/*
 * JSON reply of the confirm-coupon call, mapped by Newtonsoft attributes from camelCase keys to
 * PascalCase properties. RedeemVoucher treats any Response other than 0 as failure and reports
 * ResponseMsg.
 */
using Newtonsoft.Json;

namespace PromoEngine.ApiClient.ResponseModels
{
    public class WebNetCRMConfirmCouponResponse
    {
        [JsonProperty("clientId")]
        public string ClientId { get; set; }

        [JsonProperty("codEmi")]
        public int CodEmi { get; set; }

        [JsonProperty("varEmi")]
        public int VarEmi { get; set; }

        [JsonProperty("type")]
        public string Type { get; set; }

        [JsonProperty("code")]
        public string Code { get; set; }

        [JsonProperty("typeDex")]
        public string TypeDex { get; set; }

        [JsonProperty("response")]
        public int Response { get; set; }

        [JsonProperty("responseMsg")]
        public string ResponseMsg { get; set; }
    }


}
