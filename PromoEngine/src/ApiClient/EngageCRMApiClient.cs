/*
 * Calls a CRM REST API whose requests need two tokens. The first is an OAuth2 bearer token, got
 * with client credentials from the tenant's token endpoint. The second is an x-mht-authtoken, got
 * from the API's own /Token/gettoken call by sending a time-based SHA-1 passphrase. Every public
 * call goes through ExecuteRequest, which has CreateRequest refresh both tokens, attach them as
 * headers with the JSON body, send it, log body and reply to disk, and deserialize the reply. The
 * bearer token and its expiry are cached in instance fields, while the x-mht-authtoken is fetched
 * again before every request.
 */
using Newtonsoft.Json;
using PromoEngine.Fidelity.Models.Engage;
using PromoEngine.Log;
using PromoEngine.Vouchers.Models.Engage;
using RestSharp;
using System;
using System.Security.Cryptography;
using System.Text;
using System.Linq;

namespace PromoEngine.ApiClient
{
    public class EngageCRMApiClient
    {
        /// <summary>
        /// Guards only the null check and creation inside GetInstance, so concurrent first calls
        /// still build a single shared instance.
        /// </summary>
        private static readonly object _lock = new object();
        private static EngageCRMApiClient _instance;
        private readonly RestClient _client;
        private string passphrase;
        /// <summary>
        /// Stays null until the first token fetch, and the lifted comparison in GetAuthToken is
        /// false for null, so the first call always requests a token.
        /// </summary>
        private DateTime? tokenExpiryDate;
        private int Timeout;
        private string environment, tenant_id, client_id, client_secret, baseUrl, auth_token, x_mht_authtoken;
        private string dradaren_applicationid, dradaren_sharedsecret;
        /// <summary>
        /// The arguments matter only on the first call: once the instance exists, later calls get
        /// it back whatever settings they pass.
        /// </summary>
        public static EngageCRMApiClient GetInstance(string environment, string tenant_id, string client_id, string client_secret, string baseUrl, string dradaren_applicationid, string dradaren_sharedsecret)
        {
            lock (_lock)
            {
                if (_instance == null)
                {
                    _instance = new EngageCRMApiClient(environment, tenant_id, client_id, client_secret, baseUrl, dradaren_applicationid, dradaren_sharedsecret);
                }
                return _instance;
            }
        }
        /// <summary>
        /// Public as well, so code that calls it directly gets a separate client with its own token
        /// cache, not the one GetInstance shares.
        /// </summary>
        public EngageCRMApiClient(string environment, string tenant_id, string client_id, string client_secret, string baseUrl, string dradaren_applicationid, string dradaren_sharedsecret)
        {
            this.environment = environment;
            this.client_secret = client_secret;
            this.tenant_id = tenant_id;
            this.client_id = client_id;
            this.baseUrl = baseUrl;
            this.dradaren_applicationid = dradaren_applicationid;
            this.dradaren_sharedsecret = dradaren_sharedsecret;
            _client = new RestClient(this.baseUrl);
        }

        /// <summary>
        /// The body is always serialized, so a null body goes out as the JSON literal null rather
        /// than as an empty body.
        /// </summary>
        private RestRequest CreateRequest(string endpoint, Method method, object body = null)
        {
            // Must run before the headers are added, because they read auth_token and
            // x_mht_authtoken, which this call fills or refreshes.
            GetXMHTToken();
            RestRequest request = new RestRequest(endpoint)
            {
                Method = method
            };
            request.AddHeader("Authorization", $"Bearer {auth_token}");
            request.AddHeader("x-mht-authtoken", x_mht_authtoken);
            request.AddHeader("Content-Type", "application/json");
            
            var jsonB = JsonConvert.SerializeObject(body);
            request.AddParameter("application/json", jsonB, ParameterType.RequestBody);

            return request;
        }



