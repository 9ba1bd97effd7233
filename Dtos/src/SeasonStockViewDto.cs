/*
 * Flat read row of stock per season, store, style and size, with one nullable decimal per stock
 * state. It has no collections or links to other DTOs, and names such as SeasonName and StoreCode
 * travel alongside the ids.
 */
namespace Dtos;

public class SeasonStockViewDto
{
    public int SeasonId { get; set; }
    public int StoreId { get; set; }
    public int StyleId { get; set; }
    public string SizeIndex { get; set; }
    public string Barcode { get; set; }
    /// <summary>
    /// Every quantity is nullable, so a missing figure stays null rather than 0 and any sum has to
    /// handle that.
    /// </summary>
    public decimal? CommercialStockQuantity { get; set; }
    public decimal? AvailableStockQuantity { get; set; }
    public decimal? NotAvailableStockQuantity { get; set; }
    public decimal? DefectiveStockQuantity { get; set; }
    public decimal? ReservedStockQuantity { get; set; }
    public decimal? TransitStockQuantity { get; set; }
    public decimal? WreckedStockQuantity { get; set; }
    public string SeasonName { get; set; } = null!;
    public string StoreCode { get; set; } = null!;
    public string SizeCode { get; set; } = null!;
}
