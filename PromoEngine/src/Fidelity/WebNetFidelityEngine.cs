/*
 * Links the point-of-sale fidelity layer to a remote CRM through its REST API client. Card lookups
 * turn the CRM's card record into a Contact or a CardInfo. Sales and refunds are sent as a
 * transaction envelope made of a header, item lines and payments. The constructor reads the
 * credentials and endpoint from store settings in the remote database and builds one API client
 * that every CRM call shares. Building the envelope resolves codes and descriptions through
 * GetValueFromDatabase against RemoteConnectionString, and the CRM's largest campaign incoming
 * amount comes back as a points adjustment; the other fidelity operations throw
 * NotSupportedException.
 */
using Newtonsoft.Json;
using PromoEngine;
using PromoEngine.ApiClient;
using PromoEngine.Fidelity;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;

namespace PromoEngine.Fidelity
{
    /// <summary>
    /// WebNET (STORENET with web api)  Fidelity Engine
    /// </summary>
    internal class WebNetFidelityEngine : FidelityEngine
    {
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
        private DateTime StartDate;
        private static string Token;
        private static DateTime? TokenExpiryDate;

        protected override string CardType
        {
            // No card type is defined for this engine, so any base-class code that reads CardType
            // gets a NotSupportedException.
            get { throw new NotSupportedException(); }
        }

        /// <summary>
        /// Chains to the main constructor with the FidelityDefaults connection string, store and
        /// cash register, so every setting lookup then uses those defaults.
        /// </summary>
        public WebNetFidelityEngine() : this(FidelityDefaults.RemoteConnectionString, FidelityDefaults.StoreId, FidelityDefaults.CashRegister)
        {

        }

        /// <summary>
        /// Dates and times in the transaction header are formatted with the invariant culture, so
        /// the yyyyMMdd and HHmmss strings stay Gregorian and ASCII-digit whatever the machine's
        /// regional settings are.
        /// </summary>
        private readonly System.Globalization.CultureInfo culture = System.Globalization.CultureInfo.InvariantCulture;
        /// <summary>
        /// Created once in the constructor and used by GetContact, GetCardInfo and ExportReceipt.
        /// </summary>
        private readonly WebNetCRMApiClient _apiClient;

        /// <summary>
        /// Each setting is read from the remote database for this store and cash register. The
        /// endpoint and client id calls pass a non-empty fallback value, where the username and
        /// password calls pass an empty one. The other configuration fields are not set here.
        /// </summary>
        public WebNetFidelityEngine(string connectionString, int storeId, int cashRegister)
        {
            this.StoreId = storeId;
            this.CashRegister = cashRegister;

            this.RemoteConnectionString = connectionString;

            // username
            this.Username = StoreSettings.GetSettingFromDataBase(connectionString, storeId, cashRegister, "DalmeviaCRMUsername", null, "", "", true);
            // password
            this.Password = StoreSettings.GetSettingFromDataBase(connectionString, storeId, cashRegister, "DalmeviaCRMPassword", null, "", "", true);
            // Endpoint
            this.Endpoint = StoreSettings.GetSettingFromDataBase(connectionString, storeId, cashRegister, "DalmeviaCRMEndpoint", null, "", "https://crm.example/WNServicesRest/", true);
            // client id
            this.ClientId = StoreSettings.GetSettingFromDataBase(connectionString, storeId, cashRegister, "DalmeviaCRMClientId", null, "", "YOUR_CLIENT_ID", true);

            // The client gets only the endpoint, username and password; ClientId is not passed to
            // it but is written into each transaction header in GetTransactionHeader.
            _apiClient = new WebNetCRMApiClient(
                        this.Endpoint,
                        this.Username,
                        this.Password
                    );

        }

