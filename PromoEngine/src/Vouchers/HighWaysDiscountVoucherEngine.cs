/*
 * Connects the voucher engine to a remote coupon service over REST, exposing lookup, freeze
 * (Lock), unfreeze (Unlock) and burn (Redeem) of coupon codes. Every remote operation first calls
 * Login, which caches a bearer token and its local expiry in fields shared by all later requests.
 * Responses are JSON-deserialized into CouponDetailsResponse and, for Find and Redeem, mapped into
 * a Voucher by CreateVoucherFromResponse. Failed HTTP calls are turned into VoucherException
 * messages built from the transport error, the service's error body, or the raw status and
 * content. Activation and creation are not supported, and fidelity-card lookup always yields an
 * empty list.
 */
namespace PromoEngine.Vouchers
{
    using Newtonsoft.Json;
    using PromoEngine.Fidelity.Models.HighWays;
    using PromoEngine.Vouchers.Models.HighWays;
    using PromoEngine.Vouchers.Models.HighWaysDiscount;
    using RestSharp;
    using System;
    using System.Collections.Generic;
    using System.Text;

    public class HighWaysDiscountVoucherEngine : VoucherEngine
    {
        private int storeId;
        private int cashRegister;
        private string ClientId;
        private string ClientSecret;
        private string Username;
        private string Password;
        private string StoreCode;
        private string CounterCode;
        private string CompanyCode;
        private string Endpoint;
        private string Platform;
        private int Timeout;
        /// <summary>
        /// Bearer token from the last successful login; together with TokenExpiryDate it lets Login
        /// skip the round trip while the token is still considered fresh.
        /// </summary>
        private string Token;
        /// <summary>
        /// Local time at which the cached token is treated as expired, set one hour after login;
        /// null until the first login, which forces a login because a comparison with null is
        /// false.
        /// </summary>
        private DateTime? TokenExpiryDate;

        public HighWaysDiscountVoucherEngine(string clientId, string clientSecret, string username, string password, string storeCode, string counterCode,
            string companyCode, string endpoint, string platform, int timeout, int storeId, int cashRegister)
        {
            this.ClientId = clientId;
            this.ClientSecret = clientSecret;
            this.Username = username;
            this.Password = password;
            this.StoreCode = storeCode;
            // An empty or null counter code leaves CounterCode null, and the request bodies here
            // are serialized with null values ignored.
            if (!string.IsNullOrEmpty(counterCode))
                this.CounterCode = counterCode;
            this.CompanyCode = companyCode;
            // Request URLs are built by appending paths straight onto this value, so it must end
            // with a separator: an endpoint "E/" yields "E/auth/login".
            this.Endpoint = endpoint;
            this.Platform = platform;
            // Copied onto each RestClient this engine creates.
            this.Timeout = timeout;
            this.storeId = storeId;
            this.cashRegister = cashRegister;
        }

