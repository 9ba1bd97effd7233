/*
 * Connects the point-of-sale fidelity layer to an external CRM service. The constructor reads
 * per-store settings and builds an API client, and two operations are implemented against that
 * client. Registering a contact checks that the store database is reachable, then asks the CRM for
 * a new loyalty number until it gets one not already in FidelityCards. It then resolves the
 * contact's country code, registers the contact with that number and maps the returned record into
 * a FidelityResponse. Card lookup goes the other way: from a barcode, through the local Contacts
 * table to the CRM contact id, then to the CRM record. Both paths pick cards by the same rules and
 * rewrap any failure in a new exception that keeps the original message.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Reflection;
using System.Reflection.Emit;
using PromoEngine.ApiClient;
using PromoEngine.Fidelity.Models.Ecrm;
using PromoEngine.Fidelity.Models.Engage;
using PromoEngine.Log;
using PromoEngine.Model;

namespace PromoEngine.Fidelity
{
    /// <summary>
    /// Fidelity engine backed by the CRM API client, which also declares the virtual-card
    /// capability.
    /// </summary>
    public class EngageCRMFidelityEngine : FidelityEngine, FidelityInterfaces.IVirtualCard
    {

        /// <summary>
        /// These seven values are read once in the constructor from store settings and are used
        /// only to build _apiClient.
        /// </summary>
        private string environment;
        private string tenant_id;
        private string client_id;
        private string client_secret;
        private string baseUrl;
        private string dradaren_applicationid;
        private string dradaren_sharedsecret;
        /// <summary>
        /// The single client through which every CRM call in this class is made; it is set in the
        /// constructor and never replaced.
        /// </summary>
        private readonly EngageCRMApiClient _apiClient;


        /// <summary>
        /// Card type code this engine reports to the base FidelityEngine.
        /// </summary>
        protected override string CardType
        {
            get
            {
                return "ENG";
            }
        }

        /// <summary>
        /// Chains to the main constructor with the static FidelityDefaults values, so those must be
        /// assigned before this overload is used.
        /// </summary>
        public EngageCRMFidelityEngine() : this(FidelityDefaults.RemoteConnectionString, FidelityDefaults.StoreId, FidelityDefaults.CashRegister)
        {
           
            
        }

        /// <summary>
        /// The store id and cash register are assigned before the settings are read, because each
        /// setting lookup is keyed by connection string, store and register.
        /// </summary>
        public EngageCRMFidelityEngine(string connectionString, int storeId, int cashRegister)
        {
            StoreId = storeId;
            CashRegister = cashRegister;
            RemoteConnectionString = connectionString;

            // Each lookup passes its setting name plus a fallback value as the sixth argument;
            // what GetSettingFromDataBase does with the other arguments is defined there.
            environment = StoreSettings.GetSettingFromDataBase(connectionString, storeId, cashRegister, "EngageCRMEnvironment", null, "", "<environment-id>", true);
            tenant_id = StoreSettings.GetSettingFromDataBase(connectionString, storeId, cashRegister, "EngageCRMTenantId", null, "", "tenant.example", true);
            client_id = StoreSettings.GetSettingFromDataBase(connectionString, storeId, cashRegister, "EngageCRMClientId", null, "", "<client-id>", true);
            client_secret = StoreSettings.GetSettingFromDataBase(connectionString, storeId, cashRegister, "EngageCRMClientSecret", null, "", "<client-secret>", true);
            baseUrl = StoreSettings.GetSettingFromDataBase(connectionString, storeId, cashRegister, "EngageCRMEndpoint", null, "", "https://loyalty-api.example/api/v1", true);
            dradaren_applicationid = StoreSettings.GetSettingFromDataBase(connectionString, storeId, cashRegister, "EngageCRMApplicationId", null, "", "<application-id>", true);
            dradaren_sharedsecret = StoreSettings.GetSettingFromDataBase(connectionString, storeId, cashRegister, "EngageCRMSharedSecret", null, "", "<shared-secret>", true);


            // Built after all seven settings are loaded, since every one of them is passed to
            // GetInstance.
            _apiClient = EngageCRMApiClient.GetInstance(
                environment,
                tenant_id,
                client_id,
                client_secret,
                baseUrl,
                dradaren_applicationid,
                dradaren_sharedsecret
            );
        }

        public override FidelityResponse GetContact(string barcode)
        {
            throw new NotImplementedException();
        }

        public override FidelityResponse AddPoints(ShoppingCart shoppingCart, int extraPoints, DateTime? pointsBlockedUntil, decimal pointsMultiplier = 1)
        {
            throw new NotImplementedException();
        }

        public override FidelityResponse AddPoints(string barcode, int points)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Adds nothing; it defers entirely to the base implementation.
        /// </summary>
        public override List<RedemptionRule> GetFidelityRedemptionRules(string barcode, int points, int? usedPoints, bool getRulesNotReached)
        {

            return base.GetFidelityRedemptionRules(barcode, points, usedPoints, getRulesNotReached);
        }

        public override FidelityResponse ProcessPromotionEvent(ShoppingCart shoppingCart, int pointsAmount)
        {
            throw new NotImplementedException();
        }

        public override FidelityResponse ReverseRedemption(int redemptionNumber, DateTime redemptionDateTime)
        {
            throw new NotImplementedException();
        }

        public override FidelityResponse RedeemPoints(string authentication, int pointsAmount, decimal totalAmount, decimal totalVatValue, int transactionNumber, DateTime transactionDateTime, Guid? iposReceiptId)
        {
            throw new NotImplementedException();
        }

        public override FidelityResponse RefundPromotionEvent(ShoppingCart shoppingCart, int pointsAmount)
        {
            throw new NotImplementedException();
        }

        public override FidelityResponse RefundPurchaseEvent(ShoppingCart shoppingCart, int pointsAmount)
        {
            throw new NotImplementedException();
        }

        public override FidelityResponse ReverseCollectEvent(string cardNumber, int collectionNumber, DateTime collectionDateTime)
        {
            throw new NotImplementedException();
        }

        public FidelityResponse GetVirtualCard(EnrollRequest request)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Treats "a connection can be opened" as "store online". The connection is disposed
        /// straight away, and any exception is logged to disk and turned into false rather than
        /// propagated.
        /// </summary>
        private bool IsStoreOnline(string connectionString)
        {
            try
            {
                using (var connection = new SqlConnection(connectionString))
                {
                    connection.Open();
                    return true; // Connection successful
                }
            }
            catch (Exception ex)
            {
                LogHandling.LogMessageToDisk($"Store offline: {ex.Message}");
                return false;    // Connection failed
            }
        }
        /// <summary>
        /// Registers a new contact in the CRM under a freshly generated loyalty number and returns
        /// the CRM's view of that contact. The local database is only read, to test uniqueness and
        /// to find the country code; nothing is written to it here.
        /// </summary>
        public override FidelityResponse GetLoyaltyContact(Contact contact)
        {
            try
            {
                // This check runs before any CRM call, so an unreachable database stops
                // registration before a loyalty number is requested.
                if (!IsStoreOnline(RemoteConnectionString))
                    throw new Exception($"Store is offline. Cannot register contact.");

                LoyaltyResponse generateLoyaltyResponse = null;
                string loyaltyCardNumber = null;
                // Up to 10 attempts. Each attempt asks the CRM for a number and checks whether
                // that number already exists as a CardBarcode locally. A number already in use
                // triggers another attempt, and if the 10th is also taken the method throws.
                int maxRetry = 10;
                for (int i = 1; i <= maxRetry; i++)
                {
                    LogHandling.LogMessageToDisk($"Starting loyalty number generation for contact: {contact.FirstName}" + $" {contact.LastName}");

                    try
                    {
                        // A transport failure here aborts the whole method at once, without trying
                        // again; only duplicate numbers are retried.
                        generateLoyaltyResponse = _apiClient.GenerateNewLoyaltyNumber();
                    }
                    catch (Exception err)
                    {
                        throw new Exception($"CRM service not responding. Generating loyalty number blocked.", err);
                    }

                    // A reply that reports success but carries an empty number is treated the same
                    // as an explicit failure.
                    if (generateLoyaltyResponse.IsSuccessful == false || string.IsNullOrEmpty(generateLoyaltyResponse.Item))
                        throw new Exception($"Failed to generate loyalty card number. CRM system returned the following error: {generateLoyaltyResponse.ErrorMessage}");

                    using (SqlConnection connection = new SqlConnection(RemoteConnectionString))
                    {
                        connection.Open();
                        SqlCommand numberExistsQuery = new SqlCommand(@"
                        SELECT TOP 1 CardBarcode FROM FidelityCards FC WHERE FC.CardBarcode = @CardBarcode
                    ", connection);
                        numberExistsQuery.Parameters.AddWithValue("@CardBarcode", generateLoyaltyResponse.Item);
                        // Holds the matching barcode if the generated number is already in use, or
                        // null if it is free. The new number itself stays in
                        // generateLoyaltyResponse.Item.
                        loyaltyCardNumber = numberExistsQuery.ExecuteScalar() as string;
                        connection.Close();
                    }

                    // No local match means the number is unused, so the loop stops and the number
                    // in generateLoyaltyResponse.Item is the one registered below.
                    if (string.IsNullOrEmpty(loyaltyCardNumber))
                    {
                        break;
                    }
                    else if (i == maxRetry)
                        throw new Exception($"Generated card number already exists after {maxRetry} attempts.");
                }

                LogHandling.LogMessageToDisk($"Loyalty card number generated successfully!");

                // If no Countries row matches contact.CountryId, countryCode stays null and is
                // sent to the CRM as null.
                string countryCode = null;
                using (SqlConnection connection = new SqlConnection(RemoteConnectionString))
                {
                    connection.Open();
                    SqlCommand countryCodeQuery = new SqlCommand(@"
                    SELECT TOP 1 Code FROM Countries C WHERE C.CountryId = @CountriId
                ", connection);
                    countryCodeQuery.Parameters.AddWithValue("@CountriId", contact.CountryId);
                    countryCode = countryCodeQuery.ExecuteScalar() as string;
                    connection.Close();
                }


                // Gender is encoded as M→1, F→2 and anything else→0. Email doubles as the login
                // identifier, while the mobile login identifier is a new 32-hex-digit GUID with no
                // hyphens. The privacy flags are fixed: accepted is true, the second privacy flag
                // is false and the strong marketing agreement is 0.
                var dradarenContactRequest = new PlaceDradarenContactRequestDto(
                    contact.City,           //citta di residenza
                    countryCode,      //country code
                    contact.Address,        //indirizzo
                    contact.PostalCode,     //cap
                    contact.RegionCode,       //provincia
                    contact.BirthDate,      //birth date
                    contact.AuthMarketingAnalysis,  //allow profiling
                    contact.AuthSensitiveData,      //allow sensitive analysis
                    contact.AuthMarketingNotifications,     //allow marketing
                    contact.AuthThirdPartyAnalysis,     //allow thirdparty
                    contact.Email,      //email
                    contact.Mobile,     //cellulare
                    contact.FirstName,      //firstname
                    contact.LastName,       //lastname
                    contact.Gender == "M" ? 1 : contact.Gender == "F" ? 2 : 0,        //genere
                    contact.Email,    //identifier for e-mail (login)
                    Guid.NewGuid().ToString("N"),    //identifier for cellular (login)
                    true,    //is privacy accepted
                    false,  //is privacy P2
                    0, //marketing agreement privacy 2 strong
                    generateLoyaltyResponse.Item, 
                    "LOYALTY",
                    false   //Sign dradaren loylaty card
                );

                LogHandling.LogMessageToDisk($"Starting contact registration.");

                // As with number generation, an exception from the call is rewrapped as "not
                // responding", while a reply flagged unsuccessful is reported with the CRM's own
                // error text.
                GetDradarenContactResponse registerContactResponse;
                try
                {
                    registerContactResponse = _apiClient.RegisterContact(dradarenContactRequest);
                }
                catch (Exception err)
                {
                    throw new Exception($"CRM service not responding. Registration blocked.", err);
                }
                if (registerContactResponse.IsSuccessful == false)
                    throw new Exception($"Failed to register contact. CRM system returned the following error: {registerContactResponse.ErrorMessage}");

                LogHandling.LogMessageToDisk($"Contact successfully registered in CRM!");

                // The card with the highest PointsBalance supplies the points. For example,
                // balances of 120 and 40 give 120 as both the available and the total amount, and
                // no cards gives 0.
                var availableLoyaltyCard = registerContactResponse.Item.LoyaltyCards
                    .ToList()
                    .OrderByDescending(x => x.PointsBalance)
                    .FirstOrDefault();

                // Only cards already enabled (no EnableDate, or one not in the future) and not yet
                // expired are considered, and the one expiring soonest wins. A card with no
                // ExpireDate fails the comparison and is skipped. If no card qualifies, ExpireDate
                // is null.
                var expiryDateLoyaltyCard = registerContactResponse.Item.LoyaltyCards
                    .ToList()
                    .Where(x => (x.EnableDate == null || x.EnableDate <= DateTime.Now) && (x.ExpireDate > DateTime.Now))
                    .OrderBy(x => x.ExpireDate)
                    .FirstOrDefault();

                var expiryDate = expiryDateLoyaltyCard?.ExpireDate;

                // Blocked points are always 0 and the status is always Active here. ContactId
                // comes from Guid.Parse of the CRM id, so a non-GUID id throws and ends up in the
                // catch below.
                var response = new FidelityResponse
                {
                    CardInfo = new CardInfo
                    {
                        AvailablePointsAmount = availableLoyaltyCard != null ? availableLoyaltyCard.PointsBalance.GetValueOrDefault() : 0,
                        TotalPointsAmount = availableLoyaltyCard != null ? availableLoyaltyCard.PointsBalance.GetValueOrDefault() : 0,
                        BlockedPointsAmount = 0,
                        CardStatus = CardStatus.Active,
                        ExpireDate = expiryDate
                    },
                    CardNumber = registerContactResponse.Item.LoyaltyCardNumber,
                    contactInfo = new Contact
                    {
                        ContactId = Guid.Parse(registerContactResponse.Item.ContactId),
                        FirstName = registerContactResponse.Item.FirstName,
                        LastName = registerContactResponse.Item.LastName,
                        Email = registerContactResponse.Item.EmailAddress,
                        Tel = registerContactResponse.Item.Telephone,
                        StreetName = registerContactResponse.Item.Address,
                        City = registerContactResponse.Item.City,
                        PostalCode = registerContactResponse.Item.PostalCode,
                        RegionCode = registerContactResponse.Item.Province,
                        ExternalCode = registerContactResponse.Item.ContactId,
                        Gender = registerContactResponse.Item.GenderCode == 1 ? "M" : registerContactResponse.Item.GenderCode == 2 ? "F" : null,
                        BirthDate = registerContactResponse.Item.BirthDate,
                        AuthMarketingNotifications = registerContactResponse.Item.AllowMktPromo,
                        AuthMarketingAnalysis = registerContactResponse.Item.AllowMarketAnalysis,
                        AuthSensitiveData = registerContactResponse.Item.AllowDataAnalysis,
                        AuthThirdPartyAnalysis = registerContactResponse.Item.AllowSmsConsent,
                        PrivacySignTime = registerContactResponse.Item.PrivacyApprovalDate

                    },
                    MemberInfo = new MemberInfo
                    {

                    },
                };

                return response;

            }
            catch (Exception err)
            {
                // Builds a new exception from the caught one's message and its InnerException, not
                // the caught exception itself. For example, "Store is offline" reaches the caller
                // with no inner exception, while a rewrapped CRM failure keeps the original client
                // error as its inner.
                throw new Exception(err.Message, err.InnerException);
            }

        }

        /// <summary>
        /// Resolves a card barcode to the CRM contact id stored locally in Contacts.ExternalCode,
        /// then fetches that contact from the CRM to report points and expiry. Unlike
        /// GetLoyaltyContact, it does not check that the store is online first and does not fill
        /// contactInfo.
        /// </summary>
        public override FidelityResponse GetCardInfo(string barcode)
        {

            try
            {
                // Stays null when the barcode has no card, when the card has no contact, or when
                // the contact's ExternalCode is not a string.
                string contactId = null;

                using (var connection = new SqlConnection(RemoteConnectionString))
                {

                    connection.Open();

                    var getContactExternalCodeCommand = new SqlCommand(@"
                        SELECT TOP 1 ExternalCode FROM Contacts C JOIN FidelityCards FC ON FC.ContactId = C.ContactId WHERE FC.CardBarcode = @Barcode
                    ", connection);

                    getContactExternalCodeCommand.Parameters.AddWithValue("@Barcode", barcode);


                    contactId = getContactExternalCodeCommand.ExecuteScalar() as string;
                    connection.Close();
                }
                // Ids shorter than 30 characters are rejected along with missing ones. For
                // example, "12345" fails, and both cases share one message.
                if (contactId == null || contactId.Length < 30)
                    throw new Exception("Cannot load contact, the fidelity card barcode was not found in IPOS, or the Contact.ExternalCode is not present");

                // The CRM lookup is keyed by the external contact id, not by the barcode.
                EngageCrmMergeIdDto request = new EngageCrmMergeIdDto(contactId);
                GetDradarenContactResponse apiResponse = _apiClient.GetCardInfo(request);

                // Exceptions thrown by the client call itself are not caught here; they reach the
                // outer catch directly.
                if (apiResponse.IsSuccessful == false) throw new Exception("Cannot load contact, the CRM system returned error: " + apiResponse.ErrorMessage);

                // Same card selection as in GetLoyaltyContact: the highest balance supplies the
                // points, and the soonest valid expiry supplies ExpireDate.
                var availableLoyaltyCard = apiResponse.Item.LoyaltyCards
                    .ToList()
                    .OrderByDescending(x => x.PointsBalance)
                    .FirstOrDefault();

                var expiryDateLoyaltyCard = apiResponse.Item.LoyaltyCards
                    .ToList()
                    .Where(x => (x.EnableDate == null || x.EnableDate <= DateTime.Now) && (x.ExpireDate > DateTime.Now))
                    .OrderBy(x => x.ExpireDate)
                    .FirstOrDefault();

                var expiryDate = expiryDateLoyaltyCard?.ExpireDate;

                var response = new FidelityResponse
                {
                    CardInfo = new CardInfo
                    {
                        AvailablePointsAmount = availableLoyaltyCard != null ? availableLoyaltyCard.PointsBalance.GetValueOrDefault() : 0,
                        TotalPointsAmount = availableLoyaltyCard != null ? availableLoyaltyCard.PointsBalance.GetValueOrDefault() : 0,
                        BlockedPointsAmount = 0,
                        CardStatus = CardStatus.Active,
                        ExpireDate = expiryDate
                    },
                    CardNumber = apiResponse.Item.LoyaltyCardNumber,
                    MemberInfo = new MemberInfo
                    {
                    },
                };

                return response;

            }
            catch (Exception err)
            {
                // Same rewrapping as in GetLoyaltyContact: the message and the inner exception are
                // kept, and the caught exception itself is not chained.
                throw new Exception(err.Message, err.InnerException);
            }

        }
    }
}
