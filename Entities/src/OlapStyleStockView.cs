/*
 * Holds commercial and available stock quantities and values with a unit price per year, store and
 * style; all five figures are nullable, so sums and comparisons must handle null.
 */
namespace Entities.Entities;

public class OlapStyleStockView
{
    public short Year { get; set; }

    public int StoreId { get; set; }

    public int StyleId { get; set; }

    public decimal? CommercialStockQuantity { get; set; }

    public decimal? AvailableStockQuantity { get; set; }

    public decimal? B2cunitPrice { get; set; }

    public decimal? CommercialStockValue { get; set; }

    public decimal? AvailableStockValue { get; set; }
}
