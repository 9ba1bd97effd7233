/*
 * Describes a product as held in one store. It has the product id, name and family, an optional
 * subfamily, season, producer and producer line, and the original price, promo price and stock
 * quantity.
 */
namespace Dtos;

public class ArticleStoreViewDto
{
    public string ProductId { get; set; } = null!;

    public string ProductName { get; set; } = null!;

    public string ProductFamily { get; set; } = null!;

    /// <summary>
    /// These are nullable but initialised with null!, so they start null.
    /// </summary>
    public string? ProductSubfamily { get; set; } = null!;

    public string? Season { get; set; } = null!;

    public string? Producer { get; set; } = null!;

    public string? ProducerLine { get; set; } = null!;

    public int StoreId { get; set; }

    public decimal? OriginalPrice { get; set; }

    public decimal? PromoPrice { get; set; }

    public decimal? StockQuantity { get; set; }
}
