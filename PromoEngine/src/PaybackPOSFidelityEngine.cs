/*
 * Connects the point-of-sale loyalty features to a remote loyalty web service through a generated
 * SOAP client, turning each cart or card operation into one service request and its reply into a
 * FidelityResponse. The constructor reads the running mode, then builds three objects that every
 * request reuses: the client, the partner context and the consumer identification. Each public
 * operation first turns the scanned card code into a canonical 16-digit card number through
 * GetAlias, then fills the request and calls the client. It converts either a service fault or any
 * thrown exception into an Error through GetError, so callers get a response object instead of an
 * exception. Receipt numbers built from store, register, transaction number and date link later
 * refunds and reversals to the events they undo.
 */
using PromoEngine.PaybackPOSWS;
using PromoEngine.Properties;
using System;
using System.Configuration;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.ServiceModel;
using System.Xml.Serialization;
using System.Windows.Forms;
using static PromoEngine.Fidelity.FidelityInterfaces;
using PromoEngine.Fidelity;
using System.Data.Common;

namespace PromoEngine
{
    public partial class PaybackPOSFidelityEngine : FidelityEngine, IEnrollCustomer
    {
        /// <summary>
        /// Fixed account name. It is the client's user name, the ConsumerAuthentication principal
        /// and the business partner in SendPaybackOrganizations.
        /// </summary>
        private string consumer { get => "caf_pos_it"; }

        /// <summary>
        /// Each read in production mode runs a database query, and the constructor reads it twice:
        /// once for the client credentials and once for the consumer identification. Any other
        /// running mode returns a fixed value with no database access.
        /// </summary>
        private string password
        {
            get
            {
                // The comparison upper-cases only runningMode, so ProductionVersion must itself be
                // upper case for production mode ever to match.
                if (runningMode.ToUpper() == ProductionVersion)
                {
                    string passwordFromDb = StoreSettings.GetSettingFromDataBase(RemoteConnectionString, StoreId, CashRegister, "PaybackPosPassword", null, "");
                    return passwordFromDb;
                }
                else 
                    return "<test-password>";
            }
        }

        /// <summary>
        /// Name of the client endpoint configuration. The client constructor looks up this name in
        /// the application configuration, so both names need matching endpoint entries there.
        /// </summary>
        private string exintPortName
        {
            get
            {
                if (runningMode.ToUpper() == ProductionVersion)
                    return "ProdExtintPort";
                else
                    return "TestExtintPort";
            }
        }
        /// <summary>
        /// Passed as the card type in every FidelityResponse this class builds.
        /// </summary>
        protected override string CardType => "PB";

        /// <summary>
        /// Opened lazily by the client on first use and shared by every call on this instance;
        /// Dispose closes or aborts it.
        /// </summary>
        private ExtintPortTypeClient paybackClient;
        /// <summary>
        /// Sent as PartnerShortName in the partner context and used as the first part of the export
        /// file name in SendPaybackOrganizations.
        /// </summary>
        private string partnerShortName = "melrebex_it";
        /// <summary>
        /// Shared by every request. GetCardInfo sets its CommunicationContext, and that value then
        /// stays on the object for all later requests from this instance.
        /// </summary>
        private ConsumerIdentificationType consumerIdentification;
        /// <summary>
        /// Partner context (branch and partner short name) attached to each collect, redemption and
        /// reversal event, and also referenced from consumerIdentification.
        /// </summary>
        private PartnerContextType partener;


        /// <summary>
        /// Uses the store, register and connection string from FidelityDefaults.
        /// </summary>
        public PaybackPOSFidelityEngine()
            : this(FidelityDefaults.RemoteConnectionString, FidelityDefaults.StoreId, FidelityDefaults.CashRegister)
        {

        }

        /// <summary>
        /// The order of steps matters. runningMode must be set before the client is built, because
        /// password and exintPortName read it. StoreId and RemoteConnectionString must be set
        /// before CreatePartener queries the store code. partener must exist before
        /// CreateConsumerIdentification copies its reference; reversing those two lines would leave
        /// Partner null in every request.
        /// </summary>
        public PaybackPOSFidelityEngine(string connectionString, int storeId, int cashRegister)
        {
            settingsReader = new AppSettingsReader();
            // GetValue throws if the RunningMode key is missing from the application settings, so
            // construction fails without it.
            runningMode = settingsReader.GetValue("RunningMode", typeof(System.String)).ToString();
            StoreId = storeId;
            CashRegister = cashRegister;
            RemoteConnectionString = connectionString;

            // In production mode this reads the password from the database, so a database failure
            // here stops construction.
            paybackClient = CreatePayBackClient();
            partener = CreatePartener();
            consumerIdentification = CreateConsumerIdentification();
        }

        /// <summary>
        /// Builds the client for the endpoint chosen by the running mode and sets user-name
        /// credentials on it. No network call happens here.
        /// </summary>
        private ExtintPortTypeClient CreatePayBackClient()
        {
            ExtintPortTypeClient paybackClient = new ExtintPortTypeClient(exintPortName);
            paybackClient.ClientCredentials.UserName.UserName = consumer;
            paybackClient.ClientCredentials.UserName.Password = password;
            return paybackClient;
        }

        /// <summary>
        /// The device, product and version values are constants and are the same for every request.
        /// The password is read again here, which means one more database query in production mode.
        /// </summary>
        private ConsumerIdentificationType CreateConsumerIdentification()
        {
            ConsumerIdentificationType consumerIdentification = new ConsumerIdentificationType
            {
                DeviceID = "S1C2",
                Product = "IPOS FidelityEngine v1.11.10",
                Version = VersionType.Item1,
                Partner = partener,
                ConsumerAuthentication = new ConsumerAuthenticationType
                {
                    Principal = consumer,
                    Credential = password
                }
            };
            return consumerIdentification;
        }

        /// <summary>
        /// The branch short name is the store code from the database. Calling this therefore
        /// queries the database once per engine instance.
        /// </summary>
        private PartnerContextType CreatePartener()
        {
            PartnerContextType partener = new PartnerContextType()
            {
                BranchShortName = GetStoreCode(),
                PartnerShortName = partnerShortName
            };
            return partener;
        }

        /// <summary>
        /// Returns the store's code with all spaces removed. ExecuteScalar yields null when no
        /// store matches StoreId, so BranchShortName is then null. A database NULL in Code fails
        /// the string cast.
        /// </summary>
        private string GetStoreCode()
        {
            // REPLACE removes every space, not only leading or trailing ones; for example, a code
            // "MI 01" becomes "MI01".
            string commandText = "SELECT REPLACE(S.Code, ' ', '') FROM Stores S WHERE StoreId = @StoreId";
            SqlCommand cmd = new SqlCommand(commandText, new SqlConnection(RemoteConnectionString));
            cmd.Parameters.AddWithValue("@StoreId", StoreId);

            try
            {
                cmd.Connection.Open();
                var result = (string)cmd.ExecuteScalar();
                return result;
            }
            finally
            {
                // Closing in finally releases the connection even when the query or the cast
                // throws. The exception still propagates to the constructor.
                cmd.Connection.Close();
            }
        }

