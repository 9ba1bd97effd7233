/*
 * Entity for an alternative address row that can be linked to a company, a supplier, a contact, a
 * country and a store. ModelConfiguration finds its key, AlternativeAddressId, through the
 * <Type>Id convention.
 */
namespace Entities.Entities;

public partial class AlternativeAddress
{
    public int AlternativeAddressId { get; set; }

    public int? CompanyId { get; set; }

    public int? SupplierId { get; set; }

    public Guid? ContactId { get; set; }

    public string Code { get; set; } = null!;

    public string Name { get; set; } = null!;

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

    /// <summary>
    /// Company and Supplier both have type Company, so ConfigureNavigationPairs handles this pair
    /// by name and gives each its own foreign key column, CompanyId or SupplierId.
    /// </summary>
    public virtual Company? Company { get; set; }

    public virtual Company? Supplier { get; set; }

    public virtual Contact? Contact { get; set; }

    public virtual Country? Country { get; set; }

    public virtual Store? Store { get; set; }

    /// <summary>
    /// The collections start as empty lists, so related rows can be added to a new address without
    /// a null check.
    /// </summary>
    public virtual ICollection<Company> Companies { get; set; } = new List<Company>();

    public virtual ICollection<DeliveryDocument> DeliveryDocuments { get; set; } = new List<DeliveryDocument>();

    public virtual ICollection<Order> Orders { get; set; } = new List<Order>();
}