        public void Login()
        {
            try
            {
                // Reuses the cached token only while it has at least five minutes left, so a token
                // obtained at 10:00 (expiry 11:00) is reused until 10:55 and refreshed by any call
                // after that.
                if (!string.IsNullOrEmpty(Token))
                    if (TokenExpiryDate >= DateTime.Now.AddMinutes(5))
                        return;

                var loginRestClient = new RestClient($"{this.Endpoint}auth/login");
                loginRestClient.Timeout = this.Timeout;

                // HTTP Basic credentials are the client id and secret joined by a colon,
                // ASCII-encoded and Base64-encoded, while the user credentials travel in the JSON
                // body.
                var encodedAuth = Convert.ToBase64String(Encoding.ASCII.GetBytes(this.ClientId + ":" + this.ClientSecret));

                var loginRequest = new RestRequest(Method.POST);
                var loginBody = new LoginRequest(this.Username, this.Password, this.Platform);
                var loginRequestBody = JsonConvert.SerializeObject(loginBody, Formatting.None,
                            new JsonSerializerSettings
                            {
                                NullValueHandling = NullValueHandling.Ignore
                            });
                loginRequest.AddParameter("application/json", loginRequestBody, ParameterType.RequestBody);
                loginRequest.AddHeader("Authorization", string.Format("Basic {0}", encodedAuth));
                IRestResponse loginResponse = loginRestClient.Execute(loginRequest);

                // On failure the service's error body supplies the message; if that body
                // deserializes to null, a generic login-failed resource message is used instead.
                if (!loginResponse.IsSuccessful)
                {
                    var errorResponse = JsonConvert.DeserializeObject<HWSResponseError>(loginResponse.Content);

                    if (errorResponse == null)
                        throw new VoucherException(ErrorType.Unknown, Properties.Resources.VoucherErrorLoginFailed);

                    throw new VoucherException(ErrorType.Unknown, errorResponse.message);
                }

                var loginContent = JsonConvert.DeserializeObject<LoginResponse>(loginResponse.Content);

                if (loginContent == null)
                    throw new VoucherException(ErrorType.Unknown, Properties.Resources.VoucherErrorLoginFailed);

                // The expiry is fixed locally at one hour rather than read from the response.
                Token = loginContent.token;
                TokenExpiryDate = DateTime.Now.AddHours(1);
            }
            catch (VoucherException vce)
            {
                // Lets errors already shaped as VoucherException pass through instead of being
                // wrapped by the generic handler below.
                throw vce;
            }
            catch (Exception ex)
            {
                // Any other failure, such as a transport or JSON exception, is rewrapped with the
                // login-failed message and the original message kept as detail.
                throw new VoucherException(ErrorType.Unknown, Properties.Resources.VoucherErrorLoginFailed, ErrorType.Unknown.ToString(), ex.Message);
            }
        }

        public override Voucher Activate(string code, decimal value, int transactionNumber, DateTime transactionTime, Guid? receiptId)
        {
            // Coupons cannot be activated through this engine.
            throw new NotSupportedException();
        }

        public override Voucher Create(VoucherGenerator generator, decimal amount, int transactionNumber, DateTime transactionTime, Guid? createUserId = null, int? promotionId = null, Guid? contactId = null)
        {
            // Coupons cannot be created through this engine.
            throw new NotSupportedException();
        }

        /// <summary>
        /// Builds a one-line cart holding the given voucher code and a single placeholder item with
        /// quantity 1, gross unit value 100 and no row discount.
        /// </summary>
        private ShoppingCart CreateSimulateShoppingCart(string code)
        {
            var shoppingCart = new ShoppingCart();

            shoppingCart.PaybackCard = new PaybackCard("0481579344359", "GET");

            shoppingCart.CartVouchers = new List<CartVoucher>();
            shoppingCart.CartVouchers.Add(new CartVoucher(code));

            var item = new CartItem();
            item.ProductCode = "XXXX";
            item.ProductName = "XXXX";
            item.ProductFamilyName = "GNR";
            item.ProductSubfamilyName = "GNR";
            item.Quantity = 1;
            item.Barcode = "0000";
            item.GrossUnitValueVatIncluded = 100;
            item.RowDiscountValue = 0;
            shoppingCart.Items.Add(item);

            return shoppingCart;
        }

        /// <summary>
        /// Lookup is a direct composition: fetch the coupon details remotely, then map them into a
        /// Voucher.
        /// </summary>
        public override Voucher Find(string code)
        {
            var couponDetailsResponse = GetCouponDetails(code);
            var voucher = CreateVoucherFromResponse(couponDetailsResponse);
            return voucher;
        }