        /// <summary>
        /// Looks up the barcode in the CRM and returns either a mapped contact or an Error. Unlike
        /// GetCardInfo, every exception is turned into an Error response rather than being thrown.
        /// </summary>
        public override FidelityResponse GetContact(string barcode)
        {


            try
            {
                var response = _apiClient.GetCard(barcode: barcode);

                // A non-zero Response is a CRM-level failure, and its number is copied as text
                // into Error.Code, e.g. Response 5 gives Code "5".
                if (response.Response != 0)
                {
                    return new FidelityResponse()
                    {
                        Error = new Error { Code = response.Response.ToString(), SystemErrorMessage = $"CRM returned error code {response.Response}", UserFriendlyMessage = "Error getting contact from CRM" }
                    };
                }
                // Only a card whose ResponseCard is 0 counts as found. If Cards holds entries but
                // none has 0, the result is NOTFOUND.
                var card = response.Cards.FirstOrDefault(c => c.ResponseCard == 0);
                if (card == null)
                    return new FidelityResponse { Error = new Error { Code = "NOTFOUND", SystemErrorMessage = "The card barcode was not found", UserFriendlyMessage = "The card barcode was not found" } };

                var mappedContact = MapWebNetCardToContact(card);
                return new FidelityResponse { contactInfo = mappedContact };
            }
            catch (Exception ex)
            {
                // Exceptions from the API client or from mapping end here, including the
                // InvalidOperationException for a missing customer code. They produce an Error
                // with an empty Code and the exception message.
                return new FidelityResponse { Error = new Error { Code = "", SystemErrorMessage = ex.Message, UserFriendlyMessage = "Error getting contact from CRM" } };
            }
        }

        /// <summary>
        /// Fills a Contact from one CRM card and turns whitespace-only strings into null. It throws
        /// when Customer is zero or negative, because that number becomes both ExternalCode and
        /// NumericId.
        /// </summary>
        private static Contact MapWebNetCardToContact(CardItem cardItem)
        {
            // Name: choose Ragione Sociale if LegalEntity is set, else personal name
            string firstName = (cardItem.LegalEntity != 0) ? cardItem.BusinessName : (string.IsNullOrWhiteSpace(cardItem.Name) ? null : cardItem.Name);

            // Card number: if NewCard not empty use it, once imported we update the fidelity line with the new card we get from WebNet
            string cardNumber = string.IsNullOrWhiteSpace(cardItem.NewCard) ? cardItem.Card : cardItem.NewCard;

            // External code:
            // Dalmevia: WebNET only sends a customers, external code is not managed ... so we use the customer code
            if (cardItem.Customer <= 0)
                throw new InvalidOperationException("WebNet: 'customer' (fidelity customer code) is mandatory.");

            // Privacy:
            var priv = cardItem.Privacy?
                .Where(x => x.StartDate != null)
                .OrderByDescending(x => x.StartDate)
                .FirstOrDefault();

            // Privacy entries with a StartDate are sorted newest first as strings. Fixed-width
            // yyyyMMdd text sorts in date order, so the newest entry's date becomes
            // PrivacySignTime. The result is null when there is no such entry or the date does not
            // parse.
            DateTime? privacySignTime = ParseYyyyMmDd(priv?.StartDate);

            // BusinessName is used as FirstName for legal entities (LegalEntity non-zero). NewCard
            // takes precedence over Card. The card is enabled when Status is null or "A". The
            // first privacy entry with Code 2 and status "S" sets both marketing flags, and Code 3
            // sets AuthSensitiveData. EIDestinationCode prefers Pec and falls back to Sdi.
            // StreetNumber is fixed to ".", and CreateTime is local time at mapping.
            return new Contact
            {
                ContactId = null,

                FirstName = firstName,
                LastName = string.IsNullOrWhiteSpace(cardItem.Surname) ? null : cardItem.Surname,
                Email = string.IsNullOrWhiteSpace(cardItem.Mail) ? null : cardItem.Mail,

                // external code (your outbound always sends this)
                ExternalCode = cardItem.Customer.ToString(),

                Mobile = BuildPhone(cardItem.CellPhonePref, cardItem.CellPhoneNum),
                Tel = null, // standardno ne pounemo nista od WebNET
                FidelityCardCode = cardNumber,
                FidelityCardTypeCode = cardItem.Type,

                // status
                FidelityCardIsEnabled = cardItem.Status == null || cardItem.Status == "A",

                // legal/fiscal info
                FiscalCode = string.IsNullOrWhiteSpace(cardItem.FiscalCode) ? null : cardItem.FiscalCode,
                VatCode = string.IsNullOrWhiteSpace(cardItem.VatCode) ? null : cardItem.VatCode,

                // address
                StreetName = string.IsNullOrWhiteSpace(cardItem.Address) ? null : cardItem.Address,
                StreetNumber =   ".",
                ApartmentNumber = null,
                City = string.IsNullOrWhiteSpace(cardItem.City) ? null : cardItem.City,
                PostalCode = string.IsNullOrWhiteSpace(cardItem.Zip) ? null : cardItem.Zip,
                RegionCode = string.IsNullOrWhiteSpace(cardItem.Province) ? null : cardItem.Province,
                CountryISO3Code = string.IsNullOrWhiteSpace(cardItem.Country) ? null : cardItem.Country,

                IsLegalPerson = cardItem.LegalEntity != 0,

                NumericId = (int)cardItem.Customer,
                RestrictedTrafficZone = false,
                Lift = false,
                Fax = null,

                BirthDate = ParseYyyyMmDd(cardItem.BirthDate),
                BirthCity = null,
                Gender = string.IsNullOrWhiteSpace(cardItem.Sex) ? null : cardItem.Sex,
                FacebookId = null,
                Notes = null,
                CreateStoreId = null,

                LastPurchaseDate = default,
                DefaultDeliveryAlternativeAddressId = 0,
                PublicAdministrativeActivationDate = default,
                PublicAdministrativeCode = null,

                CountryVatId = 0,

                ContactClusterCodes = cardItem.Clusters == null
                ? null
                : cardItem.Clusters.Select(x => x.ExtCode.ToString()).ToList(),  // ["028","030","004"]

                    PrivacySignTime = privacySignTime,

                    AuthMarketingAnalysis = cardItem.Privacy != null && cardItem.Privacy.FirstOrDefault(x => x.Code == 2)?.Status == "S",  // priv2
                    AuthMarketingNotifications = cardItem.Privacy != null && cardItem.Privacy.FirstOrDefault(x => x.Code == 2)?.Status == "S",
                    AuthSensitiveData = cardItem.Privacy != null && cardItem.Privacy.FirstOrDefault(x => x.Code == 3)?.Status == "S",       // priv3
                    AuthThirdPartyAnalysis = null,

                CreateTime =  DateTime.Now,

                EIDestinationCode = string.IsNullOrWhiteSpace(cardItem.Pec) ? (string.IsNullOrWhiteSpace(cardItem.Sdi) ? null : cardItem.Sdi) : cardItem.Pec,

                GenerateVoucher = false,
                VoucherCount =0,
            };
        }

