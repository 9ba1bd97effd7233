/*
 * Describes a carrier with required Code and Name, optional address and ownership fields, and
 * three lists of the buyer plans, delivery documents and orders tied to it. The lists start empty.
 */
using System.Collections.Generic;

namespace Dtos;

public class CarrierDto
{
    public int CarrierId { get; set; }

    public string Code { get; set; } = null!;

    public string Name { get; set; } = null!;

    public string? Adress { get; set; }

    public string? PostalCode { get; set; }

    public string? City { get; set; }

    public string? Province { get; set; }

    public int? CountryId { get; set; }

    /// <summary>
    /// Nullable, so a carrier need not belong to any company.
    /// </summary>
    public int? CompanyId { get; set; }

    public string? ExternalCode { get; set; }

    public List<BuyerPlanDto> BuyerPlans { get; set; } = new();

    public List<DeliveryDocumentDto> DeliveryDocuments { get; set; } = new();

    public List<OrderDto> Orders { get; set; } = new();
}