        private Voucher CreateVoucherFromResponse(CouponDetailsResponse couponDetailsResponse)
        {
            var voucher = new Voucher();
            voucher.VoucherCode = couponDetailsResponse.code;

            // The amount depends on the discount type: "valore" takes the fixed discountValue,
            // "percentuale" takes discountPercentage (so 10 means ten percent, not ten currency
            // units), and any other type leaves Amount at its default.
            if (couponDetailsResponse.discountType == "valore")
                voucher.Amount = Convert.ToDecimal(couponDetailsResponse.discountValue);
            else if (couponDetailsResponse.discountType == "percentuale")
                voucher.Amount = Convert.ToDecimal(couponDetailsResponse.discountPercentage);

            // A missing or unparsable date leaves DateTime.MinValue rather than throwing, so
            // callers may see MinValue as activation or expiry.
            DateTime.TryParse(couponDetailsResponse.creationDate, out DateTime creationDate);
            DateTime.TryParse(couponDetailsResponse.expireDate, out DateTime expireDate);

            voucher.ActivationTime = creationDate;
            voucher.ValidityStartDate = creationDate;
            voucher.ValidityEndDate = expireDate;

            // CreateTime is stamped with the local time of mapping, not a time reported by the
            // service.
            voucher.Status = MapVoucherStatus(couponDetailsResponse.status);
            voucher.CreateTime = DateTime.Now;
            return voucher;
        }

        /// <summary>
        /// Returns the coupon value as is for every code.
        /// </summary>
        private decimal MapAmount(Coupon coupon, decimal totalAmount)
        {
            if (coupon.couponCode.StartsWith("995"))
            {
                decimal procentual = (coupon.couponValue * 100) / totalAmount;
            }
            return coupon.couponValue;
        }

        /// <summary>
        /// Comparison is case-insensitive because the status is upper-cased first; both frozen and
        /// disabled coupons map to Disabled, and any unknown status also falls back to Disabled.
        /// </summary>
        private VoucherStatus MapVoucherStatus(string status)
        {
            switch (status.ToUpper())
            {
                case "ACTIVE":
                    return VoucherStatus.Active;
                case "EXPIRED":
                    return VoucherStatus.Expired;
                case "FREEZED":
                case "DISABLED":
                    return VoucherStatus.Disabled;
                case "NOT ACTIVE":
                    return VoucherStatus.Inactive;
                default:
                    return VoucherStatus.Disabled;
            }
        }

        /// <summary>
        /// Public so callers can read the raw service response; Find builds on it.
        /// </summary>
        public CouponDetailsResponse GetCouponDetails(string code)
        {
            try
            {
                this.Login();

                // The coupon code is inserted into the URL path unchanged.
                var client = new RestClient(string.Format(this.Endpoint + "loyaltycard/api/coupon/{0}", code));
                client.Timeout = this.Timeout;

                var request = new RestRequest(Method.GET);

                request.AddHeader("Authorization", string.Format("Bearer {0}", Token));

                IRestResponse response = client.Execute(request);
                CouponDetailsResponse couponDetailsResponse;

                if (!response.IsSuccessful)
                {
                    // Timeouts and transport errors carry no service body, so RestSharp's
                    // ErrorMessage is reported instead.
                    if ((response.ResponseStatus == ResponseStatus.TimedOut) || (response.ResponseStatus == ResponseStatus.Error))
                        throw new VoucherException(ErrorType.Unknown, response.ErrorMessage);

                    // The service's error body is preferred, formatted as internalCode-message; if
                    // it deserializes to null, the HTTP status and raw content are used.
                    HWSResponseError errorResponse = JsonConvert.DeserializeObject<HWSResponseError>(response.Content);
                    if (errorResponse != null)
                        throw new VoucherException(ErrorType.Unknown, $"{errorResponse.internalCode}-{errorResponse.message}.");
                    else
                        throw new VoucherException(ErrorType.Unknown, $"{response.StatusCode}-{response.Content}.");
                }

                couponDetailsResponse = JsonConvert.DeserializeObject<CouponDetailsResponse>(response.Content);
                if (couponDetailsResponse == null)
                    throw new VoucherException(ErrorType.Unknown, $"Unable to deserialize the response({response.Content}).");
                return couponDetailsResponse;
            }
            catch (Exception ex)
            {
                // Every failure in this method, including the VoucherExceptions thrown above and
                // login failures, is rewrapped with one generic message, and the specific message
                // moves to the detail argument.
                throw new VoucherException(ErrorType.Unknown,
                    "Unable to proccess the request. Please try again later!", string.Empty, ex.Message);
            }
        }

