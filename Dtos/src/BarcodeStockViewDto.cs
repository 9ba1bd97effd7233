/*
 * Gives the commercial and available stock quantities for a barcode in one store and year, with
 * its style id.
 */
namespace Dtos;

public class BarcodeStockViewDto
{
    public string Barcode { get; set; } = null!;

    public short Year { get; set; }

    public int StoreId { get; set; }

    public int StyleId { get; set; }

    public decimal? CommercialStockQuantity { get; set; }

    public decimal? AvailableStockQuantity { get; set; }
}
