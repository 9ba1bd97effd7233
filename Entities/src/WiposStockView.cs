/*
 * A flat stock row per year, store and product, with text names for the product's hierarchy and
 * five nullable stock quantities split by status.
 */
namespace Entities.Entities;

public partial class WiposStockView
{
    public short Year { get; set; }

    public string StoreCode { get; set; } = null!;

    public string StoreName { get; set; } = null!;

    public string ProductId { get; set; } = null!;

    public string? ProductCode { get; set; }

    public string? ProductName { get; set; }

    public string Name { get; set; } = null!;

    public string Subfamily { get; set; } = null!;

    public string Family { get; set; } = null!;

    public string Brand { get; set; } = null!;

    public string Line { get; set; } = null!;

    /// <summary>
    /// Each quantity is a nullable decimal, so a null marks a missing figure, which is distinct
    /// from zero.
    /// </summary>
    public decimal? CommercialStockQuantity { get; set; }

    public decimal? AvailableStockQuantity { get; set; }

    public decimal? NotAvailableStockQuantity { get; set; }

    public decimal? DefectiveStockQuantity { get; set; }

    public decimal? TransitStockQuantity { get; set; }
}
