/*
 * Connects the point-of-sale promotion engine to a remote loyalty service over JSON REST calls,
 * made with RestSharp and serialized with Newtonsoft.Json. The constructor reads credentials,
 * store and counter codes, endpoint, timeout and a start date from store settings. Each remote
 * call first runs Login, which caches a bearer token in instance fields that later requests put in
 * their Authorization header. Sales post the cart, payments and a promo total; refunds post a
 * return unless the sale predates the start date or the service reports the return as already
 * made; card lookups chain a details call to a wallet call for the balance. Public operations
 * catch failures and return a FidelityResponse holding an Error, while the private helpers throw
 * and leave that mapping to their callers.
 */
using PromoEngine.Fidelity.Models.HighWays;
using PromoEngine.Log;
using PromoEngine.Vouchers;
using PromoEngine.Vouchers.Models;
using PromoEngine.Vouchers.Models.HighWays;
using RestSharp;
using System;
using System.Collections.Generic;
using System.Globalization;
using static PromoEngine.Fidelity.HighWaysFidelityEngine;

namespace PromoEngine.Fidelity
{
    /// <summary>
    /// Implements the base fidelity operations plus virtual card, enrollment and customer update.
    /// Operations with no remote counterpart here throw NotSupportedException, and RedeemPoints
    /// answers locally without contacting the service.
    /// </summary>
    public class HighWaysFidelityEngine : FidelityEngine, FidelityInterfaces.IVirtualCard, FidelityInterfaces.IEnrollCustomer, FidelityInterfaces.IUpdateCustomer
    {
        /// <summary>
        /// These connection settings are assigned only in the constructor and are read by every
        /// request, so a changed setting takes effect only on a new instance.
        /// </summary>
        private string ClientId;
        private string ClientSecret;
        private string Username;
        private string Password;
        private string StoreCode;
        private string CounterCode;
        private string CompanyCode;
        private string Endpoint;
        private string Platform;
        /// <summary>
        /// Per-request timeout in milliseconds, copied into each RestClient; the default of 10000
        /// gives ten seconds.
        /// </summary>
        private int Timeout;
        /// <summary>
        /// Refunds of sales dated before this moment are skipped. If the setting cannot be parsed,
        /// TryParse leaves it at DateTime.MinValue, and then this check never skips a refund.
        /// </summary>
        private DateTime StartDate;
        /// <summary>
        /// Bearer token shared by all requests of this instance, together with its locally computed
        /// expiry. Both start unset, which forces the first Login call to authenticate.
        /// </summary>
        private string Token;
        private DateTime? TokenExpiryDate;


        /// <summary>
        /// Card type tag passed to every FidelityResponse built here; it also appears in the
        /// virtual-card configuration error message.
        /// </summary>
        protected override string CardType
        {
            get
            {
                return "HWS";
            }
        }

        /// <summary>
        /// Builds an engine for the store, register and database connection held in
        /// FidelityDefaults.
        /// </summary>
        public HighWaysFidelityEngine()
            :this(FidelityDefaults.RemoteConnectionString,
                 FidelityDefaults.StoreId,
                 FidelityDefaults.CashRegister)
        {

	}
	/// <summary>
	/// Assigns StoreId, CashRegister and RemoteConnectionString, then loads each setting by key for
	/// this store and register, falling back to the given default when the setting is absent. Empty
	/// store, counter and company codes are allowed; empty store and counter codes are later turned
	/// into null so they drop out of most request bodies.
	/// </summary>
	public HighWaysFidelityEngine(string connectionString, int storeId, int cashRegister)
        {
            StoreId = storeId;
            CashRegister = cashRegister;
            RemoteConnectionString = connectionString;

            ClientId = StoreSettings.GetSettingFromDataBase(connectionString, storeId, cashRegister, "HWSClientId", null, "", "<client-id>", true);
            ClientSecret = StoreSettings.GetSettingFromDataBase(connectionString, storeId, cashRegister, "HWSClientSecret", null, "", "<client-secret>", true);
            Username = StoreSettings.GetSettingFromDataBase(connectionString, storeId, cashRegister, "HWSUsername", null, "", "<username>", true);
            Password = StoreSettings.GetSettingFromDataBase(connectionString, storeId, cashRegister, "HWSPassword", null, "", "<password>", true);
            StoreCode = StoreSettings.GetSettingFromDataBase(connectionString, storeId, cashRegister, "HWSStoreCode", defaultValue: "");
            CounterCode = StoreSettings.GetSettingFromDataBase(connectionString, storeId, cashRegister, "HWSCounterCode", defaultValue: "");
            CompanyCode = StoreSettings.GetSettingFromDataBase(connectionString, storeId, cashRegister, "HWSCompanyCode", defaultValue: "");
            Endpoint = StoreSettings.GetSettingFromDataBase(connectionString, storeId, cashRegister, "HWSEndpoint", null, "", "https://api-test.loyalty-service.example/", true);
            Platform = StoreSettings.GetSettingFromDataBase(connectionString, storeId, cashRegister, "HWSPlatform", null, "", "WEBPOS", true);
            // A non-numeric timeout setting makes Convert.ToInt32 throw a FormatException, so
            // construction fails rather than falling back to the default.
            Timeout = Convert.ToInt32(StoreSettings.GetSettingFromDataBase(connectionString, storeId, cashRegister, "HWSTimeout", defaultValue: "10000", description: "Request timeout in milliseconds"));
            // The start date is read through the overload that takes no store or register and is
            // parsed with the invariant culture; a failed parse is not reported.
            DateTime.TryParse(
                StoreSettings.GetSettingFromDataBase(connectionString,
                 "HWSStartDate", null, "The date when HWS usage starts.", "2021-09-01", true),
                 CultureInfo.InvariantCulture,
                 DateTimeStyles.None, out StartDate
                );
        }

