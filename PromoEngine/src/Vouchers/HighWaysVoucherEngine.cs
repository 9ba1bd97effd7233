/*
 * Adapts a REST gift-card service to the VoucherEngine operations using RestSharp and Newtonsoft
 * JSON. Each public operation first calls Login, which caches a bearer token in Token and
 * TokenExpiryDate, then sends that token plus a Company-Code header to a URL built from Endpoint
 * and the card code. A failed HTTP response becomes a VoucherException carrying the server's error
 * message when one parses, and other exceptions are wrapped in a VoucherException tagged with the
 * operation. Redeem runs freeze then consume, releasing the freeze if consume fails. Successful
 * bodies are mapped by CreateVoucherFromOperationResult; Lock and Unlock do nothing here.
 */
using PromoEngine.Properties;
using PromoEngine.Vouchers.Models.HighWays;
using Newtonsoft.Json;
using RestSharp;
using System;
using System.Collections.Generic;
using System.Text;

namespace PromoEngine.Vouchers
{
    public class HighWaysVoucherEngine : VoucherEngine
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
        /// <summary>
        /// Applied to every RestClient this class creates, including the login and unfreeze calls.
        /// </summary>
        private int Timeout;
        /// <summary>
        /// Token is the bearer token from the last login and TokenExpiryDate is set locally to one
        /// hour after that login; both are shared by all operations and overwritten by each new
        /// login.
        /// </summary>
        private string Token;
        private DateTime? TokenExpiryDate;

        public HighWaysVoucherEngine(string clientId, string clientSecret, string username, string password,
                                     string storeCode, string counterCode, string companyCode,
                                     string endpoint, string platform, int timeout, int storeId, int cashRegister)
        {
            ClientId = clientId;
            ClientSecret = clientSecret;
            Username = username;
            Password = password;
            StoreCode = storeCode;
            // An empty counter code leaves CounterCode null; request bodies here are serialized
            // with NullValueHandling.Ignore, which drops null members.
            if (!string.IsNullOrEmpty(counterCode))
                CounterCode = counterCode;
            CompanyCode = companyCode;
            Endpoint = endpoint;
            Platform = platform;
            Timeout = timeout;
            this.storeId = storeId;
            this.cashRegister = cashRegister;
        }

        public override Voucher Activate(string code, decimal value, int transactionNumber, DateTime transactionTime, Guid? receiptId)
        {
            try
            {
                Login();
                // Endpoint is concatenated directly with the relative path, so it needs a trailing
                // slash for a well-formed URL.
                var client = new RestClient(string.Format(Endpoint + "giftcard/{0}/activate", code));
                client.Timeout = Timeout;
                var req = new RestRequest(Method.PUT);

                // The receipt number is built from store, register, transaction number and the
                // transaction time formatted as 14 digits, year down to seconds; Create and Redeem
                // use the same recipe.
                var receiptNumber = CreateReceiptNumber(storeId, cashRegister, transactionNumber, transactionTime.ToString("yyyyMMddHHmmss"), null);
                var activateReq = new Models.HighWays.ActivateRequest(receiptNumber, value, StoreCode, CounterCode);
                var body = JsonConvert.SerializeObject(activateReq, Formatting.None,
                    new JsonSerializerSettings
                    {
                        NullValueHandling = NullValueHandling.Ignore
                    });
                req.AddParameter("application/json", body, ParameterType.RequestBody);
                req.AddHeader("Authorization", string.Format("Bearer {0}", Token));
                req.AddHeader("Company-Code", CompanyCode);
                var response = client.Execute(req);
                // On a failed response a parseable error body supplies its message; an empty body
                // deserializes to null and yields the generic resource message, while a non-JSON
                // body throws and is wrapped by the catch below as ErrorType.Activate.
                if (!response.IsSuccessful)
                {
                    var error = JsonConvert.DeserializeObject<HWSResponseError>(response.Content);
                    if (error == null)
                        throw new VoucherException(ErrorType.Unknown, Resources.VoucherActivateVoucherError);
                    else
                        throw new VoucherException(ErrorType.Unknown, error.message);
                }

                Voucher res = CreateVoucherFromOperationResult(response.Content);
                return res;
            }
            catch (VoucherException ve)
            {
                // VoucherExceptions raised above are rethrown as they are, so only unexpected
                // failures such as transport or parsing errors get the Activate wrapping below.
                throw ve;
            }
            catch (Exception ex)
            {
                throw new VoucherException(ErrorType.Activate, Resources.VoucherActivateVoucherError, ErrorType.Unknown.ToString(), ex.Message);
            }
        }

