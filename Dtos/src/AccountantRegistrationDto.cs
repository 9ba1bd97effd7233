/*
 * Holds one row of an accountant registration. It has a company, an optional store and contact, a
 * registration number with a row number, a date, a cause and a code, and a debit/credit sign. It
 * also carries document and VAT figures, totals, and transfer and day-close references.
 */
namespace Dtos;

public class AccountantRegistrationDto
{
    public int AccountantRegistrationId { get; set; }

    public int CompanyId { get; set; }

    public int? StoreId { get; set; }

    public string? StoreCode { get; set; }

    public Guid? ContactId { get; set; }

    public int? DestinationCompanyId { get; set; }

    public int RegistrationNumber { get; set; }

    /// <summary>
    /// RowNumber is a short, so its largest value is 32767.
    /// </summary>
    public short RowNumber { get; set; }

    /// <summary>
    /// Date and DocumentDate are DateOnly and carry no time, while CreateTime and TransferTime are
    /// full DateTime values.
    /// </summary>
    public DateOnly Date { get; set; }

    public string AccountantCause { get; set; } = null!;

    public string AccountantCode { get; set; } = null!;

    public string DebitCreditSign { get; set; } = null!;

    public string? DocumentNumber { get; set; }

    public DateOnly? DocumentDate { get; set; }

    /// <summary>
    /// Debit and Credit are separate nullable amounts, so either can stay unset on a given row.
    /// </summary>
    public decimal? Debit { get; set; }

    public decimal? Credit { get; set; }

    public decimal? ValueVatExcluded { get; set; }

    public string? VatCode { get; set; }

    public decimal? VatRate { get; set; }

    public decimal? VatValue { get; set; }

    public string? Notes { get; set; }

    public DateTime CreateTime { get; set; }

    public DateTime? TransferTime { get; set; }

    public Guid? StoreDayCloseId { get; set; }

    public Guid? FiscalDayCloseId { get; set; }

    public string? RegistrationType { get; set; }

    public decimal? TotalDocumentValue { get; set; }

    public decimal? TotalDocumentVatValue { get; set; }

    public string? RowAccountantCause { get; set; }

    public string? StoreExternalCode { get; set; }

    public Guid? AccountantRegistrationGuid { get; set; }
}