        /// <summary>
        /// Joins the prefix and number and adds a leading "+" to a non-empty prefix that lacks one,
        /// e.g. pref "44" and num " 12 " give "+4412". A blank number gives null even when a prefix
        /// is present.
        /// </summary>
        private static string BuildPhone(string pref, string num)
        {
            if (string.IsNullOrWhiteSpace(num))
                return null;

            // WebNET might provide prefix without '+'
            string p = (pref ?? "").Trim();
            // An empty or whitespace prefix stays empty, so the result is just the trimmed number
            // with no "+".
            if (p.Length > 0 && !p.StartsWith("+"))
                p = "+" + p;

            return (p + num.Trim());
        }

        /// <summary>
        /// Parses an 8-character yyyyMMdd string into a date without time, and returns null instead
        /// of throwing on any bad input.
        /// </summary>
        private static DateTime? ParseYyyyMmDd(string yyyymmdd)
        {
            // Any length other than 8 is rejected before slicing, so the Substring calls below
            // cannot run past the end.
            if (string.IsNullOrWhiteSpace(yyyymmdd) || yyyymmdd.Length != 8)
                return null;

            // Each part is parsed separately, and any non-numeric part makes the whole result
            // null.
            int? y = int.TryParse(yyyymmdd.Substring(0, 4), out var yy) ? yy : (int?)null;
            int? m = int.TryParse(yyyymmdd.Substring(4, 2), out var mm) ? mm : (int?)null;
            int? d = int.TryParse(yyyymmdd.Substring(6, 2), out var dd) ? dd : (int?)null;

            if (y == null || m == null || d == null) return null;

            // Numeric parts can still form an impossible date, e.g. a month part of 13 or a day 31
            // in a 30-day month. The DateTime constructor then throws, and null is returned.
            try { return new DateTime(y.Value, m.Value, d.Value); }
            catch { return null; }
        }
        /// <summary>
        /// Adding points by barcode alone is not offered by this engine.
        /// </summary>
        public override FidelityResponse AddPoints(string barcode, int points)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Awarding points here means exporting the whole receipt to the CRM. The returned
        /// adjustment comes from ExportReceipt and is cast to int, which truncates toward zero,
        /// e.g. 12.9 gives 12.
        /// </summary>
        public override FidelityResponse AddPoints(ShoppingCart shoppingCart, int extraPoints, DateTime? pointsBlockedUntil, decimal pointsMultiplier = 1M)
        {
            int pointsAdjustment = 0;

            // EXPORT RECEIPT
            pointsAdjustment = (int)ExportReceipt(shoppingCart);

            // Return adjusted points
            return new FidelityResponse() { CardInfo = new CardInfo { PointsAdjustment = pointsAdjustment } };
        }