        public override Voucher Create(VoucherGenerator generator, decimal amount, int transactionNumber, DateTime transactionTime, Guid? createUserId = null, int? promotionId = null, Guid? contactId = null)
        {
            try
            {
                Login();
                // Create activates a new digital card from a reference, taken from the generator's
                // VoucherGeneratorCode, rather than from an existing card code; the body matches
                // Activate's.
                var client = new RestClient(string.Format(Endpoint + "giftcard/reference/{0}/digitalActivate", generator.VoucherGeneratorCode));
                client.Timeout = Timeout;
                var req = new RestRequest(Method.PUT);

                var receiptNumber = CreateReceiptNumber(storeId, cashRegister, transactionNumber, transactionTime.ToString("yyyyMMddHHmmss"), null);
                var activateReq = new Models.HighWays.ActivateRequest(receiptNumber, amount, StoreCode, CounterCode);
                var body = JsonConvert.SerializeObject(activateReq, Formatting.None,
                    new JsonSerializerSettings
                    {
                        NullValueHandling = NullValueHandling.Ignore
                    });
                req.AddParameter("application/json", body, ParameterType.RequestBody);
                req.AddHeader("Authorization", string.Format("Bearer {0}", Token));
                req.AddHeader("Company-Code", CompanyCode);
                var response = client.Execute(req);
                if (!response.IsSuccessful)
                {
                    var error = JsonConvert.DeserializeObject<HWSResponseError>(response.Content);
                    if (error == null)
                        throw new VoucherException(ErrorType.Unknown, Resources.VoucherActivateVoucherError);
                    else
                        throw new VoucherException(ErrorType.Unknown, error.message);
                }

                Voucher res = CreateVoucherFromOperationResult(response.Content);
                return res;
            }
            catch (VoucherException ve)
            {
                throw ve;
            }
            catch (Exception ex)
            {
                // Wrapped errors are tagged ErrorType.Create but reuse the activate error message
                // resource.
                throw new VoucherException(ErrorType.Create, Resources.VoucherActivateVoucherError, ErrorType.Unknown.ToString(), ex.Message);
            }
        }