        /// <summary>
        /// Reuses the cached token while it is non-empty and its expiry lies at least five minutes
        /// ahead, so no request starts with a token about to lapse. A null expiry makes the
        /// comparison false and forces a new login. Otherwise it posts the username, password and
        /// platform, authenticates the client with HTTP Basic credentials, and stores the returned
        /// token with an expiry of one hour from now, set locally rather than read from the
        /// response.
        /// </summary>
        private void Login()
        {
            // Example: a token obtained 56 minutes ago has 4 minutes left, fails the five-minute
            // margin and is replaced by a fresh login.
            if (!string.IsNullOrEmpty(Token) && TokenExpiryDate >= DateTime.Now.AddMinutes(5))
                return;

            RestClient client = new RestClient($"{Endpoint}loyaltycard/api/auth/login");
            client.Timeout = Timeout;
            RestRequest request = new RestRequest(Method.POST);

            LoginRequest loginRequest = new LoginRequest(Username, Password, Platform);
            string loginRequestStr = Newtonsoft.Json.JsonConvert.SerializeObject(loginRequest, Newtonsoft.Json.Formatting.None, new Newtonsoft.Json.JsonSerializerSettings()
            {
                NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore
            });
            // Basic scheme value: ClientId and ClientSecret joined by a colon, ASCII-encoded, then
            // Base64-encoded; for example, "a" and "b" give "a:b" and then "YTpi".
            var csHeader = Convert.ToBase64String(System.Text.Encoding.ASCII.GetBytes(ClientId + ":" + ClientSecret));

            request.AddParameter("application/json", loginRequestStr, ParameterType.RequestBody);
            request.AddHeader("Authorization", $"Basic {csHeader}");
            IRestResponse response = client.Execute(request);

            // Transport failures such as a timeout or connection error have no usable body, so
            // they surface the client error message; any other unsuccessful status surfaces the
            // raw body. The same pattern follows every request in this class.
            if (!response.IsSuccessful)
            {
                if (response.ResponseStatus == ResponseStatus.TimedOut || response.ResponseStatus == ResponseStatus.Error) throw new Exception(response.ErrorMessage);

                throw new Exception(response.Content);
            }

            LoginResponse loginResponse = Newtonsoft.Json.JsonConvert.DeserializeObject<LoginResponse>(response.Content);
            // An empty or literal null body deserializes to null, which is turned into an
            // exception carrying the body text.
            if (loginResponse == null) throw new Exception($"An error occured while trying to deserialize the response({response.Content}).");
            Token = loginResponse.token;
            TokenExpiryDate = DateTime.Now.AddHours(1);
        }