        /// <summary>
        /// Exports the receipt of the shopping cart to the CRM and returns the highest incoming amount of the returned campaigns.
        /// </summary>
        /// <param name="shoppingCart"></param>
        /// <returns></returns>
        private decimal ExportReceipt(ShoppingCart shoppingCart)
        {
            // Builds and sends the envelope and logs the request JSON before sending and the
            // response after. Any failure, including a non-zero CRM code, is logged and rethrown
            // as a new Exception, so the caller gets no adjustment.
            WebNetCRMTransactionEnvelope webNetCRMTransactionEnvelope = null;
            string json = "";
            decimal convertedValue = 0;

            try
            {
                webNetCRMTransactionEnvelope = BuildWebNetTransaction(shoppingCart);
                json = JsonConvert.SerializeObject(webNetCRMTransactionEnvelope);
                Log.LogHandling.LogMessageToDisk($"WebNetSendTransaction body : {json}");

                convertedValue = 0.0M;
                // The adjustment starts at 0 and stays 0 when the CRM returns no campaigns.
                WebNetSendTransactionResponse response = _apiClient.SendTransaction(webNetCRMTransactionEnvelope);
                // Serialize the response to a JSON string

                string jsonResponse = JsonConvert.SerializeObject(response);
                string logMessage = $"Export Response: Status : {response.Response} , message : {response.ResponseMsg}, response: {jsonResponse}";
                Log.LogHandling.LogMessageToDisk(logMessage);
                // A non-zero code is thrown here and then caught by the catch below, so it is
                // logged a second time with the "Could not export transactions" prefix. After a
                // zero code, the largest IncomingAmountTotal among the campaigns is returned, e.g.
                // 5 and 12 give 12.
                if (response.Response != 0)
                {
                    throw new Exception($"sendTransaction FAILED: store={webNetCRMTransactionEnvelope.Header.Store}, receipt={webNetCRMTransactionEnvelope.Header.Receipt} ");
                }

                // Chek the cmapaing Reutrn
                if (response.Campaigns != null && response.Campaigns.Count > 0)
                {
                    // Return the-IncomingTotalAmount
                    convertedValue = Convert.ToDecimal(response.Campaigns.Max(x => x.IncomingAmountTotal));
                }

            }
            catch (Exception ex)
            {
                string logMessage = $"Could not export transactions. Error: {ex.Message}";
                Log.LogHandling.LogMessageToDisk(logMessage);
                // The new exception carries only the message text; the original exception is not
                // attached as an inner exception.
                throw new Exception(logMessage);
            }

            return convertedValue;
        }

        /// <summary>
        /// Assembles the header, then the item lines, then the payments. Each builder runs database
        /// lookups, and any lookup that finds no value throws out through ExportReceipt.
        /// </summary>
        private WebNetCRMTransactionEnvelope BuildWebNetTransaction(ShoppingCart shoppingCart)
        {
            var envelope = new WebNetCRMTransactionEnvelope();

            // 1) HEADER
            envelope.Header = GetTransactionHeader(shoppingCart);

            // ensure lists are initialized
            if (envelope.Items == null) envelope.Items = new List<WebNetItem>();
            // The lists are created only when the envelope leaves them null, so AddRange always
            // has a list to append to.
            envelope.Items.AddRange(GetTransactionItems(shoppingCart));

            if (envelope.Payments == null) envelope.Payments = new List<WebNetPayment>();
            envelope.Payments.AddRange(GetTransationPayments(shoppingCart));

            return envelope;
        }

