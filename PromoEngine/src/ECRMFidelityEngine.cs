/*
 * Connects the fidelity flow to a remote CRM web service for one card family. The constructor
 * loads the service address and credentials from store settings. GetCardInfo reads a card balance
 * through GetPoints with an HTTP GET, and GetVirtualCard posts an enrollment as JSON and returns
 * the card number the service assigns. The collect, redemption and reversal methods make no remote
 * call: they build a receipt-style transaction identifier through the base class and wrap an empty
 * CardInfo in a response. Both web calls go through a nested WebClient subclass that limits each
 * request to ten seconds.
 */
using Newtonsoft.Json;
using PromoEngine.Fidelity;
using static PromoEngine.Fidelity.FidelityInterfaces;
using System;
using System.Data.SqlClient;
using System.Net;
using System.Text;

namespace PromoEngine
{

    public class ECRMFidelityEngine : FidelityEngine, IVirtualCard
    {
        /// <summary>
        /// Service credentials and base address, read once by the constructor and reused by every
        /// call; a later change to the settings is not seen by an existing instance.
        /// </summary>
        string username;
        string password;
        string wsAddress;

        /// <summary>
        /// Card type label written into every FidelityResponse this engine returns.
        /// </summary>
        protected override string CardType
        {
            get
            {
                return "ECRM";
            }
        }

        /// <summary>
        /// Takes the FidelityDefaults connection, store and register; this is the constructor the
        /// base-class factories call.
        /// </summary>
        public ECRMFidelityEngine()
            : this(FidelityDefaults.RemoteConnectionString, FidelityDefaults.StoreId, FidelityDefaults.CashRegister)
        {
        }

        public ECRMFidelityEngine(string connectionString, int storeId, int cashRegister)
        {
            StoreId = storeId;
            CashRegister = cashRegister;
            RemoteConnectionString = connectionString;

            // Each setting is looked up per store and register; the password is kept as read and
            // encoded again for each request in GetPoints and GetVirtualCard.
            username = PromoEngine.StoreSettings.GetSettingFromDataBase(connectionString, storeId, cashRegister,
                "ECRMFidelityUsername", null, "", "", null);

            password = PromoEngine.StoreSettings.GetSettingFromDataBase(connectionString, storeId, cashRegister,
                "ECRMFidelityPassword", null, "", "", null);

            wsAddress = PromoEngine.StoreSettings.GetSettingFromDataBase(connectionString, storeId, cashRegister,
                "ECRMFidelityWSAddress", null, "", "", null);
        }

        public override FidelityResponse AddPoints(string barcode, int points)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Makes no remote call: it builds an identifier with suffix ADD from the cart's
        /// transaction number and time, and returns an empty CardInfo for the cart's PaybackCard
        /// number.
        /// </summary>
        public override FidelityResponse AddPoints(ShoppingCart shoppingCart, int extraPoints, DateTime? pointsBlockedUntil, decimal pointsMultiplier = 1)
        {
            string operationType = "ADD";
            string uniqueTransactionIdentifier = CreateReceiptNumber(StoreId, CashRegister, shoppingCart.TransactionNumber, shoppingCart.TransactionDateTime, operationType);

            return new FidelityResponse(new CardInfo(), RemoteConnectionString, operationType, CardType, StoreId, CashRegister, null, shoppingCart.PaybackCard.CardNumber, uniqueTransactionIdentifier);
        }

