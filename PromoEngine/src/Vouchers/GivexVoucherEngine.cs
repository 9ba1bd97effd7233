/*
 * Implements a VoucherEngine over an XML-RPC gift-certificate service, reached through one
 * IGivexProxy, with a primary endpoint and an optional secondary one. Activate and Redeem call the
 * primary endpoint first. If that call fails with anything other than a VoucherException, they
 * send a best-effort Reversal to the primary, retry on the secondary when one is configured, and
 * reverse on the secondary before giving up. Find applies the same failover to balance checks but
 * sends no reversals. Each reply is a positional string array that a Map method turns into a
 * response object, and CreateVoucherFromOperationResult either builds a Voucher from it or lets
 * ManageResponse throw a typed VoucherException.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using CookComputing.XmlRpc;
using PromoEngine.Properties;
using PromoEngine.Vouchers;

namespace PromoEngine.Vouchers
{
    public class GivexVoucherEngine : VoucherEngine
    {
        /// <summary>
        /// One proxy serves both endpoints and its Url is switched between calls. Every call
        /// therefore sets Url explicitly instead of relying on where the previous call left it.
        /// </summary>
        private IGivexProxy proxy;

        private string userId;
        private string password;
        private string primaryEndpointAddress;
        private string secondaryEndpointAddress;
        private string languageCode;

        /// <summary>
        /// Keeps the credentials and endpoints for every later call. A null or empty secondary
        /// endpoint disables failover in Activate, Find and Redeem.
        /// </summary>
        public GivexVoucherEngine(string userId, string password, string primaryEndpointAddress, string secondaryEndpointAddress, string languageCode, int timeout)
        {
            this.userId = userId;
            this.password = password;
            this.primaryEndpointAddress = primaryEndpointAddress;
            this.secondaryEndpointAddress = secondaryEndpointAddress;
            this.languageCode = languageCode;
            // The proxy starts on the primary endpoint, and the one timeout applies to both
            // endpoints.
            proxy = XmlRpcProxyGen.Create<IGivexProxy>();
            proxy.Url = primaryEndpointAddress;
            proxy.Timeout = timeout;
        }

        public override Voucher Activate(string code, decimal value, int transactionNumber, DateTime transactionTime, Guid? receiptId)
        {
            // Prepare params.
            string amount = value.ToString(CultureInfo.InvariantCulture);
            string totalCheckAmount = "";

            // 1 - Activate.
            try
            {
                proxy.Url = primaryEndpointAddress;
                // The transaction number becomes the transaction code. The amount is formatted
                // with invariant culture, so 12.5 is sent as "12.5" under any locale. The
                // reversals below reuse the same code and amount.
                string[] response = proxy.Activate(languageCode, transactionNumber.ToString(), userId, password, code, amount, 
                                                   null, 
                                                   null, 
                                                   totalCheckAmount, 
                                                   null, 
                                                   null);
                // Service rejections arrive here as a VoucherException from ManageResponse. A
                // failure to parse the reply, such as a non-numeric balance, is a plain exception
                // and therefore takes the reversal and failover path.
                var voucher = CreateVoucherFromOperationResult(response, "dc_906", code);
                return voucher;
            }
            catch (VoucherException vex)
            {
                // A VoucherException means the service answered with a rejection, so it is
                // rethrown with no reversal and no retry on the secondary endpoint.
                throw vex;
            }
            catch (Exception)
            {
                // 2 - Reversal on the primary endpoint.
                try
                {
                    proxy.Url = primaryEndpointAddress;
                    // The reversal's reply is discarded and any error it raises is swallowed, so
                    // the secondary attempt goes ahead either way.
                    string[] response = proxy.Reversal(languageCode, transactionNumber.ToString(), userId, password, code, amount, "");
                }
                // If with error, silence.
                catch { }

                // Validate if there's a secondary endpoint.
                if (string.IsNullOrEmpty(secondaryEndpointAddress))
                    throw new VoucherException(ErrorType.Unknown, Resources.VoucherActivateVoucherError);

                // 3 - Activate on the secondary endpoint.
                try
                {
                    // Retries on the secondary endpoint with identical arguments, including the
                    // same transaction code.
                    proxy.Url = secondaryEndpointAddress;
                    string[] response = proxy.Activate(languageCode, transactionNumber.ToString(), userId, password, code, amount, 
                                                       null, 
                                                       null, 
                                                       totalCheckAmount, 
                                                       null, 
                                                       null);
                    var activateVoucher = CreateVoucherFromOperationResult(response, "dc_906", code);
                    return activateVoucher;
                }
                catch (VoucherException vex)
                {
                    throw vex;
                }
                // 4 - Reversal on the secondary endpoint.
                catch (Exception ex)
                {
                    try
                    {
                        proxy.Url = secondaryEndpointAddress;
                        string[] response = proxy.Reversal(languageCode, transactionNumber.ToString(), userId, password, code, amount, "");
                    }
                    // If with error, silence.
                    catch { }
                    // The final error carries the secondary attempt's exception message,
                    // ErrorType.Activate, and Unknown as the code. The primary failure's exception
                    // is not included.
                    throw new VoucherException(ErrorType.Activate, Resources.VoucherActivateVoucherError, ErrorType.Unknown.ToString(), ex.Message);
                }
            }
        }

        public override Voucher Create(VoucherGenerator generator, decimal amount, int transactionNumber, DateTime transactionTime, Guid? createUserId = null, int? promotionId = null, Guid? contactId = null)
        {
            return null;
        }

        /// <summary>
        /// Balance lookup with the same primary-then-secondary failover, but with no reversal on
        /// either endpoint.
        /// </summary>
        public override Voucher Find(string code)
        {
            string programSpecificData = "";
            string securityCode = "";
            string totalCheckAmount = "";

            // 1 - Check balance.
            try
            {
                proxy.Url = primaryEndpointAddress;
                // Unlike Activate and Redeem, the balance call receives no transaction number.
                // Program data, security code and check amount are sent as empty strings.
                string[] response = proxy.SecureBalance(languageCode, programSpecificData, userId, password, code, securityCode, totalCheckAmount);
                // The tag dc_994 selects the balance mapping in CreateVoucherFromOperationResult.
                var voucher = CreateVoucherFromOperationResult(response, "dc_994", code);
                return voucher;
            }
            catch (VoucherException vex)
            {
                // Rejections from ManageResponse are final and skip the secondary endpoint. An
                // inactive certificate is not a rejection and returns normally as an Inactive
                // voucher.
                throw vex;
            }
            catch (Exception)
            {
                // Validate if there's a secondary endpoint.
                if (string.IsNullOrEmpty(secondaryEndpointAddress))
                    throw new VoucherException(ErrorType.Unknown, Resources.VoucherFindVoucherError);

                // 2 - Check balance on the secondary endpoint.
                try
                {
                    proxy.Url = secondaryEndpointAddress;
                    string[] response = proxy.SecureBalance(languageCode, programSpecificData, userId, password, code, securityCode, totalCheckAmount);
                    var voucher = CreateVoucherFromOperationResult(response, "dc_994", code);
                    return voucher;
                }
                catch (VoucherException vex)
                {
                    throw vex;
                }
                catch (Exception ex)
                {
                    // A failure on both endpoints ends as a Find VoucherException that carries the
                    // secondary endpoint's exception message.
                    throw new VoucherException(ErrorType.Find, Resources.VoucherFindVoucherError, ErrorType.Unknown.ToString(), ex.Message);
                }
            }
        }

        public override string Lock(string code, decimal amount, string orderNumber = null)
        {
            return null;
        }

        public override List<Voucher> FindAllByFidelityCard(string loyaltyCardNumber, string contactExternalCode, Guid? contactId)
        {
            return new List<Voucher>();
        }

        public override Voucher Redeem(string code, decimal value, int transactionNumber, DateTime transactionTime, Guid? receiptId, ShoppingCart shoppingCart, string unlockCode, bool isProcentualVoucher)
        {
            // Prepare params
            string amount = value.ToString(CultureInfo.InvariantCulture);
            string programSpecificData = null; // Don't send anything in programSpecificData
            string securityCode = null;
            string totalCheckAmount = null;
            string sku = null;
            string voucherNumber = null;
            string couponRedeem = null;
            string redeemWithCashout = null;
            string comments = null;

            // 1 - Redeem.
            try
            {
                // Redeem on the primary endpoint.
                proxy.Url = primaryEndpointAddress;
                // All optional redemption fields are sent as null, in the positional order the
                // proxy method declares.
                string[] response = proxy.SecureRedemption(languageCode, transactionNumber.ToString(), userId, password, code, amount, securityCode, totalCheckAmount, sku, voucherNumber, couponRedeem, redeemWithCashout,
                                                     programSpecificData, comments);
                // The tag dc_901 selects the redemption mapping in
                // CreateVoucherFromOperationResult.
                var voucher = CreateVoucherFromOperationResult(response, "dc_901", code);
                return voucher;
            }
            catch (VoucherException vex)
            {
                // Rejections are final here too: no reversal and no secondary attempt.
                throw vex;
            }
            catch (Exception)
            {
                // 2 - Reversal on the primary endpoint.
                try
                {
                    proxy.Url = primaryEndpointAddress;
                    // The reversal reuses the redemption's transaction code and amount. Its
                    // failure is ignored so the secondary attempt still runs.
                    string[] response = proxy.Reversal(languageCode, transactionNumber.ToString(), userId, password, code, amount, "");
                }
                // If with error, do nothing.
                catch { }

                // Validate if there's a secondary endpoint.
                if (string.IsNullOrEmpty(secondaryEndpointAddress))
                    throw new VoucherException(ErrorType.Unknown, Resources.VoucherRedeemVoucherError);

                // 3 - Redeem on the secondary endpoint.
                try
                {
                    proxy.Url = secondaryEndpointAddress;
                    string[] response = proxy.SecureRedemption(languageCode, transactionNumber.ToString(), userId, password, code, amount, securityCode, totalCheckAmount, sku, voucherNumber, couponRedeem, redeemWithCashout,
                                                     programSpecificData, comments);
                    var voucher = CreateVoucherFromOperationResult(response, "dc_901", code);
                    return voucher;
                }
                catch (VoucherException vex)
                {
                    throw vex;
                }
                // 4 - Reversal on the secondary endpoint.
                catch (Exception ex)
                {
                    try
                    {
                        proxy.Url = secondaryEndpointAddress;
                        string[] response = proxy.Reversal(languageCode, transactionNumber.ToString(), userId, password, code, amount, "");
                    }
                    // If with error, do nothing.
                    catch { }
                    // Reached only after both endpoints failed and the secondary reversal was
                    // attempted. The error keeps the secondary exception's message.
                    throw new VoucherException(ErrorType.Redeem, Resources.VoucherRedeemVoucherError, ErrorType.Unknown.ToString(), ex.Message);
                }
            }
        }

        public override void Unlock(string code, decimal amount, string unlockCode, string orderNumber = null)
        {
        }

        /// <summary>
        /// Turns a raw reply into a Voucher according to the tag the caller passes: dc_994 for
        /// balance, dc_906 for activation, dc_901 for redemption. Any other tag returns a voucher
        /// with only the code and current times set. Non-OK results throw through ManageResponse,
        /// except result "40" in a balance reply.
        /// </summary>
        private Voucher CreateVoucherFromOperationResult(string[] response, string method, string code)
        {
            var voucher = new Voucher();

            voucher.VoucherCode = code;
            voucher.CreateTime = DateTime.Now;
            // The validity start is always the local current time, never a value from the service.
            voucher.ValidityStartDate = DateTime.Now;

            if (method == "dc_994")
            {
                var findResponse = MapSecureBalanceResponse(response);
                if (findResponse.Result != ResultCode.OK)
                {
                    // Result "40" on a balance check is not an error: the voucher comes back
                    // Inactive with no amount and no end date. Activation and redemption instead
                    // turn "40" into CardNotActive.
                    if (findResponse.Result == ResultCode.CERTIFICATE_IS_NOT_ACTIVE)
                    {
                        voucher.Status = VoucherStatus.Inactive;
                    }
                    else
                    {
                        ManageResponse(findResponse.Result, findResponse.CertificateBalance);
                    }
                }
                else
                {
                    // The balance is parsed with invariant culture, so "25.50" yields 25.50 under
                    // any locale. A null or non-numeric balance throws, which sends the calling
                    // method into its failover path.
                    voucher.Amount = decimal.Parse(findResponse.CertificateBalance, CultureInfo.InvariantCulture);
                    // Parse date.
                    DateTime date;
                    // The expiry must be exactly yyyy-MM-dd. Any other text leaves ValidityEndDate
                    // unset rather than failing.
                    if (DateTime.TryParseExact(findResponse.CertificateExpirationDate, "yyyy-MM-dd", null, DateTimeStyles.None, out date))
                        voucher.ValidityEndDate = date;

                    //success
                    voucher.Status = VoucherStatus.Active;
                }
            }
            else if (method == "dc_906")
            {
                var activateResponse = MapActivateResponse(response);
                if (activateResponse.Result != ResultCode.OK)
                {
                    // Short activation replies, with fewer than eight elements, leave the balance
                    // null, so the transaction reference becomes the exception message.
                    ManageResponse(activateResponse.Result, activateResponse.CertificateBalance ?? activateResponse.GivexTransactionReference);
                }
                else
                {
                    voucher.Amount = decimal.Parse(activateResponse.CertificateBalance, CultureInfo.InvariantCulture);
                    // Parse date.
                    DateTime date;
                    if (DateTime.TryParseExact(activateResponse.CertificateExpirationDate, "yyyy-MM-dd", null, DateTimeStyles.None, out date))
                        voucher.ValidityEndDate = date;

                    //success
                    voucher.Status = VoucherStatus.Active;
                    // Unlike balance checks, activation also records the service's transaction
                    // reference and result code, plus the approved message from resources.
                    voucher.TransactionNumber = activateResponse.GivexTransactionReference;
                    voucher.ResultCode = activateResponse.Result;
                    voucher.ResultMessage = Resources.VoucherTransactionResultMessageApproved;
                }
            }
            else if (method == "dc_901")
            {
                var redeemResponse = MapSecureRedemptionResponse(response);
                if (redeemResponse.Result != ResultCode.OK)
                {
                    // Short redemption replies, with fewer than fifteen elements, leave the
                    // balance null, so the transaction reference is used as the message.
                    ManageResponse(redeemResponse.Result, redeemResponse.CertificateBalance ?? redeemResponse.GivexTransactionReference);
                }
                else
                {
                    // Amount takes the balance field of the redemption reply, and the voucher is
                    // still marked Active after a successful redemption.
                    voucher.Amount = decimal.Parse(redeemResponse.CertificateBalance, CultureInfo.InvariantCulture);
                    // Parse date.
                    DateTime date;
                    if (DateTime.TryParseExact(redeemResponse.CertificateExpirationDate, "yyyy-MM-dd", null, DateTimeStyles.None, out date))
                        voucher.ValidityEndDate = date;

                    //success
                    voucher.Status = VoucherStatus.Active;
                    voucher.TransactionNumber = redeemResponse.GivexTransactionReference;
                    voucher.ResultCode = redeemResponse.Result;
                    voucher.ResultMessage = Resources.VoucherTransactionResultMessageApproved;
                }
            }
            return voucher;
        }

        /// <summary>
        /// Always throws. Codes 1, 2, 10 to 13 and 40 map to specific ErrorTypes, and any other
        /// code becomes Unknown with the raw code attached. For example, result "12" raises
        /// InvalidAmount with the message passed in.
        /// </summary>
        private void ManageResponse(string result, string message)
        {
            switch (result)
            {
                case "1":
                    throw new VoucherException(ErrorType.InvalidUserOrPassword, message);
                case "2":
                    throw new VoucherException(ErrorType.CardDoesNotExist, message);
                case "10":
                case "11":
                case "12":
                case "13":
                    throw new VoucherException(ErrorType.InvalidAmount, message);
                case "40":
                    throw new VoucherException(ErrorType.CardNotActive, message);
                default:
                    throw new VoucherException(ErrorType.Unknown, message, result, message);
            }
        }

        #region Mapping methods
        /// <summary>
        /// Maps the activation reply by position. With more than seven elements all eight fields
        /// are read, otherwise only the first three. A reply with fewer than three elements throws
        /// IndexOutOfRangeException, which Activate handles like a failed call.
        /// </summary>
        private ActivateResponse MapActivateResponse(string[] response)
        {
            var givexResponse = new ActivateResponse();
            if (response.Length > 7)
            {
                givexResponse.TransactionCode = response[0];
                givexResponse.Result = response[1];
                givexResponse.GivexTransactionReference = response[2];
                givexResponse.CertificateBalance = response[3];
                givexResponse.CertificateExpirationDate = response[4];
                givexResponse.ReceiptMessage = response[5];
                givexResponse.ISOSerial = response[6];
                givexResponse.Comments = response[7];
            }
            else
            {
                givexResponse.TransactionCode = response[0];
                givexResponse.Result = response[1];
                givexResponse.GivexTransactionReference = response[2];
            }
            return givexResponse;
        }

        /// <summary>
        /// The full layout needs at least twenty elements, and shorter replies fill only code,
        /// result and balance. Element 2 is the balance here, whereas in the other two layouts it
        /// is the transaction reference.
        /// </summary>
        private SecureBalanceResponse MapSecureBalanceResponse(string[] response)
        {
            var givexResponse = new SecureBalanceResponse();
            if (response.Length > 19)
            {
                givexResponse.TransactionCode = response[0];
                givexResponse.Result = response[1];
                givexResponse.CertificateBalance = response[2];
                givexResponse.PointsBalance = response[3];
                givexResponse.CertificateExpirationDate = response[4];
                givexResponse.CurrencyCode = response[5];
                givexResponse.MemberName = response[6];
                givexResponse.ReceiptMessage = response[7];
                givexResponse.LoyaltyBalance = response[8];
                givexResponse.MemberTier = response[9];
                givexResponse.ISOSerial = response[10];
                givexResponse.Balance = response[11];
                givexResponse.EffectiveDate = response[12];
                givexResponse.ActivatingCurrencyCode = response[13];
                givexResponse.OperatorMessageAndGovernmentID = response[14];
                givexResponse.LockedAmount = response[15];
                givexResponse.CardImageURL = response[16];
                givexResponse.PreAuthBalance = response[17];
                givexResponse.OrderType = response[18];
                givexResponse.ProgramName = response[19];
            }
            else
            {
                givexResponse.TransactionCode = response[0];
                givexResponse.Result = response[1];
                givexResponse.CertificateBalance = response[2];
            }
            return givexResponse;
        }

        /// <summary>
        /// The full layout needs fifteen or more elements. Otherwise only the first three are read,
        /// as in the activation mapping, and elements beyond the fifteenth are ignored.
        /// </summary>
        private SecureRedemptionResponse MapSecureRedemptionResponse(string[] response)
        {
            var givexResponse = new SecureRedemptionResponse();
            if (response.Length > 14)
            {
                givexResponse.TransactionCode = response[0];
                givexResponse.Result = response[1];
                givexResponse.GivexTransactionReference = response[2];
                givexResponse.CertificateBalance = response[3];
                givexResponse.CertificateExpirationDate = response[4];
                givexResponse.ReceiptMessage = response[5];
                givexResponse.PointsAdded = response[6];
                givexResponse.PointsBalance = response[7];
                givexResponse.DiscountAmount = response[8];
                givexResponse.ISOSerial = response[9];
                givexResponse.CouponReference = response[10];
                givexResponse.CashRewardMessage = response[11];
                givexResponse.ProgramSpecificData = response[12];
                givexResponse.GovernmentID = response[13];
                givexResponse.Comments = response[14];
            }
            else
            {
                givexResponse.TransactionCode = response[0];
                givexResponse.Result = response[1];
                givexResponse.GivexTransactionReference = response[2];
            }
            return givexResponse;
        }
        #endregion
    }
}