        /// <summary>
        /// Only status 200 counts as success, so a 201 or 204 reply also throws. Any failure,
        /// including token errors, is rethrown as a plain Exception carrying the caught message and
        /// its inner exception.
        /// </summary>
        public T ExecuteRequest<T>(string endpoint, Method method, object body = null)
        {
            try
            {
                RestRequest request = CreateRequest(endpoint, method, body);
                // Concatenating the body object logs its ToString result, not the JSON that
                // CreateRequest serialized.
                LogHandling.LogMessageToDisk("Engage CRM Request: " + body);
                IRestResponse response = _client.Execute(request);
                LogHandling.LogMessageToDisk("Engage CRM Response: " + response.Content);
                if (response == null) throw new Exception("Response is null.");
                if (response.StatusCode != System.Net.HttpStatusCode.OK) throw new Exception($"Error {response.StatusCode}: {response.ErrorMessage}");
                return JsonConvert.DeserializeObject<T>(response.Content);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message, ex.InnerException);
            }
        }
        public GetDradarenContactResponse GetCardInfo(object contactRequest)
        {
            return ExecuteRequest<GetDradarenContactResponse>("/DradarenContact/getbyid", Method.POST, contactRequest);
        }
        public EngageCRMGetVoucherListAdvancedResponse FindAllByFidelityCard(object getVouchersRequest)
        {
            return ExecuteRequest<EngageCRMGetVoucherListAdvancedResponse>("/voucher/getvoucherlistadvanced", Method.POST, getVouchersRequest);
        }
        public EngageCRMConsumeVoucherResponse ConsumeVoucher(object consumeVoucherRequest)
        {
            return ExecuteRequest<EngageCRMConsumeVoucherResponse>("/voucher/consumevoucher", Method.POST, consumeVoucherRequest);
        }
        /// <summary>
        /// Passes no body, so CreateRequest sends the JSON literal null.
        /// </summary>
        public LoyaltyResponse GenerateNewLoyaltyNumber()
        {
            return ExecuteRequest<LoyaltyResponse>("/LoyaltyCard/generatenewloyaltycardnumber", Method.POST, null);
        }
        public GetDradarenContactResponse RegisterContact(object request)
        {
            return ExecuteRequest<GetDradarenContactResponse>("/DradarenContact/RegisterContact", Method.POST, request);
        }
        /// <summary>
        /// Reuses the cached token until less than five minutes remain. For example, a token issued
        /// with expires_in 3600 is reused for 55 minutes and then replaced.
        /// </summary>
        private void GetAuthToken()
        {
            if(!string.IsNullOrEmpty(auth_token) && tokenExpiryDate >= DateTime.Now.AddMinutes(5))
            {
                return;
            }

            // A separate RestClient is used because the token endpoint lives outside the API's
            // base URL; the fields are posted as multipart form data.
            var client = new RestClient($"https://login.windows.net/{tenant_id}/oauth2/v2.0/token");
            var request = new RestRequest();
            request.AlwaysMultipartFormData = true;
            request.AddParameter("grant_type", "client_credentials");
            request.AddParameter("client_id", client_id);
            request.AddParameter("client_secret", client_secret);
            // The scope is built from environment, so environment must hold the resource
            // identifier that the ".default" scope is appended to.
            request.AddParameter("scope", environment + "/.default offline_access openid profile");
            var response = client.Post<GetAuthTokenResponse>(request);
            GetAuthTokenResponse Data = response.Data;
            // Data is read before this check but used only after it passes.
            if (!response.IsSuccessful)
                throw new Exception($"Error Getting Token. HTTPStatusCode {response.StatusCode}");

            auth_token = Data.access_token;
            // A missing or zero expires_in falls back to a 24-hour lifetime.
            tokenExpiryDate = Data.expires_in > 0 ? DateTime.Now.AddSeconds(Data.expires_in) : DateTime.Now.AddHours(24);
        }
        /// <summary>
        /// Not cached: every API call first costs a gettoken round trip, plus a bearer refresh when
        /// that is due.
        /// </summary>
        private void GetXMHTToken()
        {
            try
            {
                GetAuthToken();

                // The passphrase embeds the current minute, so a new one is computed for each
                // token request.
                passphrase = GeneratePassphrase(dradaren_applicationid, dradaren_sharedsecret);
                RestRequest request = new RestRequest(_client.BaseUrl?.ToString() + "/Token/gettoken");
                request.AddHeader("Authorization", $"Bearer {auth_token}");
                request.AddHeader("Content-Type", "application/json");

                var authreqData = new { applicationid = dradaren_applicationid, passphrase = passphrase };
                var jsonStr = JsonConvert.SerializeObject(authreqData, Formatting.None);


                request.AddParameter("application/json", jsonStr, ParameterType.RequestBody);
                IRestResponse<GetXMHTTokenResponse> response = _client.Post<GetXMHTTokenResponse>(request);
                GetXMHTTokenResponse Data = response.Data;
                // Fails on an HTTP error, or when the reply body itself reports IsSuccessful as
                // false; its ErrorMessage then goes into the exception text.
                if (!response.IsSuccessful || (Data != null && !Data.IsSuccessful))
                    throw new Exception($"Error Getting token. HTTPStatusCode {response.StatusCode} Error Message {Data?.ErrorMessage}");

                x_mht_authtoken = Data.Item;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message, ex.InnerException);
            }
        }
        /// <summary>
        /// Builds lowercased applicationId + sharedSecret + the CET time as yyyyMMddHHmm. For app
        /// id "AbC" and secret "k" at 14:05 that is "abck" followed by the date and "1405". It then
        /// hashes this with SHA-1 and returns lowercase hex.
        /// </summary>
        private string GeneratePassphrase(string applicationId, string sharedSecret)
        {
            DateTime utcNow = DateTime.UtcNow;
            // Uses the Windows time zone ID, and ConvertTimeFromUtc applies summer time, so the
            // stamp follows CET or CEST. The lookup throws TimeZoneNotFoundException where that ID
            // is not known.
            TimeZoneInfo cetZone = TimeZoneInfo.FindSystemTimeZoneById("Central European Standard Time");
            DateTime cetTime = TimeZoneInfo.ConvertTimeFromUtc(utcNow, cetZone);

            // Create PassModel with trimmed local time (YYYYMMDDHHMM)
            var passModel = cetTime.ToString("yyyyMMddHHmm", System.Globalization.CultureInfo.InvariantCulture);

            // Concatenate applicationID + sharedSecret + YYYYMMDDHHMM
            var passphrase = applicationId.ToLower() + sharedSecret + passModel;

            //Sanitize String
            string ssString = new string(passphrase.Select(c => c > 255 ? '?' : c).ToArray());

            // Create SHA1 hash
            using (SHA1 sha1 = SHA1.Create())
            {
                // Characters up to 255 that survive the '?' replacement but lie above 127 become
                // two UTF-8 bytes each, so the hash covers those bytes.
                byte[] hashBytes = sha1.ComputeHash(Encoding.UTF8.GetBytes(ssString));
                // BitConverter yields "AB-CD-..."; removing dashes and lowercasing gives a
                // 40-character lowercase hex string.
                return BitConverter.ToString(hashBytes).Replace("-", "").ToLower();
            }
        }
    }
}
