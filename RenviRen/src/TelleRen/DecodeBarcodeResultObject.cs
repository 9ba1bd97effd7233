/*
 * Turns a scanned code into database records: a contact, a decoded fiscal code, an anonymous
 * fidelity card, a receipt, a product or a work order. Each lookup builds a SqlCommand on a new
 * SqlConnection, either a stored procedure or parameterized text. It passes the command to
 * DatabaseOperations.SqlFillDataTable and copies the first row onto a plain object column by
 * column. DBNull columns are skipped, so those properties keep their type defaults. Receipt and
 * work-order lookups call the contact lookup again, passing a contact Guid in string form as the
 * search text, so one scan can run two queries. Decimal prices and rates are usually stored as
 * invariant-culture strings rather than decimals.
 */
using PromoEngine;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Globalization;
using System.Windows.Forms;

namespace TelleRen
{

    /// <summary>
    /// Object to be returned by BarcodeDecoding service
    /// </summary>
    public class DecodeBarcodeResultObject
    {
        /// <summary>
        /// The outer type holds no state of its own; it only groups the nested result types and
        /// their static lookup methods.
        /// </summary>
        public DecodeBarcodeResultObject() { }

        /// <summary>
        /// Contact class
        /// </summary>
        public class Contact
        {
            /// <summary>
            /// The row mapper in GetContactByBarcode overwrites IsLegalPerson only when that column
            /// is non-null, so a null column leaves the contact treated as not a legal person.
            /// </summary>
            public Contact()
            {
                IsLegalPerson = false;
            }

            /// <summary>
            /// Contact identifier
            /// </summary>
            public Guid? ContactId { get; set; }

            /// <summary>
            /// Gets or sets the contact firstname
            /// </summary>
            public string FirstName { get; set; }

            /// <summary>
            /// Gets or sets the contact lastname
            /// </summary>
            public string LastName { get; set; }

            /// <summary>
            /// Contact's complete name
            /// </summary>
            public string FullName
            {
                get
                {
                    // String concatenation treats null as empty, so a missing part still leaves
                    // the separating space: FirstName "Anna" with a null LastName gives "Anna ",
                    // and both null give " ".
                    return this.FirstName + " " + this.LastName;
                }
            }

            public string Email { get; set; }
            public string Mobile { get; set; }
            public string Tel { get; set; }
            public string FiscalCode { get; set; }

            /// <summary>
            /// Gets or sets the VatCode code
            /// </summary>
            public string VatCode { get; set; }

            public string StreetName { get; set; }
            public string StreetNumber { get; set; }
            public string ApartmentNumber { get; set; }

            /// <summary>
            /// Contact's full address
            /// </summary>
            public string Address
            {
                get
                {
                    // Only the street name and number are joined; apartment, city and postal code
                    // are left out. For example, StreetName "Via Roma" and StreetNumber "12" give
                    // "Via Roma 12", and a null number gives "Via Roma ".
                    return StreetName + " " + StreetNumber;
                }
            }

            public string City { get; set; }
            public string PostalCode { get; set; }
            public string RegionCode { get; set; }

            /// <summary>
            /// Nullable, so it stays null when the CountryId column is DBNull, unlike the
            /// non-nullable int fields below, which fall back to 0.
            /// </summary>
            public int? CountryId { get; set; }

            public bool IsLegalPerson { get; set; }
            public int NumericId { get; set; }

            /// <summary>
            /// Gets or sets the external code.
            /// </summary>
            /// <value>The external code.</value>
            public string ExternalCode { get; private set; }

            public bool RestrictedTrafficZone { get; set; }
            public bool Lift { get; set; }
            public string Fax { get; set; }
            public DateTime? BirthDate { get; set; }
            public string BirthCity { get; set; }
            public string Gender { get; set; }
            public string FacebookId { get; set; }
            public string Notes { get; set; }
            public int? CreateStoreId { get; set; }
            /// <summary>
            /// LastPurchaseDate, CreateTime and PublicAdministrativeActivationDate are
            /// non-nullable, so a DBNull column leaves them at DateTime.MinValue. Callers cannot
            /// tell "no date" apart from a real date except by comparing against that value.
            /// </summary>
            public DateTime LastPurchaseDate { get; set; }
            public int DefaultDeliveryAlternativeAddressId { get; set; }
            public DateTime PublicAdministrativeActivationDate { get; set; }
            public string PublicAdministrativeCode { get; set; }
            public int CountryVatId { get; set; }
            public bool? AuthMarketingNotifications { get; set; }
            public bool? AuthMarketingAnalysis { get; set; }
            public bool? AuthSensitiveData { get; set; }
            public DateTime CreateTime { get; set; }
            /// <summary>
            /// Stays null unless the contact row carries a CardBarcode; callers must null-check it
            /// before reading card details.
            /// </summary>
            public FidelityCards FidelityCards { get; set; }
            public string EIDestinationCode { get; set; }

