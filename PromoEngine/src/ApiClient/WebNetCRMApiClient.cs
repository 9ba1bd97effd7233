/*
 * REST client for the store and loyalty endpoints, using HTTP Basic auth built from the username
 * and password on each request. Every call goes CreateRequest, then ExecuteRequest, which throws
 * with the status and body on a non-success reply and otherwise deserializes the JSON.
 * RedeemVoucher chains two calls: spendCoupon yields a transaction id, then confirmCoupon is sent
 * for the same coupon with that id. A caller can skip the spend step by supplying the id directly.
 */
using Newtonsoft.Json;
using PromoEngine.ApiClient.RequestModels;
using PromoEngine.ApiClient.ResponseModels;
using RestSharp;
using System;
using System.Text;

namespace PromoEngine.ApiClient
{
    class WebNetCRMApiClient
    {
        private readonly RestClient _client;
        private readonly string _username;
        private readonly string _password;

        public WebNetCRMApiClient(string baseUrl, string username, string password)
        {
            _client = new RestClient(baseUrl);
            _username = username;
            _password = password;

        }
        private RestRequest CreateRequest(string endpoint, Method method, object body = null)
        {
            var request = new RestRequest(endpoint, method);
            
            // Base64 of ASCII "user:pass"; for example "u:p" gives "dTpw". Non-ASCII characters
            // are encoded as '?' by Encoding.ASCII.
            var authHeader = Convert.ToBase64String(Encoding.ASCII.GetBytes($"{_username}:{_password}"));
            request.AddHeader("Authorization", "Basic " + authHeader);
            request.AddHeader("Content-Type", "application/json");

            // Without a body no JSON is attached, so GET calls such as GetCard carry headers only.
            if (body != null)
            {
                request.AddJsonBody(body);
            }
            return request;
        }

        private T ExecuteRequest<T>(string endpoint, Method method, object body = null)
        {
            var request = CreateRequest(endpoint, method, body);
            IRestResponse response = _client.Execute(request);
            // IsSuccessful accepts any 2xx status without a transport error, so 201 or 204 pass
            // here.
            if (!response.IsSuccessful)
            {
                throw new Exception($"Eroare API: {response.StatusCode} - {response.Content}");
            }

            // An empty reply body deserializes to null, which is why RedeemVoucher checks for null
            // results.
            return JsonConvert.DeserializeObject<T>(response.Content);
        }
        public WebNetCRMResponse GetCard(string barcode, string storeCode = null)
        {

            string endpoint = $"loyalty/getCard?cards={barcode}";
            // The store filter is appended only when a non-empty store code is given.
            if (!string.IsNullOrEmpty(storeCode))
                endpoint += $"&store={storeCode}";
            return ExecuteRequest<WebNetCRMResponse>(endpoint, Method.GET);
        }

        public object RedeemVoucher(WebNetSpendCouponRequest sendRequest, string unlockVoucherCode=null)
        {
            string transactionId = unlockVoucherCode;

            // Any non-null unlockVoucherCode, even an empty string, skips spendCoupon and is sent
            // as the TransID as is.
            if (unlockVoucherCode == null)
            {
                WebNetCRMSendCouponResponse webNetCRMTransactionResp = SpendCoupon(sendRequest);
                if (webNetCRMTransactionResp == null) throw new Exception("Error: API did not received a response.");

                // A Response of 0 means success; any other code aborts before confirmCoupon is
                // sent.
                if (webNetCRMTransactionResp.Response != 0)
                    throw new Exception($"spendCoupon failed: {webNetCRMTransactionResp.Response} - {webNetCRMTransactionResp.ResponseMsg}");

                transactionId = webNetCRMTransactionResp.TransID?.ToString();

                if (transactionId == null || string.IsNullOrWhiteSpace(transactionId))
                    throw new Exception("spendCoupon did not returned a transactionId.");
            }

            // Copies the identifying fields from the spend request so that the confirmation refers
            // to the same coupon, till, receipt and card.
            var conf_request = new WebNetConfirmCouponRequest
            {
                ClientId = sendRequest.ClientId,
                CodEmi = sendRequest.CodEmi,
                VarEmi = sendRequest.VarEmi,
                StoreCode = sendRequest.StoreCode,
                Till = sendRequest.Till,
                Cashier = sendRequest.Cashier,
                Receipt = sendRequest.Receipt,
                Card = sendRequest.Card,
                Type = sendRequest.Type,
                Code = sendRequest.Code,
                TransID = transactionId,
                TransIDResult = true
            };

            var confirmCouponResponse = ConfirmCoupon(conf_request);
            if (confirmCouponResponse == null)
                throw new Exception("Error: API did not received a response.");

            if (confirmCouponResponse.Response != 0)
                throw new Exception($"confirmCoupon failed: {confirmCouponResponse.Response} - {confirmCouponResponse.ResponseMsg}");

            // Returned as object, so callers must cast it to WebNetCRMConfirmCouponResponse to
            // read its fields.
            return confirmCouponResponse;
        }

        public WebNetCRMSendCouponResponse SpendCoupon(object payload)
        {
            return ExecuteRequest<WebNetCRMSendCouponResponse>("store/spendCoupon", Method.POST, payload);
        }

        public WebNetCRMConfirmCouponResponse ConfirmCoupon(WebNetConfirmCouponRequest payload)
        {
            return ExecuteRequest<WebNetCRMConfirmCouponResponse>("store/confirmCoupon", Method.POST, payload);
        }

        /// <summary>
        /// Unlike RedeemVoucher, this call and SendTransaction return the reply without checking
        /// its Response code.
        /// </summary>
        public WebNetGetCouponResponse GetCoupon(WebNetGetCouponRequest request)
        {
            return ExecuteRequest<WebNetGetCouponResponse>("store/getCoupon", Method.POST, request);
        }
        public WebNetSendTransactionResponse SendTransaction(WebNetCRMTransactionEnvelope request)
        {
            return ExecuteRequest<WebNetSendTransactionResponse>("store/sendTransaction", Method.POST, request);
        }
    }
}
