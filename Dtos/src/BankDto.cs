/*
 * Holds a bank record with its Abicode, Cabcode and code, an account number, an IBAN and tax
 * codes. It has a postal address with phone, fax and email, plus lists of the companies, contacts
 * and stores linked to it.
 */
namespace Dtos;

public class BankDto
{
    public int BankId { get; set; }

    public string Abicode { get; set; } = null!;

    public string Cabcode { get; set; } = null!;

    public string Code { get; set; } = null!;

    public string? Subaccount { get; set; }

    public string? CurrentAccountNo { get; set; }

    public string? Iban { get; set; }

    public string? ExternalCode { get; set; }

    /// <summary>
    /// Name has no initialiser. Like the codes above, it starts null on a new instance.
    /// </summary>
    public string Name { get; set; }

    public string? Description { get; set; }

    public string? VatCode { get; set; }

    public string? FiscalCode { get; set; }

    public string? Address { get; set; }

    public string? PostalCode { get; set; }

    public string? City { get; set; }

    public string? RegionCode { get; set; }

    public int? CountryId { get; set; }

    public string? Tel { get; set; }

    public string? Fax { get; set; }

    public string? Email { get; set; }

    public string? StreetNumber { get; set; }

    public string? ApartmentNumber { get; set; }

    /// <summary>
    /// Each related list starts as its own empty list on every new instance.
    /// </summary>
    public List<CompanyDto> Companies { get; set; } = new List<CompanyDto>();

    public List<ContactDto> Contacts { get; set; } = new List<ContactDto>();

    public List<StoreDto> Stores { get; set; } = new List<StoreDto>();
}