        /// <summary>
        /// Reports a completed sale so the service can credit the card, and returns a success
        /// response with an empty CardInfo and the promo total as points amount. The receipt number
        /// and promo total are computed before any network call, so a later failure can still
        /// report them. If either computation throws, the error response carries null or zero
        /// instead.
        /// </summary>
        public override FidelityResponse AddPoints(ShoppingCart shoppingCart, int extraPoints, DateTime? pointsBlockedUntil, decimal pointsMultiplier = 1)
        {
            string operationType = "ADD";
           
            string receiptNumber = null;
            decimal totalPromo = 0;

            try
            {
                // Receipt number for this sale, built from the cart with the ADD operation type;
                // RefundPurchaseEvent passes the same ADD type to CreateRefundReceiptNumber.
                receiptNumber = CreateReceiptNumber(shoppingCart, operationType);

                totalPromo = CreateTotalPromo(shoppingCart);

                // Login runs before the request is built, so Token holds a current value when the
                // Authorization header is added below.
                Login();

                // A new RestClient is created for each call with the configured timeout; only the
                // token persists between calls.
                RestClient client = new RestClient($"{Endpoint}loyaltycard/api/sell");
                client.Timeout = Timeout;
                RestRequest request = new RestRequest(Method.POST);

                List<Models.HighWays.Cart> hwsCart = CreateCart(shoppingCart);

                List<Models.HighWays.Payment> hwsPayments = GetPayments(shoppingCart);

                string cardNumber = shoppingCart.PaybackCard.CardNumber;// CardNumber
                // Blank store and counter codes become null, which NullValueHandling.Ignore drops
                // from the body instead of sending empty strings.
                string storeCode = string.IsNullOrEmpty(StoreCode) ? null : StoreCode;// StoreCode
                string counterCode = string.IsNullOrEmpty(CounterCode) ? null : CounterCode;// CounterCode
                // Date and time come from the cart transaction, not the clock; the time keeps
                // hours and minutes only, so seconds are not sent.
                string date = shoppingCart.TransactionDateTime.ToString("yyyy-MM-dd");
                string time = shoppingCart.TransactionDateTime.ToString("HH:mm");
                decimal total = shoppingCart.TotalNetValueVatIncluded;

                // The null argument leaves one request field unset, so it is omitted from the
                // JSON; the cart's issued voucher code and type travel with the sale.
                Models.HighWays.SellRequest payPointRequest = new Models.HighWays.SellRequest(cardNumber, storeCode, counterCode,
                    date, time, receiptNumber, total, totalPromo, hwsCart, null, hwsPayments, shoppingCart.IssuedVoucherCode, shoppingCart.IssuedVoucherType);
                string payPointRequestStr = Newtonsoft.Json.JsonConvert.SerializeObject(payPointRequest, Newtonsoft.Json.Formatting.None, new Newtonsoft.Json.JsonSerializerSettings()
                {
                    NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore
                });
                // The full request body, card number included, is written to the disk log before
                // sending.
                LogHandling.LogMessageToDisk("Sent JSON: " + payPointRequestStr);
                request.AddParameter("application/json", payPointRequestStr, ParameterType.RequestBody);
                request.AddHeader("Authorization", $"Bearer {Token}");

                IRestResponse response = client.Execute(request);

                if (!response.IsSuccessful)
                {
                    if (response.ResponseStatus == ResponseStatus.TimedOut || response.ResponseStatus == ResponseStatus.Error) throw new Exception(response.ErrorMessage);

                    throw new Exception(response.Content);
                }

                // A body that is not valid JSON throws here before being logged, while an empty
                // body is logged and then rejected by the null check.
                Models.HighWays.SellResponse addPointsResponse = Newtonsoft.Json.JsonConvert.DeserializeObject<Models.HighWays.SellResponse>(response.Content);
                LogHandling.LogMessageToDisk("Received response: " + response.Content);
                if (addPointsResponse == null) throw new Exception($"An error occured while trying to deserialize the response({response.Content}).");
                // The sell response is only checked for being non-null; none of its fields are
                // copied into the returned CardInfo.
                CardInfo cardInfo = new CardInfo();

                // Casting the promo total to int truncates toward zero, so 70.90 is reported as
                // 70.
                return new FidelityResponse(cardInfo, RemoteConnectionString, operationType, CardType, StoreId, CashRegister, (int)totalPromo, shoppingCart.PaybackCard.CardNumber, receiptNumber);
            }
            catch (Exception ex)
            {
                // Every exception raised in the try block, whether from the transport, the service
                // or local computation, is reported as code UNEXPECTED, with its message as system
                // text and a fixed Italian message for the operator.
                Error error = new Error
                {
                    Code = "UNEXPECTED",
                    SystemErrorMessage = ex.Message,
                    UserFriendlyMessage = "Impossibile aggiungere i punti alla carta."
                };
                return new FidelityResponse(error, RemoteConnectionString, operationType, CardType, StoreId, CashRegister, (int)totalPromo, shoppingCart.PaybackCard.CardNumber, receiptNumber);
            }
        }

        /// <summary>
        /// Collects the code of each cart voucher in cart order, keeping duplicates; an empty
        /// voucher list gives an empty list.
        /// </summary>
        private List<string> CreateCoupons(ShoppingCart shoppingCart)
        {
            List<string> coupons = new List<string>();
            foreach (CartVoucher cartVoucher in shoppingCart.CartVouchers)
            {
                coupons.Add(cartVoucher.VoucherCode);
            }
            return coupons;
        }

        /// <summary>
        /// Starts from the VAT-inclusive net total and subtracts each payment that has a voucher
        /// code, category GFT and type FIN, so those payments do not count toward the promo total.
        /// Example: a total of 100.00 paid with 30.00 of such vouchers and 70.00 in cash gives
        /// 70.00. The result goes negative if such payments exceed the total.
        /// </summary>
        private decimal CreateTotalPromo(ShoppingCart shoppingCart)
        {
            decimal totalPromo = shoppingCart.TotalNetValueVatIncluded;
            foreach (Payment payment in shoppingCart.Payments)
            {
                if (!string.IsNullOrEmpty(payment.VoucherCode) && payment.VoucherCategoryCode == "GFT" && payment.VoucherType == "FIN")
                    totalPromo -= payment.Amount;
            }

            return totalPromo;
        }


        /// <summary>
        /// Maps each cart payment one to one onto the service payment model, keeping the order and
        /// passing voucher, financing and fidelity barcode fields through unchanged.
        /// </summary>
        private List<Models.HighWays.Payment> GetPayments(ShoppingCart shoppingCart)
        {
            List<Models.HighWays.Payment> hwsPayments = new List<Models.HighWays.Payment>();

            foreach (Payment payment in shoppingCart.Payments)
            {
                Models.HighWays.Payment hwsPayment = new Models.HighWays.Payment(payment.PaymentTypeCode,
                    payment.Name, payment.Amount, payment.FinancingContractNumber, payment.FinancingContractType,
                    payment.FidelityCardBarcode, payment.VoucherCode);
                hwsPayments.Add(hwsPayment);
            }
            return hwsPayments;
        }

