/*
 * Holds stock for one product, color and size in one store: available and not-available
 * quantities, an average cost and an optional sale price. Among the amounts, only AverageCost is
 * required.
 */
namespace Entities.Entities;

public partial class StockProduct
{
    public int StoreId { get; set; }

    public string ProductId { get; set; } = null!;

    public string ColorCode { get; set; } = null!;

    public string SizeCode { get; set; } = null!;

    public decimal? AvailableStockQuantity { get; set; }

    public decimal? NotAvailableStockQuantity { get; set; }

    public decimal AverageCost { get; set; }

    public decimal? SalePrice { get; set; }
}