        /// <summary>
        /// No contact lookup by card code is available for this engine, so callers get
        /// NotSupportedException directly instead of an error response.
        /// </summary>
        public override FidelityResponse GetContact(string barcode)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Looks up the card's enrollment status and point balances. Every failure, including an
        /// invalid card code, comes back as an error FidelityResponse instead of an exception.
        /// </summary>
        public override FidelityResponse GetCardInfo(string barcode)
        {
            string operationType = "GET";

            try
            {
                // Throws ArgumentException for a malformed code. The catch below turns it into an
                // UNEXPECTED error, and only the "non e valido" text reaches the user unchanged.
                string alias = GetAlias(barcode);

                GetAliasDashboardRequest request = new GetAliasDashboardRequest();

                request.ConsumerIdentification = consumerIdentification;
                request.Identification = new MemberIdentificationType
                {
                    AliasType = PrincipalVariantType.Item1,
                    Alias = alias
                };
                // This assigns onto the shared consumerIdentification object, so the context ID
                // "1" is also sent with every later request from this engine.
                request.ConsumerIdentification.CommunicationContext = new CommunicationContextType
                {
                    CommunicationContextID = "1"
                };

                GetAliasDashboardResponse response = paybackClient.GetAliasDashboard(request);

                // A reply can carry a fault instead of data. GetError maps known fault codes to
                // user messages, and the raw message becomes the system message.
                if (response.FaultMessage != null)
                {
                    Error error = GetError(response.FaultMessage);
                    return new FidelityResponse(
                       error,
                       RemoteConnectionString,
                       operationType,
                       CardType,
                       StoreId, CashRegister, null, barcode, null);
                }

                CardStatus status;
                // Item1 maps to Inactive, Item2 and Item3 both map to Active, and any other value
                // maps to Invalid.
                switch (response.EnrollmentStatus)
                {
                    case EnrollmentStatusType.Item1:
                        status = CardStatus.Inactive;
                        break;
                    case EnrollmentStatusType.Item2:
                    case EnrollmentStatusType.Item3:
                        status = CardStatus.Active;
                        break;
                    default:
                        status = CardStatus.Invalid;
                        break;
                }
                CardInfo cardInfo = new CardInfo();
                cardInfo.CardStatus = status;
                // Null PointsStatementListItem throws NullReferenceException, which the catch
                // reports as an UNEXPECTED error.
                cardInfo.TotalPointsAmount = Convert.ToInt32(response.PointsStatementListItem.TotalPointsAmount);
                cardInfo.AvailablePointsAmount = Convert.ToInt32(response.PointsStatementListItem.AvailablePointsAmount);
                cardInfo.BlockedPointsAmount = Convert.ToInt32(response.PointsStatementListItem.BlockedPointsAmount);

                return new FidelityResponse(
                    cardInfo,
                    RemoteConnectionString,
                    operationType,
                    CardType,
                    StoreId, CashRegister, null, barcode, null);

            }
            catch (Exception ex)
            {
                // Wraps the exception text as an UNEXPECTED fault so that GetError handles it the
                // same way as a service fault.
                Error error = GetError(new FaultDescriptorType
                {
                    Code = "UNEXPECTED",
                    Message = ex.Message
                });
                return new FidelityResponse(
                    error,  
                    RemoteConnectionString,
                    operationType,
                    CardType,
                    StoreId, CashRegister, null, barcode, null);
            }
        }

        /// <summary>
        /// Returns a 16-digit card number from a 10-, 13- or 16-digit input, or throws
        /// ArgumentException. A 13-digit code contributes digits 3 to 11, a 10-digit code is used
        /// whole, and each gets the fixed six-digit prefix. A 16-digit code must already carry that
        /// prefix. Every path ends with the check-digit test below.
        /// </summary>
        private string GetAlias(string barcode)
        {
            // Only lengths 10, 13 and 16 pass, and null is rejected here before any further
            // parsing.
            if (barcode == null || (barcode.Length != 13 && barcode.Length != 10 && barcode.Length != 16))
                throw new ArgumentException("Il codice della carta Payback non e valido!");

            long n;
            // long.TryParse rejects non-numeric text. A 16-digit number still fits in a long, so
            // length and parse together allow all three formats.
            if (!long.TryParse(barcode, out n))
                throw new ArgumentException("Il codice della carta deve eessere numerico!");

            string barcodeStripped = null;
            string cardnumber = null;
            // For 13 digits, the nine digits after the first three must pass the prefix check, and
            // the whole code must have a valid EAN-13 check digit.
            if (barcode.Length == 13)
            {
                if (!this.CheckPaybackCodePrefix(barcode.Substring(3, 9)) || !this.isEan13Valid(barcode))
                {
                    throw new ArgumentException("Il codice della carta Payback non e valido!");
                }
                // Prefix plus nine digits gives 15 digits, and GetCardNumberWithCheckDigit appends
                // the sixteenth digit.
                barcodeStripped = "637152" + barcode.Substring(3, 9);
                cardnumber = GetCardNumberWithCheckDigit(barcodeStripped);
            }
            else
            {
                if (barcode.Length == 10)
                {
                    if (!this.CheckPaybackCodePrefix(barcode))
                    {
                        throw new ArgumentException("Il codice della carta Payback non e valido!");
                    }
                    // A 10-digit code plus the six-digit prefix is already 16 digits, so its last
                    // digit is only tested by the check below.
                    cardnumber = "637152" + barcode;
                }
                else
                {
                    if (barcode.Length != 16)
                        throw new ArgumentException("Il codice della carta Payback non e valido!");

                    // For 16 digits, the nine digits after the six-digit prefix (indexes 6 to 14)
                    // must pass the prefix check.
                    if ((!barcode.StartsWith("637152") || !this.CheckPaybackCodePrefix(barcode.Substring(6, 9))))
                    {
                        throw new ArgumentException("Il codice della carta Payback non e valido!");
                    }
                    cardnumber = barcode;
                }
            }
            // The first 15 digits are rehashed and the result compared with the full number. This
            // rejects a 10- or 16-digit code whose final digit is wrong; for a 13-digit code it
            // always matches, because that check digit was just computed.
            barcodeStripped = cardnumber.Substring(0, 15);
            if (GetCardNumberWithCheckDigit(barcodeStripped) != cardnumber)
            {
                throw new ArgumentException("Il codice della carta Payback non e valido!");
            }
            return cardnumber;
        }

        /// <summary>
        /// Standard EAN-13 check. Counting from the right of the first 12 digits, alternate digits
        /// get weight 3 and 1. The check digit is 10 minus the sum modulo 10, taking its last
        /// character so that 10 becomes "0". Example: "0000000000017" gives weighted sum 3, then 10
        /// - 3 = 7, which matches. Any length other than 13 returns false.
        /// </summary>
        public bool isEan13Valid(string barcode)
        {
            int oddSum = 0;
            int evenSum = 0;
            int totalSum = 0;
            string checkDigit = null;
            if (barcode.Length == 13)
            {
                checkDigit = barcode.Substring(12);
            }
            else
                return false;

            barcode = barcode.Substring(0, 12);

            // Indexes 11, 9, 7, 5, 3, 1 are the digits weighted by 3.
            for (int i = barcode.Length - 1; i >= 0; i -= 2)
            {
                oddSum += int.Parse(barcode[i].ToString());
            }

            oddSum *= 3;

            // Indexes 10, 8, 6, 4, 2, 0 are the digits weighted by 1.
            for (int i = barcode.Length - 2; i >= 0; i -= 2)
            {
                evenSum += int.Parse(barcode[i].ToString());
            }

            totalSum = oddSum + evenSum;

            // A sum of 30 gives 10 - 0 = 10, and the Last() call below turns it into "0", so a sum
            // divisible by ten expects a check digit of 0.
            totalSum = 10 - (totalSum % 10);
            string totalChar = totalSum.ToString().Last().ToString();
            if (checkDigit == totalChar)
                return true;
            else
                return false;

        }