        /// <summary>
        /// Maps each cart item onto one service cart line carrying the product codes, family,
        /// subfamily, quantity and VAT-inclusive row value.
        /// </summary>
        private List<Cart> CreateCart(ShoppingCart shoppingCart)
        {
            List<Cart> hwsCart = new List<Cart>();
            foreach (CartItem cartItem in shoppingCart.Items)
            {
                // A null or empty barcode falls back to the product code. Any other barcode is
                // trimmed, so a whitespace-only barcode becomes an empty string rather than the
                // product code.
                string barcode = string.IsNullOrEmpty(cartItem.Barcode) ? cartItem.ProductCode : cartItem.Barcode.Trim();
                Cart hwsCartItem = new Cart(cartItem.ProductCode, cartItem.ProductName, cartItem.ProductFamilyCode,
                    cartItem.ProductSubfamilyCode, cartItem.Quantity, barcode, cartItem.NetRowValueVatIncluded);
                hwsCart.Add(hwsCartItem);
            }

            return hwsCart;
        }

        /// <summary>
        /// Activates a card by code through a PUT that sends only the store and counter codes, with
        /// nulls dropped. It throws on any failure and returns nothing, so the caller has to record
        /// the status change itself.
        /// </summary>
        private void ActivateCard(string code)
        {
            Login();

            RestClient client = new RestClient($"{Endpoint}loyaltycard/api/loyalty/{code}/activate");
            client.Timeout = Timeout;
            RestRequest request = new RestRequest(Method.PUT);

            string storeCode = string.IsNullOrEmpty(StoreCode) ? null : StoreCode;
            string counterCode = string.IsNullOrEmpty(CounterCode) ? null : CounterCode;
            Models.HighWays.ActivateRequest activateRequest = new Models.HighWays.ActivateRequest(null, storeCode, counterCode);
            string loginRequestStr = Newtonsoft.Json.JsonConvert.SerializeObject(activateRequest, Newtonsoft.Json.Formatting.None, new Newtonsoft.Json.JsonSerializerSettings()
            {
                NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore
            });

            request.AddParameter("application/json", loginRequestStr, ParameterType.RequestBody);
            request.AddHeader("Authorization", $"Bearer {Token}");
            IRestResponse response = client.Execute(request);

            if (!response.IsSuccessful)
            {
                if (response.ResponseStatus == ResponseStatus.TimedOut || response.ResponseStatus == ResponseStatus.Error) throw new Exception(response.ErrorMessage);

                throw new Exception(response.Content);
            }

            // The activation response is parsed only to confirm that the body is neither empty nor
            // null.
            Models.HighWays.ActivateResponse activationResponse = Newtonsoft.Json.JsonConvert.DeserializeObject<Models.HighWays.ActivateResponse>(response.Content);
            if (activationResponse == null) throw new Exception($"An error occured while trying to deserialize the response({response.Content}).");
        }

        /// <summary>
        /// Registers the customer with the CRM endpoint and returns the id the service assigns;
        /// Enroll stores that id as the membership identifier.
        /// </summary>
        private string RegisterClient(EnrollRequest EnrollRequest)
        {
            Login();

            RestClient client = new RestClient($"{Endpoint}crm/api/crm/user/register");
            client.Timeout = Timeout;
            RestRequest request = new RestRequest(Method.POST);

            // Gender code 1 maps to M, and every other value, including 0, maps to F.
            string gender = EnrollRequest.gender == 1 ? "M" : "F";

            // Region is upper-cased before sending; a null region throws NullReferenceException
            // here, which the public callers report as UNEXPECTED.
            RegisterUserRequest registerUserRequest = new RegisterUserRequest(EnrollRequest.firstName, EnrollRequest.lastName, EnrollRequest.email,
                EnrollRequest.barcode, EnrollRequest.fiscalCode, EnrollRequest.birthDate, EnrollRequest.streetName, EnrollRequest.streetNo, EnrollRequest.postalCode,
                EnrollRequest.city, EnrollRequest.region.ToUpper(), EnrollRequest.sensitiveData,
                EnrollRequest.marketingContent, EnrollRequest.profilingContent, gender);

            string requestStr = Newtonsoft.Json.JsonConvert.SerializeObject(registerUserRequest, Newtonsoft.Json.Formatting.None, new Newtonsoft.Json.JsonSerializerSettings()
            {
                NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore
            });

            request.AddParameter("application/json", requestStr, ParameterType.RequestBody);
            request.AddHeader("Authorization", $"Bearer {Token}");
            IRestResponse response = client.Execute(request);

            if (!response.IsSuccessful)
            {
                if (response.ResponseStatus == ResponseStatus.TimedOut || response.ResponseStatus == ResponseStatus.Error) throw new Exception(response.ErrorMessage);

                throw new Exception(response.Content);
            }

            RegisterUserResponse registerUserRespons = Newtonsoft.Json.JsonConvert.DeserializeObject<RegisterUserResponse>(response.Content);
            if (registerUserRespons == null) throw new Exception($"An error occured while trying to deserialize the response({response.Content}).");
            return registerUserRespons.id;
        }