            /// <summary>
            /// Retrieves Contact information based the 
            /// supplied fidelitycard's barcode
            /// </summary>
            /// <param name="barcode"></param>
            /// <returns></returns>
            public static Contact GetContactByBarcode(string barcode)
            {
                //retrieve by barcode
                SqlCommand comm = new("BarcodeDecoderForContacts_1_14_11", new(Defaults.ConnectionString));
                // The same procedure receives real card barcodes from scanners and contact Guid
                // strings from the receipt and work-order lookups, so its search must accept both
                // forms.
                comm.Parameters.Add("@SearchString", SqlDbType.VarChar).Value = barcode;
                // The store id is sent as VarChar here, while the product and work-order text
                // queries send it as Int.
                comm.Parameters.Add("@StoreId", SqlDbType.VarChar).Value = Defaults.StoreId;
                comm.CommandType = CommandType.StoredProcedure;

                DataTable dt = new();
                dt = DatabaseOperations.SqlFillDataTable(comm);

                // Exactly one row is required. Zero rows, or several rows from a search string
                // that matches more than one contact, both yield null rather than an arbitrary
                // pick.
                if (dt.Rows.Count == 1)
                {
                    DataRow dr = dt.Rows[0];

                    Contact c = new();

                    // Each cast is a direct unbox, so the column's SQL type must match the
                    // property exactly: uniqueidentifier for Guid, int for int, bit for bool,
                    // datetime for DateTime. A bigint NumericId, for instance, would throw
                    // InvalidCastException instead of converting.
                    if (dr["ContactId"] != DBNull.Value) c.ContactId = (Guid)dr["ContactId"];
                    if (dr["CreateTime"] != DBNull.Value) c.CreateTime = (DateTime)dr["CreateTime"];
                    if (dr["FirstName"] != DBNull.Value) c.FirstName = (string)dr["FirstName"];
                    if (dr["LastName"] != DBNull.Value) c.LastName = (string)dr["LastName"];
                    if (dr["FiscalCode"] != DBNull.Value) c.FiscalCode = (string)dr["FiscalCode"];
                    if (dr["Email"] != DBNull.Value) c.Email = (string)dr["Email"];
                    if (dr["Tel"] != DBNull.Value) c.Tel = (string)dr["Tel"];
                    if (dr["Mobile"] != DBNull.Value) c.Mobile = (string)dr["Mobile"];
                    if (dr["StreetName"] != DBNull.Value) c.StreetName = (string)dr["StreetName"];
                    if (dr["StreetNumber"] != DBNull.Value) c.StreetNumber = (string)dr["StreetNumber"];
                    if (dr["NumericId"] != DBNull.Value) c.NumericId = (int)dr["NumericId"];
                    // ExternalCode has a private setter, so this mapper inside Contact is the only
                    // place in the code shown here that fills it.
                    if (dr["ExternalCode"] != DBNull.Value) c.ExternalCode = (string)dr["ExternalCode"];
                    if (dr["VatCode"] != DBNull.Value) c.VatCode = (string)dr["VatCode"];
                    if (dr["ApartmentNumber"] != DBNull.Value) c.ApartmentNumber = (string)dr["ApartmentNumber"];
                    if (dr["PostalCode"] != DBNull.Value) c.PostalCode = (string)dr["PostalCode"];
                    if (dr["City"] != DBNull.Value) c.City = (string)dr["City"];
                    if (dr["RegionCode"] != DBNull.Value) c.RegionCode = (string)dr["RegionCode"];
                    // An int column is unboxed and then wrapped into the nullable CountryId.
                    if (dr["CountryId"] != DBNull.Value) c.CountryId = (int)dr["CountryId"];
                    if (dr["RestrictedTrafficZone"] != DBNull.Value) c.RestrictedTrafficZone = (bool)dr["RestrictedTrafficZone"];
                    if (dr["Lift"] != DBNull.Value) c.Lift = (bool)dr["Lift"];
                    if (dr["Fax"] != DBNull.Value) c.Fax = (string)dr["Fax"];
                    if (dr["BirthDate"] != DBNull.Value) c.BirthDate = (DateTime)dr["BirthDate"];
                    if (dr["BirthCity"] != DBNull.Value) c.BirthCity = (string)dr["BirthCity"];
                    if (dr["Gender"] != DBNull.Value) c.Gender = (string)dr["Gender"];
                    if (dr["FacebookId"] != DBNull.Value) c.FacebookId = (string)dr["FacebookId"];
                    if (dr["Notes"] != DBNull.Value) c.Notes = (string)dr["Notes"];
                    if (dr["CreateStoreId"] != DBNull.Value) c.CreateStoreId = (int)dr["CreateStoreId"];
                    if (dr["LastPurchaseDate"] != DBNull.Value) c.LastPurchaseDate = (DateTime)dr["LastPurchaseDate"];
                    if (dr["DefaultDeliveryAlternativeAddressId"] != DBNull.Value) c.DefaultDeliveryAlternativeAddressId = (int)dr["DefaultDeliveryAlternativeAddressId"];
                    // The column names use "PublicAdministration..." while the properties use
                    // "PublicAdministrative..."; renaming either side means changing this mapping.
                    if (dr["PublicAdministrationActivationDate"] != DBNull.Value) c.PublicAdministrativeActivationDate = (DateTime)dr["PublicAdministrationActivationDate"];
                    if (dr["PublicAdministrationCode"] != DBNull.Value) c.PublicAdministrativeCode = (string)dr["PublicAdministrationCode"];
                    if (dr["CountryVatId"] != DBNull.Value) c.CountryVatId = (int)dr["CountryVatId"];
                    // Overrides the constructor's false only when the column is present.
                    if (dr["IsLegalPerson"] != DBNull.Value) c.IsLegalPerson = (bool)dr["IsLegalPerson"];
                    if (dr["AuthMarketingAnalysis"] != DBNull.Value) c.AuthMarketingAnalysis = (bool)dr["AuthMarketingAnalysis"];
                    if (dr["AuthMarketingNotifications"] != DBNull.Value) c.AuthMarketingNotifications = (bool)dr["AuthMarketingNotifications"];
                    // Each marketing and consent flag is a nullable bool, so a DBNull column
                    // leaves it null, meaning "not answered", which is distinct from an explicit
                    // false.
                    if (dr["AuthSensitiveData"] != DBNull.Value) c.AuthSensitiveData = (bool)dr["AuthSensitiveData"];

                    //retrieve FidelityCards data
                    if (dr["CardBarcode"] != DBNull.Value)
                    {
                        // The FidelityCards constructor also creates its FidelityCardTypes object,
                        // which is why the type name, spend amount, enabled flag and discount
                        // below can be written without a null check.
                        c.FidelityCards = new();

                        // The card's ContactId is copied from the same ContactId column as the
                        // contact itself, so both always agree for a contact loaded here.
                        if (dr["ContactId"] != DBNull.Value) c.FidelityCards.ContactId = (Guid)dr["ContactId"];
                        if (dr["CardBarcode"] != DBNull.Value) c.FidelityCards.CardBarcode = (string)dr["CardBarcode"];
                        if (dr["FidelityCardTypeId"] != DBNull.Value) c.FidelityCards.FidelityCardTypeId = (int)dr["FidelityCardTypeId"];
                        if (dr["FidelityCardTypeName"] != DBNull.Value) c.FidelityCards.FidelityCardTypes.Name = (string)dr["FidelityCardTypeName"];
                        // The decimal is stored as text with the invariant culture, so the
                        // separator is always a dot and the scale is kept. For example, 1.50m
                        // becomes "1.50" even on a machine whose culture uses a comma.
                        if (dr["SpendAmountForPoint"] != DBNull.Value) c.FidelityCards.FidelityCardTypes.SpendAmountForPoint = ((decimal)dr["SpendAmountForPoint"]).ToString(CultureInfo.InvariantCulture);
                        // The card type's own enabled flag is kept apart from the individual
                        // card's flag on the next line; a card can be enabled while its type is
                        // disabled, or the other way round.
                        if (dr["IsFidelityCardTypeEnabled"] != DBNull.Value) c.FidelityCards.FidelityCardTypes.IsEnabled = (bool)dr["IsFidelityCardTypeEnabled"];
                        if (dr["IsFidelityCardEnabled"] != DBNull.Value) c.FidelityCards.IsEnabled = (bool)dr["IsFidelityCardEnabled"];
                        // The column FidelityCardTypeDiscountPercent feeds the Discount property,
                        // whereas GetAnonymousFidelityCard fills Discount from a column named
                        // Discount.
                        if (dr["FidelityCardTypeDiscountPercent"] != DBNull.Value) c.FidelityCards.FidelityCardTypes.Discount = (decimal)dr["FidelityCardTypeDiscountPercent"];
                    }

                    // EInvoicing
                    if (dr["EIDestinationCode"] != DBNull.Value) c.EIDestinationCode = (string)dr["EIDestinationCode"];
                    // EIDestinationCode is read after the card block, so it is filled whether or
                    // not the contact has a card.
                    return c;
                }
                else return null;
            }
        }