        public void Login()
        {
            try
            {
                // The cached token is reused while it expires at least five minutes from now:
                // after a login at 10:00 the expiry is 11:00, so a call at 10:54 reuses it and one
                // at 10:56 logs in again. A null TokenExpiryDate compares false and forces a
                // login.
                if (!string.IsNullOrEmpty(Token) && (TokenExpiryDate >= DateTime.Now.AddMinutes(5)))
                    return;

                var client = new RestClient(Endpoint + "auth/login");
                client.Timeout = Timeout;

                // Client credentials go in a Basic header as Base64 of the ASCII bytes of
                // ClientId, a colon and ClientSecret, while the user credentials and platform
                // travel in the JSON body.
                string credentialsEncoded = Convert.ToBase64String(Encoding.ASCII.GetBytes(ClientId + ":" + ClientSecret));

                var req = new RestRequest(Method.POST);
                var loginReq = new LoginRequest(Username, Password, Platform);
                var body = JsonConvert.SerializeObject(loginReq, Formatting.None,
                    new JsonSerializerSettings
                    {
                        NullValueHandling = NullValueHandling.Ignore
                    });
                req.AddParameter("application/json", body, ParameterType.RequestBody);
                req.AddHeader("Authorization", string.Format("Basic {0}", credentialsEncoded));
                var response = client.Execute(req);
                if (!response.IsSuccessful)
                {
                    var error = JsonConvert.DeserializeObject<HWSResponseError>(response.Content);
                    if (error == null)
                        throw new VoucherException(ErrorType.Unknown, Resources.VoucherErrorLoginFailed);
                    else
                        throw new VoucherException(ErrorType.Unknown, error.message);
                }
                var result = JsonConvert.DeserializeObject<LoginResponse>(response.Content);
                if (result == null)
                    throw new VoucherException(ErrorType.Unknown, Resources.VoucherErrorLoginFailed);

                // Expiry is fixed at one hour from now on the local clock, independent of anything
                // in the response.
                Token = result.token;
                TokenExpiryDate = DateTime.Now.AddHours(1);
            }
            catch (VoucherException ve)
            {
                throw ve;
            }
            catch (Exception ex)
            {
                throw new VoucherException(ErrorType.Unknown, Resources.VoucherErrorLoginFailed, ErrorType.Unknown.ToString(), ex.Message);
            }
        }

        public override Voucher Find(string code)
        {
            try
            {
                Login();
                // Check is a GET with no body; only the bearer token and company header are sent.
                var client = new RestClient(string.Format(Endpoint + "giftcard/{0}/check", code));
                client.Timeout = Timeout;
                var req = new RestRequest(Method.GET);
                req.AddHeader("Authorization", string.Format("Bearer {0}", Token));
                req.AddHeader("Company-Code", CompanyCode);
                var response = client.Execute(req);
                if (!response.IsSuccessful)
                {
                    var error = JsonConvert.DeserializeObject<HWSResponseError>(response.Content);
                    if (error == null)
                        throw new VoucherException(ErrorType.Unknown, Resources.VoucherFindVoucherError);
                    else
                        throw new VoucherException(ErrorType.Unknown, error.message);
                }
                Voucher res = CreateVoucherFromOperationResult(response.Content);
                return res;
            }
            catch (VoucherException vex)
            {
                throw vex;
            }
            catch (Exception ex)
            {
                throw new VoucherException(ErrorType.Find, Resources.VoucherFindVoucherError, ErrorType.Unknown.ToString(), ex.Message);
            }
        }

        public override string Lock(string code, decimal amount, string orderNumber = null)
        {
            // This engine takes no e-commerce lock and returns null; Redeem relies on freeze and
            // consume instead.
            return null;
        }

        /// <summary>
        /// Only code, value, transactionNumber and transactionTime are used; receiptId,
        /// shoppingCart, unlockCode and isProcentualVoucher are ignored.
        /// </summary>
        public override Voucher Redeem(string code, decimal value, int transactionNumber, DateTime transactionTime, Guid? receiptId, ShoppingCart shoppingCart, string unlockCode, bool isProcentualVoucher)
        {
            try
            {
                Login();

                var receiptNumber = CreateReceiptNumber(storeId, cashRegister, transactionNumber, transactionTime.ToString("yyyyMMddHHmmss"), null);
                // Freeze returns a token that Consume must present; if Freeze throws, Consume is
                // never called and no unfreeze is attempted.
                var token = Freeze(Endpoint, Token, code, value, receiptNumber);
                var response = Consume(Endpoint, Token, code, value, token, receiptNumber);
                Voucher res = CreateVoucherFromOperationResult(response);
                return res;
            }
            catch (VoucherException vex)
            {
                throw vex;
            }
            catch (Exception ex)
            {
                throw new VoucherException(ErrorType.Redeem, Resources.VoucherRedeemVoucherError, ErrorType.Unknown.ToString(), ex.Message);
            }
        }