        /// <summary>
        /// Looks up a card and returns its status and point balance. A KeyNotFoundException, which
        /// GetDetails raises for HTTP 400, or a message containing the Italian 400 text below maps
        /// to NOTFOUND; every other failure maps to UNEXPECTED with a null points amount.
        /// </summary>
        public override FidelityResponse GetCardInfo(string barcode)
        {
            string operationType = "GET";

            try
            {
                CardInfo cardInfo = GetDetails(barcode);
                // The points amount reported is the total balance, which stays at its default for
                // cards that are not active.
                FidelityResponse fidelityResponse = new FidelityResponse(cardInfo, RemoteConnectionString, operationType, CardType, StoreId, CashRegister,
                   cardInfo.TotalPointsAmount, barcode);

                return fidelityResponse;
            }
            catch (Exception ex)
            {
                Error error = null;
                if(ex is KeyNotFoundException || ex.Message.Contains("(400) Richiesta non valida."))
                    error = new Error
                    {
                        Code = "NOTFOUND",
                        SystemErrorMessage = ex.Message,
                        UserFriendlyMessage = "Carta non trovata"
                    };
                else
                    error = new Error
                    {
                        Code = "UNEXPECTED",
                        SystemErrorMessage = ex.Message,
                        UserFriendlyMessage = "Impossibile verificare il saldo punti della carta."
                    };

                return new FidelityResponse(error, RemoteConnectionString, operationType, CardType, StoreId, CashRegister, null, barcode);
            }
        }

        /// <summary>
        /// Fetches the card record and branches on its State. Active triggers a second call to
        /// GetWallet for the balance, Not Active yields Inactive, and any other value yields
        /// Invalid; both non-active outcomes keep default point amounts.
        /// </summary>
        public CardInfo GetDetails(string card)
        {
            Login();
            RestClient client = new RestClient($"{Endpoint}loyaltycard/api/loyalty/{card}");
            client.Timeout = Timeout;
            RestRequest request = new RestRequest(Method.GET);

            request.AddHeader("Authorization", $"Bearer {Token}");
            IRestResponse response = client.Execute(request);

            if (!response.IsSuccessful)
            {
                if (response.ResponseStatus == ResponseStatus.TimedOut || response.ResponseStatus == ResponseStatus.Error) throw new Exception(response.ErrorMessage);

                // HTTP 400 is raised as KeyNotFoundException so that GetCardInfo can report the
                // card as not found; other statuses stay generic.
                if (response.StatusCode == System.Net.HttpStatusCode.BadRequest) throw new KeyNotFoundException(response.Content);

                throw new Exception(response.Content);
            }

            DetailsLoyaltyCardResponse detailsLoyaltyCardResponse = Newtonsoft.Json.JsonConvert.DeserializeObject<DetailsLoyaltyCardResponse>(response.Content);
            if (detailsLoyaltyCardResponse == null) throw new Exception($"An error occured while trying to deserialize the response({response.Content}).");
            CardInfo cardInfo = new CardInfo();

            if (detailsLoyaltyCardResponse.State == "Active")
                cardInfo = GetWallet(card);
            else if (detailsLoyaltyCardResponse.State == "Not Active")
                cardInfo.CardStatus = CardStatus.Inactive;
            else
                cardInfo.CardStatus = CardStatus.Invalid;

            return cardInfo;
        }

        /// <summary>
        /// Reads the card's wallet list and takes balances from the first entry whose Tipology is
        /// Punti, setting available and total to its amount and blocked to zero.
        /// </summary>
        public CardInfo GetWallet(string card)
        {
            Login();
            RestClient client = new RestClient($"{Endpoint}loyaltycard/api/loyalty/{card}/wallet");
            client.Timeout = Timeout;
            RestRequest request = new RestRequest(Method.GET);

            request.AddHeader("Authorization", $"Bearer {Token}");
            IRestResponse response = client.Execute(request);

            if (!response.IsSuccessful)
            {
                if (response.ResponseStatus == ResponseStatus.TimedOut || response.ResponseStatus == ResponseStatus.Error) throw new Exception(response.ErrorMessage);

                throw new Exception(response.Content);
            }

            // An empty JSON array is not null, so it passes this check and reaches the fallback
            // return below.
            List<WalletResponse> walletResponse = Newtonsoft.Json.JsonConvert.DeserializeObject<List<WalletResponse>>(response.Content);
            if (walletResponse == null) throw new Exception($"An error occured while trying to deserialize the response({response.Content}).");

            CardInfo cardInfo = new CardInfo();
            cardInfo.CardStatus = CardStatus.Active;

            foreach (WalletResponse item in walletResponse)
            {
                // The Tipology comparison is exact and case-sensitive, and only the first matching
                // entry counts.
                if (item.Tipology == "Punti")
                {
                    cardInfo = new CardInfo();
                    cardInfo.AvailablePointsAmount = Convert.ToInt32(item.Amount);
                    cardInfo.BlockedPointsAmount = 0;
                    cardInfo.TotalPointsAmount = Convert.ToInt32(item.Amount);
                    cardInfo.CardStatus = CardStatus.Active;
                    return cardInfo;
                }
            }

            // With no Punti entry, the card is still reported Active, and all point amounts stay
            // at their defaults.
            return cardInfo;
        }
        /// <summary>
        /// Makes no remote call. It only builds a receipt number from store, register, transaction
        /// number and time, then returns a success response with an empty CardInfo and a null
        /// points amount.
        /// </summary>
        public override FidelityResponse RedeemPoints(string authentication, int pointsAmount, decimal totalAmount, decimal totalVatValue, int transactionNumber, DateTime transactionDateTime, Guid? iposReceiptId)
        {
            string operationType = "RED";
            string receiptNumber = CreateReceiptNumber(StoreId, CashRegister, transactionNumber, transactionDateTime, operationType);
            return new FidelityResponse(new CardInfo(), RemoteConnectionString, operationType, CardType, StoreId, CashRegister, null, authentication, receiptNumber);
        }