        /// <summary>
        /// Contact fiscal code class
        /// </summary>
        public class ContactFiscalCode
        {
            /// <summary>
            /// Plain public fields rather than properties. BirthDate is non-nullable and stays
            /// DateTime.MinValue when the procedure returns a null date.
            /// </summary>
            public DateTime BirthDate;
            public string BirthCity;
            public string RegionCode;
            public string Gender;

            /// <summary>
            /// Decode Italian Fiscal Code
            /// </summary>
            /// <param name="barcode"></param>
            /// <returns></returns>
            public static ContactFiscalCode DecodeFiscalCode(string barcode)
            {
                // The scanned text is passed as @FiscalCode and all decoding happens in the
                // procedure; unlike the contact and receipt lookups, no store id is sent.
                SqlCommand comm = new("POSDecodeFiscalCode", new(Defaults.ConnectionString));
                comm.Parameters.Add("@FiscalCode", SqlDbType.VarChar).Value = barcode;
                comm.CommandType = CommandType.StoredProcedure;

                DataTable dt = new();
                dt = DatabaseOperations.SqlFillDataTable(comm);

                // As with contacts, anything other than exactly one decoded row yields null.
                if (dt.Rows.Count == 1)
                {
                    DataRow dr = dt.Rows[0];

                    ContactFiscalCode c = new();

                    if (dr["BirthDate"] != DBNull.Value) c.BirthDate = (DateTime)dr["BirthDate"];
                    if (dr["BirthCity"] != DBNull.Value) c.BirthCity = (string)dr["BirthCity"];
                    // The procedure's Region column is copied into RegionCode.
                    if (dr["Region"] != DBNull.Value) c.RegionCode = (string)dr["Region"];
                    if (dr["Gender"] != DBNull.Value) c.Gender = (string)dr["Gender"];

                    return c;
                }
                else return null;
            }


        }

        /// <summary>
        /// Contact FidelityCards class
        /// </summary>
        public class FidelityCards
        {
            /// <summary>
            /// Gets or sets the CardInfo
            /// </summary>
            public CardInfo CardInfo { get; set; }

            /// <summary>
            /// Contact identifier
            /// </summary>
            public Guid? ContactId { get; set; }


