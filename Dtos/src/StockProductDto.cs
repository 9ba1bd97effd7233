/*
 * Carries per-store stock for one product, color and size, with cost and sale price.
 */
namespace Dtos;

public class StockProductDto
{
    public int StoreId { get; set; }

    public string? ProductId { get; set; }

    public string? ColorCode { get; set; }

    public string? SizeCode { get; set; }

    public decimal? AvailableStockQuantity { get; set; }

    public decimal? NotAvailableStockQuantity { get; set; }

    /// <summary>
    /// Unlike the other amounts, AverageCost is not nullable, so it reads as zero when never set.
    /// </summary>
    public decimal AverageCost { get; set; }

    public decimal? SalePrice { get; set; }
}