        /// <summary>
        /// Reports the return of a sale so the service can take back points, using the same promo
        /// total rule as AddPoints. Three receipt numbers are involved: receiptNumber names this
        /// refund in the response, returnReceiptNumber is built from the cart with the ADD type,
        /// and posReturnReceiptNumber is built from the cart with the REFUND type; the last two go
        /// into the request.
        /// </summary>
        public override FidelityResponse RefundPurchaseEvent(ShoppingCart shoppingCart, int pointsAmount)
        {
            string operationType = "REFUND";
            string receiptNumber = null;
            decimal totalPromo = 0;

            try
            {
                receiptNumber = CreateReceiptNumber(StoreId, CashRegister, shoppingCart.TransactionNumber, shoppingCart.TransactionDateTime, operationType);
                totalPromo = CreateTotalPromo(shoppingCart);

                Login();

                RestClient client = new RestClient($"{Endpoint}loyaltycard/api/sell/return");
                client.Timeout = Timeout;
                RestRequest request = new RestRequest(Method.POST);

                List<Models.HighWays.Cart> hwsCart = CreateCart(shoppingCart);

                string cardNumber = shoppingCart.PaybackCard.CardNumber;// CardNumber
                string storeCode = string.IsNullOrEmpty(StoreCode) ? null : StoreCode;// StoreCode
                string counterCode = string.IsNullOrEmpty(CounterCode) ? null : CounterCode;// CounterCode
                // Unlike a sale, the refund is dated with the current clock rather than the cart
                // transaction time.
                string date = DateTime.Now.ToString("yyyy-MM-dd");
                string time = DateTime.Now.ToString("HH:mm");
                decimal total = shoppingCart.TotalNetValueVatIncluded;

                string returnReceiptNumber = CreateRefundReceiptNumber(shoppingCart, "ADD");
                string posReturnReceiptNumber = CreateReceiptNumber(shoppingCart, operationType);
                #region Payback migration
                //Verifichiamo se la transazione originale è di data precedente alla data di inizio HWS.
                //Se lo è, skippiamo l'operazione e ritorniamo false con un errore personalizzato.

                DateTime originalTransactionDateTime = shoppingCart.refundTransactionDetails.TransactionDateTime;

                // A sale that predates StartDate gets an IGNORED response and no request is sent.
                // Login has already run by this point, so a login failure still ends in UNEXPECTED
                // even for such sales.
                if (originalTransactionDateTime < StartDate)
                {
                    LogHandling.LogMessageToDisk($"Skip points refund operation because the original transaction was created before the HWS start date: {originalTransactionDateTime:yyyy-MM-dd HH:mm:ss}");

                    return new FidelityResponse("IGNORED",
                        $"Skip points refund operation because the original transaction was created before the HWS start date: {originalTransactionDateTime:yyyy-MM-dd HH:mm:ss}",
                        RemoteConnectionString, operationType, CardType, StoreId, CashRegister, null, shoppingCart.PaybackCard.CardNumber, receiptNumber);
                }
                #endregion

                ReturnRequest returnRequest = new ReturnRequest(cardNumber, storeCode, counterCode, date,
                    time, returnReceiptNumber, posReturnReceiptNumber, total, totalPromo, hwsCart);

                string refundRequestStr = Newtonsoft.Json.JsonConvert.SerializeObject(returnRequest, Newtonsoft.Json.Formatting.None, new Newtonsoft.Json.JsonSerializerSettings()
                {
                    NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore
                });

                request.AddParameter("application/json", refundRequestStr, ParameterType.RequestBody);
                request.AddHeader("Authorization", $"Bearer {Token}");

                IRestResponse response = client.Execute(request);
                if (!response.IsSuccessful)
                {
                    #region Handling errors: Error already exists
                    // A failed call with a body is first checked for service error code 409098.
                    // That case is logged with its messages and returned as IGNORED, carrying the
                    // promo total, instead of as an error. A null result from
                    // DeserializeErrorResponse falls through to the generic handling.
                    if (!string.IsNullOrEmpty(response.Content))
                    {
                        HWSErrorResponse responseErrors = HWSErrorResponse.DeserializeErrorResponse(response.Content);                        
                        if (responseErrors?.ErrorCode == "409098")
                        {
                            LogHandling.LogMessageToDisk("The operation is skipped because the refund is already created. Errors: " + string.Join(", ", responseErrors.Messages));
                            return new FidelityResponse("IGNORED",
                                $"Skip points refund operation because the refund is already made for receipt: {returnReceiptNumber}",
                                RemoteConnectionString, operationType, CardType, StoreId, CashRegister, (int)totalPromo, shoppingCart.PaybackCard.CardNumber, receiptNumber);
                        }
                    }
                    #endregion

                    // Transport failures normally carry no body, so they skip the check above and
                    // throw with the client error message.
                    if (response.ResponseStatus == ResponseStatus.TimedOut || response.ResponseStatus == ResponseStatus.Error) throw new Exception(response.ErrorMessage);
                    
                    throw new Exception(response.Content);
                }

                ReturnResponse ReturnResponse = Newtonsoft.Json.JsonConvert.DeserializeObject<ReturnResponse>(response.Content);
                if (ReturnResponse == null) throw new Exception($"An error occured while trying to deserialize the response({response.Content}).");
                CardInfo cardInfo = new CardInfo();

                return new FidelityResponse(cardInfo, RemoteConnectionString, operationType, CardType, StoreId, CashRegister, (int)totalPromo, shoppingCart.PaybackCard.CardNumber, receiptNumber);
            }
            catch (Exception ex)
            {
                Error error = new Error
                {
                    Code = "UNEXPECTED",
                    SystemErrorMessage = ex.Message,
                    UserFriendlyMessage = "Impossibile prendere i punti dalla carta."
                };
                return new FidelityResponse(error, RemoteConnectionString, operationType, CardType, StoreId, CashRegister, (int)totalPromo, shoppingCart.PaybackCard.CardNumber, receiptNumber);
            }
        }

