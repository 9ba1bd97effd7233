/*
 * Plain data classes for JSON replies of a contact and loyalty service. They cover a contact
 * lookup wrapper with its contact, the contact's loyalty cards and key/value subscriptions, two
 * token replies and a generic result wrapper. None of them holds logic; each has a public
 * parameterless constructor, so a JSON deserializer can create it and fill the settable
 * properties. Most value-type members are nullable, so absent fields stay null rather than
 * defaulting to 0 or false.
 */
using System;
using Newtonsoft.Json;

namespace PromoEngine.Fidelity.Models.Engage
{
    /// <summary>
    /// Contact lookup reply: status and error fields, token timing, and the contact itself in Item.
    /// </summary>
    public class GetDradarenContactResponse
    {
        public bool? IsSuccessful { get; set; }
        public string AdditionalInfo { get; set; }
        public string ResultCode { get; set; }
        public string ErrorMessage { get; set; }
        /// <summary>
        /// TokenExpiration is raw text here, whereas GetXMHTTokenResponse reads the same name as a
        /// DateTime.
        /// </summary>
        public string TokenExpiration { get; set; }
        public int? AuthTokenTTL { get; set; }
        public int? AccessTokenTTL { get; set; }
        public string NextToken { get; set; }
        public DradarenContact Item { get; set; }
        public GetDradarenContactResponse() { }
    }

    /// <summary>
    /// Contact record: identifiers and keys are strings, while coded values such as CustomerType,
    /// GenderCode, ContactType, Role, ContactState and AgeGroup are nullable ints.
    /// </summary>
    public class DradarenContact
    {
        public string ContactId { get; set; }

        public string AccountId { get; set; }

        public string City { get; set; }

        public string Country { get; set; }

        public string CountryCode { get; set; }

        public string Address { get; set; }

        public string PostalCode { get; set; }

        public string Province { get; set; }

        /// <summary>
        /// Dates are nullable, so a missing date leaves null instead of DateTime.MinValue.
        /// </summary>
        public DateTime? BirthDate { get; set; }

        public int? CustomerType { get; set; }

        public bool? AllowMarketAnalysis { get; set; }

        public string EmailAddress { get; set; }

        public string EmployeeNumber { get; set; }

        public string MobilePhone { get; set; }

        public string FirstName { get; set; }

        public int? GenderCode { get; set; }

        public string LastName { get; set; }

        public int? ContactType { get; set; }

        public bool? AllowDataAnalysis { get; set; }

        public bool? AllowMktPromo { get; set; }

        public bool? AllowSmsConsent { get; set; }

        public string PreferredPosId { get; set; }

        public DateTime? PrivacyApprovalDate { get; set; }

        public string UserName { get; set; }

        public string Telephone { get; set; }

        public int? Role { get; set; }

        public DateTime? EditDate { get; set; }

        /// <summary>
        /// A contact can carry an array of cards as well as the single LoyaltyCardNumber and
        /// DradarenClubCardNumber strings; nothing in this class ties the array to those strings.
        /// </summary>
        public LoyaltyCard[] LoyaltyCards { get; set; }

        public bool? IsInMembership { get; set; }

        /// <summary>
        /// Subscriptions arrive as an array of Key/Value pairs rather than a dictionary, so order
        /// and duplicate keys are kept as received.
        /// </summary>
        public Subscription[] Subscriptions { get; set; }

        public string DradarenClubCardNumber { get; set; }

        public string LoyaltyCardNumber { get; set; }

        public int? ContactState { get; set; }

        public string CreatedBySystemName { get; set; }

        public string LastModifiedBySystemName { get; set; }

        public string ExternalRefId { get; set; }

        public int? AgeGroup { get; set; }
        public DradarenContact() { }
    }

    /// <summary>
    /// One card, linked back by ContactId and AccountId. Its type, cluster, brand and level each
    /// come as an id and a code, and the cluster and brand also carry a name.
    /// </summary>
    public class LoyaltyCard
    {
        public string LoyaltyCardId { get; set; }

        public string AccountId { get; set; }

        public string LoyaltyCardTypeId { get; set; }

        public string LoyaltyCardTypeCode { get; set; }

        public string ContactId { get; set; }

        public DateTime? EnableDate { get; set; }

        public DateTime? ExpireDate { get; set; }

        public DateTime? SubscriptionDate { get; set; }

        public string CardNumber { get; set; }

        /// <summary>
        /// PointsBalance is an int, so only whole points can be held.
        /// </summary>
        public int? PointsBalance { get; set; }

        public int? State { get; set; }

        public string CardClusterId { get; set; }

        public string CardClusterCode { get; set; }

        public DateTime? LastValidFrom { get; set; }

        public string CardClusterName { get; set; }

        public string BrandId { get; set; }

        public string BrandIdName { get; set; }

        public string BrandCode { get; set; }

        public string CardLevelId { get; set; }

        public string CardLevelCode { get; set; }
        public LoyaltyCard() { }
    }

    public class Subscription
    {
        public string Key { get; set; }

        public string Value { get; set; }
        public Subscription() { }
    }

    /// <summary>
    /// The snake_case property names match the JSON keys directly, with no attributes. expires_in
    /// and ext_expires_in are plain ints, so they read as 0 when absent.
    /// </summary>
    public class GetAuthTokenResponse
    {
        public string token_type { get; set; }
        public int expires_in { get; set; }
        public int ext_expires_in { get; set; }
        public string access_token { get; set; }
        public GetAuthTokenResponse() { }
    }

    /// <summary>
    /// Token reply with the token text in Item. TokenExpiration is a DateTime here, and
    /// AccessTokenTTL and NextToken are typed object, so any JSON shape is accepted.
    /// </summary>
    public class GetXMHTTokenResponse
    {
        public string Item { get; set; }
        public bool IsSuccessful { get; set; }
        public string AdditionalInfo { get; set; }
        public string ResultCode { get; set; }
        public string ErrorMessage { get; set; }
        public DateTime TokenExpiration { get; set; }
        public int AuthTokenTTL { get; set; }
        public object AccessTokenTTL { get; set; }
        public object NextToken { get; set; }
        public GetXMHTTokenResponse() { }
    }
    /// <summary>
    /// Generic wrapper in which every field except IsSuccessful is a string, the TTLs included, so
    /// the caller interprets the text in Item.
    /// </summary>
    public class LoyaltyResponse
    {
        public bool? IsSuccessful { get; set; }
        public string AdditionalInfo { get; set; }
        public string ResultCode { get; set; }
        public string ErrorMessage { get; set; }
        public string TokenExpiration { get; set; }
        public string AuthTokenTTL { get; set; }
        public string AccessTokenTTL { get; set; }
        public string NextToken { get; set; }
        public string Item { get; set; }
        public LoyaltyResponse() {}
    }
}