        public override FidelityResponse GetContact(string barcode)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Turns the outcome of GetPoints into a response: a balance on success, otherwise an Error
        /// carrying the exception text, so a failed lookup reaches the caller as data rather than
        /// as an exception.
        /// </summary>
        public override FidelityResponse GetCardInfo(string barcode)
        {
            string operationType = "GET";

            try
            {
                CardInfo cardInfo = GetPoints(barcode);
                FidelityResponse response = new FidelityResponse(cardInfo, RemoteConnectionString, operationType, CardType, StoreId, CashRegister, null, barcode, null);

                return response;
            }
            catch (Exception ex)
            {
                Error error = null;

                // Matches the Italian localized message of an HTTP 400 WebException and treats it
                // as an unknown card; any other failure becomes UNEXPECTED, including the
                // empty-body and non-numeric-body exceptions from GetPoints.
                if (ex.Message.Contains("(400) Richiesta non valida."))
                    error = new Error { Code = "NOTFOUND", SystemErrorMessage = ex.Message, UserFriendlyMessage = "Carta non trovata" };
                else
                    error = new Error { Code = "UNEXPECTED", SystemErrorMessage = ex.Message, UserFriendlyMessage = "Impossibile verificare il saldo punti della carta." };

                return new FidelityResponse(error, RemoteConnectionString, operationType,
                CardType, StoreId, CashRegister, null, barcode, null);
            }
        }

        /// <summary>
        /// Calls CustomerLoyaltyPoints with the credentials and card number in the query string,
        /// and expects a body that holds only an integer balance.
        /// </summary>
        CardInfo GetPoints(string barcode)
        {
            // The service takes the password as Base64 of its ISO-8859-1 bytes; a null password
            // makes GetBytes throw, which GetCardInfo reports as UNEXPECTED.
            string encodedPassword = Convert.ToBase64String(Encoding.GetEncoding("ISO-8859-1").GetBytes(password));

            // Every value is passed through Uri.EscapeDataString, which matters for the Base64
            // text because '+', '/' and '=' are reserved in a query; a null username or barcode
            // becomes empty.
            string url = string.Format("{0}/CustomerLoyaltyPoints?username={1}&password={2}&cardNumber={3}", wsAddress,
                Uri.EscapeDataString(username ?? ""), Uri.EscapeDataString(encodedPassword), Uri.EscapeDataString(barcode ?? ""));

            TimeoutWebClient cli = new TimeoutWebClient();
            string response = cli.DownloadString(url);

            if (string.IsNullOrEmpty(response))
                throw new Exception("Could not read fidelity points for card: " + barcode);

            // Int32.MinValue marks an unparsable body, so a body of exactly that value is also
            // rejected. Example: body "150" gives 150 available, 150 total, 0 blocked and status
            // Active; body "abc" throws.
            int availablePoints = Int32.MinValue;

            if (!int.TryParse(response, out availablePoints))
                availablePoints = Int32.MinValue;

            if (availablePoints != Int32.MinValue)
            {
                CardInfo cardInfo = new CardInfo();
                cardInfo.AvailablePointsAmount = availablePoints;
                cardInfo.BlockedPointsAmount = 0;
                cardInfo.TotalPointsAmount = availablePoints;
                cardInfo.CardStatus = CardStatus.Active;

                return cardInfo;

            }
            else
                throw new Exception("Invalid fidelity card: " + barcode);
        }

        public override FidelityResponse ProcessPromotionEvent(ShoppingCart shoppingCart, int pointsAmount)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Makes no remote call: only a RED identifier is built, and the authentication value goes
        /// where the other methods put the card number.
        /// </summary>
        public override FidelityResponse RedeemPoints(string authentication, int pointsAmount, decimal totalAmount, decimal totalVatValue, int transactionNumber, DateTime transactionDateTime, Guid? iposReceiptId)
        {
            string operationType = "RED";
            string uniqueTransactionIdentifier = CreateReceiptNumber(StoreId, CashRegister, transactionNumber, transactionDateTime, operationType);

            return new FidelityResponse(new CardInfo(), RemoteConnectionString, operationType, CardType, StoreId, CashRegister, null, authentication, uniqueTransactionIdentifier);
        }

        public override FidelityResponse RefundPromotionEvent(ShoppingCart shoppingCart, int pointsAmount)
        {
            throw new NotImplementedException();
        }