        /// <summary>
        /// Asks the service for a new digital card tied to the customer's email and returns its
        /// code. The fidelity type code is read from configuration for HWS and must be non-empty;
        /// this is checked before logging in.
        /// </summary>
        private string GetHWSVirtualCard(EnrollRequest virtualRequest)
        {
            string configurationfidelityCode = GetFidelityCardTypeCode("HWS");
            if (string.IsNullOrEmpty(configurationfidelityCode))
                throw new Exception("The code for the fidelity type '" + CardType + "' is not set.");
            Login();

            RestClient client = new RestClient($"{Endpoint}loyaltycard/api/loyalty/digitalActivate");
            client.Timeout = Timeout;
            RestRequest request = new RestRequest(Method.PUT);

            // StoreCode is passed as stored, so an empty setting is sent as an empty string
            // instead of being dropped as in the other requests.
            DigitalActivateRequest activateRequest = new DigitalActivateRequest(configurationfidelityCode, virtualRequest.email, StoreCode);
            string activateRequestStr = Newtonsoft.Json.JsonConvert.SerializeObject(activateRequest, Newtonsoft.Json.Formatting.None,
                                            new Newtonsoft.Json.JsonSerializerSettings { NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore });

            request.AddParameter("application/json", activateRequestStr, ParameterType.RequestBody);
            request.AddHeader("Authorization", $"Bearer {Token}");

            IRestResponse response = client.Execute(request);
            if (!response.IsSuccessful)
            {
                if (response.ResponseStatus == ResponseStatus.TimedOut || response.ResponseStatus == ResponseStatus.Error) throw new Exception(response.ErrorMessage);
                throw new Exception(response.Content);
            }

            Models.HighWays.ActivateResponse activationResponse = Newtonsoft.Json.JsonConvert.DeserializeObject<Models.HighWays.ActivateResponse>(response.Content);
            if (activationResponse == null)
                throw new Exception($"An error occured while trying to deserialize the response({response.Content}).");

            FidelityResponse fidelityResponse = new FidelityResponse(new CardInfo(), RemoteConnectionString, "VCARD", CardType,
                StoreId, CashRegister, null, activationResponse.code);

            return activationResponse.code;
        }

