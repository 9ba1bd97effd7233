/*
 * Flat copy of the registration row fields, extended with client fields such as names, tax codes
 * and address, and with no navigation references. ContactId and DestinationCompanyId are plain
 * values here, with nothing to follow to the related records. Most fields are nullable, so any
 * client detail may be absent on a given row.
 */
using System;

namespace Entities.Entities;

public partial class AccountantRegistrationsView
{
    public int AccountantRegistrationId { get; set; }

    /// <summary>
    /// RegistrationNumber and RowNumber keep the same int and short types as in
    /// AccountantRegistration.
    /// </summary>
    public int RegistrationNumber { get; set; }

    public short RowNumber { get; set; }

    /// <summary>
    /// Date is a DateOnly with no time part, while CreateTime keeps a full DateTime.
    /// </summary>
    public DateOnly Date { get; set; }

    public int CompanyId { get; set; }

    public int? StoreId { get; set; }

    public string? StoreCode { get; set; }

    public string? AccountantCause { get; set; }

    public string? AccountantCode { get; set; }

    public string? DocumentNumber { get; set; }

    public DateOnly? DocumentDate { get; set; }

    public decimal? Debit { get; set; }

    public decimal? Credit { get; set; }

    public string? DebitCreditSign { get; set; }

    public decimal? ValueVatExcluded { get; set; }

    public string? VatCode { get; set; }

    public decimal? VatRate { get; set; }

    public decimal? VatValue { get; set; }

    public string? Notes { get; set; }

    /// <summary>
    /// This nullable flag sits beside both ClientCompanyName and the first and last name fields;
    /// nothing here selects between them.
    /// </summary>
    public bool? ClientIsLegalPerson { get; set; }

    public string? ClientCompanyName { get; set; }

    public string? ClientFirstName { get; set; }

    public string? ClientLastName { get; set; }

    public string? ClientVatCode { get; set; }

    public string? ClientFiscalCode { get; set; }

    public string? ClientStreetName { get; set; }

    public string? ClientStreetNumber { get; set; }

    public string? ClientApartmentNumber { get; set; }

    public string? ClientPostalCode { get; set; }

    public string? ClientCity { get; set; }

    public string? ClientRegionCode { get; set; }

    public string? ClientCountryName { get; set; }

    public string? ClientCountryCode { get; set; }

    public string? ClientEidestinationCode { get; set; }

    public DateTime CreateTime { get; set; }

    public Guid? StoreDayCloseId { get; set; }

    public Guid? ContactId { get; set; }

    public int? DestinationCompanyId { get; set; }
}
