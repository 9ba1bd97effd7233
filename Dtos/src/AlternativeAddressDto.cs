/*
 * Holds a named, coded address that can point to a company, supplier, contact or store. Each of
 * these links is optional. It also carries phone, fax, email and lift flags, plus lists of
 * companies, delivery documents and orders.
 */
namespace Dtos;

public class AlternativeAddressDto
{
    public int AlternativeAddressId { get; set; }

    public int? CompanyId { get; set; }

    public int? SupplierId { get; set; }

    public Guid? ContactId { get; set; }

    /// <summary>
    /// Name and Code are non-nullable strings with no initialiser, so a new instance starts with
    /// null in both until they are set.
    /// </summary>
    public string Name { get; set; }

    public string Code { get; set; }

    public string? StreetName { get; set; }

    public string? PostalCode { get; set; }

    public string? City { get; set; }

    public string? RegionCode { get; set; }

    public int? CountryId { get; set; }

    public bool? RestrictedTrafficZone { get; set; }

    public bool? Lift { get; set; }

    public string? Tel { get; set; }

    public string? Fax { get; set; }

    public string? Email { get; set; }

    public string? StreetNumber { get; set; }

    public string? ApartmentNumber { get; set; }

    public int? StoreId { get; set; }

    public List<CompanyDto> Companies { get; set; } = new List<CompanyDto>();

    public List<DeliveryDocumentDto> DeliveryDocuments { get; set; } = new List<DeliveryDocumentDto>();

    public List<OrderDto> Orders { get; set; } = new List<OrderDto>();
}
