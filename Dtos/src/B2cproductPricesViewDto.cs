/*
 * Carries a product's retail price for one store and size range. It holds gross and net values
 * with and without VAT, a discount, and promo figures.
 */
namespace Dtos;

public class B2cproductPricesViewDto
{
    public string ProductId { get; set; } = null!;

    public int StoreId { get; set; }

    public byte SizeRangePrice { get; set; }

    public decimal GrossUnitValueVatIncluded { get; set; }

    public decimal? GrossUnitValueVatExcluded { get; set; }

    public decimal Discount { get; set; }

    public decimal? NetUnitValueVatIncluded { get; set; }

    public decimal? NetUnitValueVatExcluded { get; set; }

    /// <summary>
    /// The promo fields are nullable ints, unlike the decimal price fields above, so they hold
    /// whole numbers only.
    /// </summary>
    public int? GrossPromoPrice { get; set; }

    public int? PromoDiscount { get; set; }

    public int? NetPromoPrice { get; set; }
}