        /// <summary>
        /// Freezes the coupon so it is reserved for this store and counter, and returns the coupon
        /// code echoed in the response. Unlike GetCouponDetails and Unlock, errors here are not
        /// rewrapped.
        /// </summary>
        public override string Lock(string code, decimal amount, string orderNumber = null)
        {
            this.Login();

            var client = new RestClient(string.Format(this.Endpoint + "loyaltycard/api/coupon/{0}/freeze", code));
            client.Timeout = this.Timeout;

            var request = new RestRequest(Method.PUT);
            // Freeze and unfreeze share one request body built from the store and counter codes.
            var lockRequest = new Models.HighWaysDiscount.FreezeUnfreezeRequest(this.StoreCode, this.CounterCode);
            var voucherAddRequestBody = JsonConvert.SerializeObject(lockRequest, Formatting.None,
                        new JsonSerializerSettings
                        {
                            NullValueHandling = NullValueHandling.Ignore
                        });
            request.AddParameter("application/json", voucherAddRequestBody, ParameterType.RequestBody);
            request.AddHeader("Authorization", string.Format("Bearer {0}", Token));
            IRestResponse response = client.Execute(request);
            CouponDetailsResponse couponDetailsResponse;

            if (!response.IsSuccessful)
            {
                if ((response.ResponseStatus == ResponseStatus.TimedOut) || (response.ResponseStatus == ResponseStatus.Error))
                    throw new VoucherException(ErrorType.Unknown, response.ErrorMessage);

                HWSResponseError errorResponse = JsonConvert.DeserializeObject<HWSResponseError>(response.Content);
                if (errorResponse != null)
                    throw new VoucherException(ErrorType.Unknown, $"{errorResponse.internalCode}-{errorResponse.message}.");
                else
                    throw new VoucherException(ErrorType.Unknown, $"{response.StatusCode}-{response.Content}.");
            }

            couponDetailsResponse = JsonConvert.DeserializeObject<CouponDetailsResponse>(response.Content);
            if (couponDetailsResponse == null)
                throw new Exception(string.Format("Unable to deserialize the response({0}).", response.Content));
            // Returns the code from the service response rather than the code passed in.
            return couponDetailsResponse.code;
        }

        /// <summary>
        /// Only code and unlockCode affect the remote calls; amount is passed to Lock and Unlock,
        /// while the transaction details, cart and percentage flag are not sent.
        /// </summary>
        public override Voucher Redeem(string code, decimal amount, int transactionNumber, DateTime transactionTime, Guid? receiptId, ShoppingCart shoppingCart, string unlockCode, bool isProcentualVoucher)
        {
            this.Login();

            // An empty unlockCode means the coupon has not been frozen yet, so Redeem freezes it
            // here before burning; a non-empty one means a prior Lock is assumed and the freeze is
            // skipped.
            if (string.IsNullOrEmpty(unlockCode))
                this.Lock(code, amount);

            var client = new RestClient(string.Format(this.Endpoint + "loyaltycard/api/coupon/{0}/burn", code));
            client.Timeout = this.Timeout;

            var request = new RestRequest(Method.POST);
            var body = new BurnRequest(this.StoreCode, this.CounterCode);
            var burnRequestBody = JsonConvert.SerializeObject(body, Formatting.None,
                        new JsonSerializerSettings
                        {
                            NullValueHandling = NullValueHandling.Ignore
                        });
            request.AddParameter("application/json", burnRequestBody, ParameterType.RequestBody);
            request.AddHeader("Authorization", string.Format("Bearer {0}", Token));
            IRestResponse response = client.Execute(request);
            CouponDetailsResponse couponDetailsResponse;

            if (!response.IsSuccessful)
            {
                // Releases the freeze only when this call took it, so a failed burn does not leave
                // the coupon frozen. Unlock wraps all its errors in VoucherException, so this
                // catch absorbs any release failure and the burn error below is what the caller
                // sees.
                if (string.IsNullOrEmpty(unlockCode))
                {
                    try
                    {
                        this.Unlock(code, amount, null);
                    }
                    catch (VoucherException)
                    {
                    }
                }

                // Same error mapping as the other calls: transport error first, then the service
                // error body, then status and raw content.
                if ((response.ResponseStatus == ResponseStatus.TimedOut) || (response.ResponseStatus == ResponseStatus.Error))
                    throw new VoucherException(ErrorType.Unknown, response.ErrorMessage);

                HWSResponseError errorResponse = JsonConvert.DeserializeObject<HWSResponseError>(response.Content);
                if (errorResponse != null)
                    throw new VoucherException(ErrorType.Unknown, $"{errorResponse.internalCode}-{errorResponse.message}.");
                else
                    throw new VoucherException(ErrorType.Unknown, $"{response.StatusCode}-{response.Content}.");
            }

            couponDetailsResponse = JsonConvert.DeserializeObject<CouponDetailsResponse>(response.Content);
            if (couponDetailsResponse == null)
                throw new Exception(string.Format("Unable to deserialize the response({0}).", response.Content));
            // The burn response is mapped like a lookup, so the returned Voucher reflects the
            // coupon status reported after burning.
            var newVoucher = CreateVoucherFromResponse(couponDetailsResponse);
            return newVoucher;
        }

