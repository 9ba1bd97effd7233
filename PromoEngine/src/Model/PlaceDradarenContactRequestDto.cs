/*
 * Holds the body of an Engage CRM contact registration as plain settable properties, filled in one
 * step by a single constructor. The birth date and the four Allow consent flags are nullable, so
 * they can stay unset. The privacy flags, Gender, MarketingAgreementP2Strong and SignLoyaltyCard
 * are plain value types and always hold a value, which is false or 0 when the caller passes that.
 */
using System;

namespace PromoEngine.Model
{
    /// <summary>
    /// Body of the Engage CRM contact registration (RegisterContact)
    /// </summary>
    public class PlaceDradarenContactRequestDto
    {
        /// <summary>
        /// Copies each of the 23 arguments into the property of the same name, in the same order.
        /// Nothing is checked, trimmed or defaulted, so null strings and empty values are stored
        /// exactly as passed. Because the setters are public, a caller can still change any field
        /// after construction.
        /// </summary>
        public PlaceDradarenContactRequestDto(string city, string countryCode, string address, string postalCode, string province, DateTime? birthDate,
            bool? allowProfiling, bool? allowSensitiveAnalysis, bool? allowMarketing, bool? allowThirdParty, string email, string mobilePhone,
            string firstName, string lastName, int gender, string emailIdentifier, string mobileIdentifier, bool isPrivacyAccepted, bool isPrivacyP2,
            int marketingAgreementP2Strong, string loyaltyCardNumber, string loyaltyCardTypeCode, bool signLoyaltyCard)
        {
            City = city;
            CountryCode = countryCode;
            Address = address;
            PostalCode = postalCode;
            Province = province;
            BirthDate = birthDate;
            AllowProfiling = allowProfiling;
            AllowSensitiveAnalysis = allowSensitiveAnalysis;
            AllowMarketing = allowMarketing;
            AllowThirdParty = allowThirdParty;
            Email = email;
            MobilePhone = mobilePhone;
            FirstName = firstName;
            LastName = lastName;
            Gender = gender;
            EmailIdentifier = emailIdentifier;
            MobileIdentifier = mobileIdentifier;
            IsPrivacyAccepted = isPrivacyAccepted;
            IsPrivacyP2 = isPrivacyP2;
            MarketingAgreementP2Strong = marketingAgreementP2Strong;
            LoyaltyCardNumber = loyaltyCardNumber;
            LoyaltyCardTypeCode = loyaltyCardTypeCode;
            SignLoyaltyCard = signLoyaltyCard;
        }

        public string City { get; set; }
        public string CountryCode { get; set; }
        public string Address { get; set; }
        public string PostalCode { get; set; }
        public string Province { get; set; }
        /// <summary>
        /// A null BirthDate keeps the distinction between "not given" and a real date, which a
        /// non-nullable DateTime would lose.
        /// </summary>
        public DateTime? BirthDate { get; set; }
        public bool? AllowProfiling { get; set; }
        public bool? AllowSensitiveAnalysis { get; set; }
        public bool? AllowMarketing { get; set; }
        public bool? AllowThirdParty { get; set; }
        public string Email { get; set; }
        public string MobilePhone { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public int Gender { get; set; }
        public string EmailIdentifier { get; set; }
        public string MobileIdentifier { get; set; }
        public bool IsPrivacyAccepted { get; set; }
        public bool IsPrivacyP2 { get; set; }
        public int MarketingAgreementP2Strong { get; set; }
        public string LoyaltyCardNumber { get; set; }
        public string LoyaltyCardTypeCode { get; set; }
        public bool SignLoyaltyCard { get; set; }
    }
}