        /// <summary>
        /// Accepts codes beginning with 4, 5, 6 or 7, or with 880 or 881. Everything else fails,
        /// including any other code starting with 8, codes starting with 0 to 3 or 9, and the empty
        /// string. A null code throws NullReferenceException.
        /// </summary>
        public bool CheckPaybackCodePrefix(string code)
        {
            if (!code.StartsWith("4") && !code.StartsWith("5") && !code.StartsWith("6") && !code.StartsWith("7") && !code.StartsWith("880") && !code.StartsWith("881"))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Appends a Luhn-style check digit to a 15-digit string. Digits at even indexes 0 to 14
        /// are doubled, and a two-digit result adds its two digits; the seven odd-index digits are
        /// added as they are. The check digit is (10 - sum % 10) % 10. Example: "700000000000000"
        /// doubles 7 to 14, which adds 1 + 4 = 5, so the check digit is 5. Input shorter than 15
        /// characters throws.
        /// </summary>
        public static string GetCardNumberWithCheckDigit(string str)
        {
            int oddSum = 0;
            int digit = 0;
            // Eight digits are doubled (indexes 0, 2, ..., 14). For example, 9 doubles to 18 and
            // contributes 1 + 8 = 9.
            for (int i = 0; i < 15; i += 2)
            {
                digit = int.Parse(str[i].ToString());
                int doubledDigit = digit * 2;
                if (doubledDigit < 10)
                {
                    oddSum += doubledDigit;
                }
                else
                {
                    oddSum += doubledDigit / 10 % 10 + doubledDigit % 10;
                }
            }
            int evenSum = 0;
            // Seven digits are added undoubled (indexes 1, 3, ..., 13).
            for (int i = 1; i < 15; i += 2)
            {
                digit = int.Parse(str[i].ToString());
                evenSum += digit;
            }
            int totalSum = oddSum + evenSum;
            int checkDigit = 0;
            // A sum divisible by ten keeps check digit 0 instead of 10, so the result is always
            // one digit.
            if (totalSum % 10 != 0)
            {
                checkDigit = 10 - (totalSum % 10);
            }
            return str + checkDigit.ToString();
        }

        /// <summary>
        /// Adding points by card code alone is not available here. Use the cart-based overload
        /// instead.
        /// </summary>
        public override FidelityResponse AddPoints(string barcode, int points)
        {
            throw new NotSupportedException();
        }


        /// <summary>
        /// Sends a purchase event that earns points for the cart total plus extraPoints. The cart
        /// lines and VAT are sent with it, and the updated balances are returned.
        /// </summary>
        public override FidelityResponse AddPoints(ShoppingCart shoppingCart, int extraPoints, DateTime? pointsBlockedUntil,
            decimal pointsMultiplier = 1m)
        {
            string operationType = "ADD";
            // Computed before the try, so a null cart throws here instead of returning an error
            // response. Example: a total of 23.75 truncates to 23, plus 5 extra points gives 28.
            int pointsAmount = GetPointsAmount(shoppingCart.TotalNetValueVatIncluded) + extraPoints;
            string receiptNumber = null;
            try
            {
                // A missing card becomes an UNEXPECTED error with the general user message through
                // the catch.
                if (shoppingCart.PaybackCard == null || shoppingCart.PaybackCard.CardNumber == null)
                    throw new Exception("Fidelity card not added to the shopping card.");

                string alias = GetAlias(shoppingCart.PaybackCard.CardNumber);

                ProcessPurchaseEventRequest request = new ProcessPurchaseEventRequest();

                request.ConsumerIdentification = consumerIdentification;
                request.Authentication = new MemberAliasIdentificationType
                {
                    Identification = new MemberIdentificationType
                    {
                        AliasType = PrincipalVariantType.Item1,
                        Alias = alias
                    }
                };
                // An unset date (DateTime.MinValue) is replaced with the current time so that the
                // receipt number and effective date are not empty.
                var transactionDateTime = shoppingCart.TransactionDateTime;
                if (transactionDateTime == DateTime.MinValue) 
                    transactionDateTime = DateTime.Now;
                
                // Four-digit store, two-digit register, yyMMdd date and three-digit transaction
                // number. Example: store 12, register 3, transaction 7 gives "0012" + "03" + six
                // date digits + "007". PadLeft never truncates, so larger values make the number
                // longer.
                receiptNumber = string.Format("{0}{1}{2:yyMMdd}{3}",
                    StoreId.ToString().PadLeft(4, '0'),
                    CashRegister.ToString().PadLeft(2, '0'),
                    transactionDateTime,
                    shoppingCart.TransactionNumber.ToString().PadLeft(3, '0'));
                
                request.CollectEventData = new CollectEventType
                {
                    EffectiveDate = transactionDateTime,
                    Partner = partener,
                    ReceiptNumber = receiptNumber,
                };
                request.PurchaseEventType = 1;
                // The rewardable value and the total purchase value are both the cart's net total
                // including VAT.
                request.RewardableLegalValue = new LegalUnitType
                {
                    LegalAmount = shoppingCart.TotalNetValueVatIncluded,
                };
                request.TotalPurchaseLegalValue = new LegalUnitType
                {
                    LegalAmount = shoppingCart.TotalNetValueVatIncluded,
                };
                // VAT is rounded to two decimals; for example, 4.3257 is sent as 4.33.
                request.TotalVatLegalValue = new LegalUnitType
                {
                    LegalAmount = Math.Round(shoppingCart.TotalVatValue, 2),
                };
                // This also shortens over-long text fields on the cart's own items, because
                // GetPurchaseItemDetails edits them in place.
                request.PurchaseItemDetails = GetPurchaseItemDetails(shoppingCart);
                request.PaymentType = GetPaymentType(shoppingCart);


                TransactionDetails transaction = new TransactionDetails
                {
                    TransactionType = 100,
                    TotalPoints = new LoyaltyUnitType
                    {
                        LoyaltyAmount = pointsAmount,
                    }
                };
                // With the XML serializer, a field ending in Specified controls whether its
                // optional element is written. Without the flag, PointsBlockedUntil would be left
                // out of the request.
                if (pointsBlockedUntil.HasValue)
                {
                    transaction.PointsBlockedUntilSpecified = true;
                    transaction.PointsBlockedUntil = pointsBlockedUntil.Value;
                }

                request.Transactions = new TransactionDetails[] { transaction };

                // Forces PaymentType, always 1 here, to be serialized.
                request.PaymentTypeSpecified = true;
                ProcessPurchaseEventResponse response = paybackClient.ProcessPurchaseEvent(request);

                // Error responses still carry pointsAmount, the card number and the receipt
                // number, so a failed attempt can be identified afterward.
                if (response.FaultMessage != null)
                {
                    Error error = GetError(response.FaultMessage);
                    return new FidelityResponse(
                        error,
                        RemoteConnectionString,
                        operationType,
                        CardType,
                        StoreId, CashRegister, pointsAmount, shoppingCart.PaybackCard.CardNumber, receiptNumber);
                }

                // CardStatus is not set on this path, unlike the other successful operations,
                // which set Active.
                CardInfo cardInfo = new CardInfo();
                cardInfo.TotalPointsAmount = Convert.ToInt32(response.AccountBalanceDetails.TotalPointsAmount);
                cardInfo.AvailablePointsAmount = Convert.ToInt32(response.AccountBalanceDetails.AvailablePointsAmount);
                cardInfo.BlockedPointsAmount = Convert.ToInt32(response.AccountBalanceDetails.BlockedPointsAmount);

                return new FidelityResponse(
                    cardInfo,
                    RemoteConnectionString,
                    operationType,
                    CardType,
                    StoreId, CashRegister, pointsAmount, shoppingCart.PaybackCard.CardNumber, receiptNumber);

            }
            catch (Exception ex)
            {
                // The catch uses ?. on PaybackCard, because a missing card is one of the ways to
                // reach it.
                Error error = GetError(new FaultDescriptorType
                {
                    Code = "UNEXPECTED",
                    Message = ex.Message
                });
                return new FidelityResponse(
                    error,
                    RemoteConnectionString,
                    operationType,
                    CardType,
                    StoreId, CashRegister, pointsAmount, shoppingCart.PaybackCard?.CardNumber, receiptNumber);
            }
        }

        /// <summary>
        /// Known service codes LOY-00080 and LOY-00086 get fixed codes and messages. UNEXPECTED
        /// shows the exception text only when it is exactly the invalid-card message, and uses
        /// GeneralErrorMessage otherwise. Any other code keeps its value with the general message.
        /// SystemErrorMessage always holds the raw fault text.
        /// </summary>
        private Error GetError(FaultDescriptorType faultMessage)
        {
            Error error = new Error();
            switch (faultMessage.Code)
            {
                case "LOY-00080":
                    error.Code = "CARD_NOT_FOUND";
                    error.UserFriendlyMessage = "Codice carta invalido";
                    break;
                case "LOY-00086":
                    error.Code = "CARD_DISABLED";
                    error.UserFriendlyMessage = "Carta non abilitata";
                    break;
                // Only the invalid-card text is shown to the user. Other validation messages, such
                // as the numeric check or missing enrollment fields, fall back to
                // GeneralErrorMessage.
                case "UNEXPECTED":
                    if (faultMessage.Message == "Il codice della carta Payback non e valido!")
                        error.UserFriendlyMessage = faultMessage.Message;
                    else
                        error.UserFriendlyMessage = GeneralErrorMessage;
                    error.Code = faultMessage.Code;
                    break;
                default:
                    error.Code = faultMessage.Code;
                    error.UserFriendlyMessage = GeneralErrorMessage;
                    break;
            }

            error.SystemErrorMessage = faultMessage.Message;

            return error;
        }

        /// <summary>
        /// Returns 1 for every cart; the cart is not read.
        /// </summary>
        private int GetPaymentType(ShoppingCart shoppingCart)
        {
            return 1;
        }

        /// <summary>
        /// The decimal-to-int cast truncates toward zero: 19.99 gives 19 and -2.5 gives -2. A value
        /// outside the int range throws OverflowException.
        /// </summary>
        private int GetPointsAmount(decimal totalAmount)
        {
            return (int)totalAmount;
        }


        /// <summary>
        /// Builds one line-item record per cart item, in cart order; an empty cart gives an empty
        /// array. Text fields are cut to 30 or 60 characters on the CartItem objects themselves, so
        /// the caller's cart keeps the shortened values.
        /// </summary>
        private PurchaseItemDetails[] GetPurchaseItemDetails(ShoppingCart cart)
        {
            PurchaseItemDetails[] purchasedItemsInfo = new PurchaseItemDetails[cart.Items.Count];
            

            for (int i = 0; i < cart.Items.Count; i++)
            {
                CartItem item = cart.Items[i];

                // Product code is capped at 30 characters, name at 60, and family and subfamily
                // names at 30 each. Null values are left as they are.
                if (item.ProductCode != null && item.ProductCode.Length > 30)
                    item.ProductCode = item.ProductCode.Substring(0, 30);
                if (item.ProductName != null && item.ProductName.Length > 60)
                    item.ProductName = item.ProductName.Substring(0, 60);
                if (item.ProductFamilyName != null && item.ProductFamilyName.Length > 30)
                    item.ProductFamilyName = item.ProductFamilyName.Substring(0, 30);
                if (item.ProductSubfamilyName != null && item.ProductSubfamilyName.Length > 30)
                    item.ProductSubfamilyName = item.ProductSubfamilyName.Substring(0, 30);


                // PointsAmount and TotalRewardableAmount both carry the row's net value including
                // VAT. Total turnover is the gross unit price times quantity, rounded to two
                // decimals; for example, 2.499 × 3 = 7.497 is sent as 7.50. VAT is the net row
                // value times OriginalVatRate, also rounded.
                purchasedItemsInfo[i] = new PurchaseItemDetails
                {
                    ArticleDescription = item.ProductName,
                    ArticleEanCode = item.Barcode,
                    PartnerProductCategoryCode = item.ProductFamilyName,
                    PartnerProductGroupCode = item.ProductSubfamilyName,
                    PointsAmount = item.NetRowValueVatIncluded,
                    PointsAmountSpecified = true,
                    Quantity = item.Quantity,
                    QuantitySpecified = true,
                    QuantityUnitCode = "PCS",
                    SingleTurnoverAmount = item.GrossUnitValueVatIncluded,
                    SingleTurnoverAmountSpecified = true,
                    TotalRewardableAmount = item.NetRowValueVatIncluded,
                    TotalRewardableAmountSpecified = true,
                    TotalTurnoverAmount = Math.Round(item.GrossUnitValueVatIncluded *  item.Quantity, 2),
                    TotalTurnoverAmountSpecified = true,
                    VatAmount = Math.Round(item.NetRowValueVatIncluded * item.OriginalVatRate, 2),
                    VatAmountSpecified = true
                };
            }
            return purchasedItemsInfo;
        }

        /// <summary>
        /// Spends points as a direct discount. The amount must be negative: -1000 points is worth
        /// 5.00. The card code in authentication goes through GetAlias like every other card code.
        /// The receipt number uses transactionNumber, transactionDateTime and the suffix "RED",
        /// which ReverseRedemption rebuilds with the same values.
        /// </summary>
        public override FidelityResponse RedeemPoints(string authentication, int pointsAmount, decimal totalAmount, decimal totalVatValue, int transactionNumber, DateTime transactionDateTime, Guid? iposReceiptId)
        {
            string operationType = "RED";
            string receiptNumber = null;
            try
            {
                // Zero and positive amounts are rejected. The check comes first, so a wrong sign
                // is reported even when the card code is also invalid.
                if (pointsAmount >= 0)
                    throw new Exception("Il numero dei punti deve essere un numero negativo");

                // Negative points are turned into a positive currency amount; see
                // GetDiscountValue.
                decimal discountValue = GetDiscountValue(pointsAmount);
                string alias = GetAlias(authentication);

                ProcessDirectRedemptionEventRequest request = new ProcessDirectRedemptionEventRequest();

                request.ConsumerIdentification = consumerIdentification;
                request.Authentication = new MemberAliasIdentificationType
                {
                    Identification = new MemberIdentificationType
                    {
                        AliasType = PrincipalVariantType.Item1,
                        Alias = alias
                    }
                };
                // The same store, register, number, date and "RED" suffix are passed again by
                // ReverseRedemption to name this redemption, so the transaction number and date
                // must be kept to reverse it later.
                receiptNumber = CreateReceiptNumber(StoreId, CashRegister, transactionNumber, transactionDateTime, "RED");
                // The event time is the moment of the call, while the receipt number uses
                // transactionDateTime.
                request.RedemptionEvent = new RedemptionEventType
                {
                    Partner = partener,
                    EffectiveTime = DateTime.Now,
                    ReceiptNumber = receiptNumber,
                };

                // The negative points and the positive discount are sent together, along with the
                // purchase total and VAT exactly as passed in, without rounding.
                request.DirectRedemptionItemDetails = new DirectRedemptionItemDetails
                {
                    RedemptionLoyaltyValue = new LoyaltyUnitType
                    {
                        LoyaltyAmount = pointsAmount,
                    },
                    RedemptionLegalValue = new LegalUnitType
                    {
                        LegalAmount = discountValue
                    },
                    TotalPurchaseValue = new LegalUnitType
                    {
                        LegalAmount = totalAmount
                    },
                    TotalVatValue = new LegalUnitType
                    {
                        LegalAmount = totalVatValue
                    },
                };

                // The reply carries the new balances. A fault leaves them unread.
                ProcessDirectRedemptionEventResponse response = paybackClient.ProcessDirectRedemptionEvent(request);

                if (response.FaultMessage != null)
                {
                    Error error = GetError(response.FaultMessage);
                    return new FidelityResponse(
                        error,
                        RemoteConnectionString,
                        operationType,
                        CardType,
                        StoreId, CashRegister, pointsAmount, authentication, receiptNumber);
                }

                // A successful redemption reports the card as Active without reading a status from
                // the reply.
                CardInfo cardInfo = new CardInfo();
                cardInfo.CardStatus = CardStatus.Active;
                cardInfo.TotalPointsAmount = Convert.ToInt32(response.AccountBalanceDetails.TotalPointsAmount);
                cardInfo.AvailablePointsAmount = Convert.ToInt32(response.AccountBalanceDetails.AvailablePointsAmount);
                cardInfo.BlockedPointsAmount = Convert.ToInt32(response.AccountBalanceDetails.BlockedPointsAmount);

                return new FidelityResponse(
                    cardInfo,
                    RemoteConnectionString,
                    operationType,
                    CardType,
                    StoreId, CashRegister, pointsAmount, authentication, receiptNumber);

            }
            catch (Exception ex)
            {
                Error error = GetError(new FaultDescriptorType
                {
                    Code = "UNEXPECTED",
                    Message = ex.Message
                });
                return new FidelityResponse(
                    error,
                    RemoteConnectionString,
                    operationType,
                    CardType, 
                    StoreId, CashRegister, pointsAmount, authentication, receiptNumber);
            }
        }

        /// <summary>
        /// 200 points equal 1.00 in currency: -1000 gives 1000 / 200 = 5.00 and -150 gives 0.75.
        /// Division by 200m keeps the fractional part.
        /// </summary>
        private decimal GetDiscountValue(int pointsAmount)
        {
            return pointsAmount * -1 / 200m;
        }

        /// <summary>
        /// Registers a new member on the card in enrollRequest.barcode. If the first name, last
        /// name, birth date, street, postal code, city or email is missing, or gender is 0, it
        /// returns an UNEXPECTED error with the general user message. House number, province and
        /// mobile are sent only when present. The reply's member identifiers are returned in a
        /// MemberInfo.
        /// </summary>
        public FidelityResponse Enroll(EnrollRequest enrollRequest)
        {
            string operationType = "ENROLL";

            try
            {
                // Every listed field must be non-empty and gender non-zero. A single gap sends
                // control to the else branch, whose exception the catch turns into an error
                // response.
                if (!string.IsNullOrEmpty(enrollRequest.firstName)
                    && !string.IsNullOrEmpty(enrollRequest.lastName)
                    && !string.IsNullOrEmpty(enrollRequest.birthDate)
                    && !string.IsNullOrEmpty(enrollRequest.streetName)
                    && !string.IsNullOrEmpty(enrollRequest.postalCode)
                    && !string.IsNullOrEmpty(enrollRequest.city)
                    && !string.IsNullOrEmpty(enrollRequest.email)
                    && enrollRequest.gender != 0)
                {
                    // The card code is checked only after the required fields pass, so a request
                    // with missing fields reports those fields instead of a bad card.
                    string alias = GetAlias(enrollRequest.barcode);

                    EnrollMemberRequest request = new EnrollMemberRequest();

                    request.ConsumerIdentification = consumerIdentification;

                    request.CardNumber = alias;

                    // Gender 1 becomes salutation "1501" and gender 2 becomes "1502". Any other
                    // non-zero gender keeps "0".
                    string salutation = "0";
                    if (enrollRequest.gender == 1)
                        salutation = "1501";
                    else if (enrollRequest.gender == 2)
                        salutation = "1502";

                    // The birth date must be exactly yyyy-MM-dd. Any other form makes ParseExact
                    // throw FormatException, which becomes an UNEXPECTED error.
                    request.MasterInfo = new MemberMasterInfoType
                    {
                        Salutation = salutation,
                        FirstName = enrollRequest.firstName,
                        LastName = enrollRequest.lastName,
                        DateOfBirth = DateTime.ParseExact(enrollRequest.birthDate, "yyyy-MM-dd", null)
                    };

                    request.PostalAddress = new MemberPostalAddressType
                    {
                        Street = enrollRequest.streetName,
                        ZipCode = enrollRequest.postalCode,
                        City = enrollRequest.city
                    };

                    // House number and province are optional and are sent only when non-empty.
                    if (!string.IsNullOrEmpty(enrollRequest.streetNo))
                        request.PostalAddress.Housenumber = enrollRequest.streetNo;

                    if (!string.IsNullOrEmpty(enrollRequest.region))
                        request.PostalAddress.Province = enrollRequest.region;

                    request.ContactInfo = new MemberContactType();
                    // Mobile is optional. When given, the +39 prefix is added if missing, and the
                    // change is written back to enrollRequest.mobile.
                    if (!string.IsNullOrEmpty(enrollRequest.mobile))
                    {
                        // A number that already starts with "+39" is kept as it is, so the prefix
                        // is never added twice.
                        if (!enrollRequest.mobile.StartsWith("+39"))
                        {
                            enrollRequest.mobile = "+39" + enrollRequest.mobile;
                        }
                        request.ContactInfo.MobileNumber = new PhoneNumberType
                        {
                            Number = enrollRequest.mobile
                        };
                    }
                    request.ContactInfo.EmailAddress = new EmailAddressType
                    {
                        Address = enrollRequest.email
                    };

                    // Profiling consent maps true to Item1 and false to Item2 under the single
                    // entitlement "MarketingPermission".
                    EntitlementConsentType marketingPermission = new EntitlementConsentType();
                    marketingPermission.EntitlementShortName = "MarketingPermission";
                    marketingPermission.EntitlementConsentStatus = enrollRequest.profilingContent ? EntitlementConsentStatusType.Item1 : EntitlementConsentStatusType.Item2;
                    request.EntitlementConsentListItem = new EntitlementConsentType[1];
                    request.EntitlementConsentListItem[0] = marketingPermission;

                    // All marketing content should have the same value defined from customer choice
                    request.ContentSubscriptionListItem = GetContentSubscriptionListItem(enrollRequest.marketingContent);

                    // A fault reply returns an error response that still carries the original
                    // barcode.
                    EnrollMemberResponse response = paybackClient.EnrollMember(request);

                    if (response.FaultMessage != null)
                    {
                        Error error = GetError(response.FaultMessage);

                        return new FidelityResponse(
                            error,
                            RemoteConnectionString,
                            operationType,
                            CardType,
                            StoreId, CashRegister, null, enrollRequest.barcode, null);
                    }

                    // The reply's member identifier and generated aliases are copied as they are
                    // into the response.
                    MemberInfo memberInfo = new MemberInfo();
                    memberInfo.MembershipIdentifier = response.MembershipIdentifier;
                    memberInfo.GeneratedMemberAlias = response.GeneratedMemberAlias;
                    memberInfo.AdditionalGeneratedMemberAlias = response.AdditionalGeneratedMemberAlias;

                    return new FidelityResponse(
                        memberInfo,
                        RemoteConnectionString,
                        operationType,
                        CardType,
                        StoreId, CashRegister, null, enrollRequest.barcode, null);
                }
                else
                {
                    // The catch turns this message into an UNEXPECTED error, and the user sees
                    // GeneralErrorMessage instead of this text.
                    throw new Exception("Campi obbligatori mancanti!");
                }
            }
            catch (Exception ex)
            {
                Error error = GetError(new FaultDescriptorType
                {
                    Code = "UNEXPECTED",
                    Message = ex.Message
                });
                return new FidelityResponse(
                    error,
                    RemoteConnectionString,
                    operationType,
                    CardType,
                    StoreId, CashRegister, null, enrollRequest.barcode, null);
            }
        }

        /// <summary>
        /// Returns three subscriptions, MarketingNewsletter, CampaignNews and MarketingPrint, each
        /// with one channel, Item1, Item2 and Item3 respectively. All three share one status.
        /// </summary>
        private ContentSubscriptionType[] GetContentSubscriptionListItem(bool marketingContent)
        {
            // true gives status 1 and false gives 2.
            int subscriptionStatus = marketingContent ? 1 : 2;
            // The loop's index selects which of the three fixed entries to build, so the array
            // always has exactly three filled slots.
            ContentSubscriptionType[] list = new ContentSubscriptionType[3];
            for (int i = 0; i < 3; i++)
            {
                ContentSubscriptionType item = new ContentSubscriptionType();
                if (i == 0)
                {
                    item.ContentShortName = "MarketingNewsletter";
                    item.ChannelSubscriptionListItem = new ContentChannelSubscriptionType[1];
                    item.ChannelSubscriptionListItem[0] = new ContentChannelSubscriptionType
                    {
                        ContentChannel = ContentChannelType.Item1,
                        SubscriptionStatus = subscriptionStatus,
                    };
                }
                else if (i == 1)
                {
                    item.ContentShortName = "CampaignNews";
                    item.ChannelSubscriptionListItem = new ContentChannelSubscriptionType[1];
                    item.ChannelSubscriptionListItem[0] = new ContentChannelSubscriptionType
                    {
                        ContentChannel = ContentChannelType.Item2,
                        SubscriptionStatus = subscriptionStatus,
                    };

                }
                else if (i == 2)
                {
                    item.ContentShortName = "MarketingPrint";
                    item.ChannelSubscriptionListItem = new ContentChannelSubscriptionType[1];
                    item.ChannelSubscriptionListItem[0] = new ContentChannelSubscriptionType
                    {
                        ContentChannel = ContentChannelType.Item3,
                        SubscriptionStatus = subscriptionStatus,
                    };
                }
                list[i] = item;
            }
            return list;
        }



        /// <summary>
        /// Sends a refund event for a cart's earlier purchase, with pointsAmount as transaction
        /// type 102. The receipt number comes from the cart's transaction number and date with no
        /// suffix, and the cart's date is also the effective date.
        /// </summary>
        public override FidelityResponse RefundPurchaseEvent(ShoppingCart shoppingCart, int pointsAmount)
        {
            string operationType = "REFADD";
            string receiptNumber =  null;

            try
            {
                if (shoppingCart.PaybackCard == null || shoppingCart.PaybackCard.CardNumber == null)
                    throw new Exception("Fidelity card not added to the shopping card.");

                string alias = GetAlias(shoppingCart.PaybackCard.CardNumber);

                RefundPurchaseEventRequest request = new RefundPurchaseEventRequest();

                request.ConsumerIdentification = consumerIdentification;
                request.Authentication = new MemberAliasIdentificationType
                {
                    Identification = new MemberIdentificationType
                    {
                        AliasType = PrincipalVariantType.Item1,
                        Alias = alias
                    }
                };
                // The suffix is null, so this number has the same form that ReverseCollectEvent
                // rebuilds as its reference receipt number.
                receiptNumber = CreateReceiptNumber(StoreId, CashRegister, shoppingCart.TransactionNumber, shoppingCart.TransactionDateTime, null);
                request.CollectEventData = new CollectEventType
                {
                    EffectiveDate = shoppingCart.TransactionDateTime,
                    Partner = partener,
                    ReceiptNumber = receiptNumber,
                };
                request.PurchaseEventType = 1;
                // Only the point total is sent. Unlike AddPoints, no line items, VAT or payment
                // type are included.
                request.Transactions = new TransactionDetails[]
                { new TransactionDetails
                    {
                        // Transaction type codes are fixed per operation: 100 earns points, 102
                        // refunds a purchase, 130 is a promotion and 122 refunds a promotion.
                        TransactionType = 102,
                        TotalPoints = new LoyaltyUnitType
                        {
                            LoyaltyAmount = pointsAmount,
                        },
                    }
                };
                
                RefundPurchaseEventResponse response = paybackClient.RefundPurchaseEvent(request);

                if (response.FaultMessage != null)
                {
                    Error error = GetError(response.FaultMessage);
                    return new FidelityResponse(
                        error,
                        RemoteConnectionString,
                        operationType,
                        CardType,
                        StoreId, CashRegister, pointsAmount, shoppingCart.PaybackCard.CardNumber, receiptNumber);
                }

                CardInfo cardInfo = new CardInfo();
                cardInfo.CardStatus = CardStatus.Active;
                cardInfo.TotalPointsAmount = Convert.ToInt32(response.AccountBalanceDetails.TotalPointsAmount);
                cardInfo.AvailablePointsAmount = Convert.ToInt32(response.AccountBalanceDetails.AvailablePointsAmount);
                cardInfo.BlockedPointsAmount = Convert.ToInt32(response.AccountBalanceDetails.BlockedPointsAmount);

                return new FidelityResponse(
                    cardInfo,
                    RemoteConnectionString,
                    operationType,
                    CardType,
                    StoreId, CashRegister, pointsAmount, shoppingCart.PaybackCard.CardNumber, receiptNumber);

            }
            catch (Exception ex)
            {
                Error error = GetError(new FaultDescriptorType
                {
                    Code = "UNEXPECTED",
                    Message = ex.Message
                });
                return new FidelityResponse(
                    error,
                    RemoteConnectionString,
                    operationType,
                    CardType,
                    StoreId, CashRegister, pointsAmount, shoppingCart.PaybackCard?.CardNumber, receiptNumber);
            }
        }

        /// <summary>
        /// Awards promotion points for the cart with transaction type 130 and a fixed marketing
        /// code. The receipt number comes from the cart's transaction number and date, while the
        /// effective date is the moment of the call.
        /// </summary>
        public override FidelityResponse ProcessPromotionEvent(ShoppingCart shoppingCart, int pointsAmount)
        {
            string operationType = "PROMO";
            string receiptNumber = null;
            try
            {
                if (shoppingCart.PaybackCard == null || shoppingCart.PaybackCard.CardNumber == null)
                    throw new Exception("Fidelity card not added to the shopping card.");

                string alias = GetAlias(shoppingCart.PaybackCard.CardNumber);

                ProcessPromotionEventRequest request = new ProcessPromotionEventRequest();

                request.ConsumerIdentification = consumerIdentification;
                request.Authentication = new MemberAliasIdentificationType
                {
                    Identification = new MemberIdentificationType
                    {
                        AliasType = PrincipalVariantType.Item1,
                        Alias = alias
                    }
                };
                // Same arguments as in RefundPurchaseEvent, so both operations produce the same
                // receipt number for the same cart.
                receiptNumber = CreateReceiptNumber(StoreId, CashRegister, shoppingCart.TransactionNumber, shoppingCart.TransactionDateTime, null);
                // The effective date is the current time, not the cart's transaction date that the
                // receipt number uses.
                request.CollectEventData = new CollectEventType
                {
                    EffectiveDate = DateTime.Now,
                    Partner = partener,
                    ReceiptNumber = receiptNumber,
                };
                // GetPointsAmount receives an int, so the value passes through unchanged.
                request.Transactions = new TransactionDetails[]
                { new TransactionDetails
                    {
                        TransactionType = 130,
                        TotalPoints = new LoyaltyUnitType
                        {
                            LoyaltyAmount = GetPointsAmount(pointsAmount),
                        },
                        MarketingCode = "melrebex001",
                    }
                };

                ProcessPromotionEventResponse response = paybackClient.ProcessPromotionEvent(request);

                if (response.FaultMessage != null)
                {
                    Error error = GetError(response.FaultMessage);
                    return new FidelityResponse(
                        error,
                        RemoteConnectionString,
                        operationType,
                        CardType,
                        StoreId, CashRegister, pointsAmount, shoppingCart.PaybackCard.CardNumber, receiptNumber);
                }

                CardInfo cardInfo = new CardInfo();
                cardInfo.CardStatus = CardStatus.Active;
                cardInfo.TotalPointsAmount = Convert.ToInt32(response.AccountBalanceDetails.TotalPointsAmount);
                cardInfo.AvailablePointsAmount = Convert.ToInt32(response.AccountBalanceDetails.AvailablePointsAmount);
                cardInfo.BlockedPointsAmount = Convert.ToInt32(response.AccountBalanceDetails.BlockedPointsAmount);

                return new FidelityResponse(
                    cardInfo,
                    RemoteConnectionString,
                    operationType,
                    CardType,
                    StoreId, CashRegister, pointsAmount, shoppingCart.PaybackCard.CardNumber, receiptNumber);

            }
            catch (Exception ex)
            {
                Error error = GetError(new FaultDescriptorType
                {
                    Code = "UNEXPECTED",
                    Message = ex.Message
                });
                return new FidelityResponse(
                    error,
                    RemoteConnectionString,
                    operationType,
                    CardType, 
                    StoreId, CashRegister, pointsAmount, shoppingCart.PaybackCard?.CardNumber, receiptNumber);
            }
        }

        /// <summary>
        /// Reverses an earlier collect event. The new receipt number uses the suffix "REV", and the
        /// reference receipt number is rebuilt from the same collection number and date with no
        /// suffix, so it matches the number passed by the suffix-free CreateReceiptNumber calls for
        /// that transaction.
        /// </summary>
        public override FidelityResponse ReverseCollectEvent(string cardNumber, int collectionNumber, DateTime collectionDateTime)
        {
            string operationType = "REVADD";
            string receiptNumber = null;
            try
            {
                // A null or empty card code is rejected here with its own message, before
                // GetAlias.
                if (string.IsNullOrEmpty(cardNumber))
                    throw new Exception("Fidelity card is mandatory!.");

                string alias = GetAlias(cardNumber);

                ReverseCollectEventRequest request = new ReverseCollectEventRequest();

                request.ConsumerIdentification = consumerIdentification;
                request.Authentication = new MemberAliasIdentificationType
                {
                    Identification = new MemberIdentificationType
                    {
                        AliasType = PrincipalVariantType.Item1,
                        Alias = alias
                    }
                };

                // The reversal's own receipt number is stamped with the original collection date,
                // not the current time.
                receiptNumber = CreateReceiptNumber(StoreId, CashRegister, collectionNumber, collectionDateTime, "REV");
                request.CollectEventData = new CollectEventType
                {
                    EffectiveDate = collectionDateTime,
                    Partner = partener,
                    ReceiptNumber = receiptNumber,
                };
                // Same arguments as the refund and promotion methods pass for the same transaction
                // number and date, which is how the reversal names the event it undoes.
                request.ReferenceReceiptNumber = CreateReceiptNumber(StoreId, CashRegister, collectionNumber, collectionDateTime, null);

                ReverseCollectEventResponse response = paybackClient.ReverseCollectEvent(request);

                if (response.FaultMessage != null)
                {
                    Error error = GetError(response.FaultMessage);
                    return new FidelityResponse(
                        error,
                       RemoteConnectionString,
                       operationType,
                       CardType, 
                       StoreId, CashRegister, null, cardNumber, receiptNumber);
                }

                CardInfo cardInfo = new CardInfo();
                cardInfo.CardStatus = CardStatus.Active;
                cardInfo.TotalPointsAmount = Convert.ToInt32(response.AccountBalanceDetails.TotalPointsAmount);
                cardInfo.AvailablePointsAmount = Convert.ToInt32(response.AccountBalanceDetails.AvailablePointsAmount);
                cardInfo.BlockedPointsAmount = Convert.ToInt32(response.AccountBalanceDetails.BlockedPointsAmount);

                return new FidelityResponse(
                    cardInfo,
                    RemoteConnectionString,
                    operationType,
                    CardType,
                    StoreId, CashRegister, null, cardNumber, receiptNumber);

            }
            catch (Exception ex)
            {
                Error error = GetError(new FaultDescriptorType
                {
                    Code = "UNEXPECTED",
                    Message = ex.Message
                });
                return new FidelityResponse(
                    error,
                    RemoteConnectionString,
                    operationType,
                    CardType, 
                    StoreId, CashRegister, null, cardNumber, receiptNumber);
            }
        }

        /// <summary>
        /// Refunds promotion points for a cart with transaction type 122 and the same fixed
        /// marketing code that ProcessPromotionEvent sends. The receipt number and effective date
        /// both come from the cart.
        /// </summary>
        public override FidelityResponse RefundPromotionEvent(ShoppingCart shoppingCart, int pointsAmount)
        {
            string operationType = "REFPROMO";
            string receiptNumber = null;
            try
            {
                if (shoppingCart.PaybackCard == null || shoppingCart.PaybackCard.CardNumber == null)
                    throw new Exception("Fidelity card not added to the shopping card.");

                string alias = GetAlias(shoppingCart.PaybackCard.CardNumber);

                RefundPromotionEventRequest request = new RefundPromotionEventRequest();

                request.ConsumerIdentification = consumerIdentification;
                request.Authentication = new MemberAliasIdentificationType
                {
                    Identification = new MemberIdentificationType
                    {
                        AliasType = PrincipalVariantType.Item1,
                        Alias = alias
                    }
                };
                // Built the same way as in ProcessPromotionEvent for the same cart, so the
                // promotion and its refund share a receipt number.
                receiptNumber = CreateReceiptNumber(StoreId, CashRegister, shoppingCart.TransactionNumber, shoppingCart.TransactionDateTime, null);
                request.CollectEventData = new CollectEventType
                {
                    EffectiveDate = shoppingCart.TransactionDateTime,
                    Partner = partener,
                    ReceiptNumber = receiptNumber,
                };
                request.Transactions = new TransactionDetails[]
                { new TransactionDetails
                    {
                        TransactionType = 122,
                        TotalPoints = new LoyaltyUnitType
                        {
                            LoyaltyAmount = GetPointsAmount(pointsAmount),
                        },
                        MarketingCode = "melrebex001",
                    }
                };

                RefundPromotionEventResponse response = paybackClient.RefundPromotionEvent(request);

                if (response.FaultMessage != null)
                {
                    Error error = GetError(response.FaultMessage);
                    return new FidelityResponse(
                        error,
                        RemoteConnectionString,
                        operationType,
                        CardType,
                        StoreId, CashRegister, pointsAmount, shoppingCart.PaybackCard.CardNumber, receiptNumber);
                }

                CardInfo cardInfo = new CardInfo();
                cardInfo.CardStatus = CardStatus.Active;
                cardInfo.TotalPointsAmount = Convert.ToInt32(response.AccountBalanceDetails.TotalPointsAmount);
                cardInfo.AvailablePointsAmount = Convert.ToInt32(response.AccountBalanceDetails.AvailablePointsAmount);
                cardInfo.BlockedPointsAmount = Convert.ToInt32(response.AccountBalanceDetails.BlockedPointsAmount);
                return new FidelityResponse(
                    cardInfo,
                    RemoteConnectionString,
                    operationType,
                    CardType,
                    StoreId, CashRegister, pointsAmount, shoppingCart.PaybackCard.CardNumber, receiptNumber);

            }
            catch (Exception ex)
            {
                Error error = GetError(new FaultDescriptorType
                {
                    Code = "UNEXPECTED",
                    Message = ex.Message
                });
                return new FidelityResponse(
                    error,
                     RemoteConnectionString,
                     operationType,
                     CardType,
                     StoreId, CashRegister, pointsAmount, shoppingCart.PaybackCard?.CardNumber, receiptNumber);
            }
        }

        /// <summary>
        /// Reverses a redemption made by RedeemPoints. No card is sent; the redemption is named
        /// only by the receipt number RedeemPoints sent, rebuilt from redemptionNumber,
        /// redemptionDateTime and "RED". Error and success responses carry no card number or
        /// points.
        /// </summary>
        public override FidelityResponse ReverseRedemption(int redemptionNumber, DateTime redemptionDateTime)
        {
            string operationType = "REVRED";
            string receiptNumber = null;
            try
            {

                // No Authentication is set on this request, unlike the card-based operations.
                ReverseRedemptionEventRequest request = new ReverseRedemptionEventRequest();

                request.ConsumerIdentification = consumerIdentification;

                // The reversal's receipt number uses the current date with "REV", while its
                // EffectiveTime below is the original redemption time.
                receiptNumber = CreateReceiptNumber(StoreId, CashRegister, redemptionNumber, DateTime.Now, "REV");
                request.RedemptionEvent = new RedemptionEventType
                {
                    Partner = partener,
                    EffectiveTime = redemptionDateTime,
                    ReceiptNumber = receiptNumber,
                };

                // Must equal the receipt number RedeemPoints sent, so redemptionNumber and
                // redemptionDateTime must be the transactionNumber and transactionDateTime given
                // to that call.
                request.RedemptionNumber = CreateReceiptNumber(StoreId, CashRegister, redemptionNumber, redemptionDateTime, "RED");

                ReverseRedemptionEventResponse response = paybackClient.ReverseRedemptionEvent(request);

                if (response.FaultMessage != null)
                {
                    Error error = GetError(response.FaultMessage);
                    return new FidelityResponse(
                        error,
                        RemoteConnectionString, 
                        operationType,
                        CardType,
                        StoreId, CashRegister, null, null, receiptNumber);
                }

                // Active is set without reading a status from the reply.
                CardInfo cardInfo = new CardInfo();
                cardInfo.CardStatus = CardStatus.Active;
                cardInfo.TotalPointsAmount = Convert.ToInt32(response.AccountBalanceDetails.TotalPointsAmount);
                cardInfo.AvailablePointsAmount = Convert.ToInt32(response.AccountBalanceDetails.AvailablePointsAmount);
                cardInfo.BlockedPointsAmount = Convert.ToInt32(response.AccountBalanceDetails.BlockedPointsAmount);

                return new FidelityResponse(
                    cardInfo,
                    RemoteConnectionString,
                    operationType,
                    CardType, 
                    StoreId, CashRegister, null, null, receiptNumber);

            }
            catch (Exception ex)
            {
                Error error = GetError(new FaultDescriptorType
                {
                    Code = "UNEXPECTED",
                    Message = ex.Message
                });
                return new FidelityResponse(
                    error,
                    RemoteConnectionString,
                    operationType,
                    CardType,
                    StoreId, CashRegister, null, null, receiptNumber);
            }
        }

        /// <summary>
        /// Serializes an OrganisationImport with only the header's business partner set, and writes
        /// it as XML to a file in the process's current directory. No service call is made.
        /// </summary>
        public void SendPaybackOrganizations()
        {
            OrganisationImport organisationImported = new OrganisationImport();
            organisationImported.Header = new HeaderType();
            organisationImported.Header.BusinessPartner = consumer;
            // The name joins the fixed partner prefix, the consumer name and a constant suffix, so
            // each call overwrites the same file.
            string fileName = "melrebex_it." + consumer + ".2017-05-18.000002.xml";

            System.Xml.Serialization.XmlSerializer writer = new
          System.Xml.Serialization.XmlSerializer(typeof(OrganisationImport));
            // StreamWriter creates or overwrites the file. An exception during Serialize skips
            // Close and leaves the file open.
            TextWriter file = new StreamWriter(fileName);
            writer.Serialize(file, organisationImported);

            file.Close();

        }


        /// <summary>
        /// Releases the shared client when the engine is disposed.
        /// </summary>
        public override void Dispose()
        {
            // Close on a faulted WCF channel throws CommunicationObjectFaultedException, so a
            // faulted client is aborted instead. Any other state is closed in the normal way.
            if (paybackClient.State == CommunicationState.Faulted)
                paybackClient.Abort();
            else
                paybackClient.Close();
        }

        /// <summary>
        /// Contact lookup is not available for this engine, so callers get NotSupportedException
        /// directly.
        /// </summary>
        public override FidelityResponse GetLoyaltyContact(Contact contact)
        {
            throw new NotSupportedException();
        }
    }
}