        /// <summary>
        /// Go Header
        /// </summary>
        /// <param name="shoppingCart"></param>
        /// <returns></returns>
        private WebNetHeader GetTransactionHeader(ShoppingCart shoppingCart)
        {
            // Fills the receipt-level fields. The reason and sign come from TransactionSign, and
            // the cashier, order number and ClientId come from database lookups and engine
            // settings.
            var header = new WebNetHeader();

            // 4) Dates & times
            DateTime transactionDateTime = shoppingCart.TransactionDateTime;
            string date = transactionDateTime.ToString("yyyyMMdd", culture);
            string time = transactionDateTime.ToString("HHmmss", culture);

            string reason = "VE";
            // A negative TransactionSign marks a return ("RE"); zero or positive stays a sale
            // ("VE"). The amount sign uses ">0", so a sign of 0 gives "-".
            if (shoppingCart.TransactionSign < 0)
                reason = "RE";

            string  amountSign = shoppingCart.TransactionSign > 0 ? "+" : "-";
            // The total is sent unsigned and rounded to two decimals with the separate sign
            // carrying the direction, e.g. -12.346 with a negative TransactionSign gives 12.35 and
            // "-". Math.Round uses banker's rounding at exact midpoints, so 12.345 gives 12.34.
            decimal amount = Math.Round(Math.Abs(shoppingCart.TotalNetValueVatIncluded), 2);

            decimal amountDis = amount;
            // When the first cart item's product code equals the ANTICIPO code, AmountDis is sent
            // as 0; otherwise it equals Amount. The first item is read without an empty-cart
            // check.
            if (shoppingCart.Items.FirstOrDefault().ProductCode == "ANTICIPO")
                amountDis = 0;
            
            string amountSignDis = amountSign;
            int cashier = 1;
            // The cashier's UserCode is looked up by user Oid, and the lookup throws when no row
            // exists. The fallback 1 is used only when the stored code is not an integer.
            if (int.TryParse(GetValueFromDatabase("UserCode", "SecuritySystemUser", "Oid", shoppingCart.CashierUserId.ToString(), null, null), out int parsedCashier))
                cashier = parsedCashier;
            string card = shoppingCart.PaybackCard.CardNumber;
            string extOrderNum = null;
            // The order number is looked up only for a non-null, non-empty OrderId; otherwise
            // ExtOrderNum is sent as null.
            if (shoppingCart.OrderId != null && shoppingCart.OrderId != Guid.Empty)
                extOrderNum = GetValueFromDatabase("OrderNumber", "Orders", "OrderId", shoppingCart.OrderId.ToString());
            string fiscalCode = shoppingCart.ClientFiscalCode;
            int receiptFiscalNumber = shoppingCart.ReceiptFiscalNumber;

            // ClientId is the value read from store settings in the constructor.
            header.ClientId = ClientId;                       // Int32, required
            header.Store = shoppingCart.StoreCode;            // from the shopping cart
            header.Date = date;                               // yyyyMMdd
            header.Time = time;                               // HHmmss
            header.Till = shoppingCart.CashRegister;          // same as cashRegister
            header.Receipt = shoppingCart.TransactionNumber;  // transactionNumber
            header.Cashier = cashier;                         // cashier user ID

            header.Card = card;                               // must be the card number
            header.FiscalCode = fiscalCode;
            header.Reason = reason;
            header.Amount = amount;                          // total value as decimal => e.g. 50.00
            header.SignAmount = amountSign;                  // "+" or "-"
            header.AmountDis = amountDis;                    // discount portion at transaction level
            header.SignAmountDis = amountSignDis;            // "+" or "-"
            header.ReservId = null;                          // not used for simple sale
            header.Company = null;                           // e.g. "F"
            header.Employee = cashier.ToString();            // cashier code
            header.ExtOrderNum = extOrderNum;  // your order/basket#

            return header;
        }