        /// <summary>
        /// Releases a frozen coupon for this store and counter; unlockCode is not sent, and the
        /// response is only checked to deserialize.
        /// </summary>
        public override void Unlock(string code, decimal amount, string unlockCode, string orderNumber = null)
        {
            try
            {
                this.Login();

                var client = new RestClient(string.Format(this.Endpoint + "loyaltycard/api/coupon/{0}/unfreeze", code));
                client.Timeout = this.Timeout;

                var request = new RestRequest(Method.PUT);
                var unlockRequest = new Models.HighWaysDiscount.FreezeUnfreezeRequest(this.StoreCode, this.CounterCode);
                var voucherAddRequestBody = JsonConvert.SerializeObject(unlockRequest, Formatting.None,
                            new JsonSerializerSettings
                            {
                                NullValueHandling = NullValueHandling.Ignore
                            });
                request.AddParameter("application/json", voucherAddRequestBody, ParameterType.RequestBody);
                request.AddHeader("Authorization", string.Format("Bearer {0}", Token));
                IRestResponse response = client.Execute(request);
                CouponDetailsResponse couponDetailsResponse;

                if (!response.IsSuccessful)
                {
                    if ((response.ResponseStatus == ResponseStatus.TimedOut) || (response.ResponseStatus == ResponseStatus.Error))
                        throw new VoucherException(ErrorType.Unknown, response.ErrorMessage);

                    HWSResponseError errorResponse = JsonConvert.DeserializeObject<HWSResponseError>(response.Content);
                    if (errorResponse != null)
                        throw new VoucherException(ErrorType.Unknown, $"{errorResponse.internalCode}-{errorResponse.message}.");
                    else
                        throw new VoucherException(ErrorType.Unknown, $"{response.StatusCode}-{response.Content}.");
                }

                couponDetailsResponse = JsonConvert.DeserializeObject<CouponDetailsResponse>(response.Content);
                if (couponDetailsResponse == null)
                    throw new Exception(string.Format("Unable to deserialize the response({0}).", response.Content));
            }
            catch (Exception ex)
            {
                // As in GetCouponDetails, every failure is rewrapped with the generic message and
                // the specific text kept as detail, which is what lets Redeem catch Unlock
                // failures as VoucherException.
                throw new VoucherException(ErrorType.Unknown,
                    "Unable to proccess the request. Please try again later!", string.Empty, ex.Message);
            }
        }

        public override List<Voucher> FindAllByFidelityCard(string loyaltyCardNumber, string contactExternalCode, Guid? contactId)
        {
            // Fidelity-card lookups always return an empty list, whatever card or contact is
            // given.
            return new List<Voucher>();
        }
    }
}
