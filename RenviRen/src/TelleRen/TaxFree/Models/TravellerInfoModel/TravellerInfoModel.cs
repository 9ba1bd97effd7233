/*
 * Models a traveller profile payload: Root holds personal and address data, arrival and departure
 * dates, the travel document, the payment preference, the shop and a token lookup value. The
 * classes are plain property bags with no logic, filled by Json.NET by property name. DateTime and
 * int fields are non-nullable, so a JSON null in any of them makes deserialization throw, and a
 * missing key leaves the default value, such as DateTime.MinValue or 0.
 */
using System;
using System.Collections.Generic;

namespace TelleRen.TaxFree.Models.TravellerInfoModel
{
    public class CreditCard
    {
        public CreditCard()
        {
        }
        /// <summary>
        /// The expiry is split into separate year and month integers, each 0 when absent.
        /// </summary>
        public int ExpirationYear { get; set; }
        public int ExpirationMonth { get; set; }
        public string CreditCardNumber { get; set; }
        public string CreditCardCompany { get; set; }
        public string CreditCardNumberMasked { get; set; }
    }

    public class NonCashMetadata
    {
        public NonCashMetadata()
        {
        }
        public int NCID { get; set; }
        public string MainType { get; set; }
        public string SubType { get; set; }
        public string DisplayValue { get; set; }
    }

    public class PaymentInfo
    {
        public PaymentInfo()
        {
        }
        /// <summary>
        /// Groups a card, a cash-in-store flag, a method id and non-cash metadata; nothing here
        /// keeps these consistent with one another.
        /// </summary>
        public CreditCard CreditCard { get; set; }
        public bool CashInStore { get; set; }
        public int PaymentMethodID { get; set; }
        public NonCashMetadata NonCashMetadata { get; set; }
    }

    public class Root
    {
        public Root()
        {
        }
        public string Zip { get; set; }
        public string LastName { get; set; }
        public string FirstName { get; set; }
        public DateTime DepartureDate { get; set; }
        public int CountryCode { get; set; }
        public string City { get; set; }
        public DateTime ArrivalDate { get; set; }
        public string Address { get; set; }
        public string CountryName { get; set; }
        public string EmailAddress { get; set; }
        public TravellerToken TravellerToken { get; set; }
        public int PassportNumISOCode { get; set; }
        public string Title { get; set; }
        public string IdentityCardNumber { get; set; }
        public DateTime DateOfBirth { get; set; }
        public int ProfileId { get; set; }
        public PaymentInfo PaymentInfo { get; set; }
        public Shop Shop { get; set; }
        public string Gender { get; set; }
        public string State { get; set; }
        public string MobileNumber { get; set; }
        public TravelDocumentResponse TravelDocumentResponse { get; set; }
        public List<object> Campaigns { get; set; }
        public List<object> Prompts { get; set; }
    }

    /// <summary>
    /// Has the same fields as the shop in IssueResult but with PascalCase names, and LegalEntity is
    /// a list rather than an object, so the two types are not interchangeable.
    /// </summary>
    public class Shop
    {
        public Shop() { }
        public string ShopLegacyID { get; set; }
        public string ShopZip { get; set; }
        public int ShopID { get; set; }
        public string ShopName2 { get; set; }
        public string ShopName1 { get; set; }
        public int DeskID { get; set; }
        public string ShopCity { get; set; }
        public string ShopAddress2 { get; set; }
        public int ShopCountryCode { get; set; }
        public string ShopAddress1 { get; set; }
        public string ShopCode { get; set; }
        public string VatRegNumber { get; set; }
        public bool Is24HrShop { get; set; }
        public bool AutoInvoiceNumber { get; set; }
        public bool IsOfflineIssuingEnabled { get; set; }
        public List<object> LegalEntity { get; set; }
    }

    public class TravelDocumentResponse
    {
        public TravelDocumentResponse()
        {
        }
        public string DocumentNumber { get; set; }
        /// <summary>
        /// DocumentCountryCode is a string here, while Root.CountryCode and PassportNumISOCode are
        /// ints.
        /// </summary>
        public string DocumentCountryCode { get; set; }
        public string DocumentCountryName { get; set; }
        public string DocumentType { get; set; }
        public string DocumentCountryICAOCode { get; set; }
        public DateTime DocumentExpiryDate { get; set; }
    }

    public class TravellerToken
    {
        public string TokenLookupValue { get; set; }
    }

}
