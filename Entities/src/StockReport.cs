/*
 * Summarizes stock per store along optional family, season, linkage and line codes, with
 * commercial, available and not-available quantities.
 */
namespace Entities.Entities;

public partial class StockReport
{
    public int StoreId { get; set; }

    public string? FamilyCode { get; set; }

    public string? SeasonCode { get; set; }

    public string? LinkageCode { get; set; }

    public string? LineCode { get; set; }

    public decimal? CommercialStockQuantity { get; set; }

    public decimal? AvailableStockQuantity { get; set; }

    public decimal? NotAvailableStockQuantity { get; set; }

    /// <summary>
    /// Sellin and Sellout are nullable decimals like the quantities, so a missing figure is null
    /// rather than zero.
    /// </summary>
    public decimal? Sellin { get; set; }

    public decimal? Sellout { get; set; }
}
