/*
 * Bank row with codes, account numbers, address and contact fields. It is keyed by convention on
 * BankId and links to Country through CountryId.
 */
namespace Entities.Entities;

public partial class Bank
{
    public int BankId { get; set; }

    public string Abicode { get; set; } = null!;

    public string Cabcode { get; set; } = null!;

    public string Code { get; set; } = null!;

    public string? Subaccount { get; set; }

    public string? CurrentAccountNo { get; set; }

    public string? Iban { get; set; }

    public string? ExternalCode { get; set; }

    public string Name { get; set; } = null!;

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

    public virtual Country? Country { get; set; }

    /// <summary>
    /// The related companies, contacts and stores start as empty lists, so new entities can be
    /// attached without a null check.
    /// </summary>
    public virtual ICollection<Company> Companies { get; set; } = new List<Company>();

    public virtual ICollection<Contact> Contacts { get; set; } = new List<Contact>();

    public virtual ICollection<Store> Stores { get; set; } = new List<Store>();
}
