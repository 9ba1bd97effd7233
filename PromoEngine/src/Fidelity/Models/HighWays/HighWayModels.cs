/*
 * Request and response shapes for a loyalty web service covering card activation, digital card
 * activation, user registration, sales and returns, plus error and wallet replies. Request classes
 * take their values through constructors and use their property names, or JsonProperty names on
 * RegisterUserRequest, as JSON keys. Most response classes map JSON keys onto PascalCase
 * properties through JsonProperty and have parameterless constructors. SellRequest, ReturnRequest
 * and both sale and return responses share Cart lines, and the responses share Promo entries.
 * HWSErrorResponse holds the only logic, folding two error-message forms into one array.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;

namespace PromoEngine.Fidelity.Models.HighWays
{
    /// <summary>
    /// Identifies a sale by store, counter and transaction number. The constructor takes the
    /// transaction number first, unlike the property order, and arguments bind by position.
    /// </summary>
    public class ActivateRequest
    {
        public string store_code { get; set; }
        public string counter_code { get; set; }
        public string transaction_number { get; set; }
        public ActivateRequest(string transactionNumber, string storeCode, string counterCode)
        {
            this.transaction_number = transactionNumber;
            this.store_code = storeCode;
            this.counter_code = counterCode;
        }
    }


    /// <summary>
    /// Card status reply with every date kept as a string, so no date format is enforced when it is
    /// read.
    /// </summary>
    public class ActivateResponse
    {
        public string code {  get; set; }
        public string state { get; set; }
        public string activationDate { get; set; }
        public string lastUseDate { get; set; }
        public string expireDate { get; set; }

        public ActivateResponse() { }
    }

    /// <summary>
    /// Same five keys as ActivateResponse, mapped to PascalCase properties by JsonProperty.
    /// </summary>
    public class DetailsLoyaltyCardResponse
    {
        [JsonProperty("code")]
        public string Code { get; set; }

        [JsonProperty("state")]
        public string State { get; set; }

        [JsonProperty("activationDate")]
        public string ActivationDate { get; set; }

        [JsonProperty("lastUseDate")]
        public string LastUseDate { get; set; }

        [JsonProperty("expireDate")]
        public string ExpireDate { get; set; }
        public DetailsLoyaltyCardResponse() { }
    }

    /// <summary>
    /// With the two-argument constructor store_code stays null; the three-argument one sets it.
    /// </summary>
    public class DigitalActivateRequest
    {
        public string ean { get; set; }
        public string email { get; set; }
        public string store_code { get; set; }

        public DigitalActivateRequest(string ean, string email)
        {
            this.ean = ean;
            this.email = email;
        }

        public DigitalActivateRequest(string ean, string email, string activationStoreCode)
        {
            this.ean = ean;
            this.email = email;
            this.store_code = activationStoreCode;
        }
    }

    /// <summary>
    /// Error reply whose text can come either as a single message string or as an array; Messages
    /// exposes both forms as one array.
    /// </summary>
    public class HWSErrorResponse
    {
        [JsonProperty("internalCode")]
        public string ErrorCode { get; set; }

        /// <summary>
        /// These backing properties are private, yet Json.NET still fills them because they carry
        /// JsonProperty.
        /// </summary>
        [JsonProperty("messages")]
        private string[] messages { get; set; }

        [JsonProperty("message")]
        private string message { get; set; }

        public string[] Messages
        {
            // When no array was read, the single message is wrapped. Messages is therefore never
            // null, but it holds one null element if neither key was present.
            get { return messages != null ? messages : new string[] { message }; }
        }

        /// <summary>
        /// Some replies put an array under message, a key mapped to a string, so that key is
        /// renamed to messages before parsing. For example, {"message":["a","b"]} becomes
        /// {"messages":["a","b"]}, and Messages returns both. Null content throws at Contains.
        /// </summary>
        public static HWSErrorResponse DeserializeErrorResponse(string content)
        {
            if (content.Contains("message\":["))
            {
                content = content.Replace("\"message\":[", "\"messages\":[");
            }

            return JsonConvert.DeserializeObject<HWSErrorResponse>(content);
        }
    }

    /// <summary>
    /// Registration body with every key set by JsonProperty. The three consents are plain bools, so
    /// an unset consent is false rather than absent.
    /// </summary>
    public class RegisterUserRequest
    {

        [JsonProperty("email")]
        public string Email { get; set; }

        [JsonProperty("loyaltyCardCode")]
        public string LoyaltyCardCode { get; set; }

        [JsonProperty("firstname")]
        public string Firstname { get; set; }

        [JsonProperty("lastname")]
        public string Lastname { get; set; }

        [JsonProperty("fiscalCode")]
        public string FiscalCode { get; set; }

        /// <summary>
        /// Birthday is a string, so its format is whatever the caller supplies.
        /// </summary>
        [JsonProperty("birthday")]
        public string Birthday { get; set; }

        [JsonProperty("address")]
        public string Address { get; set; }

        [JsonProperty("civicNumber")]
        public string CivicNumber { get; set; }

        [JsonProperty("zipCode")]
        public string ZipCode { get; set; }

        [JsonProperty("city")]
        public string City { get; set; }

        [JsonProperty("province")]
        public string Province { get; set; }

        [JsonProperty("tcConsent")]
        public bool TcConsent { get; set; }

        [JsonProperty("marketing")]
        public bool MarketingConsent { get; set; }

        [JsonProperty("profilation")]
        public bool ProfilationConsent { get; set; }

        [JsonProperty("gender")]
        public string Gender { get; set; }

        /// <summary>
        /// The parameters begin with the names, then email and card code, which differs from the
        /// property order; arguments bind by position.
        /// </summary>
        public RegisterUserRequest(string firstname, string lastname, string email, string loyaltyCardCode, string fiscalCode, 
            string birthday, string address, string civicNumber, string zipCode, string city, string province, bool tcConsent, 
            bool marketing, bool profilation, string gender)
        {
            Email = email;
            LoyaltyCardCode = loyaltyCardCode;
            Firstname = firstname;
            Lastname = lastname;
            FiscalCode = fiscalCode;
            Birthday = birthday;
            Address = address;
            CivicNumber = civicNumber;
            ZipCode = zipCode;
            City = city;
            Province = province;
            TcConsent = tcConsent;
            MarketingConsent = marketing;
            ProfilationConsent = profilation;
            Gender = gender;
        }

    }

    /// <summary>
    /// Registration reply whose keys match the lower-case property names directly.
    /// </summary>
    public class RegisterUserResponse
    {
        public string id { get; set; }
        public string token { get; set; }
        public RegisterUserResponse() {}
    }

    /// <summary>
    /// Carries the same fields as SellRequest plus return_number, without coupons, payments or
    /// issued voucher fields. The totals are decimals, so amounts keep exact cents.
    /// </summary>
    public class ReturnRequest
    {
        public string loyalty { get; set; }
        public string store_code { get; set; }
        public string counter_code { get; set; }
        /// <summary>
        /// date and hour are separate strings, so their formatting is left to the caller.
        /// </summary>
        public string date { get; set; }
        public string hour { get; set; }
        public string transaction_number { get; set; }
        public string return_number { get; set; }
        public decimal total { get; set; }
        public decimal total_promo { get; set; }
        public List<Cart> cart { get; set; }

        public ReturnRequest(string loyalty, string storeCode, string counterCode, string date, string hour, string transactionNumber, string returnNumber, decimal total, decimal totalPromo, List<Cart> cart)
        {
            this.loyalty = loyalty;
            this.store_code = storeCode;
            this.counter_code = counterCode;
            this.date = date;
            this.hour = hour;
            this.transaction_number = transactionNumber;
            this.return_number = returnNumber;
            this.total = total;
            this.total_promo = totalPromo;
            this.cart = cart;
        }
    }

    /// <summary>
    /// Unlike the other classes here, ReturnResponse has no access modifier, so it is internal to
    /// this assembly.
    /// </summary>
    class ReturnResponse
    {
        [JsonProperty("store_code")]
        public string StoreCode { get; set; }

        [JsonProperty("counter_code")]
        public string CounterCode { get; set; }

        [JsonProperty("transaction_number")]
        public string TransactionNumber { get; set; }

        [JsonProperty("return_number")]
        public string ReturnNumber { get; set; }

        [JsonProperty("loyalty")]
        public string Loyalty { get; set; }

        [JsonProperty("total")]
        public decimal Total { get; set; }

        [JsonProperty("total_promo")]
        public decimal TotalPromo { get; set; }

        [JsonProperty("promo")]
        public List<Promo> Promo { get; set; }

        [JsonProperty("cart")]
        public List<Cart> Cart { get; set; }

        public ReturnResponse() { }
    }

    /// <summary>
    /// coupons carries bare code strings, while SellResponse returns Coupon objects that also hold
    /// a value.
    /// </summary>
    public class SellRequest
    {
        public string loyalty { get; set; }
        public string store_code { get; set; }
        public string counter_code { get; set; }
        public string date { get; set; }
        public string hour { get; set; }
        public string transaction_number { get; set; }
        public decimal total { get; set; }
        public decimal total_promo { get; set; }
        public List<string> coupons { get; set; }

        public List<Cart> cart { get; set; }
        public List<Payment> payments { get; set; }

        public string issuedVoucherCode { get; set; }
        public string issuedVoucherType { get; set; }

        public SellRequest(string loyalty, string storeCode, string counterCode, string date, string hour, string transactionNumber, decimal total, decimal totalPromo, List<Cart> cart, List<string> coupons, List<Payment> payments, string issuedVoucherCode, string issuedVoucherType)
        {
            this.loyalty = loyalty;
            this.store_code = storeCode;
            this.counter_code = counterCode;
            this.date = date;
            this.hour = hour;
            this.transaction_number = transactionNumber;
            this.total = total;
            this.total_promo = totalPromo;
            this.cart = cart;
            this.coupons = coupons;
            this.payments = payments;
            this.issuedVoucherCode = issuedVoucherCode;
            this.issuedVoucherType = issuedVoucherType;
        }
    }
    /// <summary>
    /// Cart has no parameterless constructor. When a response is read, Json.NET builds each line
    /// through this single public constructor, matching keys to parameter names, which equal the
    /// property names.
    /// </summary>
    public class Cart
    {
        public string code { get; set; }
        public string description { get; set; }
        public string category { get; set; }
        public string subcategory { get; set; }
        public decimal quantity { get; set; }
        public string ean { get; set; }
        public decimal value { get; set; }

        public Cart(string code, string description, string category, string subcategory, decimal quantity, string ean, decimal value)
        {
            this.code = code;
            this.description = description;
            this.category = category;
            this.subcategory = subcategory;
            this.quantity = quantity;
            this.ean = ean;
            this.value = value;
        }
    }
    /// <summary>
    /// Each payment line can carry financing contract data and a redeemed voucher code next to its
    /// code and value.
    /// </summary>
    public class Payment
    {
        public string code { get; set; }
        public string description { get; set; }
        public decimal value { get; set; }
        public string financingContractNumber { get; set; }
        public string financingContractType { get; set; }
        public string financingLoyaltyCardCode { get; set; }
        public string redeemedVoucherCode { get; set; }

        public Payment(string code, string description, decimal value, string financingContractNumber, string financingContractType, string financingLoyaltyCardCode, string redeemedVoucherCode)
        {
            this.code = code;
            this.description = description;
            this.value = value;
            this.financingContractNumber = financingContractNumber;
            this.financingContractType = financingContractType;
            this.financingLoyaltyCardCode = financingLoyaltyCardCode;
            this.redeemedVoucherCode = redeemedVoucherCode;
        }
    }

    /// <summary>
    /// The service's echo of a sale with its results. Lists missing from the JSON are left null,
    /// not empty.
    /// </summary>
    public class SellResponse
    {
        [JsonProperty("store_code")]
        public string StoreCode { get; set; }

        [JsonProperty("counter_code")]
        public string CounterCode { get; set; }

        [JsonProperty("transaction_number")]
        public string TransactionNumber { get; set; }

        [JsonProperty("loyalty")]
        public string Loyalty { get; set; }

        [JsonProperty("total")]
        public decimal Total { get; set; }

        [JsonProperty("total_promo")]
        public decimal TotalPromo { get; set; }

        [JsonProperty("coupons")]
        public List<Coupon> Coupons { get; set; }

        [JsonProperty("promo")]
        public List<Promo> Promo { get; set; }

        [JsonProperty("cart")]
        public List<Cart> Cart { get; set; }

        public SellResponse() { }
    }

    /// <summary>
    /// Points is a decimal, so fractional points are kept.
    /// </summary>
    public class Promo
    {
        [JsonProperty("name")]
        public string Name { get; set; }

        [JsonProperty("points")]
        public decimal Points { get; set; }

        [JsonProperty("transaction_type")]
        public string TransactionType { get; set; }

        public Promo() { }
    }

    /// <summary>
    /// Like Cart, Coupon has only a parameterized constructor whose parameter names equal the JSON
    /// keys, which lets Json.NET build entries of SellResponse.Coupons.
    /// </summary>
    public class Coupon
    {
        public string couponCode { get; set; }
        public decimal couponValue { get; set; }

        public Coupon(string couponCode, decimal couponValue)
        {
            this.couponCode = couponCode;
            this.couponValue = couponValue;
        }
    }

    /// <summary>
    /// Wallet reply: Amount is read as a decimal, and Tipology comes from the key tipology.
    /// </summary>
    public class WalletResponse
    {
        [JsonProperty("amount")]
        public decimal Amount { get; set; }

        [JsonProperty("tipology")]
        public string Tipology { get; set; }

        public WalletResponse() { }
    }
}
