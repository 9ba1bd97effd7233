/*
 * Client for the Scalapay in-store API that creates barcode and pay-by-link orders, reads and
 * voids orders, and probes whether the configuration works. The constructor loads the base URL and
 * store token from stored settings, lets a caller's token replace the stored one, and builds one
 * HttpClient that sends the API key as a bearer token. Every POST goes through PostAsync, which
 * serializes anonymous objects with Newtonsoft.Json and leaves out null fields. Responses go
 * through ReadResponseAsync, which logs them to the console and throws on any status outside 2xx.
 * Mapping helpers turn amounts into two-decimal EUR strings and items into JSON payloads, and they
 * attach plugin details taken from the assembly version.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Newtonsoft.Json;

namespace TelleRen.Payments
{
    /// <summary>
    /// Settings are read once, when the client is constructed, so a later change to the stored
    /// settings only takes effect in a new instance.
    /// </summary>
    public class ScalapayClient
    {
        /// <summary>
        /// Applies to each request sent through _httpClient, and a request that runs longer than
        /// this is cancelled by HttpClient.
        /// </summary>
        private static readonly TimeSpan DefaultRequestTimeout = TimeSpan.FromSeconds(30);

        private readonly HttpClient _httpClient;
        private string BaseUrl;
        private string StoreToken;

        public ScalapayClient(string apiKey, string storeToken = null)
        {
            // Must run before the HttpClient is built, because BaseAddress needs BaseUrl; it also
            // sets the stored StoreToken that the next lines may replace.
            ReadSettings();

            // A null or whitespace argument keeps the stored token, and any other value is trimmed
            // first.
            if (!string.IsNullOrWhiteSpace(storeToken))
                StoreToken = storeToken.Trim();

            _httpClient = new HttpClient
            {
                BaseAddress = new Uri(BaseUrl),
                Timeout = DefaultRequestTimeout
            };

            // The key is attached to every request from this instance and is not checked here.
            _httpClient.DefaultRequestHeaders.Authorization =
                new AuthenticationHeaderValue("Bearer", apiKey);
        }

        private void ReadSettings()
        {
            BaseUrl = SettingsHelper.GetSettingFromDataBase("Scalapay", "HttpAddress", "Base URL of the Scalapay API.", "https://integration.api.scalapay.com");
            StoreToken = SettingsHelper.GetSettingFromDataBase("Scalapay", "StoreToken", "Specifies the store token that used for create order to Scalapay.", "YOUR_STORE_TOKEN");
        }

        #region Payment by barcode

        /// <summary>
        /// Sends the scanned barcode as consumerCode, together with the store token, the operator
        /// taken from the first item that has a cashier, and the items. Returns the parsed order,
        /// or null when the body is blank, and throws HttpRequestException on any status outside
        /// 2xx.
        /// </summary>
        public async Task<ScalapayOrderResponse> CreateBarcodeOrder(
            string barcode,
            decimal amount,
            string documentNumber,
            List<ScalapayItem> items,
            CancellationToken cancellationToken = default)
        {
            // Amount 12.5 becomes "12.50" in EUR, and a null documentNumber is left out of the
            // JSON entirely.
            var request = new
            {
                totalAmount = new
                {
                    amount = FormatAmount(amount),
                    currency = "EUR"
                },

                consumerCode = barcode,

                storeToken = StoreToken,

                operatorId = GetMerchantOperatorId(items),

                items = CreateItemsPayload(items),

                merchantReference = documentNumber,

                pluginDetails = CreatePluginDetails()
            };

            return await PostAsync<ScalapayOrderResponse>(
                "/v1/instore/orders",
                request,
                cancellationToken);
        }

        #endregion

        #region Configuration test

        /// <summary>
        /// Probes the order-status endpoint with an invented order token and sorts the reply into a
        /// result, instead of throwing on HTTP errors. Network failures and timeouts still
        /// propagate. A blank StoreToken throws before any request is made, although the request
        /// itself carries only the bearer key and the invented token.
        /// </summary>
        public async Task<ScalapayConfigurationTestResult> TestInstoreConfiguration(
            CancellationToken cancellationToken = default)
        {
            if (string.IsNullOrWhiteSpace(StoreToken))
                throw new ArgumentException("Store token is required.");

            // The prefix is followed by the UTC time down to milliseconds as 17 digits, so tokens
            // from separate calls normally differ.
            string testOrderToken = $"IPOS-CONFIG-TEST-{DateTime.UtcNow:yyyyMMddHHmmssfff}";

            // This call bypasses ReadResponseAsync, so a 4xx or 5xx status reaches the checks
            // below instead of throwing.
            HttpResponseMessage response = await _httpClient.GetAsync(
                $"/v1/instore/orders/{Uri.EscapeDataString(testOrderToken)}",
                cancellationToken);

            // The body is read before the status checks so that every result, success or failure,
            // carries it.
            string responseJson = await response.Content.ReadAsStringAsync();

            var result = new ScalapayConfigurationTestResult
            {
                HttpStatusCode = (int)response.StatusCode,
                ResponseBody = responseJson
            };

            // IsStoreTokenVerified ends false on every path, because this request never tests the
            // store token.
            if (response.IsSuccessStatusCode)
            {
                result.IsSuccessful = true;
                result.IsApiKeyVerified = true;
                result.IsStoreTokenVerified = false;
                result.Message = "Scalapay API key was accepted by the instore order-status endpoint. StoreToken is present locally, but the documented status endpoint validates an order token, not the StoreToken.";
                return result;
            }

            // The body is lowercased once, with null treated as empty, so the substring checks
            // below ignore case.
            string normalizedResponse = (responseJson ?? string.Empty).ToLowerInvariant();

            // 401 and 403 are the only statuses treated as a rejected key.
            if (response.StatusCode == HttpStatusCode.Unauthorized ||
                response.StatusCode == HttpStatusCode.Forbidden)
            {
                result.IsSuccessful = false;
                result.IsApiKeyVerified = false;
                result.IsStoreTokenVerified = false;
                result.Message = "Scalapay API key was rejected.";
                return result;
            }

            // The invented token is expected to produce 400 or 404, so either status counts as a
            // working configuration.
            if (response.StatusCode == HttpStatusCode.BadRequest ||
                response.StatusCode == HttpStatusCode.NotFound)
            {
                result.IsSuccessful = true;
                result.IsApiKeyVerified = true;
                result.IsStoreTokenVerified = false;
                result.Message = "Scalapay API key was accepted and the order-status endpoint is reachable. StoreToken is present locally, but Scalapay rejected the deliberately invalid order token as expected; this endpoint does not independently validate StoreToken.";
                return result;
            }

            // Treat it as credentials accepted when the API returns a business validation error.
            if (response.StatusCode >= HttpStatusCode.BadRequest &&
                response.StatusCode < HttpStatusCode.InternalServerError &&
                (normalizedResponse.Contains("invalid_token") ||
                 normalizedResponse.Contains("not found") ||
                 normalizedResponse.Contains("order")))
            {
                // Reached only by 4xx codes other than 400, 401, 403 and 404, for example a 422
                // whose body contains "order". A 5xx status never reaches this branch.
                result.IsSuccessful = true;
                result.IsApiKeyVerified = true;
                result.IsStoreTokenVerified = false;
                result.Message = "Scalapay API key was accepted and the order-status endpoint is reachable. StoreToken is present locally, but the documented status endpoint validates an order token, not the StoreToken.";
                return result;
            }

            // Covers 5xx, any other status outside 2xx, and 4xx bodies without any of the three
            // matched words.
            result.IsSuccessful = false;
            result.IsApiKeyVerified = false;
            result.IsStoreTokenVerified = false;
            result.Message = "Scalapay configuration test returned an unexpected response.";
            return result;
        }

        #endregion

        #region Payment by link

        /// <summary>
        /// Requires a contact with an email address, a phone number, or both, and throws
        /// ArgumentNullException or ArgumentException otherwise. Posts to the v2 pay-by-link
        /// endpoint, and errors surface as HttpRequestException from ReadResponseAsync.
        /// </summary>
        public async Task<ScalapayOrderResponse> CreatePayByLinkOrder(
            decimal amount,
            string documentNumber,
            List<ScalapayItem> items,
            ScalapayPaymentRequestContact contact,
            CancellationToken cancellationToken = default)
        {
            if (contact == null)
                throw new ArgumentNullException(nameof(contact));

            bool hasEmail = !string.IsNullOrWhiteSpace(contact.EmailAddress);
            bool hasPhone = !string.IsNullOrWhiteSpace(contact.PhoneNumber);

            if (!hasEmail && !hasPhone)
                throw new ArgumentException("Email or phone number is required to create a Scalapay payment request.", nameof(contact));

            // Both contacts give ["email","sms"], and an email address alone gives ["email"].
            var channels = new List<string>();
            if (hasEmail)
                channels.Add("email");
            if (hasPhone)
                channels.Add("sms");

            // Unlike the barcode order, this payload has no consumerCode, storeToken or
            // operatorId. phoneNumber holds the normalized country code while mobilePhone holds
            // the trimmed number. Fields for an absent channel are null and so are dropped from
            // the JSON, and a blank language becomes "italiano".
            var request = new
            {
                totalAmount = new
                {
                    amount = FormatAmount(amount),
                    currency = "EUR"
                },

                merchantReference = documentNumber,

                orderType = "link",

                items = CreateItemsPayload(items),

                paymentRequest = new
                {
                    contact = new
                    {
                        phoneNumber = hasPhone ? NormalizePhoneCountryCode(contact.PhoneCountryCode) : null,
                        mobilePhone = hasPhone ? contact.PhoneNumber.Trim() : null,
                        emailAddress = hasEmail ? contact.EmailAddress.Trim() : null,

                        preferredLanguage = string.IsNullOrWhiteSpace(contact.PreferredLanguage)
                            ? "italiano"
                            : contact.PreferredLanguage.Trim(),

                        delivery = channels
                    }
                },

                pluginDetails = CreatePluginDetails()
            };

            return await PostAsync<ScalapayOrderResponse>(
                "/v2/instore/paybylink/orders",
                request,
                cancellationToken);
        }
        #endregion
        #region Query order status

        /// <summary>
        /// The token is escaped into the path, a blank token throws ArgumentException, and any
        /// status outside 2xx throws HttpRequestException.
        /// </summary>
        public async Task<ScalapayOrderResponse> GetInstoreOrder(
            string token,
            CancellationToken cancellationToken = default)
        {
            if (string.IsNullOrWhiteSpace(token))
                throw new ArgumentException("Order token is required.", nameof(token));

            HttpResponseMessage response = await _httpClient.GetAsync(
                $"/v1/instore/orders/{Uri.EscapeDataString(token)}",
                cancellationToken);

            return await ReadResponseAsync<ScalapayOrderResponse>(response);
        }

        /// <summary>
        /// The parsed response is discarded, so success means only that no exception was thrown. A
        /// blank operatorId is sent as "Default".
        /// </summary>
        public async Task VoidPayByLinkOrder(
            string token,
            string operatorId,
            CancellationToken cancellationToken = default)
        {
            if (string.IsNullOrWhiteSpace(token))
                throw new ArgumentException("Order token is required.", nameof(token));

            // With StoreToken "ABC", orderCode is "ABC-" followed by the 17-digit UTC timestamp.
            var request = new
            {
                operatorId = string.IsNullOrWhiteSpace(operatorId) ? "Default" : operatorId,
                orderCode = $"{StoreToken}-{DateTime.UtcNow:yyyyMMddHHmmssfff}"
            };

            await PostAsync<ScalapayOrderResponse>(
                $"/v2/instore/paybylink/orders/{Uri.EscapeDataString(token)}/void",
                request,
                cancellationToken);
        }

        #endregion

        #region Common request helper

        /// <summary>
        /// Shared by every POST in this class, and the result comes from ReadResponseAsync.
        /// </summary>
        private async Task<T> PostAsync<T>(
            string path,
            object request,
            CancellationToken cancellationToken = default)
        {
            // Indented formatting affects only whitespace. Ignoring nulls also removes nested
            // nulls, such as a missing plugin version or an absent contact field.
            string json = JsonConvert.SerializeObject(request, Formatting.Indented, new JsonSerializerSettings
            {
                NullValueHandling = NullValueHandling.Ignore
            });

            var content = new StringContent(json, Encoding.UTF8, "application/json");

            // The cancellation token and the 30-second client timeout both apply to this call.
            HttpResponseMessage response = await _httpClient.PostAsync(path, content, cancellationToken);

            return await ReadResponseAsync<T>(response);
        }

        private static async Task<T> ReadResponseAsync<T>(HttpResponseMessage response)
        {
            string responseJson = await response.Content.ReadAsStringAsync();

            // The status and body are logged before the status check, so failed calls are printed
            // as well as successful ones.
            Console.WriteLine(response.StatusCode);
            Console.WriteLine(responseJson);

            // The exception message carries the numeric status, the reason phrase and the raw
            // body.
            if (!response.IsSuccessStatusCode)
                throw new HttpRequestException($"Scalapay API error {(int)response.StatusCode} {response.ReasonPhrase}: {responseJson}");

            // A blank body returns default, which is null for the reference-type models used here.
            if (string.IsNullOrWhiteSpace(responseJson))
                return default;

            // Fields the model does not declare are ignored, and fields missing from the JSON stay
            // null.
            return JsonConvert.DeserializeObject<T>(responseJson);
        }

        #endregion

        #region Mapping helpers

        /// <summary>
        /// Rounds to two decimals with a dot separator and no grouping, so 7 becomes "7.00" and
        /// 1234.5 becomes "1234.50".
        /// </summary>
        private static string FormatAmount(decimal amount)
        {
            return amount.ToString("0.00", CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Uses the first item with a non-blank Cashier, untrimmed. A null list, or a list where no
        /// item has a cashier, yields "Default".
        /// </summary>
        private static string GetMerchantOperatorId(List<ScalapayItem> items)
        {
            return items?.FirstOrDefault(x => !string.IsNullOrWhiteSpace(x.Cashier))?.Cashier
                   ?? "Default";
        }

        /// <summary>
        /// A null list becomes an empty array. Cashier is never sent, and Subcategory is sent as
        /// subCategories. The Cast lets the anonymous objects be returned as List&lt;object&gt;.
        /// </summary>
        private static List<object> CreateItemsPayload(List<ScalapayItem> items)
        {
            return (items ?? new List<ScalapayItem>())
                .Select(x => new
                {
                    gtin = x.Gtin,
                    quantity = x.Quantity,

                    price = new
                    {
                        amount = FormatAmount(x.Price),
                        currency = "EUR"
                    },

                    name = x.Name,
                    category = x.Category,
                    subCategories = x.Subcategory,
                    sku = x.Sku,
                    brand = x.Brand,
                    pageUrl = x.PageUrl,
                    imageUrl = x.ImageUrl
                })
                .Cast<object>()
                .ToList();
        }

        /// <summary>
        /// A blank code becomes "+39", "39" becomes "+39", and " +41 " becomes "+41". "0039"
        /// becomes "+0039", because only a missing plus sign is added.
        /// </summary>
        private static string NormalizePhoneCountryCode(string phoneCountryCode)
        {
            if (string.IsNullOrWhiteSpace(phoneCountryCode))
                return "+39";

            string code = phoneCountryCode.Trim();

            return code.StartsWith("+")
                ? code
                : $"+{code}";
        }

        /// <summary>
        /// The name is always "IPos", and version and platformVersion carry the same value. A null
        /// version is dropped from the JSON.
        /// </summary>
        private static object CreatePluginDetails()
        {
            string appVersion = GetApplicationVersion();

            return new
            {
                name = "IPos",
                version = appVersion,
                platformVersion = appVersion
            };
        }

        private static string GetApplicationVersion()
        {
            try
            {
                var assembly = Assembly.GetEntryAssembly() ?? Assembly.GetExecutingAssembly();
                return assembly.GetName().Version?.ToString();
            }
            catch
            {
                return null;
            }
        }

        #endregion
    }

    #region Response Models

    /// <summary>
    /// The JsonProperty names map the camelCase response fields, and Expires stays null when the
    /// field is absent.
    /// </summary>
    public class ScalapayOrderResponse
    {
        [JsonProperty("requestId")]
        public string RequestId { get; set; }

        [JsonProperty("token")]
        public string Token { get; set; }

        [JsonProperty("status")]
        public string Status { get; set; }

        [JsonProperty("checkoutUrl")]
        public string CheckoutUrl { get; set; }

        [JsonProperty("expires")]
        public DateTime? Expires { get; set; }

        [JsonProperty("merchantReference")]
        public string MerchantReference { get; set; }

        [JsonProperty("lastEligibilityFeedback")]
        public string LastEligibilityFeedback { get; set; }
    }

    /// <summary>
    /// PreferredLanguage starts as "italiano", and CreatePayByLinkOrder also substitutes it when
    /// the value is blank.
    /// </summary>
    public class ScalapayPaymentRequestContact
    {
        public string EmailAddress { get; set; }
        public string PhoneCountryCode { get; set; }
        public string PhoneNumber { get; set; }
        public string PreferredLanguage { get; set; } = "italiano";
    }

    /// <summary>
    /// TestInstoreConfiguration sets IsStoreTokenVerified to false in every outcome, and
    /// HttpStatusCode holds the numeric status.
    /// </summary>
    public class ScalapayConfigurationTestResult
    {
        public bool IsSuccessful { get; set; }
        public bool IsApiKeyVerified { get; set; }
        public bool IsStoreTokenVerified { get; set; }
        public int HttpStatusCode { get; set; }
        public string Message { get; set; }
        public string ResponseBody { get; set; }
    }

    /// <summary>
    /// Subcategory starts as an empty list, so it is serialized as [] unless someone sets it to
    /// null.
    /// </summary>
    public class ScalapayItem
    {
        public string Gtin { get; set; }
        public decimal Quantity { get; set; }
        public decimal Price { get; set; }
        public string Name { get; set; }
        public string Category { get; set; }
        public List<string> Subcategory { get; set; } = new List<string>();
        public string Sku { get; set; }
        public string Brand { get; set; }
        public string PageUrl { get; set; }
        public string ImageUrl { get; set; }

        // Optional internal helper, not serialized in the Scalapay item JSON
        public string Cashier { get; set; }
    }

    #endregion
}