        /// <summary>
        /// Returns the first column of the first row matching one or two equality filters. Filter
        /// values are sent as SQL parameters, while the column, table and filter names are inserted
        /// as text. It throws when no row matches or the value is DBNull, and every exception is
        /// wrapped with the column name.
        /// </summary>
        private string GetValueFromDatabase(string column, string tableName, string parameterName1, string parameterValue1, string parameterName2 = null, string parameterValue2 = null)
        {
            string value = "";
            using (SqlConnection connection = new SqlConnection(RemoteConnectionString))
            {
                try
                {
                    // Open the connection
                    connection.Open();

                    // Construct the SQL query
                    string query = $"SELECT {column} FROM {tableName} WHERE {parameterName1} = @Param1";
                    // The second filter is applied only when both its name and value are
                    // non-empty; the same check decides whether @Param2 is added below.
                    if (!string.IsNullOrEmpty(parameterName2) && !string.IsNullOrEmpty(parameterValue2))
                        query += $" AND {parameterName2} = @Param2";

                    // Create a command object with the query and connection
                    using (SqlCommand command = new SqlCommand(query, connection))
                    {
                        // Add the parameters to the command
                        command.Parameters.AddWithValue("@Param1", parameterValue1);
                        if (!string.IsNullOrEmpty(parameterName2) && !string.IsNullOrEmpty(parameterValue2))
                            command.Parameters.AddWithValue("@Param2", parameterValue2);

                        // ExecuteScalar returns null when no row matches, and DBNull when the row
                        // exists but the column is NULL; both count as not found.
                        object result = command.ExecuteScalar();
                        if (result == null || result == DBNull.Value)
                            throw new Exception($"{column} not found in {tableName} for {parameterName1} = {parameterValue1}" + (parameterName2 != null ? $" and {parameterName2} = {parameterValue2}" : ""));

                        value = result.ToString();
                    }
                }
                catch (Exception ex)
                {
                    throw new Exception($"FidelityEngine cannot get the value for column {column}: {ex.Message}", ex);
                }
            }
            return value;
        }