        public override FidelityResponse RefundPurchaseEvent(ShoppingCart shoppingCart, int pointsAmount)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Builds a REVADD identifier from the collection number and date and makes no remote call.
        /// </summary>
        public override FidelityResponse ReverseCollectEvent(string cardNumber, int collectionNumber, DateTime collectionDateTime)
        {
            string operationType = "REVADD";
            string uniqueTransactionIdentifier = CreateReceiptNumber(StoreId, CashRegister, collectionNumber, collectionDateTime, operationType);

            return new FidelityResponse(new CardInfo(), RemoteConnectionString, operationType, CardType, StoreId, CashRegister, null, cardNumber, uniqueTransactionIdentifier);
        }

        /// <summary>
        /// The identifier uses the current clock time and suffix REV, not redemptionDateTime, and
        /// the response carries no card number.
        /// </summary>
        public override FidelityResponse ReverseRedemption(int redemptionNumber, DateTime redemptionDateTime)
        {
            string operationType = "REVRED";
            string uniqueTransactionIdentifier = CreateReceiptNumber(StoreId, CashRegister, redemptionNumber, DateTime.Now, "REV");

            return new FidelityResponse(new CardInfo(), RemoteConnectionString, operationType, CardType, StoreId, CashRegister, null, null, uniqueTransactionIdentifier);
        }

        /// <summary>
        /// Implements IVirtualCard. It POSTs the enrollment as JSON to RegisterEcommerceUser and
        /// copies the returned card number onto a response built around an empty MemberInfo; web
        /// and JSON errors are not caught here and reach the caller.
        /// </summary>
        public FidelityResponse GetVirtualCard(EnrollRequest enrollRequest)
        {
            string operationType = "ENROLL";

            ECRMVirtualRequest ecrmVRequest = enrollRequest.GetECRMVirtualRequest();
            string url = wsAddress + "/RegisterEcommerceUser";
            // NullValueHandling.Ignore drops unset members, for example a Birthday left null
            // because the birth date could not be parsed.
            string jsonRequest = JsonConvert.SerializeObject(ecrmVRequest, new JsonSerializerSettings { NullValueHandling = NullValueHandling.Ignore });

            string encodedPassword = Convert.ToBase64String(Encoding.GetEncoding("ISO-8859-1").GetBytes(password));

            TimeoutWebClient cli = new TimeoutWebClient();

            //Proprietà richieste dal WS Engage
            cli.Headers.Add("cache-control", "no-cache");
            // Unlike GetPoints, the credentials travel as headers, with the password encoded the
            // same way.
            cli.Headers.Add("x-customer-username", username);
            cli.Headers.Add("x-customer-password", encodedPassword);
            cli.Headers.Add("content-type", "application/json");
            // WebClient uses this encoding to encode the JSON body in UploadString and to decode
            // the reply.
            cli.Encoding = Encoding.UTF8;

            // UploadString sends a POST when no method is given.
            string response = cli.UploadString(url, jsonRequest);

            if (string.IsNullOrEmpty(response))
                throw new Exception("Could not get the virtual card.");

            ECRMVirtualFidelityResponse ecrmFidelityResponse = JsonConvert.DeserializeObject<ECRMVirtualFidelityResponse>(response);

            FidelityResponse fidelityResponse = new FidelityResponse(new MemberInfo(), RemoteConnectionString, operationType,
                CardType, StoreId, CashRegister, null, enrollRequest.barcode, null);

            // Only the card number is taken from the service reply; the request's barcode is what
            // goes into the response constructor.
            fidelityResponse.CardNumber = ecrmFidelityResponse.CardNumber;

            return fidelityResponse;
        }

        public override FidelityResponse GetLoyaltyContact(Contact contact)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Sets a ten-second timeout on every request this engine sends; a request that runs longer
        /// throws a WebException.
        /// </summary>
        private class TimeoutWebClient : WebClient
        {
            protected override WebRequest GetWebRequest(Uri uri)
            {
                WebRequest w = base.GetWebRequest(uri);
                w.Timeout = 10 * 1000;
                return w;
            }
        }
    }
}
