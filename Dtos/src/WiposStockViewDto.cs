/*
 * Holds one stock row for a store and product in a given year, with nullable decimal quantities.
 * Several string properties are nullable yet initialized with null!, which leaves them null on a
 * new instance just like the others.
 */
namespace Dtos;

public class WiposStockViewDto
{
    public short Year { get; set; }

    public string? StoreName { get; set; }

    public string? Brand { get; set; }

    public string? Line { get; set; }

    public string? StoreCode { get; set; } = null!;

    public string? ProductId { get; set; } = null!;

    public string? ProductCode { get; set; } = null!;

    public string? ProductName { get; set; } = null!;

    public string? Name { get; set; } = null!;

    public string? Subfamily { get; set; } = null!;

    public string? Family { get; set; } = null!;

    public decimal? CommercialStockQuantity { get; set; }

    public decimal? AvailableStockQuantity { get; set; }

    public decimal? NotAvailableStockQuantity { get; set; }

    public decimal? DefectiveStockQuantity { get; set; }

    public decimal? TransitStockQuantity { get; set; }
}
