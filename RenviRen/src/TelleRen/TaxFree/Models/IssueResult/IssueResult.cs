/*
 * Describes the JSON returned when a tax-free document is issued: Root wraps a Type string and a
 * Data payload with the document content, amounts, shop, traveller, traveller address and service
 * details. ParseIssueResponseContent deserializes into Root and reads only Data's traveller
 * fields, numericDocIdentifier and transactionID. Json.NET falls back to case-insensitive name
 * matching, so lower-case names such as firstname still bind to camel-case JSON keys.
 */
using System;
using System.Collections.Generic;
using TelleRen.TaxFree.Models.SearchTransaction;

namespace TelleRen.TaxFree.Models.IssueResult
{
    public class Data
    {
        public string content { get; set; }
        public string encoding { get; set; }
        public string mimeType { get; set; }
        public string numericDocIdentifier { get; set; }
        /// <summary>
        /// Bound as a long; a JSON null here makes deserialization throw, as it does for every
        /// other value-type field in these classes.
        /// </summary>
        public long transactionID { get; set; }
        public decimal totalGrossAmount { get; set; }
        public decimal totalRefundAmount { get; set; }
        public string shopInvoiceNumber { get; set; }
        public Shop shop { get; set; }
        public bool isConfirmChequeRequired { get; set; }
        public Traveller Traveller { get; set; }
        public TravellerAddress TravellerAddress { get; set; }
        public Service service { get; set; }
    }

    public class Root
    {
        public string Type { get; set; }
        public Data Data { get; set; }
    }

    /// <summary>
    /// purchasedate is kept as a string and purchasepaymentmethod as a list of strings, both taken
    /// as sent.
    /// </summary>
    public class Service
    {
        public string service { get; set; }
        public string servicetype { get; set; }
        public string shopinvoicenumber { get; set; }
        public string travellerfee { get; set; }
        public string purchasedate { get; set; }
        public string externaldocumentreference { get; set; }
        public string description { get; set; }
        public string freetext { get; set; }
        public List<string> purchasepaymentmethod { get; set; }
    }

    /// <summary>
    /// Fields typed object receive whatever JSON shape arrives (a JToken for objects and arrays, a
    /// primitive, or null), so readers must check their runtime type before use.
    /// </summary>
    public class Shop
    {
        public string shopLegacyID { get; set; }
        public string shopZip { get; set; }
        public int shopID { get; set; }
        public string shopName2 { get; set; }
        public object deskLegacyID { get; set; }
        public string shopName1 { get; set; }
        public int deskID { get; set; }
        public string shopCity { get; set; }
        public string shopAddress2 { get; set; }
        public int shopCountryCode { get; set; }
        public string shopAddress1 { get; set; }
        public string shopCode { get; set; }
        public string vatRegNumber { get; set; }
        public bool is24HrShop { get; set; }
        public object timeZone { get; set; }
        public bool autoInvoiceNumber { get; set; }
        public object cultureInfo { get; set; }
        public object deskCharacterEncoding { get; set; }
        public bool isOfflineIssuingEnabled { get; set; }
        public object maxOfflineDocIDs { get; set; }
        public object legalEntity { get; set; }
        public object uiOptionsFile { get; set; }
    }

    /// <summary>
    /// Every field except passportcountrycode is a string, so dates such as dateofbirth and
    /// expirydate are passed on as sent, without parsing.
    /// </summary>
    public class Traveller
    {
        public string gbidentifier { get; set; }
        public string firstname { get; set; }
        public string lastname { get; set; }
        public string passportnumber { get; set; }
        public string passportcountry { get; set; }
        public string dateofbirth { get; set; }
        public string profileid { get; set; }
        public string gender { get; set; }
        public string documenttype { get; set; }
        public string taxregistrationnumber { get; set; }
        public string freetext { get; set; }
        public string rawmrzdata { get; set; }
        public string mrzdatacapturemethod { get; set; }
        public string personalnumber { get; set; }
        public string expirydate { get; set; }
        public string nationality { get; set; }
        public string nationalitycountrycode { get; set; }
        public int passportcountrycode { get; set; }
        public string documentcapturedby { get; set; }
        public string countryofresidence { get; set; }
        public string fullname { get; set; }
        public string globalblueid { get; set; }
        public string passportnumber_mask { get; set; }
    }
}