            /// <summary>
            /// Filled from FidelityCardTypeId by both the contact mapper and
            /// GetAnonymousFidelityCard; FidelityCardTypes also has its own FidelityCardTypeId
            /// property, which those mappers leave unset.
            /// </summary>
            public int FidelityCardTypeId { get; set; }
            public string CardBarcode { get; set; }
            public bool IsEnabled { get; set; }
            public int? ActivationStoreId { get; set; }
            public DateTime? ActivationTime { get; set; }
            public DateTime? PendingRequestTime { get; set; }
            public FidelityCardTypes FidelityCardTypes { get; set; }

            /// <summary>
            /// Creating FidelityCardTypes up front lets both mappers assign nested type fields
            /// straight after construction.
            /// </summary>
            public FidelityCards()
            {
                FidelityCardTypes = new();

            }

            /// <summary>
            /// Finds the card type by prefix for a card that is not tied to a contact. A type
            /// matches when the first LEN(Prefix) characters of the card number equal its Prefix:
            /// prefix "29" matches "2912345", because LEFT("2912345", 2) is "29". Unlike the other
            /// lookups, this method throws instead of returning null.
            /// </summary>
            public static FidelityCards GetAnonymousFidelityCard(string barcode)
            {
                //retrieve by barcode
                SqlCommand comm = new SqlCommand("SELECT * FROM FidelityCardTypes WHERE LEFT(@CardNumber, LEN(Prefix)) = Prefix", new(Defaults.ConnectionString));
                // AddWithValue infers the parameter type from the .NET string (nvarchar), whereas
                // the other lookups declare VarChar explicitly.
                comm.Parameters.AddWithValue("@CardNumber", barcode);

                DataTable dt = DatabaseOperations.SqlFillDataTable(comm);

                // Exactly one matching type is required. No match throws, and so do overlapping
                // prefixes such as "2" and "29", which both match "2912345" and return two rows.
                if (dt.Rows.Count == 1)
                {
                    DataRow dr = dt.Rows[0];

                    FidelityCards fc = new();
                    // The card keeps the scanned barcode as-is, and ContactId stays null because
                    // no contact is looked up.
                    fc.CardBarcode = barcode;
                    // These casts have no DBNull checks, so FidelityCardTypeId, Name,
                    // SpendAmountForPoint, IsEnabled and Discount must all be non-null in the
                    // matched row, or an InvalidCastException is thrown.
                    fc.FidelityCardTypeId = (int)dr["FidelityCardTypeId"];
                    fc.FidelityCardTypes.Name = (string)(dr)["Name"];
                    fc.FidelityCardTypes.SpendAmountForPoint = ((decimal)dr["SpendAmountForPoint"]).ToString(CultureInfo.InvariantCulture);
                    fc.FidelityCardTypes.IsEnabled = (bool)dr["IsEnabled"];
                    fc.FidelityCardTypes.Discount = (decimal)dr["Discount"];
                    // The card itself is marked enabled whatever the type's IsEnabled value read
                    // above.
                    fc.IsEnabled = true;
                    return fc;
                }
                else
                    throw new Exception("Cannot find the Fidelity card type for barcode " + barcode);
            }
        }

        /// <summary>
        /// FidelityCardTypes class
        /// </summary>
        public class FidelityCardTypes
        {
            public FidelityCardTypes()
            {
            }
            public int FidelityCardTypeId { get; set; }
            public string Name { get; set; }
            public int? CompanyId { get; set; }
            /// <summary>
            /// Held as an invariant-culture string, for example "1.50", rather than as a decimal.
            /// </summary>
            public string SpendAmountForPoint { get; set; }
            /// <summary>
            /// A decimal; the contact path fills it from FidelityCardTypeDiscountPercent, the
            /// anonymous path from the Discount column.
            /// </summary>
            public decimal Discount { get; set; }
            public bool IsEnabled { get; set; }
            public int? FidelityRedemptionTypeId { get; set; }
            public string Code { get; set; }
            public bool IsDefault { get; set; }
            public int? MaxAllowedPointsPerTransaction { get; set; }
            public string RepositoryType { get; set; }
            /// <summary>
            /// Corresponds to the FidelityCardTypes table column that GetAnonymousFidelityCard
            /// compares against the start of a card number.
            /// </summary>
            public string Prefix { get; set; }
        }

        /// <summary>
        /// Receipt class
        /// </summary>
        public class Receipt
        {
            public Receipt()
            {
            }

            /// <summary>
            /// Identifier of the StoreId
            /// where the receipt was issued
            /// </summary>
            public int StoreId { get; set; }

            /// <summary>
            /// Name of the store where the
            /// receipt was issued.
            /// </summary>
            public string StoreName { get; set; }

            /// <summary>
            /// Register's number of the CashRegister 
            /// wher the receipt was issued
            /// </summary>
            public int CashRegister { get; set; }
            /// <summary>
            /// Holds whatever datetime the procedure returns for Day; the code does not strip the
            /// time of day.
            /// </summary>
            public DateTime Day { get; set; }

            /// <summary>
            /// Unique identifier of the Receipt
            /// </summary>
            public Guid ReceiptId { get; set; }

            /// <summary>
            /// Number of the receipt within the cash register day (starting at 1)
            /// </summary>
            public int ReceiptNumber { get; set; }

            /// <summary>
            /// Total amount of the transaction.
            /// </summary>
            public string TotalAmount { get; set; }

