/*
 * Describes a person or legal entity known to the system: names, tax codes, address, phone
 * numbers, birth data, consent flags, lifecycle times, default payment settings and fidelity data,
 * plus navigations to the records that refer to the contact. ContactId is a Guid, while NumericId
 * is a separate nullable int. Scalar ids such as CountryId or VatId sit beside navigations that
 * the class does not keep in step. Collections start empty, and FirstName and LastName are the
 * only required strings, which start null until set.
 */
using System;
using System.Collections.Generic;

namespace Entities.Entities;

public partial class Contact
{
    public Guid ContactId { get; set; }

    /// <summary>
    /// Nullable and independent of ContactId; the class neither fills it nor checks it.
    /// </summary>
    public int? NumericId { get; set; }

    public string? ExternalCode { get; set; }

    /// <summary>
    /// Initialized with null!, so a new instance holds null until a name is assigned.
    /// </summary>
    public string FirstName { get; set; } = null!;

    public string LastName { get; set; } = null!;

    public string? VatCode { get; set; }

    public string? FiscalCode { get; set; }

    public string? StreetName { get; set; }

    public string? StreetNumber { get; set; }

    public string? ApartmentNumber { get; set; }

    public string? PostalCode { get; set; }

    public string? City { get; set; }

    public string? RegionCode { get; set; }

    public int? CountryId { get; set; }

    /// <summary>
    /// RestrictedTrafficZone and Lift are three-state, so null stays distinct from false.
    /// </summary>
    public bool? RestrictedTrafficZone { get; set; }

    public bool? Lift { get; set; }

    public string? Tel { get; set; }

    public string? Mobile { get; set; }

    public string? Fax { get; set; }

    public string? Email { get; set; }

    public DateOnly? BirthDate { get; set; }

    public string? BirthCity { get; set; }

    public string? Gender { get; set; }

    /// <summary>
    /// Non-nullable, so an unset value is DateTime.MinValue, and the class sets no DateTimeKind.
    /// </summary>
    public DateTime CreateTime { get; set; }

    public DateTime? LastUpdateTime { get; set; }

    public string? FacebookId { get; set; }

    public string? TwitterId { get; set; }

    public DateTime? TransferTime { get; set; }

    public string? Notes { get; set; }

    /// <summary>
    /// A nullable int that nothing in this class reads or changes.
    /// </summary>
    public int? OptimisticLockField { get; set; }

    /// <summary>
    /// Links to XpobjectType through ObjectTypeNavigation.
    /// </summary>
    public int? ObjectType { get; set; }

    public int? ContactTypeId { get; set; }

    /// <summary>
    /// Reached through CreateStore.
    /// </summary>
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
    /// The consent flags are bool?, so null, false and true are three distinct states, and the
    /// class sets no default.
    /// </summary>
    public bool? AuthMarketingNotifications { get; set; }

    public bool? AuthMarketingAnalysis { get; set; }

    public bool? AuthSensitiveData { get; set; }

    public string? OlapUserId { get; set; }

    /// <summary>
    /// ExpiryDateFrom and ExpiryDateTo are independent, and the class does not check that one comes
    /// before the other.
    /// </summary>
    public DateOnly? ExpiryDateFrom { get; set; }

    public DateOnly? ExpiryDateTo { get; set; }

    public int? BankId { get; set; }

    public int? PaymentTypeId { get; set; }

    public int? VatId { get; set; }

    public string? EidestinationCode { get; set; }

    public bool? AuthThirdPartiesAnalysis { get; set; }

    public DateTime? PrivacySignTime { get; set; }

    /// <summary>
    /// Held as a string, while the FidelityCard navigation is a separate single reference.
    /// </summary>
    public string? FidelityCustomerId { get; set; }

    /// <summary>
    /// DisableTime and DisableUserId are set independently; DisableUser is the navigation for the
    /// Guid.
    /// </summary>
    public DateTime? DisableTime { get; set; }

    public Guid? DisableUserId { get; set; }

    /// <summary>
    /// Three fixed slots for child birth dates; a fourth child has no field.
    /// </summary>
    public DateOnly? BirthDateChild1 { get; set; }

    public DateOnly? BirthDateChild2 { get; set; }

    public DateOnly? BirthDateChild3 { get; set; }

    public bool? IsEmailVerified { get; set; }

    public virtual ICollection<AccountantRegistration> AccountantRegistrations { get; set; } = new List<AccountantRegistration>();

    public virtual ICollection<AlternativeAddress> AlternativeAddresses { get; set; } = new List<AlternativeAddress>();

    public virtual ICollection<Appointment> Appointments { get; set; } = new List<Appointment>();

    public virtual ICollection<B2bpriceList> B2bpriceLists { get; set; } = new List<B2bpriceList>();

    public virtual Bank? Bank { get; set; }

    public virtual ICollection<ClientOrder> ClientOrders { get; set; } = new List<ClientOrder>();

    public virtual ICollection<ClinicalStatus> ClinicalStatuses { get; set; } = new List<ClinicalStatus>();

    public virtual ICollection<Company> Companies { get; set; } = new List<Company>();

    public virtual ContactType? ContactType { get; set; }

    public virtual ICollection<ContactClusterDetail> ContactClusterDetails { get; set; } = new List<ContactClusterDetail>();

    /// <summary>
    /// The child and parent link collections hold ContactLink rows that name this contact in each
    /// of the two roles.
    /// </summary>
    public virtual ICollection<ContactLink> ContactLinkChildContacts { get; set; } = new List<ContactLink>();

    public virtual ICollection<ContactLink> ContactLinkParentContacts { get; set; } = new List<ContactLink>();

    public virtual Country? Country { get; set; }

    public virtual CountryVat? CountryVat { get; set; }

    public virtual Store? CreateStore { get; set; }

    public virtual ICollection<DeliveryDocument> DeliveryDocuments { get; set; } = new List<DeliveryDocument>();

    public virtual SecuritySystemUser? DisableUser { get; set; }

    /// <summary>
    /// A single reference, so at most one FidelityCard is reached from a contact, while
    /// ReceiptFidelityCards lists the receipts that name it in that role.
    /// </summary>
    public virtual FidelityCard? FidelityCard { get; set; }

    public virtual ICollection<Invoice> Invoices { get; set; } = new List<Invoice>();

    public virtual ICollection<Keratometry> Keratometries { get; set; } = new List<Keratometry>();

    public virtual ICollection<Movement> Movements { get; set; } = new List<Movement>();

    public virtual ICollection<Optometry> Optometries { get; set; } = new List<Optometry>();

    public virtual ICollection<Order> Orders { get; set; } = new List<Order>();

    public virtual XpobjectType? ObjectTypeNavigation { get; set; }

    public virtual PaymentType? PaymentType { get; set; }

    /// <summary>
    /// Two receipt collections are split by role: fidelity card and invoice contact.
    /// </summary>
    public virtual ICollection<Receipt> ReceiptFidelityCards { get; set; } = new List<Receipt>();

    public virtual ICollection<Receipt> ReceiptInvoiceContacts { get; set; } = new List<Receipt>();

    public virtual ICollection<SharedContact> SharedContacts { get; set; } = new List<SharedContact>();

    public virtual ICollection<SuspendedReceipt> SuspendedReceipts { get; set; } = new List<SuspendedReceipt>();

    public virtual ICollection<TrialLense> TrialLenses { get; set; } = new List<TrialLense>();

    public virtual Vat? Vat { get; set; }
}