        /// <summary>
        /// Public and parameterized by endpoint and token, though Redeem passes the instance's
        /// Endpoint and current Token. The card code appears both in the path and as the
        /// giftcard_code query parameter, and a null or unparseable success body throws rather than
        /// returning a null token.
        /// </summary>
        public string Freeze(string endpoint, string token, string code, decimal amount, string transactionNumber)
        {
            var client = new RestClient(string.Format(endpoint + "giftcard/{0}/freeze", code));
            client.Timeout = Timeout;
            var req = new RestRequest(Method.PUT);

            var reqModel = new FreezeUnfreezeRequest(code, amount, StoreCode, CounterCode, null, transactionNumber);
            var body = JsonConvert.SerializeObject(reqModel, Formatting.None,
                new JsonSerializerSettings
                {
                    NullValueHandling = NullValueHandling.Ignore
                });
            req.AddParameter("giftcard_code", code, ParameterType.QueryString);
            req.AddParameter("application/json", body, ParameterType.RequestBody);
            req.AddHeader("Authorization", string.Format("Bearer {0}", token));
            req.AddHeader("Company-Code", CompanyCode);
            var response = client.Execute(req);
            if (!response.IsSuccessful)
            {
                var error = JsonConvert.DeserializeObject<HWSResponseError>(response.Content);
                if (error == null)
                    throw new VoucherException(ErrorType.Unknown, Resources.VoucherErrorFreeze);
                else
                    throw new VoucherException(ErrorType.Unknown, error.message);
            }
            var result = JsonConvert.DeserializeObject<FreezeUnfreezeResponse>(response.Content);
            if (result == null)
                throw new VoucherException(ErrorType.Unknown, Resources.VoucherErrorFreeze);

            return result.token;
        }

        /// <summary>
        /// Posts the freeze token with the amount and receipt number to complete the redeem, and
        /// returns the raw response body for Redeem to map.
        /// </summary>
        private string Consume(string endpoint, string token, string code, decimal amount, string freezeToken, string transactionNumber)
        {
            try
            {
                var client = new RestClient(string.Format(endpoint + "giftcard/{0}/consume", code));
                client.Timeout = Timeout;
                var req = new RestRequest(Method.POST);

                var reqModel = new ConsumeRequest(freezeToken, amount, StoreCode, CounterCode, null, transactionNumber);
                var body = JsonConvert.SerializeObject(reqModel, Formatting.None,
                    new JsonSerializerSettings
                    {
                        NullValueHandling = NullValueHandling.Ignore
                    });
                req.AddParameter("giftcard_code", code, ParameterType.QueryString);
                req.AddParameter("application/json", body, ParameterType.RequestBody);
                req.AddHeader("Authorization", string.Format("Bearer {0}", token));
                req.AddHeader("Company-Code", CompanyCode);
                var response = client.Execute(req);
                if (!response.IsSuccessful)
                {
                    var error = JsonConvert.DeserializeObject<HWSResponseError>(response.Content);
                    if (error == null)
                        throw new VoucherException(ErrorType.Unknown, Resources.VoucherRedeemVoucherError);
                    else
                        throw new VoucherException(ErrorType.Unknown, error.message);
                }
                return response.Content;
            }
            catch (VoucherException vex)
            {
                // On failure the freeze is released with the same amount and receipt number used
                // to take it, then the original VoucherException is rethrown; a failing unfreeze
                // is swallowed so it cannot replace the consume error.
                try
                {
                    Unfreeze(endpoint, token, code, amount, transactionNumber);
                }
                catch
                {
                    // cannot do anything, the freeze didn't go throu or removal just failed
                }
                throw vex;

            }
            catch (Exception ex)
            {
                // Unexpected errors also release the freeze, then surface as ErrorType.Redeem with
                // the exception message.
                try
                {
                    Unfreeze(endpoint, token, code, amount, transactionNumber);
                }
                catch
                {
                    // cannot do anything, the freeze didn't go throu or removal just failed
                }
                throw new VoucherException(ErrorType.Redeem, Resources.VoucherRedeemVoucherError, ErrorType.Unknown.ToString(), ex.Message);
            }
        }