            /// <summary>
            /// Total discounts applied on the sales
            /// without promotion
            /// </summary>
            public string DiscountValue { get; set; }

            /// <summary>
            /// The orderid where the receipt was paid if the receipt 
            /// was generated using Extended Sale
            /// </summary>
            public Guid OrderId { get; set; }

            /// <summary>
            /// If the transaction includes account rows the value is 1
            /// </summary>
            public int IsAccount { get; set; }

            /// <summary>
            /// -1 for refund, 1 for sale
            /// </summary>
            public int TransactionSign { get; set; }

            /// <summary>
            /// Gets or sets the contact identifier
            /// associated with the receipt
            /// </summary>
            public Guid ContactId { get; set; }

            /// <summary>
            /// Gets or sets the receipt CompanyId
            /// </summary>
            public int ReceiptCompanyId { get; set; }
            /// <summary>
            /// Copied only when the column is non-null; otherwise false.
            /// </summary>
            public bool AllowSendToHealthInsuranceCard { get; set; }

            /// <summary>
            /// Gets or sets the contact object linked to the ContactId
            /// </summary>
            public Contact Contacts2 { get; set; }

            /// <summary>
            /// Gets or sets if the receipt has a lottery code
            /// </summary>
            public bool HasLotteryCode { get; set; }

            /// <summary>
            /// Get the receipt data from a barcode's scan
            /// </summary>
            /// <param name="barcode"></param>
            /// <returns></returns>
            public static Receipt GetReceiptByBarcode(string barcode, string connectionString)
            {
                //retrieve by barcode
                SqlCommand comm = new("BarcodeDecoderForReceipts", new(connectionString));
                // The connection string comes from the caller, but the store id still comes from
                // Defaults, and the nested contact lookup below uses Defaults.ConnectionString.
                comm.Parameters.Add("@SearchString", SqlDbType.VarChar).Value = barcode;
                comm.Parameters.Add("@StoreId", SqlDbType.VarChar).Value = Defaults.StoreId;
                comm.CommandType = CommandType.StoredProcedure;

                DataTable dt = new();
                dt = DatabaseOperations.SqlFillDataTable(comm);

                // Zero rows, or several rows from an ambiguous search string, yield null.
                if (dt.Rows.Count == 1)
                {
                    DataRow dr = dt.Rows[0];

                    Receipt r = new();
                    if (dr["StoreId"] != DBNull.Value) r.StoreId = (int)dr["StoreId"];
                    if (dr["StoreName"] != DBNull.Value) r.StoreName = (string)dr["StoreName"];
                    // The column is unboxed as byte, so it must be a tinyint; the value is then
                    // widened into the int property, for example register 3 stays 3.
                    if (dr["CashRegister"] != DBNull.Value) r.CashRegister = (byte)dr["CashRegister"];
                    if (dr["Day"] != DBNull.Value) r.Day = (DateTime)dr["Day"];
                    if (dr["ReceiptId"] != DBNull.Value) r.ReceiptId = (Guid)dr["ReceiptId"];
                    if (dr["ReceiptNumber"] != DBNull.Value) r.ReceiptNumber = (int)dr["ReceiptNumber"];
                    // Convert.ToDecimal accepts any numeric column type, unlike the direct casts
                    // elsewhere. The result is stored as invariant text, for example 12.5 becomes
                    // "12.5" and -3.20 becomes "-3.20" with the scale kept.
                    if (dr["TotalAmount"] != DBNull.Value) r.TotalAmount = Convert.ToDecimal(dr["TotalAmount"]).ToString(CultureInfo.InvariantCulture);
                    if (dr["DiscountValue"] != DBNull.Value) r.DiscountValue = Convert.ToDecimal(dr["DiscountValue"]).ToString(CultureInfo.InvariantCulture);
                    if (dr["OrderId"] != DBNull.Value) r.OrderId = (Guid)dr["OrderId"];
                    if (dr["IsAccount"] != DBNull.Value) r.IsAccount = (int)dr["IsAccount"];
                    // The value is copied as returned; a refund row is expected to carry -1 and a
                    // sale 1.
                    if (dr["TransactionSign"] != DBNull.Value) r.TransactionSign = (int)dr["TransactionSign"];
                    if (dr["ReceiptCompanyId"] != DBNull.Value) r.ReceiptCompanyId = (int)dr["ReceiptCompanyId"];
                    if (dr["AllowSendToHealthInsuranceCard"] != DBNull.Value) r.AllowSendToHealthInsuranceCard = (bool)dr["AllowSendToHealthInsuranceCard"];
                    if (dr["HasLotteryCode"] != DBNull.Value) r.HasLotteryCode = (bool)dr["HasLotteryCode"];


                    // The contact lookup runs only when the receipt has a ContactId; otherwise
                    // Contacts2 stays null and no second query is made.
                    if (dr["ContactId"] != DBNull.Value)
                    {
                        r.ContactId = (Guid)dr["ContactId"];
                        // Guid.ToString() gives the hyphenated 36-character form, which is sent as
                        // the contact procedure's search string. Contacts2 is null if that
                        // procedure does not return exactly one row.
                        r.Contacts2 = Contact.GetContactByBarcode(r.ContactId.ToString());
                    }

                    return r;
                }
                else return null;
            }
        }

        /// <summary>
        /// Product class
        /// </summary>
        public class ProductObject
        {
            public ProductObject() { }

