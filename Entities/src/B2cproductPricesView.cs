/*
 * Flat per-store product price row with gross, discount and net values, both with and without VAT.
 */
namespace Entities.Entities;

public partial class B2cproductPricesView
{
    public int StoreId { get; set; }

    public string ProductId { get; set; } = null!;

    public byte SizeRangePrice { get; set; }

    public decimal GrossUnitValueVatIncluded { get; set; }

    public decimal? GrossUnitValueVatExcluded { get; set; }

    public decimal Discount { get; set; }

    public decimal? NetUnitValueVatIncluded { get; set; }

    public decimal? NetUnitValueVatExcluded { get; set; }

    /// <summary>
    /// The promo fields are nullable ints, unlike the decimal price fields above.
    /// </summary>
    public int? GrossPromoPrice { get; set; }

    public int? PromoDiscount { get; set; }

    public int? NetPromoPrice { get; set; }
}
