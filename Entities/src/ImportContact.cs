/*
 * Holds one contact row as it arrives for import, with identity codes, address, phone, email,
 * birth data, consent flags, fidelity card data and audit times. Every property is nullable, so a
 * row can arrive with any field missing. No property here enforces a value or checks one field
 * against another, so any checks have to happen wherever the rows are read.
 */
using System;

namespace Entities.Entities
{
    public partial class ImportContact
    {
        /// <summary>
        /// Nullable here, so an imported row can carry no contact id.
        /// </summary>
        public Guid? ContactId { get; set; }

        public int? NumericId { get; set; }

        public string? ExternalCode { get; set; }

        public string? FirstName { get; set; }

        public string? LastName { get; set; }

        public string? VatCode { get; set; }

        public string? FiscalCode { get; set; }

        public string? StreetName { get; set; }

        public string? StreetNumber { get; set; }

        public string? ApartmentNumber { get; set; }

        public string? PostalCode { get; set; }

        public string? City { get; set; }

        public string? RegionCode { get; set; }

        public string? CountryCode { get; set; }

        public bool? RestrictedTrafficZone { get; set; }

        public bool? Lift { get; set; }

        public string? Tel { get; set; }

        public string? Mobile { get; set; }

        public string? Fax { get; set; }

        public string? Email { get; set; }

        /// <summary>
        /// Birth dates use DateOnly while create, update and transfer moments use DateTime, so a
        /// birth date carries no time part.
        /// </summary>
        public DateOnly? BirthDate { get; set; }

        public string? BirthCity { get; set; }

        public string? Gender { get; set; }

        public DateTime? CreateTime { get; set; }

        public DateTime? LastUpdateTime { get; set; }

        public string? FacebookId { get; set; }

        public string? TwitterId { get; set; }

        public DateTime? TransferTime { get; set; }

        public string? Notes { get; set; }

        public int? OptimisticLockField { get; set; }

        public int? ObjectType { get; set; }

        public int? ContactTypeId { get; set; }

        public int? CreateStoreId { get; set; }

        public DateOnly? LastPurchaseDate { get; set; }

        public int? DefaultDeliveryAlternativeAddressId { get; set; }

        public string? PublicAdministrationCode { get; set; }

        public DateOnly? PublicAdministrationActivationDate { get; set; }

        public int? CountryVatId { get; set; }

        public bool? IsUe { get; set; }

        public bool? IsLegalPerson { get; set; }

        public DateTime? ReceiveTime { get; set; }

        /// <summary>
        /// Each consent flag has three states: true, false and null, where null is not the same as
        /// false.
        /// </summary>
        public bool? AuthMarketingNotifications { get; set; }

        public bool? AuthMarketingAnalysis { get; set; }

        public bool? AuthSensitiveData { get; set; }

        public string? OlapUserId { get; set; }

        /// <summary>
        /// Nothing here keeps ExpiryDateFrom on or before ExpiryDateTo.
        /// </summary>
        public DateOnly? ExpiryDateFrom { get; set; }

        public DateOnly? ExpiryDateTo { get; set; }

        public int? BankId { get; set; }

        public int? PaymentTypeId { get; set; }

        public int? VatId { get; set; }

        public string? EidestinationCode { get; set; }

        public bool? AuthThirdPartiesAnalysis { get; set; }

        public DateTime? PrivacySignTime { get; set; }

        public string? FidelityCustomerId { get; set; }

        /// <summary>
        /// DisableTime, DisableUserId and IsEnabled are set independently, and nothing here keeps
        /// them consistent with one another.
        /// </summary>
        public DateTime? DisableTime { get; set; }

        public Guid? DisableUserId { get; set; }

        /// <summary>
        /// At most three child birth dates fit, one in each of these fixed properties.
        /// </summary>
        public DateOnly? BirthDateChild1 { get; set; }

        public DateOnly? BirthDateChild2 { get; set; }

        public DateOnly? BirthDateChild3 { get; set; }

        public bool? IsEmailVerified { get; set; }

        public int? StoreProducerLineId { get; set; }

        public int? FidelityCardTypeId { get; set; }

        public string? CardBarcode { get; set; }

        public bool? IsEnabled { get; set; }

        public int? ActivationStoreId { get; set; }

        public DateTime? ActivationTime { get; set; }

        public DateTime? PendingRequestTime { get; set; }
    }
}