            /// <summary>
            /// Gets or sets the quantity of the product currently in the transaction.
            /// </summary>
            /// <value>The quantity.</value>
            public int Quantity { get; set; }

            public int StoreId { get; set; }
            public string Product { get; set; }
            public string ProductId { get; set; }
            public string Code { get; set; }
            public string Name { get; set; }
            public string Description { get; set; }
            public string Barcode { get; set; }
            /// <summary>
            /// Raw bytes from a varbinary column; the code does not interpret the image format
            /// here.
            /// </summary>
            public byte[] ImageIcon { get; set; }
            public int StyleId { get; set; }
            public string ColorName { get; set; }
            public string SizeCode { get; set; }
            /// <summary>
            /// SalePrice, Discount, VatRate and WOVatRate are invariant-culture strings made from
            /// decimal columns, so "22.00", not "22,00".
            /// </summary>
            public string SalePrice { get; set; }
            public string Discount { get; set; }
            /// <summary>
            /// Nullable, so null means the view returned no quantity, which is distinct from 0.
            /// </summary>
            public decimal? AvailableStockQuantity { get; set; }
            public decimal? TransitStockQuantity { get; set; }
            public short? FiscalPrinterDepartment { get; set; }
            public int? VatId { get; set; }
            public string VatRate { get; set; }
            public int? WOVatId { get; set; }
            public string WOVatRate { get; set; }
            public string UnitOfMeasure { get; set; }
            /// <summary>
            /// Copied as returned by the view; nothing in this file applies it to Quantity or the
            /// stock values.
            /// </summary>
            public int DecimalPlaces { get; set; }
            public bool IsPriceChangeRequired { get; set; }
            public bool IsPosSaleEnabled { get; set; }
            public bool IsOutOfStockSaleEnabled { get; set; }
            public bool IsWorkOrderSaleEnabled { get; set; }
            public bool IsDiscountEnabled { get; set; }
            public bool MedicalDevice { get; set; }
            public bool HasSerialNumber { get; set; }
            public bool HasLotNumber { get; set; }
            public int? FiscalExpenseTypeId { get; set; }
            public string FiscalExpenseTypeCode { get; set; }
            public int ProductFamilyId { get; set; }
            public string ProductFamilyCode { get; set; }
            public string ProductFamilyName { get; set; }
            public int ProductSubfamilyId { get; set; }
            public string ProductSubfamilyCode { get; set; }
            public string ProductSubfamilyName { get; set; }

            /// <summary>
            /// Gets or sets the usage instructions 
            /// </summary>
            /// <value>The usage instructions.</value>
            public string UsageInstructions { get; set; }

            /// <summary>
            /// Gets or sets the composition extended.
            /// </summary>
            /// <value>The composition extended.</value>
            public string CompositionExtended { get; set; }

            /// <summary>
            /// Gets or sets the weight in grams.
            /// </summary>
            /// <value>The weight in grams.</value>
            public float? WeightInGrams { get; set; }

            /// <summary>
            /// This function converts a Barcode with 13 digits and starting with 0 (presumably scanned with RS232 device)
            /// to its 12 digits without the first zero (presumably scanned with an USB device)
            /// </summary>
            /// <param name="barcode"></param>
            /// <returns></returns>
            private static string NormalizeBarcode(string barcode)
            {
                // The empty string is returned as the signal that no alternate form exists;
                // GetProductByBarcode tests it with IsNullOrEmpty.
                string newBarcode = "";

                // The length check stops Substring from throwing on an empty input. A null barcode
                // is not handled and throws at barcode.Length.
                string firstChar = barcode.Length > 0 ? barcode.Substring(0, 1) : "";//cut to 1
                // Only 13-character codes starting with '0' are shortened; 12-character and other
                // lengths, or a 13-character code starting with another digit, return empty.
                if (barcode.Length == 13 && firstChar == "0")
                {
                    // Takes the 12 characters after the leading zero, for example "0123456789012"
                    // becomes "123456789012".
                    newBarcode = barcode.Substring(1, 12);//cut form the 2 index to the end
                }

                return newBarcode;
            }

            /// <summary>
            /// Retrieves Product information based the 
            /// supplied barcode
            /// </summary>
            /// <param name="barcode"></param>
            /// <returns></returns>
            public static ProductObject GetProductByBarcode(string barcode)
            {
                SqlCommand comm = new();

                string newBarcode = NormalizeBarcode(barcode);

                // When an alternate form exists, one query matches either the scanned or the
                // shortened barcode, so a product stored under the 12-character form is found from
                // a 13-character scan.
                if (!string.IsNullOrEmpty(newBarcode))
                {
                    // TOP 1 with no ORDER BY means that when both forms match different rows, the
                    // query does not decide which row comes back.
                    comm = new("SELECT TOP 1 * FROM WSBarcodeInfo WHERE StoreId = @StoreId AND (Barcode = @Barcode or Barcode = @NewBarcode)", new(Defaults.ConnectionString));
                    comm.Parameters.Add("@NewBarcode", SqlDbType.VarChar).Value = newBarcode;
                }
                else
                    comm = new("SELECT TOP 1 * FROM WSBarcodeInfo WHERE StoreId = @StoreId AND Barcode = @Barcode", new(Defaults.ConnectionString));


                // The store id and original barcode parameters are added after the branch because
                // both query texts use them; @NewBarcode exists only in the first branch.
                comm.Parameters.Add("@StoreId", SqlDbType.Int).Value = Defaults.StoreId;
                comm.Parameters.Add("@Barcode", SqlDbType.VarChar).Value = barcode;
                comm.CommandType = CommandType.Text;

                DataTable dt = DatabaseOperations.SqlFillDataTable(comm);


                // GetProduct returns null for an empty result, so an unknown barcode gives null
                // rather than an exception.
                return GetProduct(dt);
            }