        /// <summary>
        /// Enrolls a customer on an existing card: reads its status, activates it when Inactive,
        /// then registers the customer and returns the assigned id as MembershipIdentifier. A card
        /// found Invalid is not activated, and registration still proceeds. A card that returns
        /// HTTP 400 throws from GetDetails and ends as UNEXPECTED, because this catch does not
        /// separate NOTFOUND.
        /// </summary>
        public FidelityResponse Enroll(EnrollRequest enrollRequest)
        {
            string operationType = "ENROLL";

            try
            {
                CardInfo cardInfo = GetDetails(enrollRequest.barcode);
                if (cardInfo.CardStatus == CardStatus.Inactive)
                {
                    ActivateCard(enrollRequest.barcode);
                    cardInfo.CardStatus = CardStatus.Active;
                }
                // Registration runs after activation, so if registration fails, the card stays
                // activated on the service.
                string code = RegisterClient(enrollRequest);// Register

                MemberInfo memberInfo = new MemberInfo();
                memberInfo.MembershipIdentifier = code;

                return new FidelityResponse(memberInfo, RemoteConnectionString, operationType, CardType,
                   StoreId, CashRegister, null, enrollRequest.barcode);
            }
            catch (Exception ex)
            {
                Error error = new Error
                {
                    Code = "UNEXPECTED",
                    SystemErrorMessage = ex.Message,
                    UserFriendlyMessage = "Impossibile registrare il cliente."
                };
                return new FidelityResponse(error, RemoteConnectionString, operationType, CardType,
                   StoreId, CashRegister, null, enrollRequest.barcode);
            }
        }

        
        /// <summary>
        /// Updates the CRM customer identified by fidelityCustomerId through a PUT with the same
        /// payload shape as registration. Success returns an empty MemberInfo; the response body is
        /// not parsed, so any successful status counts.
        /// </summary>
        public FidelityResponse Update(EnrollRequest enrollRequest)
        {
            string operationType = "UPDATE";

            try
            {
                Login();

                RestClient client = new RestClient($"{Endpoint}crm/api/crm/customer/{enrollRequest.fidelityCustomerId}");
                client.Timeout = Timeout;
                RestRequest request = new RestRequest(Method.PUT);

                string gender = enrollRequest.gender == 1 ? "M" : "F";

                RegisterUserRequest registerUserRequest = new RegisterUserRequest(enrollRequest.firstName, enrollRequest.lastName, enrollRequest.email,
                    enrollRequest.barcode, enrollRequest.fiscalCode, enrollRequest.birthDate, enrollRequest.streetName, enrollRequest.streetNo, 
                    enrollRequest.postalCode, enrollRequest.city, enrollRequest.region.ToUpper(), enrollRequest.sensitiveData, enrollRequest.marketingContent,
                    enrollRequest.profilingContent, gender);

                string requestStr = Newtonsoft.Json.JsonConvert.SerializeObject(registerUserRequest, Newtonsoft.Json.Formatting.None, new Newtonsoft.Json.JsonSerializerSettings()
                {
                    NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore
                });

                request.AddParameter("application/json", requestStr, ParameterType.RequestBody);
                request.AddHeader("Authorization", $"Bearer {Token}");
                IRestResponse response = client.Execute(request);

                if (!response.IsSuccessful)
                {
                    if (response.ResponseStatus == ResponseStatus.TimedOut || response.ResponseStatus == ResponseStatus.Error) throw new Exception(response.ErrorMessage);

                    throw new Exception(response.Content);
                }
                return new FidelityResponse(new MemberInfo(), RemoteConnectionString, operationType, CardType,
                   StoreId, CashRegister, null, enrollRequest.barcode);
            }
            catch (Exception ex)
            {
                Error error = new Error
                {
                    Code = "UNEXPECTED",
                    SystemErrorMessage = ex.Message,
                    UserFriendlyMessage = "Impossibile registrare il cliente."
                };
                return new FidelityResponse(error, RemoteConnectionString, operationType, CardType,
                   StoreId, CashRegister, null, enrollRequest.barcode);
            }
        }
        /// <summary>
        /// Creates a digital card, writes its code into request.barcode, which changes the caller's
        /// object, and then enrolls on it. Enroll handles its own failures, so this catch mainly
        /// sees failures from creating the card; those return VENROLL with a null card number.
        /// Results from Enroll keep its ENROLL operation type and receive the new code as
        /// CardNumber.
        /// </summary>
        public FidelityResponse GetVirtualCard(EnrollRequest request)
        {
            string operationType = "VENROLL";
            string virtualBarcode = null;
            
            try
            {
                virtualBarcode = GetHWSVirtualCard(request);

                request.barcode = virtualBarcode;
                var result = Enroll(request);
                result.CardNumber = virtualBarcode;
                return result;
            }
            catch (Exception ex)
            {
                Error error = new Error
                {
                    Code = "UNEXPECTED",
                    SystemErrorMessage = ex.Message,
                    UserFriendlyMessage = "Impossibile registrare il cliente."
                };
                return new FidelityResponse(error, RemoteConnectionString, operationType, CardType,
                   StoreId, CashRegister, null, virtualBarcode);
            }
        }

        /// <summary>
        /// These overrides have no counterpart in this integration, and each one throws
        /// NotSupportedException on every call.
        /// </summary>
        public override FidelityResponse AddPoints(string barcode, int points)
        {
            throw new NotSupportedException();
        }

        public override FidelityResponse GetContact(string barcode)
        {
            throw new NotSupportedException();
        }

        public override FidelityResponse GetLoyaltyContact(Contact contact)
        {
            throw new NotSupportedException();
        }

        public override FidelityResponse ProcessPromotionEvent(ShoppingCart shoppingCart, int pointsAmount)
        {
            throw new NotSupportedException();
        }

        public override FidelityResponse RefundPromotionEvent(ShoppingCart shoppingCart, int pointsAmount)
        {
            throw new NotSupportedException();
        }

        public override FidelityResponse ReverseCollectEvent(string cardNumber, int collectionNumber, DateTime collectionDateTime)
        {
            throw new NotSupportedException();
        }

        public override FidelityResponse ReverseRedemption(int redemptionNumber, DateTime redemptionDateTime)
        {
            throw new NotSupportedException();
        }
    }
}