        /// <summary>
        /// Builds the item lines. First comes one zero-priced group line per distinct parent order
        /// detail, then each cart item followed by its discount lines. Group ids are numbered from
        /// 1 in first-seen order, e.g. items with parents A, A, B and none give group lines A=1 and
        /// B=2, and item GroupIds 1, 1, 2 and 0.
        /// </summary>
        private List<WebNetItem> GetTransactionItems(ShoppingCart shoppingCart)
        {
            var items = new List<WebNetItem>();

            int merchCategoryId = 0;
            Dictionary<Guid, int> ParentProducts = new Dictionary<Guid, int>();

            // Group lines are created only when at least one item has a non-empty
            // ParentOrderDetailId.
            if (shoppingCart.Items.Where(x => x.ParentOrderDetailId != Guid.Empty).Count() > 0)
            {
                foreach (Guid productId in shoppingCart.Items
                     .Where(x => x.ParentOrderDetailId != Guid.Empty)
                     .Select(x => x.ParentOrderDetailId)
                     .Distinct())
                {
                    // The counter is incremented before use, so group ids start at 1, and 0 is
                    // left for items without a parent.
                    merchCategoryId++;
                    ParentProducts.Add(productId, merchCategoryId);

                    // Each group line takes its product code from the parent order detail and its
                    // description from that product's name, so three lookups run per parent.
                    string prodCode = GetValueFromDatabase("ProductCode", "OrderDetails", "OrderDetailId", productId.ToString());

                    string vatId = GetValueFromDatabase("VatId", "OrderDetails", "OrderDetailId", productId.ToString());
                    // The VAT code and department for a group line are filtered by both VatId and
                    // the cart's CountryId.
                    string vat = GetValueFromDatabase("Code", "CountryVats", "VatId", vatId, "CountryId", shoppingCart.CountryId.ToString());

                    string itemType = "VE";
                    if (shoppingCart.TransactionSign < 0)
                        itemType = "RE";

                    // A department that is not an integer leaves fiscalPrinterDepartment at 0.
                    string department = GetValueFromDatabase("FiscalPrinterDepartment", "CountryVats", "VatId", vatId, "CountryId", shoppingCart.CountryId.ToString());
                    int.TryParse(department, out int fiscalPrinterDepartment);

                    WebNetItem item = new WebNetItem
                    {
                        Type = itemType,                  // e.g. "VE"
                        Barcode = null,                      // or actual barcode
                        ItemCode = 0,                      // or real internal ID if you have it
                        ItemVar = 0,                          // or subcode
                        ItemCodExt = prodCode,             // or real codExt
                        Description = GetValueFromDatabase("Name", "Products", "Code", prodCode), // e.g. from cart.ProdMerchName

                        Qty = 1,
                        UnitPrice = 0,
                        TotalPrice = 0,
                        Department = fiscalPrinterDepartment,
                        Vat = vat,                        // your vat code, e.g. "22%" or "A"
                        PromoId = "",                      // maybe a promotion ID
                        IsDiscountable = true,
                        GroupId = merchCategoryId
                    };

                    items.Add(item);
                }
            }
      
            // all products
            foreach (var product in shoppingCart.Items)
            { 
                // Item type follows the same rule as the header reason: "RE" for a negative
                // TransactionSign, otherwise "VE".
                string itemType = "VE";
                if (shoppingCart.TransactionSign < 0)
                    itemType = "RE";

                // The main line's VAT code is read from Vats by VatId alone, while its department
                // below also filters on CountryId.
                string vat = GetValueFromDatabase("Code", "Vats", "VatId", product.VatId.ToString());

                int.TryParse(GetValueFromDatabase("FiscalPrinterDepartment", "CountryVats", "VatId",
                    product.VatId.ToString(), "CountryId", shoppingCart.CountryId.ToString()), out int fiscalPrinterDepartment);

                // Main product line
                var item = new WebNetItem
                {
                    Type = itemType,                  // e.g. "VE"
                    Barcode = null,                      // or actual barcode
                    ItemCode = 0,                      // or real internal ID if you have it
                    ItemVar = 0,                          // or subcode
                    ItemCodExt = product.ProductCode,             // or real codExt
                    Description = product.ProductName, // e.g. from cart.ProdMerchName

                    Qty = Math.Abs(product.Quantity),                              // as decimal
                    UnitPrice = product.GrossUnitValueVatIncluded,          // unit price for 1 item
                    TotalPrice = product.GrossUnitValueVatIncluded * Math.Abs(product.Quantity),    // total for the line
                    Department = fiscalPrinterDepartment,
                    Vat = vat,                        // your vat code, e.g. "22%" or "A"
                    PromoId = "",                      // maybe a promotion ID
                    IsDiscountable = true,
                    GroupId = ParentProducts.TryGetValue(product.ParentOrderDetailId, out merchCategoryId) ? merchCategoryId : 0
                };

                // Add line-level discount items (secondo description WebNet CRM transactions)
                var itemDiscountsList = new List<WebNetItem>();
                // Each effect on the item adds one "SC" line after the item, and the discount
                // value is multiplied by TransactionSign, e.g. a RowDiscountValue of 2.50 on a
                // return gives -2.50.
                foreach (Effect effect in product.Effects)
                {
                    // Add the discountitem
                    string effectType = "SC";

                    string PromoId = "";
                    // The promo code comes from Promotions when the effect has a PromotionId,
                    // otherwise from DiscountCauses by DiscountCauseId.
                    if (effect.PromotionId != null)
                        PromoId = GetValueFromDatabase("Code", "Promotions", "PromotionId", effect.PromotionId.ToString());
                    else
                        PromoId = GetValueFromDatabase("Code", "DiscountCauses", "DiscountCauseId", effect.DiscountCauseId.ToString());

                    WebNetItem discountItem = new WebNetItem()
                    {
                        Type = effectType,                  // "SC"
                        Barcode = null,                      // or actual barcode
                        ItemCode = 0,                      // or real internal ID if you have it
                        ItemVar = 0,                          // or subcode
                        ItemCodExt = product.ProductCode,             // or real codExt
                        Description = product.ProductName, // e.g. from cart.ProdMerchName

                        Qty = 1,                              // as decimal
                        UnitPrice = effect.RowDiscountValue * shoppingCart.TransactionSign,          // unit price for 1 item
                        TotalPrice = effect.RowDiscountValue * shoppingCart.TransactionSign,    // total for the line
                        Department = fiscalPrinterDepartment,
                        Vat = vat,                        // your vat code, e.g. "22%" or "A"
                        PromoId = PromoId,                      // maybe a promotion ID
                        IsDiscountable = false,
                        GroupId = ParentProducts.TryGetValue(product.ParentOrderDetailId, out merchCategoryId) ? merchCategoryId : 0
                    };

                    itemDiscountsList.Add(discountItem);
                }

                // The main line is added before its discounts, so each discount follows the
                // product it belongs to.
                items.Add(item);
                items.AddRange(itemDiscountsList);
            }

            return items;
        }

        /// <summary>
        /// Produces one payment entry per cart payment, in cart order. Each payment type is mapped
        /// to its ExternalCode in PosPaymentTypes, and the lookup throws if the type has none.
        /// </summary>
        private List<WebNetPayment> GetTransationPayments(ShoppingCart shoppingCart)
        {
            var paymentsList = new List<WebNetPayment>();
            foreach (var payment in shoppingCart.Payments)
            {
                string paymentCode = payment.PaymentTypeCode;
                string paymentDescription = payment.Name;
                decimal amount = payment.Amount;

                // The amount is copied as stored in the cart, and the direction is sent in Sign,
                // which follows the same ">0" rule as the header.
                string sign = shoppingCart.TransactionSign > 0 ? "+" : "-";
                int? qty = 1;

                paymentsList.Add(new WebNetPayment
                {
                    Code = GetValueFromDatabase("ExternalCode", "PosPaymentTypes", "Code", payment.PaymentTypeCode),
                    Description = paymentDescription,
                    Amount = amount,
                    Sign = sign,
                    Qty = qty,
                });
            }

            return paymentsList;

        }

