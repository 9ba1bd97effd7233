/*
 * Flat stock row per year, store, style and barcode, with commercial and available quantities as
 * nullable decimals.
 */
namespace Entities.Entities;

public partial class BarcodeStockView
{
    public short Year { get; set; }
    public int StoreId { get; set; }

    public int StyleId { get; set; }

    public string Barcode { get; set; } = null!;

    public decimal? CommercialStockQuantity { get; set; }

    public decimal? AvailableStockQuantity { get; set; }


}