            /// <summary>
            /// Retrieves Product information based the 
            /// supplied style id
            /// </summary>
            /// <param name="styleId"></param>
            /// <returns></returns>
            public static ProductObject GetProductByStyleId(int styleId)
            {
                // GetProduct reads the full column set, including Barcode, by name. WSStyleInfo
                // must therefore expose every column GetProduct reads, or the DataRow indexer
                // throws ArgumentException.
                SqlCommand comm = new("SELECT TOP 1 * FROM WSStyleInfo WHERE StoreId = @StoreId AND StyleId = @StyleId", new(Defaults.ConnectionString));
                comm.Parameters.Add("@StyleId", SqlDbType.Int).Value = styleId;
                comm.Parameters.Add("@StoreId", SqlDbType.Int).Value = Defaults.StoreId;
                comm.CommandType = CommandType.Text;

                DataTable dt = DatabaseOperations.SqlFillDataTable(comm);

                return GetProduct(dt);
            }

            /// <summary>
            /// Retrieves Product information based the 
            /// supplied code.
            /// </summary>
            /// <param name="code"></param>
            /// <returns></returns>
            public static ProductObject GetProductByCode(string code)
            {
                // Same pattern as the style-id lookup, filtered by the product code and the
                // current store.
                SqlCommand comm = new("SELECT TOP 1 * FROM WSStyleInfo WHERE StoreId = @StoreId AND Code = @Code", new(Defaults.ConnectionString));
                comm.Parameters.Add("@StoreId", SqlDbType.Int).Value = Defaults.StoreId;
                comm.Parameters.Add("@Code", SqlDbType.VarChar).Value = code;
                comm.CommandType = CommandType.Text;

                DataTable dt = DatabaseOperations.SqlFillDataTable(comm);

                return GetProduct(dt);
            }


            private static ProductObject GetProduct(DataTable decoderDataTable)
            {
                // A null table or zero rows yields null; otherwise the first row is mapped, which
                // is the only row under the TOP 1 queries above.
                if (decoderDataTable == null || decoderDataTable.Rows.Count == 0)
                    return null;

                DataRow dr = decoderDataTable.Rows[0];

                // The local named barcode holds the product being built.
                ProductObject barcode = new();

                if (dr["StoreId"] != DBNull.Value) barcode.StoreId = (int)dr["StoreId"];
                if (dr["Product"] != DBNull.Value) barcode.Product = (string)dr["Product"];
                if (dr["ProductId"] != DBNull.Value) barcode.ProductId = (string)dr["ProductId"];
                if (dr["Code"] != DBNull.Value) barcode.Code = (string)dr["Code"];
                if (dr["Name"] != DBNull.Value) barcode.Name = (string)dr["Name"];
                if (dr["Description"] != DBNull.Value) barcode.Description = (string)dr["Description"];
                if (dr["Barcode"] != DBNull.Value) barcode.Barcode = (string)dr["Barcode"];
                if (dr["ImageIcon"] != DBNull.Value) barcode.ImageIcon = (byte[])dr["ImageIcon"];
                if (dr["StyleId"] != DBNull.Value) barcode.StyleId = (int)dr["StyleId"];
                if (dr["ColorName"] != DBNull.Value) barcode.ColorName = (string)dr["ColorName"];
                if (dr["SizeCode"] != DBNull.Value) barcode.SizeCode = (string)dr["SizeCode"];
                if (dr["SalePrice"] != DBNull.Value) barcode.SalePrice = ((decimal)dr["SalePrice"]).ToString(CultureInfo.InvariantCulture);
                if (dr["Discount"] != DBNull.Value) barcode.Discount = ((decimal)dr["Discount"]).ToString(CultureInfo.InvariantCulture);
                // Stock quantities go through Convert.ToDecimal, so int, decimal or float columns
                // all work, and they stay decimals rather than strings.
                if (dr["AvailableStockQuantity"] != DBNull.Value) barcode.AvailableStockQuantity = Convert.ToDecimal(dr["AvailableStockQuantity"]);
                if (dr["TransitStockQuantity"] != DBNull.Value) barcode.TransitStockQuantity = Convert.ToDecimal(dr["TransitStockQuantity"]);
                // Unboxed as short, so the column must be smallint.
                if (dr["FiscalPrinterDepartment"] != DBNull.Value) barcode.FiscalPrinterDepartment = (short)dr["FiscalPrinterDepartment"];
                if (dr["VatId"] != DBNull.Value) barcode.VatId = (int)dr["VatId"];
                if (dr["VatRate"] != DBNull.Value) barcode.VatRate = ((decimal)dr["VatRate"]).ToString(CultureInfo.InvariantCulture);
                if (dr["WOVatId"] != DBNull.Value) barcode.WOVatId = (int)dr["WOVatId"];
                if (dr["WOVatRate"] != DBNull.Value) barcode.WOVatRate = ((decimal)dr["WOVatRate"]).ToString(CultureInfo.InvariantCulture);
                if (dr["UnitOfMeasure"] != DBNull.Value) barcode.UnitOfMeasure = (string)dr["UnitOfMeasure"];
                if (dr["DecimalPlaces"] != DBNull.Value) barcode.DecimalPlaces = (int)dr["DecimalPlaces"];
                if (dr["IsPriceChangeRequired"] != DBNull.Value) barcode.IsPriceChangeRequired = (bool)dr["IsPriceChangeRequired"];
                if (dr["IsPosSaleEnabled"] != DBNull.Value) barcode.IsPosSaleEnabled = (bool)dr["IsPosSaleEnabled"];
                if (dr["IsOutOfStockSaleEnabled"] != DBNull.Value) barcode.IsOutOfStockSaleEnabled = (bool)dr["IsOutOfStockSaleEnabled"];
                if (dr["IsWorkOrderSaleEnabled"] != DBNull.Value) barcode.IsWorkOrderSaleEnabled = (bool)dr["IsWorkOrderSaleEnabled"];
                if (dr["IsDiscountEnabled"] != DBNull.Value) barcode.IsDiscountEnabled = (bool)dr["IsDiscountEnabled"];
                if (dr["MedicalDevice"] != DBNull.Value) barcode.MedicalDevice = (bool)dr["MedicalDevice"];
                if (dr["HasSerialNumber"] != DBNull.Value) barcode.HasSerialNumber = (bool)dr["HasSerialNumber"];
                if (dr["HasLotNumber"] != DBNull.Value) barcode.HasLotNumber = (bool)dr["HasLotNumber"];
                if (dr["FiscalExpenseTypeId"] != DBNull.Value) barcode.FiscalExpenseTypeId = (int)dr["FiscalExpenseTypeId"];
                if (dr["FiscalExpenseTypeCode"] != DBNull.Value) barcode.FiscalExpenseTypeCode = (string)dr["FiscalExpenseTypeCode"];
                if (dr["ProductFamilyId"] != DBNull.Value) barcode.ProductFamilyId = (int)dr["ProductFamilyId"];
                if (dr["ProductFamilyCode"] != DBNull.Value) barcode.ProductFamilyCode = (string)dr["ProductFamilyCode"];
                if (dr["ProductFamilyName"] != DBNull.Value) barcode.ProductFamilyName = (string)dr["ProductFamilyName"];
                if (dr["ProductSubfamilyId"] != DBNull.Value) barcode.ProductSubfamilyId = (int)dr["ProductSubfamilyId"];
                if (dr["ProductSubfamilyCode"] != DBNull.Value) barcode.ProductSubfamilyCode = (string)dr["ProductSubfamilyCode"];
                if (dr["ProductSubfamilyName"] != DBNull.Value) barcode.ProductSubfamilyName = (string)dr["ProductSubfamilyName"];
                if (dr["UsageInstructions"] != DBNull.Value) barcode.UsageInstructions = (string)dr["UsageInstructions"];
                if (dr["CompositionExtended"] != DBNull.Value) barcode.CompositionExtended = (string)dr["CompositionExtended"];
                // Unboxing to float? only works on a boxed float, so the column must be SQL real.
                // A SQL float column arrives as double and would throw InvalidCastException.
                if (dr["WeightInGrams"] != DBNull.Value) barcode.WeightInGrams = (float?)dr["WeightInGrams"];
                return barcode;
            }
        }

