/*
 * Drives a Cashmatic cash device service over HTTPS with JSON requests, returning each reply
 * inside CashmaticResponseContent with a code, message and typed data. The client fixes its base
 * URI once at construction, from a database setting or a passed string, and always ends it in
 * "/api". Each request appends a route and sends the bearer token stored by the last successful
 * RenewOrLogin. ExchangeAmount shows the order of calls: authenticate, start a payment, poll
 * ActiveTransaction each second until the device is idle, then read LastTransaction. Transport and
 * parse failures come back as null rather than as exceptions, so callers must check for null
 * before reading code.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using RestSharp;
using TelleRen.Payments;

namespace TelleRen.Payments
{
    /// <summary>
    /// RenewOrLogin and ExchangeAmount treat code "0" as success; any other value is passed on as
    /// an error code.
    /// </summary>
    public class CashmaticResponseContent<T>
    {
        public string code { get; set; }
        public string message { get; set; }
        public T data { get; set; }
    }
    /// <summary>
    /// Carries the service's own code and message; the client uses "-1" for failures it detects
    /// itself.
    /// </summary>
    public class CashmaticException : Exception
    {
        public string code { get; set; }
        public string message { get; set; }

        public CashmaticException(string code, string message) : base(message)
        {
            this.code = code;
            this.message = message;
        }
    }
    public class CashmaticClient
    {
        private readonly string username;
        private readonly string password;
        /// <summary>
        /// Stays null until RenewOrLogin succeeds, and AddNecessaryHeaders sends it verbatim as the
        /// Authorization value, with no scheme prefix added.
        /// </summary>
        private string bearerToken { get; set; }
        /// <summary>
        /// Null when the endpoint string could not be parsed; Post and Get then build their URL
        /// from the route alone, because concatenating a null Uri with a string yields only the
        /// string.
        /// </summary>
        public Uri cashmaticEndpointUri = null;

        public CashmaticClient(string username, string password)
        {
            this.username = username;
            this.password = password;
            cashmaticEndpointUri = GetCashmaticUri();
        }

        public CashmaticClient(string username, string password, string cashmaticEndpointUri)
        {
            this.username = username;
            this.password = password;
            this.cashmaticEndpointUri = BuildCashmaticUri(cashmaticEndpointUri);
        }
        private static Uri GetCashmaticUri()
        {
            // Reads the endpoint from the settings database; BuildCashmaticUri normalizes whatever
            // comes back.
            string cashmaticEndpointUriString = SettingsHelper.GetSettingFromDataBase("CSMEndpoint", "CSMTUri", "Specifies the uri link used by the Cashmatic service", "https://127.0.0.1:50301", true);
            return BuildCashmaticUri(cashmaticEndpointUriString);
        }

        private static Uri BuildCashmaticUri(string cashmaticEndpointUriString)
        {
            try
            {
                string normalizedEndpoint = (cashmaticEndpointUriString ?? string.Empty).Trim().TrimEnd('/');
                if (normalizedEndpoint.EndsWith("/api", StringComparison.OrdinalIgnoreCase))
                    return new Uri(normalizedEndpoint);

                return new Uri(normalizedEndpoint + "/api");
            }
            catch (Exception)
            {
                return null;
            }
        }
        /// <summary>
        /// Tries a token renewal first and falls back to a full login. When both fail, the error
        /// prefers the login reply's code and message, then the renewal's, then "-1" with a fixed
        /// text when both replies are null.
        /// </summary>
        public void RenewOrLogin()
        {
            if (string.IsNullOrEmpty(username) || string.IsNullOrEmpty(password))
                throw new CashmaticException("-1", "Cashmatic username or password is not configured.");

            var renewResponse = RenewToken();
            if (renewResponse?.code == "0" && renewResponse.data != null)
            {
                bearerToken = renewResponse.data.token;
                return;
            }

            var loginResponse = Login();
            if (loginResponse?.code == "0" && loginResponse.data != null)
            {
                bearerToken = loginResponse.data.token;
                return;
            }

            string code = loginResponse?.code ?? renewResponse?.code ?? "-1";
            string message = loginResponse?.message ?? renewResponse?.message ?? "Unable to login to Cashmatic.";
            throw new CashmaticException(code, message);
        }

        private T Post<T>(string apiRoute, string requestBody)
        {
            try
            {
                // Routes under /user/ carry the username and password, so their bodies are logged
                // as [hidden]. ActiveTransaction is not logged at all, because ExchangeAmount
                // polls it every second.
                bool hideBodies = apiRoute.StartsWith("/user/", StringComparison.OrdinalIgnoreCase);
                if (apiRoute != "/device/ActiveTransaction")
                    LogHandling.LogMessageToDisk("Cashmatic POST: " + apiRoute + " | Request Body: " + (hideBodies ? "[hidden]" : requestBody));

                var cashmaticClient = new RestClient(cashmaticEndpointUri + apiRoute);
                cashmaticClient.RemoteCertificateValidationCallback = (sender, certificate, chain, sslPolicyErrors) => true;
                var request = new RestRequest(Method.POST);
                cashmaticClient.Timeout = -1;
                AddNecessaryHeaders(request);

                request.AddParameter("application/json", requestBody, ParameterType.RequestBody);

                IRestResponse response = cashmaticClient.Execute(request);
                if (apiRoute != "/device/ActiveTransaction" && response.Content != null)
                    LogHandling.LogMessageToDisk("Cashmatic POST Response: " + apiRoute + " | Response Body: " + (hideBodies ? "[hidden]" : response.Content));

                // A non-2xx status yields null even when the body holds an error code. Malformed
                // JSON throws inside DeserializeObject and is turned into null by the catch below.
                return response.IsSuccessful
                    ? JsonConvert.DeserializeObject<T>(response.Content)
                    : default;
            }
            catch (Exception ex)
            {
                LogHandling.LogMessageToDisk("Cashmatic POST Error: " + apiRoute + " | Exception: " + ex.Message);
                return default;
            }
        }
        /// <summary>
        /// Works like Post, but logs nothing and swallows every exception without a trace.
        /// </summary>
        private T Get<T>(string apiRoute)
        {
            try
            {
                var cashmaticClient = new RestClient(cashmaticEndpointUri + apiRoute);
                cashmaticClient.RemoteCertificateValidationCallback = (sender, certificate, chain, sslPolicyErrors) => true;
                var request = new RestRequest(Method.GET);
                cashmaticClient.Timeout = -1;
                AddNecessaryHeaders(request);

                IRestResponse response = cashmaticClient.Execute(request);

                return response.IsSuccessful
                    ? JsonConvert.DeserializeObject<T>(response.Content)
                    : default;
            }
            catch (Exception)
            {
                return default;
            }
        }
        /// <summary>
        /// RenewToken and Login send the same username/password body, and differ only in route.
        /// </summary>
        public CashmaticResponseContent<LoginResponse> RenewToken() => this.Post<CashmaticResponseContent<LoginResponse>>("/user/RenewToken", "{\n\"username\": \"" + username + "\",\n\"password\": \"" + password + "\"\n}");
        public CashmaticResponseContent<LoginResponse> Login() => this.Post<CashmaticResponseContent<LoginResponse>>("/user/Login", "{\n\"username\": \"" + username + "\",\n\"password\": \"" + password + "\"\n}");
        public CashmaticResponseContent<StartPaymentRequest> StartPayment(decimal amount)
        {
            // Rejects zero and negative amounts before any request is made. The amount is sent in
            // hundredths: 12.34 becomes 1234, and 12.345 gives 1234.5, which Convert.ToInt32
            // rounds to even, 1234. No authentication happens here, so the caller must already
            // hold a token.
            if (amount <= 0)
                throw new CashmaticException("Invalid amount", "Amount must be greater than zero.");
            StartPaymentRequest startPaymentRequest = new StartPaymentRequest
            {
                amount = Convert.ToInt32(amount * 100),
                queueAllowed = false,
                allowExternalCancel = true,
                tipsAmount = 0
            };
            return this.Post<CashmaticResponseContent<StartPaymentRequest>>("/transaction/StartPayment", JsonConvert.SerializeObject(startPaymentRequest));
        }
        public CashmaticResponseContent<object> CancelTransaction()
        {
            RenewOrLogin();
            // Posts with a null body; the route alone names the action.
            return this.Post<CashmaticResponseContent<object>>("/transaction/CancelPayment", null);
        }
        public CashmaticResponseContent<ActivePaymentResponse> ActiveTransaction()
        {
            // Does not renew the token, which keeps each call of the polling loop to a single
            // request. GetActiveTransaction adds authentication for callers outside that loop.
            return this.Post<CashmaticResponseContent<ActivePaymentResponse>>("/device/ActiveTransaction", null);
        }
        public CashmaticResponseContent<LastTransactionResponse> LastTransaction()
        {
            RenewOrLogin();
            return this.Post<CashmaticResponseContent<LastTransactionResponse>>("/device/LastTransaction", null);
        }
        public CashmaticResponseContent<ActivePaymentResponse> GetActiveTransaction()
        {
            RenewOrLogin();
            return ActiveTransaction();
        }
        public CashmaticResponseContent<LastTransactionResponse> ExchangeAmount(decimal amount)
        {
            try
            {
                RenewOrLogin();

                CashmaticResponseContent<StartPaymentRequest> startPaymentResponse = StartPayment(amount);
                if (startPaymentResponse == null)
                    throw new CashmaticException("-1", "Unable to start Cashmatic payment.");
                if (startPaymentResponse.code != "0")
                    throw new CashmaticException(startPaymentResponse.code, startPaymentResponse.message);

                // Ends when the device reports id 0 or operation "idle". The loop has no count or
                // time limit, and a null reply or missing data throws at once.
                while (true)
                {
                    CashmaticResponseContent<ActivePaymentResponse> activeTransactionResponse = ActiveTransaction();
                    if (activeTransactionResponse == null || activeTransactionResponse.data == null)
                        throw new CashmaticException("-1", "Unable to read active Cashmatic transaction.");
                    if (activeTransactionResponse.data.id == 0 || activeTransactionResponse.data.operation == "idle")
                        break;
                    System.Threading.Thread.Sleep(1000);
                }

                return LastTransaction();
            }
            catch (Exception exceptionMessage)
            {
                // Every exception is rewrapped with code "-1", including a CashmaticException
                // raised above; only its message survives.
                throw new CashmaticException("-1", exceptionMessage.Message);
            }
        }
        /// <summary>
        /// Authenticates, then calls CancelTransaction, which authenticates again before posting.
        /// </summary>
        public void CancelPayment()
        {
            RenewOrLogin();
            CancelTransaction();
        }
        private void AddNecessaryHeaders(RestRequest request)
        {
            request.AddHeader("Authorization", bearerToken);
            request.AddHeader("Accept", "*/*");
            request.AddHeader("Content-Type", "application/json");
        }
    }
    /// <summary>
    /// RenewOrLogin stores only token; refreshToken and type are not read in this class.
    /// </summary>
    public class LoginResponse
    {
        public string token { get; set; }
        public string refreshToken { get; set; }
        public int type { get; set; }
    }
    /// <summary>
    /// StartPayment serializes it with reason, reference and customDisplayMessage left null. It is
    /// also the declared data type of the StartPayment reply.
    /// </summary>
    public class StartPaymentRequest
    {
        public int amount { get; set; }
        public bool queueAllowed { get; set; }
        public string reason { get; set; }
        public string reference { get; set; }
        public string customDisplayMessage { get; set; }
        public bool allowExternalCancel { get; set; }
        public int tipsAmount { get; set; }
    }
    /// <summary>
    /// ExchangeAmount reads only id and operation from this type to decide when to stop polling.
    /// </summary>
    public class ActivePaymentResponse
    {
        public int id { get; set; }
        public string operation { get; set; }
        public int tipsAmount { get; set; }
        public decimal requested { get; set; }
        public decimal inserted { get; set; }
        public decimal dispensed { get; set; }
        public decimal notDispensed { get; set; }
        public string currency { get; set; }
        public int queuePosition { get; set; }
        public decimal operationPercentage { get; set; }
        public string status { get; set; }
        public DateTime updatedAt { get; set; }
        public List<Denomination> denominationsInserted { get; set; }
        public List<Denomination> denominationsDispensed { get; set; }
        public List<Denomination> denominationsTransfered { get; set; }
    }
    /// <summary>
    /// Adds end and module to the active-transaction fields for the LastTransaction reply.
    /// </summary>
    public class LastTransactionResponse:ActivePaymentResponse
    {
        public string end { get; set; }
        public string module { get; set; }
    }
    public class Denomination
    {
        public int value { get; set; }
        public string currency { get; set; }
        public int level { get; set; }
        public string type { get; set; }
        public string routing { get; set; }
    }
}