        /// <summary>
        /// Mirrors Freeze with the same request model on the unfreeze path; its success body must
        /// still parse, though the parsed token is discarded.
        /// </summary>
        private void Unfreeze(string endpoint, string token, string code, decimal amount, string transactionNumber)
        {
            var client = new RestClient(string.Format(endpoint + "giftcard/{0}/unfreeze", code));
            client.Timeout = Timeout;
            var req = new RestRequest(Method.PUT);

            var reqModel = new FreezeUnfreezeRequest(code, amount, StoreCode, CounterCode, null, transactionNumber);
            var body = JsonConvert.SerializeObject(reqModel, Formatting.None,
                new JsonSerializerSettings
                {
                    NullValueHandling = NullValueHandling.Ignore
                });
            req.AddParameter("giftcard_code", code, ParameterType.QueryString);
            req.AddParameter("application/json", body, ParameterType.RequestBody);
            req.AddHeader("Authorization", string.Format("Bearer {0}", token));
            req.AddHeader("Company-Code", CompanyCode);
            var response = client.Execute(req);
            if (!response.IsSuccessful)
            {
                var error = JsonConvert.DeserializeObject<HWSResponseError>(response.Content);
                if (error == null)
                    throw new VoucherException(ErrorType.Unknown, Resources.VoucherErrorUnfreeze);
                else
                    throw new VoucherException(ErrorType.Unknown, error.message);
            }
            var result = JsonConvert.DeserializeObject<FreezeUnfreezeResponse>(response.Content);
            if (result == null)
                throw new VoucherException(ErrorType.Unknown, Resources.VoucherErrorUnfreeze);
        }

        public override void Unlock(string code, decimal amount, string unlockCode, string orderNumber = null)
        {

            return;
        }

        private Voucher CreateVoucherFromOperationResult(string response)
        {
            // A null body or JSON null deserializes to null and throws with the find error
            // message, whichever operation called this.
            var operationResult = JsonConvert.DeserializeObject<HWSResponse>(response);
            if (operationResult == null)
                throw new VoucherException(ErrorType.Unknown, Resources.VoucherFindVoucherError);

            var result = new Voucher();
            result.VoucherCode = operationResult.giftcard_code;
            result.CreateTime = DateTime.Now;
            // Start and creation times are the local current time, not values from the service.
            result.ValidityStartDate = DateTime.Now;
            result.Amount = operationResult.credits;

            // Dates must match yyyy-MM-dd exactly under the current culture; a missing or
            // differently formatted value leaves the voucher field at its default instead of
            // failing.
            if (DateTime.TryParseExact(operationResult.expire_date, "yyyy-MM-dd", null, System.Globalization.DateTimeStyles.None, out DateTime exp))
                result.ValidityEndDate = exp;
            if (DateTime.TryParseExact(operationResult.activation, "yyyy-MM-dd", null, System.Globalization.DateTimeStyles.None, out DateTime act))
                result.ActivationTime = act;
            result.Status = MapVoucherStatus(operationResult.state);
            return result;
        }

        private VoucherStatus MapVoucherStatus(string status)
        {
            // Matching is case-insensitive through ToUpper; a null state throws, and the public
            // callers' catch blocks turn that into a VoucherException. There is no case for Used,
            // so any state not listed maps to Disabled.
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

                // special: - disabled
                default:
                    return VoucherStatus.Disabled;
            }
        }

        public override List<Voucher> FindAllByFidelityCard(string loyaltyCardNumber, string contactExternalCode, Guid? contactId)
        {
            // No loyalty-card lookup here; always a new empty list.
            return new List<Voucher>();
        }
    }
}
