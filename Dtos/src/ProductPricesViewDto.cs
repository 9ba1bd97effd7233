/*
 * Carries a product's prices for one store and size range: a decimal list price with an optional
 * discount and net price, and a nullable int promotional price, discount and net promo price.
 */
namespace Dtos;

public partial class ProductPricesViewDto
{
    public string ProductId { get; set; } = null!;

    public int StoreId { get; set; }

    /// <summary>
    /// SizeRangePrice is a byte, so it holds values from 0 to 255.
    /// </summary>
    public byte SizeRangePrice { get; set; }

    public decimal GrossListPrice { get; set; }

    public decimal? ListDiscount { get; set; }

    public decimal? NetListPrice { get; set; }

    public int? GrossPromoPrice { get; set; }

    public int? PromoDiscount { get; set; }

    public int? NetPromoPrice { get; set; }
}