        /// <summary>
        /// WorkOrder class
        /// </summary>
        public class WorkOrder
        {
            public WorkOrder()
            {
            }

            /// <summary>
            /// Gets or sets the work order's unique identifier
            /// </summary>
            public Guid OrderId { get; set; }
            /// <summary>
            /// Gets or sets the contact unique identifier associated with
            /// the work order
            /// </summary>
            public Guid CreateContactId { get; set; }

            /// <summary>
            /// Retrieves work order information based on barcode
            /// </summary>
            /// <param name="barcode"></param>
            /// <returns></returns>
            public static WorkOrder GetWorkOrderByBarcode(string barcode)
            {
                // Retrieve by barcode
                SqlCommand comm = new("SELECT TOP 1 * FROM Orders WHERE CreateStoreId = @StoreId AND Barcode = @Barcode", new(Defaults.ConnectionString));
                // Only orders whose CreateStoreId equals the current store are found, so a work
                // order created at another store returns null.
                comm.Parameters.Add("@StoreId", SqlDbType.Int).Value = Defaults.StoreId;
                comm.Parameters.Add("@Barcode", SqlDbType.VarChar).Value = barcode;
                comm.CommandType = CommandType.Text;

                DataTable dt = new();
                dt = DatabaseOperations.SqlFillDataTable(comm);

                // TOP 1 caps the result at one row, so this test in practice separates found from
                // not found.
                if (dt.Rows.Count == 1)
                {
                    DataRow dr = dt.Rows[0];

                    WorkOrder w = new();

                    if (dr["OrderId"] != DBNull.Value) w.OrderId = (Guid)dr["OrderId"];
                    if (dr["CreateContactId"] != DBNull.Value) w.CreateContactId = (Guid)dr["CreateContactId"];
                    // Unlike the receipt lookup, the contact lookup always runs. The
                    // CreateContactId Guid string is sent as the search text, and Contact is null
                    // when that procedure does not return exactly one row.
                    w.Contact = Contact.GetContactByBarcode(w.CreateContactId.ToString());
                    return w;
                }
                else return null;
            }

            /// <summary>
            /// Gets or sets the contact details associated with
            /// the work order
            /// </summary>
            public Contact Contact { get; set; }


        }
    }
}
