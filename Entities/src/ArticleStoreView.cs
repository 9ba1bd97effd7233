/*
 * Flat per-store article row with product id, original and promo prices, classification names,
 * season, producer names and stock quantity.
 */
namespace Entities.Entities;

public partial class ArticleStoreView
{
    public int StoreId { get; set; }
    public string? ProductId { get; set; }

    public decimal? OriginalPrice { get; set; }

    public decimal? PromoPrice { get; set; }

    public string? ProductName { get; set; }

    public string? ProductFamily { get; set; }

    public string? ProductSubfamily { get; set; }

    public string? Season { get; set; }

    public string? Producer { get; set; }

    public string? ProducerLine { get; set; }

    /// <summary>
    /// StockQuantity is a nullable decimal, so a missing stock reads as null rather than zero.
    /// </summary>
    public decimal? StockQuantity { get; set; }
}
