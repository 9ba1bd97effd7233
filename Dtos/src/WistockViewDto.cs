/*
 * Holds one stock row for a store and product in a given year, with nullable quantities per stock
 * state, two stock values, classification text, ten attribute names and a company average cost.
 */
namespace Dtos;

public class WistockViewDto
{
    public short Year { get; set; }

    public int StoreId { get; set; }

    /// <summary>
    /// SeasonName is nullable with a null! initializer, while StoreCode, ProductId, ProductCode and
    /// Product are non-nullable with null!; all of them start null at runtime.
    /// </summary>
    public string? SeasonName { get; set; } = null!;

    public string? StoreName { get; set; }

    public string StoreCode { get; set; } = null!;

    public string ProductId { get; set; } = null!;

    public string ProductCode { get; set; } = null!;

    public string Product { get; set; } = null!;

    /// <summary>
    /// Spelled Phisical as it stands, as is PhisicalStockValue below, so any mapping by property
    /// name must match that spelling exactly.
    /// </summary>
    public decimal? PhisicalStockQuantity { get; set; }

    public decimal? AvailableStockQuantity { get; set; }

    public decimal? DefectiveStockQuantity { get; set; }

    public decimal? ReservedStockQuantity { get; set; }

    public decimal? TransitStockQuantity { get; set; }

    public decimal? NotAvailableStockQuantity { get; set; }

    public decimal? PhisicalStockValue { get; set; }

    public decimal? AvailableStockValue { get; set; }

    public string Subfamily { get; set; } = null!;

    public string Family { get; set; } = null!;

    public string Line { get; set; }

    public string Brand { get; set; }

    public string ProductGroup { get; set; }

    public string Linkage { get; set; }

    public string Material { get; set; }

    public string Attribute0Name { get; set; }

    public string Attribute1Name { get; set; }

    public string Attribute2Name { get; set; }

    public string Attribute3Name { get; set; }

    public string Attribute4Name { get; set; }

    public string Attribute5Name { get; set; }

    public string Attribute6Name { get; set; }

    public string Attribute7Name { get; set; }

    public string Attribute8Name { get; set; }

    public string Attribute9Name { get; set; }

    public decimal? CompanyAverageCost { get; set; }
}