        /// <summary>
        /// Reads points and status for a barcode from the CRM. Errors returned by the CRM become
        /// Error responses, but exceptions from the client are not caught here.
        /// </summary>
        public override FidelityResponse GetCardInfo(string barcode)
        {
            var response = _apiClient.GetCard(barcode: barcode);

            if (response.Response != 0)
                return new FidelityResponse() { Error = new Error { Code = response.Response.ToString(), SystemErrorMessage = $"CRM returned error code {response.Response}", UserFriendlyMessage = "Error getting contact from CRM" } };

            // Get the first card 
            var card = response.Cards.FirstOrDefault(c => c.ResponseCard == 0);
            if (card == null)
                return new FidelityResponse { Error = new Error { Code = "NOTFOUND", SystemErrorMessage = "The card barcode was not found", UserFriendlyMessage = "The card barcode was not found" } };

            // Get the campaign
            var card2 = response.Cards.FirstOrDefault(c => c.ResponseCard == 0) ?? response.Cards[0];
            // get the first campaign that is a purchase campaign, in other case the first campaign in th list cards
            var campaign = card2.Campaign?.FirstOrDefault(c => c.Type == "P") ?? card2.Campaign?.FirstOrDefault();


            // calcualte the balance
            int availablePoints = 0;
            // Balance is converted to int, and the same value is reported as both available and
            // total points, with nothing blocked.
            if (campaign?.Balance != null)
            {
                availablePoints = System.Convert.ToInt32(campaign?.Balance);
            }
            // get the description of the card iinf there is
            string description = null;
            if (campaign?.Description != null)
                description = campaign.Description;

            // The card is Active only when its Status is exactly "A"; any other value, including
            // null, gives Inactive.
            return new FidelityResponse()
            {
                CardInfo = new CardInfo()
                {
                    AvailablePointsAmount = availablePoints,
                    BlockedPointsAmount = 0,
                    CardStatus = card2.Status == "A" ? CardStatus.Active : CardStatus.Inactive,
                    FidelityStatus = description,
                    TotalPointsAmount = availablePoints
                }
            };
        }

        /// <summary>
        /// Promotion events, redemptions and reversals are not offered by this engine and throw
        /// NotSupportedException.
        /// </summary>
        public override FidelityResponse ProcessPromotionEvent(ShoppingCart shoppingCart, int pointsAmount)
        {
           throw new NotSupportedException();
        }

        public override FidelityResponse RedeemPoints(string authentication, int pointsAmount, decimal totalAmount, decimal totalVatValue, int transactionNumber, DateTime transactionDateTime, Guid? iposReceiptId)
        {
            throw new NotSupportedException();
        }

        public override FidelityResponse RefundPromotionEvent(ShoppingCart shoppingCart, int pointsAmount)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// A refund runs the same export as AddPoints. A negative TransactionSign on the cart turns
        /// the header reason and item types into "RE" and the signs into "-".
        /// </summary>
        public override FidelityResponse RefundPurchaseEvent(ShoppingCart shoppingCart, int pointsAmount)
        {
            int pointsAdjustment = 0;

            // EXPORT RECEIPT
            pointsAdjustment = (int)ExportReceipt(shoppingCart);

            // Return adjusted points
            return new FidelityResponse() { CardInfo = new CardInfo { PointsAdjustment = pointsAdjustment } };
        }

        public override FidelityResponse ReverseCollectEvent(string cardNumber, int collectionNumber, DateTime collectionDateTime)
        {
            throw new NotSupportedException();
        }

        public override FidelityResponse ReverseRedemption(int redemptionNumber, DateTime redemptionDateTime)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Looking up a loyalty contact from an existing Contact is not offered; contacts come only
        /// from GetContact by barcode.
        /// </summary>
        public override FidelityResponse GetLoyaltyContact(Contact contact)
        {
            throw new NotSupportedException();
        }
    }
}
